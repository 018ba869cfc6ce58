/*
 * Gives managed code a Metal command through the same handle scheme as the other command wrappers.
 * Constructors fill self with a native pointer, and every other member passes self back to
 * IxtevioC_x64.dll. getEncoder returns a raw native pointer. The two flush overloads hand the
 * library either such a pointer or a create flag, each together with an enqueue flag. The managed
 * class keeps no state beyond self and owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// Managed wrapper around a native Metal command; every member forwards to IxtevioC_x64.dll
/// through the HandleRef held in self.
/// </summary>
public sealed class MTLCommand : Command {

	/// <summary>
	/// The handles go out as HandleRef so this wrapper stays alive for the length of each native
	/// call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsMTLCommand_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsMTLCommand_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsMTLCommand_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsMTLCommand_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsMTLCommand_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsMTLCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_castCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_baseCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLCommand_getEncoder(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_flush_prb(HandleRef self, IntPtr encoder, bool enqueue);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_flush_bb(HandleRef self, bool create, bool enqueue);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLCommand_update(HandleRef self);


	public MTLCommand() {
		self = new HandleRef(this, tsMTLCommand_new());
		owner = true;
	}
	/// <summary>
	/// The new native object comes from the copy entry applied to the source's handle, and this
	/// wrapper owns it.
	/// </summary>
	public MTLCommand(MTLCommand ptr) {
		self = new HandleRef(this, tsMTLCommand_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Ownership is read from the native side, so wrapping a borrowed pointer does not make this
	/// wrapper its owner.
	/// </summary>
	public MTLCommand(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsMTLCommand_isOwnerPtr(self);
	}
	/// <summary>
	/// The given Command's handle is converted by the native cast entry, and the result is kept as
	/// self.
	/// </summary>
	public MTLCommand(Command ptr) {
		self = new HandleRef(this, tsMTLCommand_castCommandPtr(ptr.getSelf()));
	}
	public Command toCommand() {
		return new Command(tsMTLCommand_baseCommandPtr(self));
	}


	/// <summary>
	/// The encoder is returned as a bare IntPtr without a wrapper, ready to pass to flush(IntPtr,
	/// bool).
	/// </summary>
	public IntPtr getEncoder() {
		return tsMTLCommand_getEncoder(self);
	}
	/// <summary>
	/// This overload is chosen when the first argument is an IntPtr, such as the value from
	/// getEncoder. enqueue defaults to false.
	/// </summary>
	public void flush(IntPtr encoder, bool enqueue = false) {
		tsMTLCommand_flush_prb(self, encoder, enqueue);
	}
	/// <summary>
	/// A call with no arguments, or with only bool arguments, binds here because the other overload
	/// requires an encoder. flush() sends create=false and enqueue=false, and flush(true) sends
	/// create=true and enqueue=false.
	/// </summary>
	public void flush(bool create = false, bool enqueue = false) {
		tsMTLCommand_flush_bb(self, create, enqueue);
	}
	public void update() {
		tsMTLCommand_update(self);
	}


	public override String ToString() {
		// Each address is printed as hex padded to at least eight digits, after the native flags
		// and count.
		return "Ixtevio.MTLCommand: Valid: " + tsMTLCommand_isValidPtr(self) + "; Owner: " + tsMTLCommand_isOwnerPtr(self) + "; Const: " + tsMTLCommand_isConstPtr(self) + "; Count: " + tsMTLCommand_getCountPtr(self) + "; Internal: 0x" + tsMTLCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(MTLCommand ptr) {
		// Short-circuits on null, so the native validity query runs only for a live reference.
		return ptr != null && tsMTLCommand_isValidPtr(ptr.getSelf()); }
}
}
