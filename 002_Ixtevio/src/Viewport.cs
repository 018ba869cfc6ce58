using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A viewport of a render target.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Viewport {
		public float x;
		public float y;
		public float width;
		public float height;
		public float znear;
		public float zfar;
	}
}
