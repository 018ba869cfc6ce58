/*
 * Four value types hold bounds: rectangles as min and max corners, and circles as a center and
 * radius, each in float and double precision. Conversions between precision and shape, growing,
 * containment tests, distance and transformation by a 4x3 or 4x4 matrix are all forwarded to
 * functions in IxtevioC_x64.dll, and the C# side only moves fields in and out. Structs go to the
 * library by reference, so their field order is part of the contract with it. Mutating methods
 * hand over ref this and change the struct they are called on. The pointer-sized value each
 * setter-style import returns is discarded.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	
	/// <summary>
	/// Float rectangle whose two corners are read by the native library in declaration order, so
	/// reordering or adding fields changes what the library sees.
	/// </summary>
	public struct BoundRectf {
		
		public Ixtevio.Vector2f min;
		
		public Ixtevio.Vector2f max;
		
		/// <summary>
		/// Imports resolve from IxtevioC_x64.dll only when first called, so a missing library or
		/// export shows up as an exception at that call, not when the struct is first used.
		/// Setter-style imports write their result through ret.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_set_brd")]
		private static extern System.IntPtr tsBoundRectf_set_brd(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_set_bc")]
		private static extern System.IntPtr tsBoundRectf_set_bc(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_expand1")]
		private static extern System.IntPtr tsBoundRectf_expand1(ref Ixtevio.BoundRectf ret, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_expand")]
		private static extern System.IntPtr tsBoundRectf_expand(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_inside1")]
		private static extern bool tsBoundRectf_inside1(in Ixtevio.BoundRectf br, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_inside")]
		private static extern bool tsBoundRectf_inside(in Ixtevio.BoundRectf br, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_distance")]
		private static extern float tsBoundRectf_distance(in Ixtevio.BoundRectf br, in Ixtevio.Vector2f v);
		
		/// <summary>
		/// These private transforms are reached only through the two * operators below. The 4x3 and
		/// 4x4 variants differ only in the matrix type they take.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x3f_mul_br")]
		private static extern System.IntPtr tsMatrix4x3f_mul_br(ref Ixtevio.BoundRectf ret, in Ixtevio.Matrix4x3f m, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x4f_mul_br")]
		private static extern System.IntPtr tsMatrix4x4f_mul_br(ref Ixtevio.BoundRectf ret, in Ixtevio.Matrix4x4f m, in Ixtevio.BoundRectf r);
		
		/// <summary>
		/// Stores the corners exactly as given. Nothing here checks that min lies below max, so an
		/// inverted pair is kept as is.
		/// </summary>
		public BoundRectf(in Ixtevio.Vector2f min, in Ixtevio.Vector2f max) {
			this.min = min;
			this.max = max;
		}
		/// <summary>
		/// Plain field copy with no native call, the same in effect as assigning the struct.
		/// </summary>
		public BoundRectf(in Ixtevio.BoundRectf r) {
			this.min = r.min;
			this.max = r.max;
		}
		/// <summary>
		/// Precision conversion happens natively: the library fills a zeroed local ret, and its two
		/// corners are then copied into this, so this is never passed by ref before its fields are
		/// assigned.
		/// </summary>
		public BoundRectf(in Ixtevio.BoundRectd r) {
			BoundRectf ret = new BoundRectf();
			tsBoundRectf_set_brd(ref ret, r);
			this.min = ret.min;
			this.max = ret.max;
		}
		/// <summary>
		/// Rectangle derived from a circle, computed by the library with the same fill-then-copy
		/// steps.
		/// </summary>
		public BoundRectf(in Ixtevio.BoundCirclef c) {
			BoundRectf ret = new BoundRectf();
			tsBoundRectf_set_bc(ref ret, c);
			this.min = ret.min;
			this.max = ret.max;
		}
		/// <summary>
		/// Grows this rectangle in place through ref this to take in point v. Because BoundRectf is
		/// a struct, calling this on a copy, such as a value returned by a property, changes only
		/// that copy.
		/// </summary>
		public void expand(in Ixtevio.Vector2f v) {
			tsBoundRectf_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundRectf r) {
			tsBoundRectf_expand(ref this, r);
		}
		/// <summary>
		/// Both inside overloads and distance pass this by reference without changing it. How edges
		/// count and what distance returns for points within the rectangle are decided by the
		/// native functions.
		/// </summary>
		public bool inside(in Ixtevio.Vector2f v) {
			return tsBoundRectf_inside1(this, v);
		}
		public bool inside(in Ixtevio.BoundRectf r) {
			return tsBoundRectf_inside(this, r);
		}
		public float distance(in Ixtevio.Vector2f v) {
			return tsBoundRectf_distance(this, v);
		}
		/// <summary>
		/// The matrix goes on the left: m * r builds a new rectangle in a zeroed local and modifies
		/// neither operand.
		/// </summary>
		public static Ixtevio.BoundRectf operator *(in Ixtevio.Matrix4x3f m, in Ixtevio.BoundRectf r) {
			BoundRectf ret = new BoundRectf();
			tsMatrix4x3f_mul_br(ref ret, m, r);
			return ret;
		}
		public static Ixtevio.BoundRectf operator *(in Ixtevio.Matrix4x4f m, in Ixtevio.BoundRectf r) {
			BoundRectf ret = new BoundRectf();
			tsMatrix4x4f_mul_br(ref ret, m, r);
			return ret;
		}
		/// <summary>
		/// Prints min and max joined by " : ", each formatted by its own ToString.
		/// </summary>
		public override string ToString() {
			return String.Format("{0} : {1}", this.min, this.max);
		}
	}
	
	/// <summary>
	/// Double-precision twin of BoundRectf, with the same members, imports and fill-then-copy
	/// construction. Its distance returns double.
	/// </summary>
	public struct BoundRectd {
		
		public Ixtevio.Vector2d min;
		
		public Ixtevio.Vector2d max;
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_set_brf")]
		private static extern System.IntPtr tsBoundRectd_set_brf(ref Ixtevio.BoundRectd ret, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_set_bc")]
		private static extern System.IntPtr tsBoundRectd_set_bc(ref Ixtevio.BoundRectd ret, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_expand1")]
		private static extern System.IntPtr tsBoundRectd_expand1(ref Ixtevio.BoundRectd ret, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_expand")]
		private static extern System.IntPtr tsBoundRectd_expand(ref Ixtevio.BoundRectd ret, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_inside1")]
		private static extern bool tsBoundRectd_inside1(in Ixtevio.BoundRectd br, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_inside")]
		private static extern bool tsBoundRectd_inside(in Ixtevio.BoundRectd br, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectd_distance")]
		private static extern double tsBoundRectd_distance(in Ixtevio.BoundRectd br, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x3d_mul_br")]
		private static extern System.IntPtr tsMatrix4x3d_mul_br(ref Ixtevio.BoundRectd ret, in Ixtevio.Matrix4x3d m, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x4d_mul_br")]
		private static extern System.IntPtr tsMatrix4x4d_mul_br(ref Ixtevio.BoundRectd ret, in Ixtevio.Matrix4x4d m, in Ixtevio.BoundRectd r);
		
		public BoundRectd(in Ixtevio.Vector2d min, in Ixtevio.Vector2d max) {
			this.min = min;
			this.max = max;
		}
		public BoundRectd(in Ixtevio.BoundRectd r) {
			this.min = r.min;
			this.max = r.max;
		}
		/// <summary>
		/// Widening from float is done by the library rather than by assigning fields, through the
		/// same zeroed local.
		/// </summary>
		public BoundRectd(in Ixtevio.BoundRectf r) {
			BoundRectd ret = new BoundRectd();
			tsBoundRectd_set_brf(ref ret, r);
			this.min = ret.min;
			this.max = ret.max;
		}
		public BoundRectd(in Ixtevio.BoundCircled c) {
			BoundRectd ret = new BoundRectd();
			tsBoundRectd_set_bc(ref ret, c);
			this.min = ret.min;
			this.max = ret.max;
		}
		/// <summary>
		/// As in BoundRectf, expand changes this in place and has no effect when called on a
		/// temporary copy.
		/// </summary>
		public void expand(in Ixtevio.Vector2d v) {
			tsBoundRectd_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundRectd r) {
			tsBoundRectd_expand(ref this, r);
		}
		public bool inside(in Ixtevio.Vector2d v) {
			return tsBoundRectd_inside1(this, v);
		}
		public bool inside(in Ixtevio.BoundRectd r) {
			return tsBoundRectd_inside(this, r);
		}
		public double distance(in Ixtevio.Vector2d v) {
			return tsBoundRectd_distance(this, v);
		}
		/// <summary>
		/// Returns a fresh rectangle, and m and r are left unchanged.
		/// </summary>
		public static Ixtevio.BoundRectd operator *(in Ixtevio.Matrix4x3d m, in Ixtevio.BoundRectd r) {
			BoundRectd ret = new BoundRectd();
			tsMatrix4x3d_mul_br(ref ret, m, r);
			return ret;
		}
		public static Ixtevio.BoundRectd operator *(in Ixtevio.Matrix4x4d m, in Ixtevio.BoundRectd r) {
			BoundRectd ret = new BoundRectd();
			tsMatrix4x4d_mul_br(ref ret, m, r);
			return ret;
		}
		public override string ToString() {
			return String.Format("{0} : {1}", this.min, this.max);
		}
	}
	
	/// <summary>
	/// Float circle, with the center first and then the radius. That is the order the native code
	/// reads.
	/// </summary>
	public struct BoundCirclef {
		
		public Ixtevio.Vector2f center;
		
		/// <summary>
		/// Taken as given by the constructors, which do not check for a negative value.
		/// </summary>
		public float radius;
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_set_bcd")]
		private static extern System.IntPtr tsBoundCirclef_set_bcd(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_set_br")]
		private static extern System.IntPtr tsBoundCirclef_set_br(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expand1")]
		private static extern System.IntPtr tsBoundCirclef_expand1(ref Ixtevio.BoundCirclef ret, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expand")]
		private static extern System.IntPtr tsBoundCirclef_expand(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundCirclef c);
		
		/// <summary>
		/// expandRadius has its own entry points, separate from expand. How the two grow the circle
		/// differently is settled inside the library, not in this file.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expandRadius1")]
		private static extern System.IntPtr tsBoundCirclef_expandRadius1(ref Ixtevio.BoundCirclef ret, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expandRadius")]
		private static extern System.IntPtr tsBoundCirclef_expandRadius(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_inside1")]
		private static extern bool tsBoundCirclef_inside1(in Ixtevio.BoundCirclef bc, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_inside")]
		private static extern bool tsBoundCirclef_inside(in Ixtevio.BoundCirclef bc, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_distance")]
		private static extern float tsBoundCirclef_distance(in Ixtevio.BoundCirclef bc, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x3f_mul_bc")]
		private static extern System.IntPtr tsMatrix4x3f_mul_bc(ref Ixtevio.BoundCirclef ret, in Ixtevio.Matrix4x3f m, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x4f_mul_bc")]
		private static extern System.IntPtr tsMatrix4x4f_mul_bc(ref Ixtevio.BoundCirclef ret, in Ixtevio.Matrix4x4f m, in Ixtevio.BoundCirclef c);
		
		/// <summary>
		/// Stores center and radius directly, with no native call.
		/// </summary>
		public BoundCirclef(in Ixtevio.Vector2f center, float radius) {
			this.center = center;
			this.radius = radius;
		}
		public BoundCirclef(in Ixtevio.BoundCirclef c) {
			this.center = c.center;
			this.radius = c.radius;
		}
		/// <summary>
		/// Narrows a double circle through the library into a zeroed local, then copies its center
		/// and radius into this.
		/// </summary>
		public BoundCirclef(in Ixtevio.BoundCircled c) {
			BoundCirclef ret = new BoundCirclef();
			tsBoundCirclef_set_bcd(ref ret, c);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		/// <summary>
		/// Builds a circle from a rectangle natively. Only a float rectangle is accepted here, so a
		/// BoundRectd must first be converted.
		/// </summary>
		public BoundCirclef(in Ixtevio.BoundRectf r) {
			BoundCirclef ret = new BoundCirclef();
			tsBoundCirclef_set_br(ref ret, r);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		public void expand(in Ixtevio.Vector2f v) {
			tsBoundCirclef_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundCirclef c) {
			tsBoundCirclef_expand(ref this, c);
		}
		/// <summary>
		/// Like expand, this mutates this through ref this, so it is lost when called on a
		/// temporary copy.
		/// </summary>
		public void expandRadius(in Ixtevio.Vector2f v) {
			tsBoundCirclef_expandRadius1(ref this, v);
		}
		public void expandRadius(in Ixtevio.BoundCirclef c) {
			tsBoundCirclef_expandRadius(ref this, c);
		}
		/// <summary>
		/// Containment and distance leave this unchanged. Their results at the boundary come from
		/// the native functions.
		/// </summary>
		public bool inside(in Ixtevio.Vector2f v) {
			return tsBoundCirclef_inside1(this, v);
		}
		public bool inside(in Ixtevio.BoundCirclef c) {
			return tsBoundCirclef_inside(this, c);
		}
		public float distance(in Ixtevio.Vector2f v) {
			return tsBoundCirclef_distance(this, v);
		}
		/// <summary>
		/// Transforms the circle by m into a new circle built in a zeroed local. Both operands are
		/// passed by reference and not modified.
		/// </summary>
		public static Ixtevio.BoundCirclef operator *(in Ixtevio.Matrix4x3f m, in Ixtevio.BoundCirclef r) {
			BoundCirclef ret = new BoundCirclef();
			tsMatrix4x3f_mul_bc(ref ret, m, r);
			return ret;
		}
		public static Ixtevio.BoundCirclef operator *(in Ixtevio.Matrix4x4f m, in Ixtevio.BoundCirclef r) {
			BoundCirclef ret = new BoundCirclef();
			tsMatrix4x4f_mul_bc(ref ret, m, r);
			return ret;
		}
		/// <summary>
		/// Formats center and radius joined by " : ", with the radius using float's default
		/// formatting.
		/// </summary>
		public override string ToString() {
			return String.Format("{0} : {1}", this.center, this.radius);
		}
	}
	
	/// <summary>
	/// Double-precision circle that matches BoundCirclef member for member, with a double radius
	/// and a double distance.
	/// </summary>
	public struct BoundCircled {
		
		public Ixtevio.Vector2d center;
		
		public double radius;
		
		/// <summary>
		/// The circle-from-rectangle import takes a BoundRectd, so a float rectangle has to be
		/// widened before it can seed a double circle.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_set_bcf")]
		private static extern System.IntPtr tsBoundCircled_set_bcf(ref Ixtevio.BoundCircled ret, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_set_br")]
		private static extern System.IntPtr tsBoundCircled_set_br(ref Ixtevio.BoundCircled ret, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_expand1")]
		private static extern System.IntPtr tsBoundCircled_expand1(ref Ixtevio.BoundCircled ret, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_expand")]
		private static extern System.IntPtr tsBoundCircled_expand(ref Ixtevio.BoundCircled ret, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_expandRadius1")]
		private static extern System.IntPtr tsBoundCircled_expandRadius1(ref Ixtevio.BoundCircled ret, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_expandRadius")]
		private static extern System.IntPtr tsBoundCircled_expandRadius(ref Ixtevio.BoundCircled ret, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_inside1")]
		private static extern bool tsBoundCircled_inside1(in Ixtevio.BoundCircled bc, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_inside")]
		private static extern bool tsBoundCircled_inside(in Ixtevio.BoundCircled bc, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCircled_distance")]
		private static extern double tsBoundCircled_distance(in Ixtevio.BoundCircled bc, in Ixtevio.Vector2d v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x3d_mul_bc")]
		private static extern System.IntPtr tsMatrix4x3d_mul_bc(ref Ixtevio.BoundCircled ret, in Ixtevio.Matrix4x3d m, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x4d_mul_bc")]
		private static extern System.IntPtr tsMatrix4x4d_mul_bc(ref Ixtevio.BoundCircled ret, in Ixtevio.Matrix4x4d m, in Ixtevio.BoundCircled c);
		
		/// <summary>
		/// Direct field assignment, with no range check on radius.
		/// </summary>
		public BoundCircled(in Ixtevio.Vector2d center, double radius) {
			this.center = center;
			this.radius = radius;
		}
		public BoundCircled(in Ixtevio.BoundCircled c) {
			this.center = c.center;
			this.radius = c.radius;
		}
		/// <summary>
		/// Widens a float circle natively, filling a zeroed local before copying its two fields, so
		/// this is never passed by ref before it is assigned.
		/// </summary>
		public BoundCircled(in Ixtevio.BoundCirclef c) {
			BoundCircled ret = new BoundCircled();
			tsBoundCircled_set_bcf(ref ret, c);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		/// <summary>
		/// Bounding circle of a double rectangle, computed by the library and copied field by
		/// field.
		/// </summary>
		public BoundCircled(in Ixtevio.BoundRectd r) {
			BoundCircled ret = new BoundCircled();
			tsBoundCircled_set_br(ref ret, r);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		/// <summary>
		/// Grows this circle in place through ref this to cover v or c.
		/// </summary>
		public void expand(in Ixtevio.Vector2d v) {
			tsBoundCircled_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundCircled c) {
			tsBoundCircled_expand(ref this, c);
		}
		/// <summary>
		/// Both expandRadius overloads change this in place through their own native functions,
		/// distinct from expand.
		/// </summary>
		public void expandRadius(in Ixtevio.Vector2d v) {
			tsBoundCircled_expandRadius1(ref this, v);
		}
		public void expandRadius(in Ixtevio.BoundCircled c) {
			tsBoundCircled_expandRadius(ref this, c);
		}
		public bool inside(in Ixtevio.Vector2d v) {
			return tsBoundCircled_inside1(this, v);
		}
		public bool inside(in Ixtevio.BoundCircled c) {
			return tsBoundCircled_inside(this, c);
		}
		public double distance(in Ixtevio.Vector2d v) {
			return tsBoundCircled_distance(this, v);
		}
		/// <summary>
		/// Matrix on the left, as for the other bounds: the result is a new circle, and m and r
		/// stay unchanged.
		/// </summary>
		public static Ixtevio.BoundCircled operator *(in Ixtevio.Matrix4x3d m, in Ixtevio.BoundCircled r) {
			BoundCircled ret = new BoundCircled();
			tsMatrix4x3d_mul_bc(ref ret, m, r);
			return ret;
		}
		public static Ixtevio.BoundCircled operator *(in Ixtevio.Matrix4x4d m, in Ixtevio.BoundCircled r) {
			BoundCircled ret = new BoundCircled();
			tsMatrix4x4d_mul_bc(ref ret, m, r);
			return ret;
		}
		/// <summary>
		/// Same " : " format as the float circle, with the radius printed as a double.
		/// </summary>
		public override string ToString() {
			return String.Format("{0} : {1}", this.center, this.radius);
		}
	}
}
