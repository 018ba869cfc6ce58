/*
 * Four bounding shapes held as plain structs: an axis-aligned rectangle and a circle, each in
 * float and double precision. The structs keep their fields in C# and pass everything beyond field
 * copying to one native library. Each struct declares its own private DllImport entry points. Its
 * conversion constructors, expand, inside, distance and matrix operators hand the struct to those
 * entry points by reference and read the result back from struct fields. Conversions link the
 * types in pairs: float and double of the same shape, and rectangle and circle of the same
 * precision. The expand methods change the instance in place, while operators and conversions
 * return new values.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Float rectangle described by its min and max corners. Both are public fields, and no C# code
/// here keeps min at or below max.
/// </summary>
public struct BoundRectf {
	/// <summary>
	/// The ref parameter is marshalled as a pointer that the native function writes the result
	/// into. The IntPtr it returns is not read by any caller in this struct.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectf_set_brd(ref BoundRectf ret, in BoundRectd r);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectf_set_bc(ref BoundRectf ret, in BoundCirclef c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectf_expand1(ref BoundRectf ret, in Vector2f v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectf_expand(ref BoundRectf ret, in BoundRectf r);
	
	/// <summary>
	/// With DllImport, a bool return is marshalled by default as a 4-byte Win32 BOOL, so any
	/// nonzero native int becomes true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundRectf_inside1(in BoundRectf br, in Vector2f v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundRectf_inside(in BoundRectf br, in BoundRectf r);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static float tsBoundRectf_distance(in BoundRectf br, in Vector2f v);
	
	/// <summary>
	/// Matrix-by-rectangle products are declared on the rectangle struct, so the operators below
	/// can call them without the matrix types exposing them.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x3f_mul_br(ref BoundRectf ret, in Matrix4x3f m, in BoundRectf r);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x4f_mul_br(ref BoundRectf ret, in Matrix4x4f m, in BoundRectf r);
	
	// minimum
	public Vector2f min;
	// maximum
	public Vector2f max;
	
	// from
	public BoundRectf(in Vector2f min, in Vector2f max) { this.min = min; this.max = max; }
	/// <summary>
	/// Copies only the two corner fields, with no native call, so no conversion happens.
	/// </summary>
	public BoundRectf(in BoundRectf r) { min = r.min; max = r.max; }
	/// <summary>
	/// The native call fills a zeroed local, whose corners are then copied into this instance. That
	/// way every field is definitely assigned before the struct constructor ends.
	/// </summary>
	public BoundRectf(in BoundRectd r) { BoundRectf ret = new BoundRectf(); tsBoundRectf_set_brd(ref ret, r); min = ret.min; max = ret.max; }
	/// <summary>
	/// Converts a float circle into a rectangle through the same pattern: a zeroed local is filled
	/// natively, then its min and max are copied in.
	/// </summary>
	public BoundRectf(in BoundCirclef c) { BoundRectf ret = new BoundRectf(); tsBoundRectf_set_bc(ref ret, c); min = ret.min; max = ret.max; }
	
	// expand
	public void expand(in Vector2f v) { tsBoundRectf_expand1(ref this, v); }
	/// <summary>
	/// Both expand overloads pass ref this, so they change the stored value. Called on a copy, such
	/// as a struct returned by a property or a readonly field, they change only that copy.
	/// </summary>
	public void expand(in BoundRectf r) { tsBoundRectf_expand(ref this, r); }
	
	// inside
	public bool inside(in Vector2f v) { return tsBoundRectf_inside1(this, v); }
	/// <summary>
	/// Passing this as an in argument gives the native side a pointer to the instance itself.
	/// Neither inside overload writes back to the rectangle.
	/// </summary>
	public bool inside(in BoundRectf r) { return tsBoundRectf_inside(this, r); }
	
	// distance
	public float distance(in Vector2f v) { return tsBoundRectf_distance(this, v); }
	
	// multiplication
	public static BoundRectf operator * (in Matrix4x3f m, in BoundRectf r) { BoundRectf ret = new BoundRectf(); tsMatrix4x3f_mul_br(ref ret, m, r); return ret; }
	/// <summary>
	/// Starts from a zeroed BoundRectf and lets the native call fill it. The operands are passed
	/// with in, and the caller's matrix and rectangle are left as they were.
	/// </summary>
	public static BoundRectf operator * (in Matrix4x4f m, in BoundRectf r) { BoundRectf ret = new BoundRectf(); tsMatrix4x4f_mul_br(ref ret, m, r); return ret; }
	
	// debug
	public override string ToString() { return $"{min} : {max}"; }
}

/// <summary>
/// Double-precision counterpart of BoundRectf, using the same members and call patterns with
/// Vector2d corners and the d-suffixed native entry points.
/// </summary>
public struct BoundRectd {
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectd_set_brf(ref BoundRectd ret, in BoundRectf r);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectd_set_bc(ref BoundRectd ret, in BoundCircled c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectd_expand1(ref BoundRectd ret, in Vector2d v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundRectd_expand(ref BoundRectd ret, in BoundRectd r);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundRectd_inside1(in BoundRectd br, in Vector2d v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundRectd_inside(in BoundRectd br, in BoundRectd r);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static double tsBoundRectd_distance(in BoundRectd br, in Vector2d v);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x3d_mul_br(ref BoundRectd ret, in Matrix4x3d m, in BoundRectd r);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x4d_mul_br(ref BoundRectd ret, in Matrix4x4d m, in BoundRectd r);
	
	// minimum
	public Vector2d min;
	// maximum
	public Vector2d max;
	
	// from
	public BoundRectd(in Vector2d min, in Vector2d max) { this.min = min; this.max = max; }
	public BoundRectd(in BoundRectd r) { min = r.min; max = r.max; }
	/// <summary>
	/// Builds from a float rectangle by filling a zeroed local natively and then copying its min
	/// and max. This matches the float struct's conversion constructors.
	/// </summary>
	public BoundRectd(in BoundRectf r) { BoundRectd ret = new BoundRectd(); tsBoundRectd_set_brf(ref ret, r); min = ret.min; max = ret.max; }
	/// <summary>
	/// Builds the double rectangle for a double circle through the native set_bc entry point.
	/// </summary>
	public BoundRectd(in BoundCircled c) { BoundRectd ret = new BoundRectd(); tsBoundRectd_set_bc(ref ret, c); min = ret.min; max = ret.max; }
	
	// expand
	public void expand(in Vector2d v) { tsBoundRectd_expand1(ref this, v); }
	/// <summary>
	/// Changes this instance through ref this, so the caller's variable changes only when the
	/// method is called on that variable and not on a copy.
	/// </summary>
	public void expand(in BoundRectd r) { tsBoundRectd_expand(ref this, r); }
	
	// inside
	public bool inside(in Vector2d v) { return tsBoundRectd_inside1(this, v); }
	/// <summary>
	/// Returns the native BOOL result as a C# bool; the rectangle is passed by reference and not
	/// written.
	/// </summary>
	public bool inside(in BoundRectd r) { return tsBoundRectd_inside(this, r); }
	
	// distance
	public double distance(in Vector2d v) { return tsBoundRectd_distance(this, v); }
	
	// multiplication
	public static BoundRectd operator * (in Matrix4x3d m, in BoundRectd r) { BoundRectd ret = new BoundRectd(); tsMatrix4x3d_mul_br(ref ret, m, r); return ret; }
	/// <summary>
	/// Returns a new rectangle filled by the native 4x4 double product and leaves r unchanged.
	/// </summary>
	public static BoundRectd operator * (in Matrix4x4d m, in BoundRectd r) { BoundRectd ret = new BoundRectd(); tsMatrix4x4d_mul_br(ref ret, m, r); return ret; }
	
	// debug
	public override string ToString() { return $"{min} : {max}"; }
}

/// <summary>
/// Float circle stored as a center point and a radius. Nothing in the C# code rejects a negative
/// radius.
/// </summary>
public struct BoundCirclef {
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_set_bcd(ref BoundCirclef ret, in BoundCircled c);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_set_br(ref BoundCirclef ret, in BoundRectf r);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_expand1(ref BoundCirclef ret, in Vector2f v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_expand(ref BoundCirclef ret, in BoundCirclef c);
	/// <summary>
	/// expandRadius uses native entry points separate from expand. Both pass ref this and update
	/// the circle in place.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_expandRadius1(ref BoundCirclef ret, in Vector2f v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCirclef_expandRadius(ref BoundCirclef ret, in BoundCirclef c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundCirclef_inside1(in BoundCirclef bc, in Vector2f v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundCirclef_inside(in BoundCirclef bc, in BoundCirclef c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static float tsBoundCirclef_distance(in BoundCirclef bc, in Vector2f v);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x3f_mul_bc(ref BoundCirclef ret, in Matrix4x3f m, in BoundCirclef c);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x4f_mul_bc(ref BoundCirclef ret, in Matrix4x4f m, in BoundCirclef c);
	
	// center
	public Vector2f center;
	// radius
	public float radius;
	
	// from
	public BoundCirclef(in Vector2f center, float radius) { this.center = center; this.radius = radius; }
	public BoundCirclef(in BoundCirclef c) { center = c.center; radius = c.radius; }
	public BoundCirclef(in BoundCircled c) { BoundCirclef ret = new BoundCirclef(); tsBoundCirclef_set_bcd(ref ret, c); center = ret.center; radius = ret.radius; }
	/// <summary>
	/// Builds a circle from a float rectangle through a zeroed local that the native set_br call
	/// fills. The center and radius are then copied in.
	/// </summary>
	public BoundCirclef(in BoundRectf r) { BoundCirclef ret = new BoundCirclef(); tsBoundCirclef_set_br(ref ret, r); center = ret.center; radius = ret.radius; }
	
	// expand
	public void expand(in Vector2f v) { tsBoundCirclef_expand1(ref this, v); }
	public void expand(in BoundCirclef c) { tsBoundCirclef_expand(ref this, c); }
	/// <summary>
	/// Like expand, changes the stored circle, so calling it on a temporary copy leaves the
	/// original unchanged.
	/// </summary>
	public void expandRadius(in Vector2f v) { tsBoundCirclef_expandRadius1(ref this, v); }
	/// <summary>
	/// Takes another circle as input and updates this one in place through the native expandRadius
	/// entry point.
	/// </summary>
	public void expandRadius(in BoundCirclef c) { tsBoundCirclef_expandRadius(ref this, c); }
	
	// inside
	public bool inside(in Vector2f v) { return tsBoundCirclef_inside1(this, v); }
	public bool inside(in BoundCirclef c) { return tsBoundCirclef_inside(this, c); }
	
	// distance
	public float distance(in Vector2f v) { return tsBoundCirclef_distance(this, v); }
	
	// multiplication
	public static BoundCirclef operator * (in Matrix4x3f m, in BoundCirclef r) { BoundCirclef ret = new BoundCirclef(); tsMatrix4x3f_mul_bc(ref ret, m, r); return ret; }
	/// <summary>
	/// Returns a newly filled circle; the operand named r is a circle despite its name, and it is
	/// not modified.
	/// </summary>
	public static BoundCirclef operator * (in Matrix4x4f m, in BoundCirclef r) { BoundCirclef ret = new BoundCirclef(); tsMatrix4x4f_mul_bc(ref ret, m, r); return ret; }
	
	// debug
	public override string ToString() { return $"{center} : {radius}"; }
}

/// <summary>
/// Double-precision counterpart of BoundCirclef, with a Vector2d center and a double radius.
/// </summary>
public struct BoundCircled {
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_set_bcf(ref BoundCircled ret, in BoundCirclef c);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_set_br(ref BoundCircled ret, in BoundRectd r);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_expand1(ref BoundCircled ret, in Vector2d v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_expand(ref BoundCircled ret, in BoundCircled c);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_expandRadius1(ref BoundCircled ret, in Vector2d v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsBoundCircled_expandRadius(ref BoundCircled ret, in BoundCircled c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundCircled_inside1(in BoundCircled bc, in Vector2d v);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsBoundCircled_inside(in BoundCircled bc, in BoundCircled c);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static double tsBoundCircled_distance(in BoundCircled bc, in Vector2d v);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x3d_mul_bc(ref BoundCircled ret, in Matrix4x3d m, in BoundCircled c);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsMatrix4x4d_mul_bc(ref BoundCircled ret, in Matrix4x4d m, in BoundCircled c);
	
	// center
	public Vector2d center;
	// radius
	public double radius;
	
	// from
	public BoundCircled(in Vector2d center, double radius) { this.center = center; this.radius = radius; }
	public BoundCircled(in BoundCircled c) { center = c.center; radius = c.radius; }
	/// <summary>
	/// Converts from the float circle by filling a zeroed local natively, then copying center and
	/// radius so that all fields are assigned.
	/// </summary>
	public BoundCircled(in BoundCirclef c) { BoundCircled ret = new BoundCircled(); tsBoundCircled_set_bcf(ref ret, c); center = ret.center; radius = ret.radius; }
	/// <summary>
	/// Builds a double circle from a double rectangle through the native set_br entry point.
	/// </summary>
	public BoundCircled(in BoundRectd r) { BoundCircled ret = new BoundCircled(); tsBoundCircled_set_br(ref ret, r); center = ret.center; radius = ret.radius; }
	
	// expand
	public void expand(in Vector2d v) { tsBoundCircled_expand1(ref this, v); }
	public void expand(in BoundCircled c) { tsBoundCircled_expand(ref this, c); }
	public void expandRadius(in Vector2d v) { tsBoundCircled_expandRadius1(ref this, v); }
	/// <summary>
	/// Updates this circle in place by passing ref this together with the other circle.
	/// </summary>
	public void expandRadius(in BoundCircled c) { tsBoundCircled_expandRadius(ref this, c); }
	
	// inside
	public bool inside(in Vector2d v) { return tsBoundCircled_inside1(this, v); }
	public bool inside(in BoundCircled c) { return tsBoundCircled_inside(this, c); }
	
	// distance
	public double distance(in Vector2d v) { return tsBoundCircled_distance(this, v); }
	
	// multiplication
	public static BoundCircled operator * (in Matrix4x3d m, in BoundCircled r) { BoundCircled ret = new BoundCircled(); tsMatrix4x3d_mul_bc(ref ret, m, r); return ret; }
	/// <summary>
	/// Allocates a zeroed result, lets the native 4x4 double product fill it, and returns it.
	/// </summary>
	public static BoundCircled operator * (in Matrix4x4d m, in BoundCircled r) { BoundCircled ret = new BoundCircled(); tsMatrix4x4d_mul_bc(ref ret, m, r); return ret; }
	
	// debug
	public override string ToString() { return $"{center} : {radius}"; }
}

}
