/*
 * Wraps a native command object that groups other commands, with a mask and indexed access to its
 * members, through P/Invoke calls into IxtevioC_arm64d.dll. The wrapper keeps only the native
 * pointer in self and the owner flag; the group, its mask and its members live natively. A group
 * is built from a managed Command array by collecting the native pointer of each element. Members
 * read back come out as new Command wrappers around native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class FUCommand : Command {

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_new_cACb(IntPtr[] commands, uint commands_size, bool owner);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUCommand_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUCommand_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUCommand_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUCommand_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUCommand_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_castCommandPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_baseCommandPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUCommand_setMask(HandleRef self, uint mask);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUCommand_getMask(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUCommand_getNumCommands(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUCommand_getCommand_cu(HandleRef self, uint index);

		public FUCommand() {
			self = new HandleRef(this, tsFUCommand_new());
			owner = true;
		}

		public FUCommand(Command[] commands, bool owner = false) {
			// Pointers are collected in array order, so commands[i] goes to the native side at
			// position i. For three commands, the native call gets a three-element pointer array
			// and size 3. An empty array passes size 0. A null array throws on commands.Length
			// before any native call.
			IntPtr[] commands_ptr = new IntPtr[commands.Length];
			for(int commands_i = 0; commands_i < commands.Length; commands_i++) commands_ptr[commands_i] = commands[commands_i].getSelfPtr();
			// The owner argument, false by default, goes to the native constructor unchanged; the
			// wrapper's own flag is set separately on the next line.
			self = new HandleRef(this, tsFUCommand_new_cACb(commands_ptr, (uint)commands.Length, owner));
			// this. is needed because the owner parameter hides the field; without it, the
			// assignment would change only the parameter and leave the wrapper's flag unset.
			this.owner = true;
		}

		public FUCommand(FUCommand ptr) {
			self = new HandleRef(this, tsFUCommand_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public FUCommand(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Ownership of a raw pointer taken as given is read from the native object, not
			// assumed.
			owner = tsFUCommand_isOwnerPtr(self);
		}

		public FUCommand(Command ptr) : base() {
			// The native cast turns the Command's handle into a pointer for this type.
			self = new HandleRef(this, tsFUCommand_castCommandPtr(ptr.getSelf()));
		}

		public Command toCommand() {
			// Returns a new Command wrapper around the native base pointer, not this instance.
			return new Command(tsFUCommand_baseCommandPtr(self));
		}

		/// <summary>
		/// The mask is stored natively; it passes through as an unsigned 32-bit value with no
		/// managed checks.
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
		public Command getCommand(uint index) {
			// Each call builds a new Command wrapper around the native pointer for that index. The
			// index goes to native code with no managed bounds check; getNumCommands reports how
			// many members there are.
			return new Command(tsFUCommand_getCommand_cu(self, index));
		}

		public override string ToString() {
			// The native owner flag and the managed owner field are both printed, and they can
			// disagree; x8 pads the pointers to at least eight hex digits.
			return "Ixtevio.FUCommand: Valid: " + tsFUCommand_isValidPtr(self) + "; Owner: " + tsFUCommand_isOwnerPtr(self) + "; Const: " + tsFUCommand_isConstPtr(self) + "; Count: " + tsFUCommand_getCountPtr(self) + "; Internal: 0x" + tsFUCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8")+ "; Owner: " + owner;
		}

		public static implicit operator bool(FUCommand ptr) {
			// A null reference gives false without calling native code.
			return ptr != null && tsFUCommand_isValidPtr(ptr.getSelf());
		}
	}
}
