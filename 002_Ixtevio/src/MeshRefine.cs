/*
 * Forwards subdivision requests for Mesh or MeshGeometry to native code with the step count
 * unchanged. No callback is involved, so nothing has to be kept alive across the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class MeshRefine {

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshRefine_subdiv_McMu")]
	private static extern bool tsMeshRefine_subdiv_McMu(HandleRef dest, HandleRef src, UInt32 steps);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshRefine_subdiv_MGcMGuu")]
	private static extern bool tsMeshRefine_subdiv_MGcMGuu(HandleRef dest, HandleRef src, UInt32 steps, UInt32 position);

	public static bool subdiv(Mesh dest, Mesh src, UInt32 steps) {
		return tsMeshRefine_subdiv_McMu(dest.getSelf(), src.getSelf(), steps);
	}

	/// <summary>
	/// position defaults to 0xFFFFFFFF and is passed on as is.
	/// </summary>
	public static bool subdiv(MeshGeometry dest, MeshGeometry src, UInt32 steps, UInt32 position = 0xFFFFFFFF) {
		return tsMeshRefine_subdiv_MGcMGuu(dest.getSelf(), src.getSelf(), steps, position);
	}

}

}
