/*
 * Holds a single-precision sphere, a Vector3f center and a Single radius, and forwards almost
 * every operation to native P/Invoke routines. Managed code only assigns fields for direct
 * construction and copying. Converting from the double sphere or the float box, expand,
 * expandRadius, containment tests, distance and 4x3 or 4x4 matrix transformation run natively
 * against this struct's memory, which is why center-then-radius order and the Single radius type
 * must not change. IntPtr results from the ref-output imports are discarded; only the ref argument
 * carries the result back.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	
	/// <summary>
	/// No StructLayout attribute is applied, so sequential layout holds: the Vector3f center comes
	/// first, then the Single radius.
	/// </summary>
	public struct BoundSpheref {
		
		public Vector3f center;
		public Single radius;
		
		public BoundSpheref(in Vector3f center, Single radius) {
			
			this.center = center;
			this.radius = radius;
		}
		
		public BoundSpheref(in BoundSpheref s) {
			center = s.center;
			radius = s.radius;
		}
		
		/// <summary>
		/// The native routine fills a zeroed temporary because a struct constructor cannot pass
		/// this by ref before assigning all fields; the copied fields then become this sphere's
		/// values, as in the box constructor.
		/// </summary>
		public BoundSpheref(in BoundSphered s) {
			var __ret = new BoundSpheref(); tsBoundSpheref_set_bsd(ref __ret, in s);
			center = __ret.center;
			radius = __ret.radius;
		}
		
		public BoundSpheref(in BoundBoxf b) {
			var __ret = new BoundSpheref(); tsBoundSpheref_set_bb(ref __ret, in b);
			center = __ret.center;
			radius = __ret.radius;
		}
		
		/// <summary>
		/// ref this means the native update changes this sphere directly, and calling it on a
		/// readonly field's defensive copy leaves the field as it was.
		/// </summary>
		public void expand(in Vector3f v) {tsBoundSpheref_expand1(ref this, in v);}
		public void expand(in BoundSpheref s) {tsBoundSpheref_expand(ref this, in s);}
		
		/// <summary>
		/// Each overload sends ref this to a separate native entry point, so it also mutates this
		/// sphere in place.
		/// </summary>
		public void expandRadius(in Vector3f v) {tsBoundSpheref_expandRadius1(ref this, in v);}
		public void expandRadius(in BoundSpheref s) {tsBoundSpheref_expandRadius(ref this, in s);}
		
		/// <summary>
		/// Both overloads pass this sphere and the argument to native code and return its bool
		/// answer.
		/// </summary>
		public bool inside(in Vector3f v) {return tsBoundSpheref_inside1(this, in v);}
		public bool inside(in BoundSpheref s) {return tsBoundSpheref_inside(this, in s);}
		
		/// <summary>
		/// Unlike the float box, this keeps the native Single result as Single, with no widening.
		/// </summary>
		public Single distance(in Vector3f v) {return tsBoundSpheref_distance(this, in v);}
		
		/// <summary>
		/// Only matrix * sphere is defined; the native call writes into a fresh zeroed sphere that
		/// is returned.
		/// </summary>
		public static BoundSpheref operator* (in Matrix4x3f m, in BoundSpheref r) {
			var __ret = new BoundSpheref(); tsMatrix4x3f_mul_bs(ref __ret, in m, in r);
			return __ret;
		}
		public static BoundSpheref operator* (in Matrix4x4f m, in BoundSpheref r) {
			var __ret = new BoundSpheref(); tsMatrix4x4f_mul_bs(ref __ret, in m, in r);
			return __ret;
		}
		
		/// <summary>
		/// Uses Vector3f's ToString for the center and prints the radius after " : ".
		/// </summary>
		public override string ToString() {return string.Format("{0} : {1}", center, radius);}
		
		/// <summary>
		/// All imports share Cdecl and ExactSpelling against the same library, binding to exactly
		/// the named exports, with the output struct passed first.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_set_bsd", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_set_bsd(ref BoundSpheref ret, in BoundSphered s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_set_bb", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_set_bb(ref BoundSpheref ret, in BoundBoxf b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_expand1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_expand1(ref BoundSpheref ret, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_expand", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_expand(ref BoundSpheref ret, in BoundSpheref s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_expandRadius1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_expandRadius1(ref BoundSpheref ret, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_expandRadius", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSpheref_expandRadius(ref BoundSpheref ret, in BoundSpheref s);
		/// <summary>
		/// bool results rely on the default 4-byte P/Invoke marshaling, which the native return
		/// type must match.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_inside1", ExactSpelling = true)]
		extern static bool tsBoundSpheref_inside1(in BoundSpheref bs, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_inside", ExactSpelling = true)]
		extern static bool tsBoundSpheref_inside(in BoundSpheref bs, in BoundSpheref s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSpheref_distance", ExactSpelling = true)]
		extern static Single tsBoundSpheref_distance(in BoundSpheref bs, in Vector3f v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x3f_mul_bs", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x3f_mul_bs(ref BoundSpheref ret, in Matrix4x3f m, in BoundSpheref s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x4f_mul_bs", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x4f_mul_bs(ref BoundSpheref ret, in Matrix4x4f m, in BoundSpheref s);
	}
}
