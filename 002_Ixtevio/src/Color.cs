using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Four float channels with the layout of Vector4f, which the native side expects (ImageColor.cs).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;
	}
}
