using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// The native library reads this struct by address, so the fields stay in this order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector4f {
		public float x;
		public float y;
		public float z;
		public float w;
	}
}
