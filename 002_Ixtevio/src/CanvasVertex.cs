using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A vertex of a canvas mesh, in the order that CanvasMesh.addVertex takes it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CanvasVertex {
		public Vector3f position;
		public Vector2f texcoord;
		public UInt32 color;
	}
}
