using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// An offset in pixels.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Origin {
		public UInt32 x;
		public UInt32 y;
		public UInt32 z;
	}
}
