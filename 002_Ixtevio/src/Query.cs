using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native query of a device.
	/// </summary>
	public sealed class Query {
		[DllImport("IxtevioC_arm64d")] private static extern void tsQuery_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsQuery_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Query type.
		/// </summary>
		public enum Type : uint {
		}
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		private HandleRef self;
		private bool owner;
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public Query(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsQuery_isOwnerPtr(self);
		}
		~Query() {
			if (owner) tsQuery_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
