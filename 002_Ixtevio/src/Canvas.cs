using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native canvas, which holds the elements that Control and CanvasElement draw.
	/// </summary>
	public sealed class Canvas {
		[DllImport("IxtevioC_arm64d")] private static extern void tsCanvas_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsCanvas_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		private HandleRef self;
		private bool owner;
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public Canvas(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsCanvas_isOwnerPtr(self);
		}
		~Canvas() {
			if (owner) tsCanvas_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
