/*
 * Represents a box by two double-precision corner vectors and hands nearly all of its geometry to
 * a native library through P/Invoke. Construction from two vectors and plain copying happen in
 * managed code. Conversion from the float box or from a sphere, growing, containment tests,
 * distance and matrix transformation are all computed natively, and the native code reads or
 * writes this struct by reference. Because the native side sees the struct's raw memory, its field
 * order and types define the layout it expects. The IntPtr values the ref-output calls return are
 * discarded; their results arrive only through the ref argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	
	/// <summary>
	/// No StructLayout attribute is applied, so the C# default sequential layout holds: min
	/// followed by max is what the native routines receive.
	/// </summary>
	public struct BoundBoxd {
		
		public Vector3d min;
		public Vector3d max;
		
		public BoundBoxd(in Vector3d min, in Vector3d max) {
			
			this.min = min;
			this.max = max;
		}
		
		public BoundBoxd(in BoundBoxd b) {
			min = b.min;
			max = b.max;
		}
		
		/// <summary>
		/// A struct constructor cannot pass this by ref before every field is assigned, so the
		/// native conversion fills a zeroed temporary and its fields are copied in afterwards; the
		/// sphere constructor below uses the same pattern.
		/// </summary>
		public BoundBoxd(in BoundBoxf b) {
			var __ret = new BoundBoxd(); tsBoundBoxd_set_bbf(ref __ret, in b);
			min = __ret.min;
			max = __ret.max;
		}
		
		public BoundBoxd(in BoundSphered s) {
			var __ret = new BoundBoxd(); tsBoundBoxd_set_bs(ref __ret, in s);
			min = __ret.min;
			max = __ret.max;
		}
		
		/// <summary>
		/// Passing ref this lets the native routine update this box in place, so calling expand on
		/// a copy, such as a readonly field or a returned value, changes only that copy.
		/// </summary>
		public void expand(in Vector3d v) {tsBoundBoxd_expand1(ref this, in v);}
		public void expand(in BoundBoxd b) {tsBoundBoxd_expand(ref this, in b);}
		
		public bool inside(in Vector3d v) {return tsBoundBoxd_inside1(this, in v);}
		public bool inside(in BoundBoxd b) {return tsBoundBoxd_inside(this, in b);}
		
		public double distance(in Vector3d v) {return tsBoundBoxd_distance(this, in v);}
		
		/// <summary>
		/// Only matrix-times-box order is defined, so b * m does not compile; the result is written
		/// natively into a fresh zeroed box.
		/// </summary>
		public static BoundBoxd operator* (in Matrix4x3d m, in BoundBoxd r) {
			var __ret = new BoundBoxd(); tsMatrix4x3d_mul_bb(ref __ret, in m, in r);
			return __ret;
		}
		public static BoundBoxd operator* (in Matrix4x4d m, in BoundBoxd r) {
			var __ret = new BoundBoxd(); tsMatrix4x4d_mul_bb(ref __ret, in m, in r);
			return __ret;
		}
		
		/// <summary>
		/// Relies on Vector3d's own ToString, printing min, then " : ", then max.
		/// </summary>
		public override string ToString() {return string.Format("{0} : {1}", min, max);}
		
		/// <summary>
		/// Every import uses the Cdecl convention and ExactSpelling, so the runtime looks up
		/// exactly the named export without trying suffixed variants; output structs come first in
		/// each signature.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_set_bbf", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxd_set_bbf(ref BoundBoxd ret, in BoundBoxf b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_set_bs", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxd_set_bs(ref BoundBoxd ret, in BoundSphered s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_expand1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxd_expand1(ref BoundBoxd ret, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_expand", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxd_expand(ref BoundBoxd ret, in BoundBoxd b);
		/// <summary>
		/// The bool results use the default P/Invoke bool marshaling, a 4-byte value, which the
		/// native return type has to match.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_inside1", ExactSpelling = true)]
		extern static bool tsBoundBoxd_inside1(in BoundBoxd br, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_inside", ExactSpelling = true)]
		extern static bool tsBoundBoxd_inside(in BoundBoxd br, in BoundBoxd b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxd_distance", ExactSpelling = true)]
		extern static Double tsBoundBoxd_distance(in BoundBoxd br, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x3d_mul_bb", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x3d_mul_bb(ref BoundBoxd ret, in Matrix4x3d m, in BoundBoxd b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x4d_mul_bb", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x4d_mul_bb(ref BoundBoxd ret, in Matrix4x4d m, in BoundBoxd b);
	}
}
