/*
 * Represents a sphere as a double-precision center and radius, with managed code handling only
 * construction and copying. Conversion from the float sphere or from a double box, two families of
 * in-place growth (expand and expandRadius), containment tests, distance and transformation by a
 * 4x3 or 4x4 matrix are delegated to native P/Invoke routines. These routines read or write the
 * struct's raw memory by reference, so the center-then-radius field order and the double radius
 * type form the layout they rely on. Where an import returns IntPtr, that value is dropped and the
 * result is taken from the ref output instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	
	/// <summary>
	/// Without a StructLayout attribute the default sequential layout applies, placing the Vector3d
	/// center before the double radius in memory.
	/// </summary>
	public struct BoundSphered {
		
		public Vector3d center;
		public double radius;
		
		public BoundSphered(in Vector3d center, double radius) {
			
			this.center = center;
			this.radius = radius;
		}
		
		public BoundSphered(in BoundSphered s) {
			center = s.center;
			radius = s.radius;
		}
		
		/// <summary>
		/// Because this cannot be passed by ref until center and radius are both assigned, the
		/// native conversion targets a zeroed temporary whose fields are copied afterwards; the box
		/// constructor repeats this.
		/// </summary>
		public BoundSphered(in BoundSpheref s) {
			var __ret = new BoundSphered(); tsBoundSphered_set_bsf(ref __ret, in s);
			center = __ret.center;
			radius = __ret.radius;
		}
		
		public BoundSphered(in BoundBoxd b) {
			var __ret = new BoundSphered(); tsBoundSphered_set_bb(ref __ret, in b);
			center = __ret.center;
			radius = __ret.radius;
		}
		
		/// <summary>
		/// Both overloads hand ref this to the native code, so the sphere is modified in place; on
		/// a copy such as a readonly field only the copy grows.
		/// </summary>
		public void expand(in Vector3d v) {tsBoundSphered_expand1(ref this, in v);}
		public void expand(in BoundSphered s) {tsBoundSphered_expand(ref this, in s);}
		
		/// <summary>
		/// Like expand, each overload passes this by ref to its own native entry point and updates
		/// the sphere in place.
		/// </summary>
		public void expandRadius(in Vector3d v) {tsBoundSphered_expandRadius1(ref this, in v);}
		public void expandRadius(in BoundSphered s) {tsBoundSphered_expandRadius(ref this, in s);}
		
		/// <summary>
		/// The sphere and the tested value are handed to the native code, which returns a bool.
		/// </summary>
		public bool inside(in Vector3d v) {return tsBoundSphered_inside1(this, in v);}
		public bool inside(in BoundSphered s) {return tsBoundSphered_inside(this, in s);}
		
		/// <summary>
		/// Returns the native Double result unchanged.
		/// </summary>
		public Double distance(in Vector3d v) {return tsBoundSphered_distance(this, in v);}
		
		/// <summary>
		/// Defined only with the matrix on the left; the native routine writes into a freshly
		/// zeroed sphere, which is returned.
		/// </summary>
		public static BoundSphered operator* (in Matrix4x3d m, in BoundSphered r) {
			var __ret = new BoundSphered(); tsMatrix4x3d_mul_bs(ref __ret, in m, in r);
			return __ret;
		}
		public static BoundSphered operator* (in Matrix4x4d m, in BoundSphered r) {
			var __ret = new BoundSphered(); tsMatrix4x4d_mul_bs(ref __ret, in m, in r);
			return __ret;
		}
		
		/// <summary>
		/// Prints the center via Vector3d's ToString, then " : ", then the radius.
		/// </summary>
		public override string ToString() {return string.Format("{0} : {1}", center, radius);}
		
		/// <summary>
		/// Every import targets one library with Cdecl and ExactSpelling, so the exact export name
		/// must exist; output arguments lead each signature.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_set_bsf", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_set_bsf(ref BoundSphered ret, in BoundSpheref s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_set_bb", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_set_bb(ref BoundSphered ret, in BoundBoxd b);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_expand1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_expand1(ref BoundSphered ret, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_expand", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_expand(ref BoundSphered ret, in BoundSphered s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_expandRadius1", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_expandRadius1(ref BoundSphered ret, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_expandRadius", ExactSpelling = true)]
		extern static System.IntPtr tsBoundSphered_expandRadius(ref BoundSphered ret, in BoundSphered s);
		/// <summary>
		/// The bool return uses the default 4-byte P/Invoke marshaling, so the native signature
		/// needs a matching return type.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_inside1", ExactSpelling = true)]
		extern static bool tsBoundSphered_inside1(in BoundSphered bs, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_inside", ExactSpelling = true)]
		extern static bool tsBoundSphered_inside(in BoundSphered bs, in BoundSphered s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsBoundSphered_distance", ExactSpelling = true)]
		extern static Double tsBoundSphered_distance(in BoundSphered bs, in Vector3d v);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x3d_mul_bs", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x3d_mul_bs(ref BoundSphered ret, in Matrix4x3d m, in BoundSphered s);
		[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "tsMatrix4x4d_mul_bs", ExactSpelling = true)]
		extern static System.IntPtr tsMatrix4x4d_mul_bs(ref BoundSphered ret, in Matrix4x4d m, in BoundSphered s);
	}
}
