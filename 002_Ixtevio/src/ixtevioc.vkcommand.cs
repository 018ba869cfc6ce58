/*
 * Wraps a native command object that hands out raw native handles: the underlying command and five
 * kinds of descriptor. Each public getter passes the handle in self to its entry point in
 * IxtevioC_arm64d.dll and returns the pointer unwrapped, so the caller must know the native type
 * behind each one. self and the owner flag are the only managed state. Conversions to and from
 * Command use native cast and base calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class VKCommand : Command {

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKCommand_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKCommand_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKCommand_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKCommand_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsVKCommand_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKCommand_equalCommandPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_castCommandPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_baseCommandPtr(HandleRef self);
		/// <summary>
		/// Each getter below returns an IntPtr straight from native code; none is wrapped or
		/// checked for zero on the managed side.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getVKCommand(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getSamplerDescriptor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getImageDescriptor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getBufferDescriptor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getTracingDescriptor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKCommand_getTexelDescriptor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKCommand_update(HandleRef self);

		public VKCommand() {
			// HandleRef ties the native pointer to this wrapper so it stays alive during each
			// native call.
			self = new HandleRef(this, tsVKCommand_new());
			owner = true;
		}

		public VKCommand(VKCommand ptr) {
			// Wraps the pointer that copyPtr returns for the source's handle, and marks this
			// wrapper as its owner.
			self = new HandleRef(this, tsVKCommand_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public VKCommand(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// A raw pointer is taken as given; whether this wrapper owns it is asked of the native
			// object.
			owner = tsVKCommand_isOwnerPtr(self);
		}

		public VKCommand(Command ptr) : base() {
			// The native cast turns the Command's handle into a pointer for this type.
			self = new HandleRef(this, tsVKCommand_castCommandPtr(ptr.getSelf()));
		}

		public Command toCommand() {
			// Returns a new Command wrapper around the native base pointer, not this instance.
			return new Command(tsVKCommand_baseCommandPtr(self));
		}

		public IntPtr getVKCommand() {
			// This is a separate native handle from the self pointer of the wrapper.
			return tsVKCommand_getVKCommand(self);
		}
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
			// Passes the handle to the native update; no managed field changes.
			tsVKCommand_update(self);
		}

		public override string ToString() {
			// Both owner values are printed: the one the native side reports and the managed
			// field, which can differ.
			return "Ixtevio.VKCommand: Valid: " + tsVKCommand_isValidPtr(self) + "; Owner: " + tsVKCommand_isOwnerPtr(self) + "; Const: " + tsVKCommand_isConstPtr(self) + "; Count: " + tsVKCommand_getCountPtr(self) + "; Internal: 0x" + tsVKCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8")+ "; Owner: " + owner;
		}

		public static implicit operator bool(VKCommand ptr) {
			// A null reference gives false without a native call; otherwise native code decides
			// validity.
			return ptr != null && tsVKCommand_isValidPtr(ptr.getSelf());
		}
	}
}
