/*
 * Mirrors the double-precision box with single-precision Vector3f corners, again leaving most
 * geometry to native P/Invoke routines. Managed code only builds and copies boxes. Conversion from
 * the double box or a float sphere, expand, inside, distance and matrix transformation run
 * natively on this struct's memory, so min and max must keep their order and types. Calls that
 * return IntPtr have that value ignored, and their output comes back through the ref parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	
	/// <summary>
	/// With no StructLayout attribute, sequential layout applies, and min then max, each a
	/// Vector3f, is the memory the native side reads.
	/// </summary>
	public struct BoundBoxf {
		
		public Vector3f min;
		public Vector3f max;
		
		public BoundBoxf(in Vector3f min, in Vector3f max) {
			
			this.min = min;
			this.max = max;
		}
		
		public BoundBoxf(in BoundBoxf b) {
			min = b.min;
			max = b.max;
		}
		
		/// <summary>
		/// The native routine cannot take ref this while fields are still unassigned, so it writes
		/// into a zeroed temporary that is copied field by field; the sphere constructor does the
		/// same.
		/// </summary>
		public BoundBoxf(in BoundBoxd b) {
			var __ret = new BoundBoxf(); tsBoundBoxf_set_bbd(ref __ret, in b);
			min = __ret.min;
			max = __ret.max;
		}
		
		public BoundBoxf(in BoundSpheref s) {
			var __ret = new BoundBoxf(); tsBoundBoxf_set_bs(ref __ret, in s);
			min = __ret.min;
			max = __ret.max;
		}
		
		/// <summary>
		/// ref this makes the update land in this box itself; calling it on a defensive copy, such
		/// as a readonly field, leaves the original unchanged.
		/// </summary>
		public void expand(in Vector3f v) {tsBoundBoxf_expand1(ref this, in v);}
		public void expand(in BoundBoxf b) {tsBoundBoxf_expand(ref this, in b);}
		
		public bool inside(in Vector3f v) {return tsBoundBoxf_inside1(this, in v);}
		public bool inside(in BoundBoxf b) {return tsBoundBoxf_inside(this, in b);}
		
		/// <summary>
		/// The native routine returns Single, which is widened to double here, so the returned
		/// value carries only float precision.
		/// </summary>
		public double distance(in Vector3f v) {return tsBoundBoxf_distance(this, in v);}
		
		/// <summary>
		/// Only the matrix-on-the-left order exists; the native call fills a fresh zeroed box that
		/// is then returned.
		/// </summary>
		public static BoundBoxf operator* (in Matrix4x3f m, in BoundBoxf r) {
			var __ret = new BoundBoxf(); tsMatrix4x3f_mul_bb(ref __ret, in m, in r);
			return __ret;
		}
		public static BoundBoxf operator* (in Matrix4x4f m, in BoundBoxf r) {
			var __ret = new BoundBoxf(); tsMatrix4x4f_mul_bb(ref __ret, in m, in r);
			return __ret;
		}
		
		/// <summary>
		/// Formats min and max with Vector3f's ToString, separated by " : ".
		/// </summary>
		public override string ToString() {return string.Format("{0} : {1}", min, max);}
		
		/// <summary>
		/// All imports use Cdecl with ExactSpelling, so each binds to exactly the named export in
		/// the same library, with the output struct as the first argument.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_set_bbd", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxf_set_bbd(ref BoundBoxf ret, in BoundBoxd b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_set_bs", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxf_set_bs(ref BoundBoxf ret, in BoundSpheref s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_expand1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxf_expand1(ref BoundBoxf ret, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_expand", ExactSpelling = true)]
		extern static System.IntPtr tsBoundBoxf_expand(ref BoundBoxf ret, in BoundBoxf b);
		/// <summary>
		/// bool returns use the default 4-byte P/Invoke marshaling, so the native export must
		/// return a matching type.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_inside1", ExactSpelling = true)]
		extern static bool tsBoundBoxf_inside1(in BoundBoxf br, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_inside", ExactSpelling = true)]
		extern static bool tsBoundBoxf_inside(in BoundBoxf br, in BoundBoxf b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundBoxf_distance", ExactSpelling = true)]
		extern static Single tsBoundBoxf_distance(in BoundBoxf br, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x3f_mul_bb", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x3f_mul_bb(ref BoundBoxf ret, in Matrix4x3f m, in BoundBoxf b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x4f_mul_bb", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x4f_mul_bb(ref BoundBoxf ret, in Matrix4x4f m, in BoundBoxf b);
	}
}
