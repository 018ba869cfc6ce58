using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native table of buffers.
	/// </summary>
	public sealed class BufferTable {
		[DllImport("IxtevioC_arm64d")] private static extern void tsBufferTable_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsBufferTable_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		private HandleRef self;
		private bool owner;
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public BufferTable(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsBufferTable_isOwnerPtr(self);
		}
		~BufferTable() {
			if (owner) tsBufferTable_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
