using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native ray tracing structure; D3D12Tracing, FUTracing, MTLTracing and VKTracing derive from it.
	/// </summary>
	public class Tracing {
		[DllImport("IxtevioC_arm64d")] private static extern void tsTracing_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTracing_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Tracing flags are distinct bits; None is no flag.
		/// </summary>
		public enum Flags : uint {
			None = 0,
		}
		/// <summary>
		/// One instance of a tracing, which Device.setTracing passes to the engine as an array: its
		/// transform, the tracing that it places, its user data and its visibility mask.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct Instance {
			public Matrix4x3f transform;
			public IntPtr tracing;
			public uint data;
			public uint mask;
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
		protected Tracing() {
		}
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public Tracing(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsTracing_isOwnerPtr(self);
		}
		~Tracing() {
			if (owner) tsTracing_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
