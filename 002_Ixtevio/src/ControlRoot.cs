using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps the native root control, which holds a window's controls.
	/// </summary>
	public sealed class ControlRoot {
		[DllImport("IxtevioC_arm64d")] private static extern void tsControlRoot_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsControlRoot_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		private HandleRef self;
		private bool owner;
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public ControlRoot(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsControlRoot_isOwnerPtr(self);
		}
		~ControlRoot() {
			if (owner) tsControlRoot_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
