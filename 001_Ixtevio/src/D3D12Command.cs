/*
 * Wraps a native Direct3D 12 command object for managed code. Each constructor gets a native
 * pointer from IxtevioC_x64.dll and stores it in self, the HandleRef inherited from Command. Every
 * later call passes self back to the library. A Command converts to this type through the native
 * cast entry, and this type converts back to a plain Command through the base entry.
 * getD3D12Command and update hand work straight to the native side, while ToString and the bool
 * operator only query native state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// Managed wrapper around a native Direct3D 12 command; every member forwards to IxtevioC_x64.dll
/// through the HandleRef held in self.
/// </summary>
public sealed class D3D12Command : Command {

	/// <summary>
	/// Each entry point takes the handle as a HandleRef, which keeps the wrapper reachable by the
	/// garbage collector until the native call returns. The bool results use the default P/Invoke
	/// marshalling as a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Command_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Command_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Command_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Command_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsD3D12Command_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Command_equalCommandPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_castCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_baseCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Command_getD3D12Command(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Command_update(HandleRef self);


	public D3D12Command() {
		self = new HandleRef(this, tsD3D12Command_new());
		owner = true;
	}
	/// <summary>
	/// The native copy entry builds the new object from the source's handle, and this wrapper marks
	/// itself as its owner.
	/// </summary>
	public D3D12Command(D3D12Command ptr) {
		self = new HandleRef(this, tsD3D12Command_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Wrapping an existing pointer takes on the ownership the native side reports for it, rather
	/// than claiming ownership.
	/// </summary>
	public D3D12Command(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsD3D12Command_isOwnerPtr(self);
	}
	/// <summary>
	/// The source Command's handle goes to the native cast entry, and the returned pointer becomes
	/// this wrapper's handle.
	/// </summary>
	public D3D12Command(Command ptr) {
		self = new HandleRef(this, tsD3D12Command_castCommandPtr(ptr.getSelf()));
	}
	/// <summary>
	/// Returns a new Command around the pointer from the native base entry, so the result is a
	/// separate managed object from this one.
	/// </summary>
	public Command toCommand() {
		return new Command(tsD3D12Command_baseCommandPtr(self));
	}


	public IntPtr getD3D12Command() {
		return tsD3D12Command_getD3D12Command(self);
	}
	public void update() {
		tsD3D12Command_update(self);
	}


	public override String ToString() {
		// The x8 format pads each address to at least eight lowercase hex digits, so 0x1a2b prints
		// as 0x00001a2b. Wider 64-bit addresses print in full.
		return "Ixtevio.D3D12Command: Valid: " + tsD3D12Command_isValidPtr(self) + "; Owner: " + tsD3D12Command_isOwnerPtr(self) + "; Const: " + tsD3D12Command_isConstPtr(self) + "; Count: " + tsD3D12Command_getCountPtr(self) + "; Internal: 0x" + tsD3D12Command_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(D3D12Command ptr) {
		// The null test short-circuits, so testing a null reference with if (cmd) yields false
		// without any native call.
		return ptr != null && tsD3D12Command_isValidPtr(ptr.getSelf()); }
}
}
