/*
 * Wraps a native command object so managed code can use it. Every public member forwards the
 * wrapper's handle to an explicitly named export in the native library. The constructors fill the
 * inherited self handle and owner flag in one of four ways: create a new native object, copy
 * another wrapper's object, cast a base Command, or adopt a raw pointer. The later calls all read
 * that handle, so self must be set before they run: base conversion, the raw-handle accessor,
 * update, the diagnostic string and the truthiness test.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable IDE1006

namespace Ixtevio {

public sealed class D3D12Command : Command {
	
	/// <summary>
	/// Each binding names its export, so the C symbol must match the EntryPoint string exactly. If
	/// it does not, the first call throws EntryPointNotFoundException.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_new")]
	private static extern IntPtr tsD3D12Command_new();
	
	public D3D12Command() {
		// HandleRef pairs the native pointer with this wrapper. The garbage collector then keeps
		// the wrapper alive until each P/Invoke call that receives it returns.
		self = new HandleRef(this, tsD3D12Command_new());
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_delete")]
	private static extern void tsD3D12Command_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_equalPtr")]
	private static extern Boolean tsD3D12Command_equalPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_copyPtr")]
	private static extern IntPtr tsD3D12Command_copyPtr(HandleRef self);
	
	public D3D12Command(D3D12Command ptr) {
		// The copy is made from the other wrapper's handle. This wrapper marks itself as owner of
		// the returned pointer.
		self = new HandleRef(this, tsD3D12Command_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_clonePtr")]
	private static extern IntPtr tsD3D12Command_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_clearPtr")]
	private static extern void tsD3D12Command_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_destroyPtr")]
	private static extern void tsD3D12Command_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_acquirePtr")]
	private static extern void tsD3D12Command_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_unacquirePtr")]
	private static extern void tsD3D12Command_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_isValidPtr")]
	private static extern Boolean tsD3D12Command_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_isOwnerPtr")]
	private static extern Boolean tsD3D12Command_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_isConstPtr")]
	private static extern Boolean tsD3D12Command_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_getCountPtr")]
	private static extern UInt32 tsD3D12Command_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_getInternalPtr")]
	private static extern IntPtr tsD3D12Command_getInternalPtr(HandleRef self);
	
	public D3D12Command(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// When an existing pointer is adopted, ownership is read from the native object instead of
		// assumed. A borrowed handle is therefore not flagged as owned.
		owner = tsD3D12Command_isOwnerPtr(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_equalCommandPtr")]
	private static extern Boolean tsD3D12Command_equalCommandPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_castCommandPtr")]
	private static extern IntPtr tsD3D12Command_castCommandPtr(HandleRef self);
	
	public D3D12Command(Command ptr) {
		self = new HandleRef(this, tsD3D12Command_castCommandPtr(ptr.getSelf()));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_baseCommandPtr")]
	private static extern IntPtr tsD3D12Command_baseCommandPtr(HandleRef self);
	
	public Command toCommand() {
		// Every call builds a new Command wrapper around the base pointer, so each call returns a
		// distinct managed object.
		return new Command(tsD3D12Command_baseCommandPtr(self));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_getD3D12Command")]
	private static extern IntPtr tsD3D12Command_getD3D12Command(HandleRef self);
	
	public IntPtr getD3D12Command() {
		return tsD3D12Command_getD3D12Command(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsD3D12Command_update")]
	private static extern void tsD3D12Command_update(HandleRef self);
	
	public void update() {
		tsD3D12Command_update(self);
	}
	
	public override string ToString() {
		// Owner appears twice: first as the native side reports it, last as the managed field, so
		// the two can be compared. The x8 format pads each address to at least eight hex digits.
		return "Ixtevio.D3D12Command: Valid: " + tsD3D12Command_isValidPtr(self) + "; Owner: " + tsD3D12Command_isOwnerPtr(self) + "; Const: " + tsD3D12Command_isConstPtr(self) + "; Count: " + tsD3D12Command_getCountPtr(self) + "; Internal: 0x" + tsD3D12Command_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	public static implicit operator bool(D3D12Command ptr) {
		// The null check runs first, so a null reference gives false instead of throwing inside
		// getSelf.
		return ptr != null && tsD3D12Command_isValidPtr(ptr.getSelf());
	}
}

}
