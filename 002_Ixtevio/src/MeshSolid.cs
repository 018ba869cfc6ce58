/*
 * Offers two create overloads, one for Mesh and one for MeshGeometry, each forwarding ratio,
 * threshold, an optional progress delegate and caller data to its own native entry point. Each
 * overload holds its delegate in a separate static GCHandle, so the two never overwrite each
 * other's callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class MeshSolid {

	public delegate bool ProgressCallback(UInt32 progress, IntPtr data_);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshSolid_create_McMffcMSPC")]
	private static extern bool tsMeshSolid_create_McMffcMSPC(HandleRef dest, HandleRef src, float ratio, float threshold, IntPtr func, IntPtr data_);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshSolid_create_MGcMGffcMSPCu")]
	private static extern bool tsMeshSolid_create_MGcMGffcMSPCu(HandleRef dest, HandleRef src, float ratio, float threshold, IntPtr func, UInt32 position, IntPtr data_);

	static GCHandle ProgressCallback_0;
	static GCHandle ProgressCallback_1;

	/// <summary>
	/// Defaults differ from MeshReduce: ratio is 1.0 and threshold 0.9. Both are filled in at the
	/// call site when omitted.
	/// </summary>
	public static bool create(Mesh dest, Mesh src, float ratio = 1.0f, float threshold = 0.9f, ProgressCallback func = null, IntPtr data = default) {
		if(func != null)
			ProgressCallback_0 = GCHandle.Alloc(func);
		return tsMeshSolid_create_McMffcMSPC(dest.getSelf(), src.getSelf(), ratio, threshold, Base.getFunc(func), data);
	}

	public static bool create(MeshGeometry dest, MeshGeometry src, float ratio = 1.0f, float threshold = 0.9f, ProgressCallback func = null, UInt32 position = 0xFFFFFFFF, IntPtr data = default) {
		if(func != null)
			ProgressCallback_1 = GCHandle.Alloc(func);
		return tsMeshSolid_create_MGcMGffcMSPCu(dest.getSelf(), src.getSelf(), ratio, threshold, Base.getFunc(func), position, data);
	}

}

}
