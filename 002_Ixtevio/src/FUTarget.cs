/*
 * Wraps a native target object from the IxtevioC_arm64d library as a managed Target subclass,
 * keeping its pointer in the inherited self handle along with an owner flag. The constructors
 * either create a new native object, copy one, adopt a raw pointer, or cast from a base Target.
 * The accessors then pass self to native calls for the mask and the list of child targets, so the
 * handle must be set before any member is used.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class FUTarget : Target {

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_new();

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_new_cATb(IntPtr[] targets, uint targets_size, bool owner);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFUTarget_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_copyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_clearPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFUTarget_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFUTarget_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFUTarget_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFUTarget_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFUTarget_equalTargetPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_castTargetPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_baseTargetPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern /*void*/ void tsFUTarget_setMask(HandleRef self, uint mask);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFUTarget_getMask(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFUTarget_getNumTargets(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFUTarget_getTarget_cu(HandleRef self, uint index);

		public FUTarget() {
			self = new HandleRef(this,  tsFUTarget_new());
			owner = true;
		}

		/// <summary>
		/// The native constructor gets the raw pointers gathered from the targets array and the
		/// owner argument. The wrapper's own owner field is still set to true, because this.owner
		/// names the field while owner alone names the parameter: passing owner=false leaves
		/// this.owner true.
		/// </summary>
		public FUTarget(Target[] targets, bool owner = false) {
			IntPtr[] targets_arr_targets = new IntPtr[targets.Length];
			// A null targets array or a null element throws here, before any native call is made.
			for (int i1 = 0; i1 < targets.Length; i1++) targets_arr_targets[i1] = targets[i1].getSelfPtr();
			self = new HandleRef(this, tsFUTarget_new_cATb(targets_arr_targets, (uint)targets.Length, owner));
			this.owner = true;
		}

		public FUTarget(FUTarget ptr) {
			self = new HandleRef(this,  tsFUTarget_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing native pointer and asks the native object whether it owns itself,
		/// rather than assuming ownership.
		/// </summary>
		public FUTarget(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsFUTarget_isOwnerPtr(self);
		}

		/// <summary>
		/// Unlike the other constructors, this cast path does not assign owner.
		/// </summary>
		public FUTarget(Target ptr) {
			self = new HandleRef(this, tsFUTarget_castTargetPtr(ptr.getSelf()));
		}

		public Target toTarget() {
			// Returns a fresh Target wrapper around the pointer given by the native base call.
			return new Target(tsFUTarget_baseTargetPtr(self));
		}

		public void setMask(uint mask) {
			tsFUTarget_setMask(self, mask);
		}

		public uint getMask() {
			return tsFUTarget_getMask(self);
		}

		public uint getNumTargets() {
			return tsFUTarget_getNumTargets(self);
		}

		public Target getTarget(uint index) {
			// The index is not bounds-checked on the managed side; it goes straight to the native
			// call.
			return new Target(tsFUTarget_getTarget_cu(self, index));
		}

		override public string ToString() {
			// Owner appears twice: the first comes from the native object, the last is the managed
			// owner field.
			return "Ixtevio.FUTarget: Valid: " + tsFUTarget_isValidPtr(self) + "; Owner: " + tsFUTarget_isOwnerPtr(self) + "; Const: " + tsFUTarget_isConstPtr(self) + "; Count: " + tsFUTarget_getCountPtr(self) + "; Internal: 0x" + tsFUTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		public static implicit operator bool(FUTarget ptr) {
			// A null reference gives false without touching native code; otherwise the native
			// validity check decides.
			return ptr != null && tsFUTarget_isValidPtr(ptr.getSelf());
		}
	}
}
