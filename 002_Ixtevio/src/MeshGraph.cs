/*
 * Forwards a dest and src Mesh pair, attribute and primitive limits, an optional progress delegate
 * and caller data to a single native call. The delegate is kept reachable through a static
 * GCHandle, and a null Async is sent as a zero pointer through a local passed by ref.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class MeshGraph {

	public delegate bool ProgressCallback(UInt32 progress, IntPtr data_);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGraph_create_MMuucMGPCA")]
	private static extern bool tsMeshGraph_create_MMuucMGPCA(HandleRef dest, HandleRef src, UInt32 max_attributes, UInt32 max_primitives, IntPtr func, ref IntPtr async, IntPtr data_);

	static GCHandle ProgressCallback_0;

	public static bool create(Mesh dest, Mesh src, UInt32 max_attributes, UInt32 max_primitives, ProgressCallback func = null, in Async async = null, IntPtr data = default) {
		if(func != null)
			ProgressCallback_0 = GCHandle.Alloc(func);
		IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;
		return tsMeshGraph_create_MMuucMGPCA(dest.getSelf(), src.getSelf(), max_attributes, max_primitives, Base.getFunc(func), ref async_, data);
	}

}

}
