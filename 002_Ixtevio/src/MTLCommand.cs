/*
 * Wraps a native command object that exposes an encoder pointer, two flush overloads and an update
 * call. The constructors fill the inherited self handle and owner flag by creating, copying,
 * casting from Command or adopting a raw pointer. Every later call passes that handle to its
 * native export. getEncoder returns an IntPtr, the same type the encoder overload of flush takes.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable IDE1006

namespace Ixtevio {

public sealed class MTLCommand : Command {
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_new")]
	private static extern IntPtr tsMTLCommand_new();
	
	public MTLCommand() {
		// HandleRef keeps this wrapper alive until each native call that receives the pointer
		// returns.
		self = new HandleRef(this, tsMTLCommand_new());
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_delete")]
	private static extern void tsMTLCommand_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_equalPtr")]
	private static extern Boolean tsMTLCommand_equalPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_copyPtr")]
	private static extern IntPtr tsMTLCommand_copyPtr(HandleRef self);
	
	public MTLCommand(MTLCommand ptr) {
		// The copy is made from the other wrapper's handle, and this wrapper is marked as owning
		// the result.
		self = new HandleRef(this, tsMTLCommand_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_clonePtr")]
	private static extern IntPtr tsMTLCommand_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_clearPtr")]
	private static extern void tsMTLCommand_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_destroyPtr")]
	private static extern void tsMTLCommand_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_acquirePtr")]
	private static extern void tsMTLCommand_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_unacquirePtr")]
	private static extern void tsMTLCommand_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_isValidPtr")]
	private static extern Boolean tsMTLCommand_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_isOwnerPtr")]
	private static extern Boolean tsMTLCommand_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_isConstPtr")]
	private static extern Boolean tsMTLCommand_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_getCountPtr")]
	private static extern UInt32 tsMTLCommand_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_getInternalPtr")]
	private static extern IntPtr tsMTLCommand_getInternalPtr(HandleRef self);
	
	public MTLCommand(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an adopted pointer is asked of the native object, so a borrowed handle is
		// not treated as owned.
		owner = tsMTLCommand_isOwnerPtr(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_equalCommandPtr")]
	private static extern Boolean tsMTLCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_castCommandPtr")]
	private static extern IntPtr tsMTLCommand_castCommandPtr(HandleRef self);
	
	public MTLCommand(Command ptr) {
		// The native side performs the cast from the base Command's handle, and its result becomes
		// self.
		self = new HandleRef(this, tsMTLCommand_castCommandPtr(ptr.getSelf()));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_baseCommandPtr")]
	private static extern IntPtr tsMTLCommand_baseCommandPtr(HandleRef self);
	
	public Command toCommand() {
		// Every call returns a new Command wrapper around the base pointer.
		return new Command(tsMTLCommand_baseCommandPtr(self));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_getEncoder")]
	private static extern IntPtr tsMTLCommand_getEncoder(HandleRef self);
	
	public IntPtr getEncoder() {
		// The encoder is a bare IntPtr with no managed wrapper, so this class neither tracks nor
		// releases it.
		return tsMTLCommand_getEncoder(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_flush_prb")]
	private static extern void tsMTLCommand_flush_prb(HandleRef self, IntPtr encoder, Boolean enqueue);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_flush_bb")]
	private static extern void tsMTLCommand_flush_bb(HandleRef self, Boolean create, Boolean enqueue);
	
	/// <summary>
	/// The overload chosen decides which export runs. flush(ptr) binds here, because an IntPtr does
	/// not convert to bool. flush() and flush(true) bind to the bool overload below, because only
	/// that one has defaults for every parameter.
	/// </summary>
	public void flush(IntPtr encoder, bool enqueue=false) {
		tsMTLCommand_flush_prb(self, encoder, enqueue);
	}
	
	/// <summary>
	/// With no arguments this sends create=false and enqueue=false. Passing one bool sets create
	/// and leaves enqueue false.
	/// </summary>
	public void flush(bool create=false, bool enqueue=false) {
		tsMTLCommand_flush_bb(self, create, enqueue);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsMTLCommand_update")]
	private static extern void tsMTLCommand_update(HandleRef self);
	
	public void update() {
		tsMTLCommand_update(self);
	}
	
	public override string ToString() {
		// Owner appears twice: first from the native query, last from the managed field. The x8
		// format pads addresses to at least eight hex digits.
		return "Ixtevio.MTLCommand: Valid: " + tsMTLCommand_isValidPtr(self) + "; Owner: " + tsMTLCommand_isOwnerPtr(self) + "; Const: " + tsMTLCommand_isConstPtr(self) + "; Count: " + tsMTLCommand_getCountPtr(self) + "; Internal: 0x" + tsMTLCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	public static implicit operator bool(MTLCommand ptr) {
		// The null check runs first, so a null reference gives false instead of throwing inside
		// getSelf.
		return ptr != null && tsMTLCommand_isValidPtr(ptr.getSelf());
	}
}

}
