using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// A tensor that a TensorGraph dispatch reads or writes: its buffer, the offset and the format of its
	/// data, and its size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Tensor {
		public IntPtr buffer;
		public UInt64 offset;
		public Format format;
		public UInt32 width;
		public UInt32 height;
		public UInt32 depth;
		public UInt32 layers;
	}
}
