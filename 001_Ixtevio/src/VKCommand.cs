/*
 * Exposes a native Vulkan command to managed code. Constructors store a native pointer in self,
 * and every other member sends self to IxtevioC_x64.dll. getVKCommand and the five descriptor
 * getters each return a raw IntPtr from the library without wrapping it, leaving the caller to
 * interpret those pointers. update is a plain forward. ToString and the bool operator report
 * native validity, ownership and count. Conversion to and from Command goes through the native
 * cast and base entries.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// Managed wrapper around a native Vulkan command; every member forwards to IxtevioC_x64.dll
/// through the HandleRef held in self.
/// </summary>
public sealed class VKCommand : Command {

	/// <summary>
	/// Every entry point receives the handle as a HandleRef, which prevents collection of the
	/// wrapper until the call completes.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsVKCommand_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsVKCommand_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsVKCommand_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsVKCommand_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsVKCommand_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsVKCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_castCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_baseCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getVKCommand(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getSamplerDescriptor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getImageDescriptor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getBufferDescriptor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getTracingDescriptor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsVKCommand_getTexelDescriptor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsVKCommand_update(HandleRef self);


	public VKCommand() {
		self = new HandleRef(this, tsVKCommand_new());
		owner = true;
	}
	/// <summary>
	/// Builds a new native object with the copy entry from the source's handle, and marks this
	/// wrapper as its owner.
	/// </summary>
	public VKCommand(VKCommand ptr) {
		self = new HandleRef(this, tsVKCommand_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// The wrapper takes whatever ownership the native side reports, so a pointer owned elsewhere
	/// stays non-owning here.
	/// </summary>
	public VKCommand(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsVKCommand_isOwnerPtr(self);
	}
	/// <summary>
	/// The cast result from the native side, computed from the given Command's handle, becomes this
	/// wrapper's handle.
	/// </summary>
	public VKCommand(Command ptr) {
		self = new HandleRef(this, tsVKCommand_castCommandPtr(ptr.getSelf()));
	}
	/// <summary>
	/// Each call yields a fresh Command around the native base pointer, not a reference to this
	/// object.
	/// </summary>
	public Command toCommand() {
		return new Command(tsVKCommand_baseCommandPtr(self));
	}


	public IntPtr getVKCommand() {
		return tsVKCommand_getVKCommand(self);
	}
	/// <summary>
	/// Each descriptor getter returns whatever pointer the native side gives, unchecked and
	/// unwrapped, so a zero result reaches the caller as IntPtr.Zero.
	/// </summary>
	public IntPtr getSamplerDescriptor() {
		return tsVKCommand_getSamplerDescriptor(self);
	}
	public IntPtr getImageDescriptor() {
		return tsVKCommand_getImageDescriptor(self);
	}
	public IntPtr getBufferDescriptor() {
		return tsVKCommand_getBufferDescriptor(self);
	}
	public IntPtr getTracingDescriptor() {
		return tsVKCommand_getTracingDescriptor(self);
	}
	public IntPtr getTexelDescriptor() {
		return tsVKCommand_getTexelDescriptor(self);
	}
	public void update() {
		tsVKCommand_update(self);
	}


	public override String ToString() {
		// Addresses are formatted with x8, which gives at least eight lowercase hex digits, so
		// 0xff shows as 0x000000ff.
		return "Ixtevio.VKCommand: Valid: " + tsVKCommand_isValidPtr(self) + "; Owner: " + tsVKCommand_isOwnerPtr(self) + "; Const: " + tsVKCommand_isConstPtr(self) + "; Count: " + tsVKCommand_getCountPtr(self) + "; Internal: 0x" + tsVKCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(VKCommand ptr) {
		// A null reference converts to false, and only non-null wrappers ask the native side
		// whether the handle is valid.
		return ptr != null && tsVKCommand_isValidPtr(ptr.getSelf()); }
}
}
