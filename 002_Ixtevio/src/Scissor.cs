using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A scissor rectangle of a render target.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Scissor {
		public Int32 x;
		public Int32 y;
		public UInt32 width;
		public UInt32 height;
	}
}
