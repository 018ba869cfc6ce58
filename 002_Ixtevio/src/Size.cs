using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A size in pixels.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Size {
		public UInt32 width;
		public UInt32 height;
		public UInt32 depth;
	}
}
