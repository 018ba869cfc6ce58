using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// An area of an image or texture: its offset and its size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Region {
		public UInt32 x;
		public UInt32 y;
		public UInt32 z;
		public UInt32 width;
		public UInt32 height;
		public UInt32 depth;
	}
}
