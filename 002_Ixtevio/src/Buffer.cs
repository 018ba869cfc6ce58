using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native buffer of the engine; the backend buffers (CUBuffer, D3D11Buffer, ..., VKBuffer) derive
	/// from it.
	/// </summary>
	public class Buffer {
		[DllImport("IxtevioC_arm64d")] private static extern void tsBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsBuffer_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Buffer flags are distinct bits; None is no flag.
		/// </summary>
		public enum Flags : uint {
			None = 0,
		}
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		protected HandleRef self;
		protected bool owner;
		/// <summary>
		/// For the backend classes, whose constructors set self and owner themselves.
		/// </summary>
		protected Buffer() {
		}
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public Buffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsBuffer_isOwnerPtr(self);
		}
		~Buffer() {
			if (owner) tsBuffer_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
