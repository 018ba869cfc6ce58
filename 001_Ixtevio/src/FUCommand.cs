/*
 * Wraps a native command that holds a list of other commands, together with an unsigned mask
 * value. A new one starts either empty or from an array of Command wrappers. In that case the
 * constructor collects their native pointers into a plain IntPtr array and passes it to the
 * library with its length. Afterwards, getNumCommands and getCommand(index) read the list back
 * from the native side. setMask and getMask pass the mask through unchanged. The managed object
 * keeps only self and owner; all other state lives in the native library.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public sealed class FUCommand : Command {

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_new();
	/// <summary>
	/// The native constructor receives a raw pointer array and its element count, and the managed
	/// array is marshalled for the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_new_cACb(IntPtr[] commands, uint commands_size, bool owner);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsFUCommand_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsFUCommand_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsFUCommand_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsFUCommand_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsFUCommand_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsFUCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_castCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_baseCommandPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUCommand_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsFUCommand_getMask(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsFUCommand_getNumCommands(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUCommand_getCommand_cu(HandleRef self, uint index);


	public FUCommand() {
		self = new HandleRef(this, tsFUCommand_new());
		owner = true;
	}
	/// <summary>
	/// The owner argument goes only to the native constructor, and the wrapper always marks itself
	/// as owner of the new native object. A null array throws at commands.Length, and a null
	/// element throws when its pointer is read. An empty array sends a zero-length array with size
	/// 0. With three commands, _commands holds their three native pointers in order and the size
	/// passed is 3.
	/// </summary>
	public FUCommand(Command[] commands, bool owner = false) {
		IntPtr[] _commands = new IntPtr[commands.Length];
		for(int _i0 = 0; _i0 < commands.Length; _i0++) _commands[_i0] = commands[_i0].getSelfPtr();
		self = new HandleRef(this, tsFUCommand_new_cACb(_commands, (uint)commands.Length, owner));
		this.owner = true;
	}
	public FUCommand(FUCommand ptr) {
		self = new HandleRef(this, tsFUCommand_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Takes on whatever ownership the native side reports for the wrapped pointer, rather than
	/// assuming it.
	/// </summary>
	public FUCommand(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFUCommand_isOwnerPtr(self);
	}
	/// <summary>
	/// Casts through the native entry using the given Command's handle, and stores the result as
	/// this wrapper's handle.
	/// </summary>
	public FUCommand(Command ptr) {
		self = new HandleRef(this, tsFUCommand_castCommandPtr(ptr.getSelf()));
	}
	public Command toCommand() {
		return new Command(tsFUCommand_baseCommandPtr(self));
	}


	/// <summary>
	/// The mask travels as a raw uint; no bits are checked or altered here.
	/// </summary>
	public void setMask(uint mask) {
		tsFUCommand_setMask(self, mask);
	}
	public uint getMask() {
		return tsFUCommand_getMask(self);
	}
	public uint getNumCommands() {
		return tsFUCommand_getNumCommands(self);
	}
	/// <summary>
	/// The index goes to the native call unchecked. Each call returns a new Command wrapper around
	/// the pointer the native side gives back, so two calls with the same index produce two
	/// distinct managed objects.
	/// </summary>
	public Command getCommand(uint index) {
		return new Command(tsFUCommand_getCommand_cu(self, index));
	}


	public override String ToString() {
		// Reports native validity, ownership, const state and count, followed by both addresses
		// padded to at least eight hex digits.
		return "Ixtevio.FUCommand: Valid: " + tsFUCommand_isValidPtr(self) + "; Owner: " + tsFUCommand_isOwnerPtr(self) + "; Const: " + tsFUCommand_isConstPtr(self) + "; Count: " + tsFUCommand_getCountPtr(self) + "; Internal: 0x" + tsFUCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(FUCommand ptr) {
		// A null reference converts to false before any native call is made.
		return ptr != null && tsFUCommand_isValidPtr(ptr.getSelf()); }
}
}
