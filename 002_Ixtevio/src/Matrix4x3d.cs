using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Four columns and 3 rows, read by the native library by address: the fields
	/// stay in this order, row by row.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Matrix4x3d {
		public double m00;
		public double m01;
		public double m02;
		public double m03;
		public double m10;
		public double m11;
		public double m12;
		public double m13;
		public double m20;
		public double m21;
		public double m22;
		public double m23;
	}
}
