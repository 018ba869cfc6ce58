using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// The gradient of a canvas element, from color_0 to color_1.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct GradientStyle {
		public float radius;
		public float length;
		public Vector2f center;
		public Vector2f axis;
		public Color color_0;
		public Color color_1;
	}
}
