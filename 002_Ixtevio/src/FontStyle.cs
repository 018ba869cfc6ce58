using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// The font of a canvas text.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FontStyle {
		public UInt32 size;
		public Vector2f offset;
		public Color color;
	}
}
