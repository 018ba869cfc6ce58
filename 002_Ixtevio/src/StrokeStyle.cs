using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// The stroke of a canvas element.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct StrokeStyle {
		public float width;
		public float offset;
		public Color color;
	}
}
