/*
 * Two plain-data three-component vectors, one in float and one in double, whose constructors
 * convert from other vector types in managed code and whose arithmetic is all handed to native
 * functions through P/Invoke. Each operator or method builds a zeroed result, passes it by
 * reference together with its operands, and returns the copy that the native call filled in. The
 * native pointer that each call returns is discarded. The only shared state is the static zero and
 * one values. The native library is loaded on the first native call, so a missing library or
 * export surfaces there as DllNotFoundException or EntryPointNotFoundException, not when a vector
 * is built.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Sequential layout keeps x, y and z in declaration order as three consecutive floats. The
	/// native side reads and writes that layout, so reordering, adding or retyping fields breaks
	/// every call below.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector3f {
		/// <summary>
		/// Fields are public and mutable, so the components can be changed in place without going
		/// through the native code.
		/// </summary>
		public float x;
		public float y;
		public float z;

		/// <summary>
		/// Every import writes its vector result through the ref argument and takes operands as
		/// read-only references, so no struct is copied into the call. The IntPtr return value is
		/// ignored by every wrapper. The Cdecl convention must match how the library exports these
		/// functions.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_abs(ref Vector3f ret, in Vector3f v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_neg(ref Vector3f ret, in Vector3f v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_mul1(ref Vector3f ret, in Vector3f v0, float v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_div1(ref Vector3f ret, in Vector3f v0, float v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_add1(ref Vector3f ret, in Vector3f v0, float v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_sub1(ref Vector3f ret, in Vector3f v0, float v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_mul(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_div(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_add(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_sub(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_min(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_max(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_clamp(ref Vector3f ret, in Vector3f v, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_saturate(ref Vector3f ret, in Vector3f v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe float tsVector3f_dot(in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_cross(ref Vector3f ret, in Vector3f v0, in Vector3f v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe float tsVector3f_length(in Vector3f v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_normalize(ref Vector3f ret, in Vector3f v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3f_lerp(ref Vector3f ret, in Vector3f v0, in Vector3f v1, float k);

		/// <summary>
		/// Being static readonly, zero and one cannot be reassigned, and assigning to a field such
		/// as zero.x does not compile.
		/// </summary>
		public static readonly Vector3f zero = new Vector3f(0.0f);
		public static readonly Vector3f one = new Vector3f(1.0f);

		/// <summary>
		/// Puts the same value in all three components, so new Vector3f(2f) gives (2 2 2).
		/// </summary>
		public Vector3f(float v) { x = v; y = v; z = v; }
		public Vector3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Widens a two-component vector by supplying z separately, e.g. (1, 2) with z = 5 gives (1
		/// 2 5).
		/// </summary>
		public Vector3f(in Vector2f v, float z) { x = v.x; y = v.y; this.z = z; }
		public Vector3f(in Vector3f v) { x = v.x; y = v.y; z = v.z; }
		/// <summary>
		/// Drops the fourth component and keeps x, y and z.
		/// </summary>
		public Vector3f(in Vector4f v) { x = v.x; y = v.y; z = v.z; }
		public Vector3f(in Vector3i v) { x = v.x; y = v.y; z = v.z; }
		public Vector3f(in Vector3u v) { x = v.x; y = v.y; z = v.z; }
		/// <summary>
		/// Each double is narrowed to the nearest float, so precision is lost, and a magnitude
		/// beyond float range such as 1e40 becomes infinity.
		/// </summary>
		public Vector3f(in Vector3d v) { x = (float)v.x; y = (float)v.y; z = (float)v.z; }
		/// <summary>
		/// Reads only indices 0 to 2. Extra elements are ignored, an array shorter than three
		/// throws IndexOutOfRangeException, and a null array throws NullReferenceException.
		/// </summary>
		public Vector3f(in float[] v) { this.x = v[0]; this.y = v[1]; this.z = v[2]; }
		
		/// <summary>
		/// Starts from a default (0 0 0) result so the native call writes into a valid local, then
		/// returns that local by value. The rest of the operators and methods follow the same
		/// pattern.
		/// </summary>
		public static Vector3f operator -(in Vector3f v) { Vector3f result = new Vector3f(); tsVector3f_neg(ref result, v); return result; }
		/// <summary>
		/// Scalar operators are declared only with the vector on the left, so write v * 2f. 2f * v
		/// does not compile against this struct.
		/// </summary>
		public static Vector3f operator *(in Vector3f v0, float v1) { Vector3f result = new Vector3f(); tsVector3f_mul1(ref result, v0, v1); return result; }
		public static Vector3f operator /(in Vector3f v0, float v1) { Vector3f result = new Vector3f(); tsVector3f_div1(ref result, v0, v1); return result; }
		public static Vector3f operator +(in Vector3f v0, float v1) { Vector3f result = new Vector3f(); tsVector3f_add1(ref result, v0, v1); return result; }
		public static Vector3f operator -(in Vector3f v0, float v1) { Vector3f result = new Vector3f(); tsVector3f_sub1(ref result, v0, v1); return result; }
		/// <summary>
		/// These vector-by-vector operators pair the components of v0 and v1 by position, with v0
		/// as the left operand.
		/// </summary>
		public static Vector3f operator *(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_mul(ref result, v0, v1); return result; }
		public static Vector3f operator /(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_div(ref result, v0, v1); return result; }
		public static Vector3f operator +(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_add(ref result, v0, v1); return result; }
		public static Vector3f operator -(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_sub(ref result, v0, v1); return result; }

		/// <summary>
		/// Instance methods pass this as the read-only operand, so the receiver is left unchanged
		/// and the result comes back as a new value.
		/// </summary>
		public Vector3f abs() { Vector3f result = new Vector3f(); tsVector3f_abs(ref result, this); return result; }
		public static Vector3f min(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_min(ref result, v0, v1); return result; }
		public static Vector3f max(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_max(ref result, v0, v1); return result; }
		/// <summary>
		/// this is the value to clamp and v0 and v1 are the bounds, passed in that order.
		/// </summary>
		public Vector3f clamp(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_clamp(ref result, this, v0, v1); return result; }
		public Vector3f saturate() { Vector3f result = new Vector3f(); tsVector3f_saturate(ref result, this); return result; }
		/// <summary>
		/// dot and length return the native scalar directly instead of filling a result struct.
		/// </summary>
		public static float dot(in Vector3f v0, in Vector3f v1) { return tsVector3f_dot(v0, v1); }
		public static Vector3f cross(in Vector3f v0, in Vector3f v1) { Vector3f result = new Vector3f(); tsVector3f_cross(ref result, v0, v1); return result; }
		public float length() { return tsVector3f_length(this); }
		public Vector3f normalize() { Vector3f result = new Vector3f(); tsVector3f_normalize(ref result, this); return result; }
		/// <summary>
		/// k is passed through unchanged. Whether values outside 0 to 1 are clamped or extrapolated
		/// is left to the native function.
		/// </summary>
		public static Vector3f lerp(in Vector3f v0, in Vector3f v1, float k) { Vector3f result = new Vector3f(); tsVector3f_lerp(ref result, v0, v1, k); return result; }
		
		/// <summary>
		/// string.Format uses the current culture, so (1.5, 2, 3) prints as "(1.5 2 3)" under an
		/// English culture and as "(1,5 2 3)" where the comma is the decimal separator.
		/// </summary>
		public override string ToString() {
			return string.Format("({0} {1} {2})", x, y, z);
		}
	}

	/// <summary>
	/// Same sequential layout as Vector3f but with three consecutive doubles, which the
	/// double-precision native functions rely on.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector3d {
		public double x;
		public double y;
		public double z;

		/// <summary>
		/// The double imports mirror the float ones: the result goes out by ref, operands come in
		/// by read-only reference, scalars are passed as double, and the IntPtr return is ignored.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_abs(ref Vector3d ret, in Vector3d v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_neg(ref Vector3d ret, in Vector3d v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_mul1(ref Vector3d ret, in Vector3d v0, double v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_div1(ref Vector3d ret, in Vector3d v0, double v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_add1(ref Vector3d ret, in Vector3d v0, double v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_sub1(ref Vector3d ret, in Vector3d v0, double v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_mul(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_div(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_add(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_sub(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_min(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_max(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_clamp(ref Vector3d ret, in Vector3d v, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_saturate(ref Vector3d ret, in Vector3d v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe double tsVector3d_dot(in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_cross(ref Vector3d ret, in Vector3d v0, in Vector3d v1);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe double tsVector3d_length(in Vector3d v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_normalize(ref Vector3d ret, in Vector3d v);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe IntPtr tsVector3d_lerp(ref Vector3d ret, in Vector3d v0, in Vector3d v1, double k);

		/// <summary>
		/// The float literals widen exactly to double, so these are (0 0 0) and (1 1 1).
		/// </summary>
		public static readonly Vector3d zero = new Vector3d(0.0f);
		public static readonly Vector3d one = new Vector3d(1.0f);

		/// <summary>
		/// Puts the same value in all three components.
		/// </summary>
		public Vector3d(double v) { x = v; y = v; z = v; }
		public Vector3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
		public Vector3d(in Vector2d v, double z) { x = v.x; y = v.y; this.z = z; }
		public Vector3d(in Vector3d v) { x = v.x; y = v.y; z = v.z; }
		public Vector3d(in Vector4d v) { x = v.x; y = v.y; z = v.z; }
		public Vector3d(in Vector3i v) { x = v.x; y = v.y; z = v.z; }
		public Vector3d(in Vector3u v) { x = v.x; y = v.y; z = v.z; }
		/// <summary>
		/// Widening from float is exact, so a Vector3f converted here and back gives the same
		/// components.
		/// </summary>
		public Vector3d(in Vector3f v) { x = v.x; y = v.y; z = v.z; }
		/// <summary>
		/// Same indexing rules as the float array constructor: only the first three elements are
		/// read, a shorter array throws IndexOutOfRangeException, and null throws
		/// NullReferenceException.
		/// </summary>
		public Vector3d(in double[] v) { this.x = v[0]; this.y = v[1]; this.z = v[2]; }
		
		/// <summary>
		/// Same zeroed-result pattern as the float operators, using the double native functions.
		/// </summary>
		public static Vector3d operator -(in Vector3d v) { Vector3d result = new Vector3d(); tsVector3d_neg(ref result, v); return result; }
		/// <summary>
		/// As in Vector3f, scalar operators take the vector on the left only.
		/// </summary>
		public static Vector3d operator *(in Vector3d v0, double v1) { Vector3d result = new Vector3d(); tsVector3d_mul1(ref result, v0, v1); return result; }
		public static Vector3d operator /(in Vector3d v0, double v1) { Vector3d result = new Vector3d(); tsVector3d_div1(ref result, v0, v1); return result; }
		public static Vector3d operator +(in Vector3d v0, double v1) { Vector3d result = new Vector3d(); tsVector3d_add1(ref result, v0, v1); return result; }
		public static Vector3d operator -(in Vector3d v0, double v1) { Vector3d result = new Vector3d(); tsVector3d_sub1(ref result, v0, v1); return result; }
		public static Vector3d operator *(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_mul(ref result, v0, v1); return result; }
		public static Vector3d operator /(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_div(ref result, v0, v1); return result; }
		public static Vector3d operator +(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_add(ref result, v0, v1); return result; }
		public static Vector3d operator -(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_sub(ref result, v0, v1); return result; }

		public Vector3d abs() { Vector3d result = new Vector3d(); tsVector3d_abs(ref result, this); return result; }
		public static Vector3d min(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_min(ref result, v0, v1); return result; }
		public static Vector3d max(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_max(ref result, v0, v1); return result; }
		/// <summary>
		/// this is clamped between the bounds v0 and v1, passed to the native call in that order.
		/// </summary>
		public Vector3d clamp(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_clamp(ref result, this, v0, v1); return result; }
		public Vector3d saturate() { Vector3d result = new Vector3d(); tsVector3d_saturate(ref result, this); return result; }
		public static double dot(in Vector3d v0, in Vector3d v1) { return tsVector3d_dot(v0, v1); }
		public static Vector3d cross(in Vector3d v0, in Vector3d v1) { Vector3d result = new Vector3d(); tsVector3d_cross(ref result, v0, v1); return result; }
		/// <summary>
		/// The result is returned directly as the native double.
		/// </summary>
		public double length() { return tsVector3d_length(this); }
		/// <summary>
		/// The native call normalizes this, and the result is returned as a new value.
		/// </summary>
		public Vector3d normalize(Vector3d v) { Vector3d result = new Vector3d(); tsVector3d_normalize(ref result, this); return result; }
		public static Vector3d lerp(in Vector3d v0, in Vector3d v1, double k) { Vector3d result = new Vector3d(); tsVector3d_lerp(ref result, v0, v1, k); return result; }
		
		/// <summary>
		/// Formats with the current culture, as in Vector3f, so the decimal separator follows the
		/// thread's culture.
		/// </summary>
		public override string ToString() {
			return string.Format("({0} {1} {2})", x, y, z);
		}
	}
}
