using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A rectangle by its edges.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Rect {
		public float left;
		public float right;
		public float bottom;
		public float top;
	}
}
