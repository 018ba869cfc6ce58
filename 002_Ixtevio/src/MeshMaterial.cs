using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native material of a mesh.
	/// </summary>
	public sealed class MeshMaterial {
		[DllImport("IxtevioC_arm64d")] private static extern void tsMeshMaterial_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsMeshMaterial_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		private HandleRef self;
		private bool owner;
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public MeshMaterial(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMeshMaterial_isOwnerPtr(self);
		}
		~MeshMaterial() {
			if (owner) tsMeshMaterial_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
