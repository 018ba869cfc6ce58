/*
 * Offers two collapse overloads, one for Mesh and one for MeshGeometry, each sending ratio,
 * threshold, an optional progress delegate and caller data to its own native entry point. Each
 * overload keeps its delegate alive in its own static GCHandle, so a call to one overload never
 * displaces the other's callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class MeshReduce {

	public delegate bool ProgressCallback(UInt32 progress, IntPtr data_);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshReduce_collapse_McMffcMRPC")]
	private static extern bool tsMeshReduce_collapse_McMffcMRPC(HandleRef dest, HandleRef src, float ratio, float threshold, IntPtr func, IntPtr data_);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshReduce_collapse_MGcMGffcMRPCu")]
	private static extern bool tsMeshReduce_collapse_MGcMGffcMRPCu(HandleRef dest, HandleRef src, float ratio, float threshold, IntPtr func, UInt32 position, IntPtr data_);

	static GCHandle ProgressCallback_0;
	static GCHandle ProgressCallback_1;

	public static bool collapse(Mesh dest, Mesh src, float ratio, float threshold = 0.0f, ProgressCallback func = null, IntPtr data = default) {
		if(func != null)
			ProgressCallback_0 = GCHandle.Alloc(func);
		return tsMeshReduce_collapse_McMffcMRPC(dest.getSelf(), src.getSelf(), ratio, threshold, Base.getFunc(func), data);
	}

	/// <summary>
	/// position defaults to 0xFFFFFFFF and is passed through unchanged; only the MeshGeometry
	/// overload takes it.
	/// </summary>
	public static bool collapse(MeshGeometry dest, MeshGeometry src, float ratio, float threshold = 0.0f, ProgressCallback func = null, UInt32 position = 0xFFFFFFFF, IntPtr data = default) {
		if(func != null)
			ProgressCallback_1 = GCHandle.Alloc(func);
		return tsMeshReduce_collapse_MGcMGffcMRPCu(dest.getSelf(), src.getSelf(), ratio, threshold, Base.getFunc(func), position, data);
	}

}

}
