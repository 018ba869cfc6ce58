using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	
	
	/// <summary>
	/// Pixel color with four unsigned channels. Integer sources are copied directly, while float,
	/// Color and formatted sources are converted by the native library.
	/// </summary>
	public struct ImageColor {
		
		/// <summary>
		/// No StructLayout attribute is given, so C# uses sequential layout and the library sees
		/// fields in declaration order. Reordering r, g, b, a changes what it reads.
		/// </summary>
		public uint r;
		
		public uint g;
		
		public uint b;
		
		public uint a;
		
		/// <summary>
		/// The library is loaded on the first call into any of these entry points. If it cannot be
		/// found, DllNotFoundException is raised at that call.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_i")]
		private static extern void tsImageColor_set_i(ref Ixtevio.ImageColor _this, in Ixtevio.Vector4i src);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_i")]
		private static extern void tsImageColor_get_i(in Ixtevio.ImageColor _this, ref Ixtevio.Vector4i dest);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_u")]
		private static extern void tsImageColor_set_u(ref Ixtevio.ImageColor _this, in Ixtevio.Vector4u src);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_u")]
		private static extern void tsImageColor_get_u(in Ixtevio.ImageColor _this, ref Ixtevio.Vector4u dest);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_f")]
		private static extern void tsImageColor_set_f(ref Ixtevio.ImageColor _this, in Ixtevio.Vector4f src);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_f")]
		private static extern void tsImageColor_get_f(in Ixtevio.ImageColor _this, ref Ixtevio.Vector4f dest);
		
		/// <summary>
		/// This overload binds to the same native entry point as the Vector4f one, so the library
		/// reads a Color with the layout it expects for Vector4f. The two structs must stay
		/// layout-compatible.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_f")]
		private static extern void tsImageColor_set_f(ref Ixtevio.ImageColor _this, in Ixtevio.Color src);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_f")]
		private static extern void tsImageColor_get_f(in Ixtevio.ImageColor _this, ref Ixtevio.Color dest);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_c")]
		private static extern void tsImageColor_set_c(ref Ixtevio.ImageColor _this, in Ixtevio.Color src, Ixtevio.Format format);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_c")]
		private static extern void tsImageColor_get_c(in Ixtevio.ImageColor _this, ref Ixtevio.Color dest, Ixtevio.Format format);
		
		/// <summary>
		/// All four channels, alpha included, receive u.
		/// </summary>
		public ImageColor(uint u) {
			this.r = u;
			this.g = u;
			this.b = u;
			this.a = u;
		}
		/// <summary>
		/// The single value l goes to r, g and b; alpha is set separately.
		/// </summary>
		public ImageColor(uint l, uint a) {
			this.r = l;
			this.g = l;
			this.b = l;
			this.a = a;
		}
		public ImageColor(uint r, uint g, uint b, uint a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
		public ImageColor(in Ixtevio.Vector4i v) {
			// Casting int to uint in the default unchecked context keeps the bits, so a negative
			// component wraps: -1 becomes 4294967295. No clamping to a channel range happens here.
			this.r = ((uint)(v.x));
			this.g = ((uint)(v.y));
			this.b = ((uint)(v.z));
			this.a = ((uint)(v.w));
		}
		public ImageColor(in Ixtevio.Vector4u v) {
			this.r = v.x;
			this.g = v.y;
			this.b = v.z;
			this.a = v.w;
		}
		public ImageColor(in Ixtevio.Vector4f v) {
			// A struct constructor cannot pass this by ref until every field is assigned, so the
			// native call fills a zeroed temporary and the fields are then copied from it. The
			// same pattern is used in every constructor below that calls into the library.
			ImageColor _this = new ImageColor();
			tsImageColor_set_f(ref _this, v);
			this.r = _this.r;
			this.g = _this.g;
			this.b = _this.b;
			this.a = _this.a;
		}
		public ImageColor(in Ixtevio.Color c) {
			ImageColor _this = new ImageColor();
			tsImageColor_set_f(ref _this, c);
			this.r = _this.r;
			this.g = _this.g;
			this.b = _this.b;
			this.a = _this.a;
		}
		/// <summary>
		/// The format argument decides how the native library maps the Color onto the channels. The
		/// same format should be used with get to read a color back.
		/// </summary>
		public ImageColor(in Ixtevio.Color c, Ixtevio.Format format) {
			ImageColor _this = new ImageColor();
			tsImageColor_set_c(ref _this, c, format);
			this.r = _this.r;
			this.g = _this.g;
			this.b = _this.b;
			this.a = _this.a;
		}
		public ImageColor(in Ixtevio.ImageColor c) {
			this.r = c.r;
			this.g = c.g;
			this.b = c.b;
			this.a = c.a;
		}
		/// <summary>
		/// The array needs at least four elements. A shorter array throws IndexOutOfRangeException,
		/// and null throws NullReferenceException. Elements past index 3 are ignored. The in
		/// modifier only fixes the array reference, not its contents.
		/// </summary>
		public ImageColor(in uint[] c) {
			this.r = c[0];
			this.g = c[1];
			this.b = c[2];
			this.a = c[3];
		}
		/// <summary>
		/// Passing ref this writes the result into the variable the method is called on. Called on
		/// a copy, such as a struct returned from a property, the change is lost.
		/// </summary>
		public void set(in Ixtevio.Vector4i v) {
			tsImageColor_set_i(ref this, v);
		}
		/// <summary>
		/// this is passed read-only and only v is written.
		/// </summary>
		public void get(ref Ixtevio.Vector4i v) {
			tsImageColor_get_i(this, ref v);
		}
		public void set(in Ixtevio.Vector4u v) {
			tsImageColor_set_u(ref this, v);
		}
		public void get(ref Ixtevio.Vector4u v) {
			tsImageColor_get_u(this, ref v);
		}
		public void set(in Ixtevio.Vector4f v) {
			tsImageColor_set_f(ref this, v);
		}
		public void get(ref Ixtevio.Vector4f v) {
			tsImageColor_get_f(this, ref v);
		}
		public void set(in Ixtevio.Color c, Ixtevio.Format format) {
			tsImageColor_set_c(ref this, c, format);
		}
		public void get(ref Ixtevio.Color c, Ixtevio.Format format) {
			tsImageColor_get_c(this, ref c, format);
		}
		/// <summary>
		/// Channels are printed space-separated in r g b a order, e.g. "(255 0 0 255)".
		/// </summary>
		public override string ToString() {
			return String.Format("({0} {1} {2} {3})", this.r, this.g, this.b, this.a);
		}
	}
	
	/// <summary>
	/// Axis-aligned single-precision rectangle. Growing, containment, distance and transforms all
	/// run natively on this struct's memory.
	/// </summary>
	public struct BoundRectf {
		
		/// <summary>
		/// Field order min, max is the layout the library reads; keep it.
		/// </summary>
		public Ixtevio.Vector2f min;
		
		public Ixtevio.Vector2f max;
		
		/// <summary>
		/// Every wrapper discards the returned pointer; the result arrives through ret.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_set_brd")]
		private static extern System.IntPtr tsBoundRectf_set_brd(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundRectd r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_set_bc")]
		private static extern System.IntPtr tsBoundRectf_set_bc(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundCirclef c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_expand1")]
		private static extern System.IntPtr tsBoundRectf_expand1(ref Ixtevio.BoundRectf ret, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_expand")]
		private static extern System.IntPtr tsBoundRectf_expand(ref Ixtevio.BoundRectf ret, in Ixtevio.BoundRectf r);
		
		/// <summary>
		/// With default marshaling, the bool return is read as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_inside1")]
		private static extern bool tsBoundRectf_inside1(in Ixtevio.BoundRectf br, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_inside")]
		private static extern bool tsBoundRectf_inside(in Ixtevio.BoundRectf br, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundRectf_distance")]
		private static extern float tsBoundRectf_distance(in Ixtevio.BoundRectf br, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x3f_mul_br")]
		private static extern System.IntPtr tsMatrix4x3f_mul_br(ref Ixtevio.BoundRectf ret, in Ixtevio.Matrix4x3f m, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsMatrix4x4f_mul_br")]
		private static extern System.IntPtr tsMatrix4x4f_mul_br(ref Ixtevio.BoundRectf ret, in Ixtevio.Matrix4x4f m, in Ixtevio.BoundRectf r);
		
		/// <summary>
		/// Corners are stored as given, with no check that min is below max.
		/// </summary>
		public BoundRectf(in Ixtevio.Vector2f min, in Ixtevio.Vector2f max) {
			this.min = min;
			this.max = max;
		}
		public BoundRectf(in Ixtevio.BoundRectf r) {
			this.min = r.min;
			this.max = r.max;
		}
		/// <summary>
		/// Narrowing from double precision is done by the native library, not by a C# cast.
		/// </summary>
		public BoundRectf(in Ixtevio.BoundRectd r) {
			BoundRectf ret = new BoundRectf();
			tsBoundRectf_set_brd(ref ret, r);
			this.min = ret.min;
			this.max = ret.max;
		}
		public BoundRectf(in Ixtevio.BoundCirclef c) {
			BoundRectf ret = new BoundRectf();
			tsBoundRectf_set_bc(ref ret, c);
			this.min = ret.min;
			this.max = ret.max;
		}
		/// <summary>
		/// Grows this rectangle in place. A default-constructed rectangle has both corners at zero.
		/// </summary>
		public void expand(in Ixtevio.Vector2f v) {
			tsBoundRectf_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundRectf r) {
			tsBoundRectf_expand(ref this, r);
		}
		/// <summary>
		/// The inside and distance methods only read the bound, which is passed as in.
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
		/// Only matrix-on-the-left multiplication is defined, so r * m does not compile. The result
		/// is a new rectangle; r is passed by read-only reference.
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
		public override string ToString() {
			// Uses the vectors' own ToString, giving "min : max".
			return String.Format("{0} : {1}", this.min, this.max);
		}
	}
	
	/// <summary>
	/// Double-precision counterpart of BoundRectf, with the same layout rules and in-place mutation
	/// through ref this.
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
		/// Widening from single precision is done by the native library.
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
	/// Single-precision bounding circle; center and radius are laid out in that order for the
	/// library.
	/// </summary>
	public struct BoundCirclef {
		
		public Ixtevio.Vector2f center;
		
		public float radius;
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_set_bcd")]
		private static extern System.IntPtr tsBoundCirclef_set_bcd(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundCircled c);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_set_br")]
		private static extern System.IntPtr tsBoundCirclef_set_br(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundRectf r);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expand1")]
		private static extern System.IntPtr tsBoundCirclef_expand1(ref Ixtevio.BoundCirclef ret, in Ixtevio.Vector2f v);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsBoundCirclef_expand")]
		private static extern System.IntPtr tsBoundCirclef_expand(ref Ixtevio.BoundCirclef ret, in Ixtevio.BoundCirclef c);
		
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
		/// The radius is stored as given; a negative value is not rejected here.
		/// </summary>
		public BoundCirclef(in Ixtevio.Vector2f center, float radius) {
			this.center = center;
			this.radius = radius;
		}
		public BoundCirclef(in Ixtevio.BoundCirclef c) {
			this.center = c.center;
			this.radius = c.radius;
		}
		public BoundCirclef(in Ixtevio.BoundCircled c) {
			BoundCirclef ret = new BoundCirclef();
			tsBoundCirclef_set_bcd(ref ret, c);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		/// <summary>
		/// The circle is derived from the rectangle natively; the rectangle is not changed.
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
		/// Like expand, this mutates the circle in place through ref this and has no effect on a
		/// copy.
		/// </summary>
		public void expandRadius(in Ixtevio.Vector2f v) {
			tsBoundCirclef_expandRadius1(ref this, v);
		}
		public void expandRadius(in Ixtevio.BoundCirclef c) {
			tsBoundCirclef_expandRadius(ref this, c);
		}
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
		/// Matrix-on-the-left only; the circle argument is read and a new circle is returned.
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
		public override string ToString() {
			// Prints "center : radius" using the vector's ToString.
			return String.Format("{0} : {1}", this.center, this.radius);
		}
	}
	
	/// <summary>
	/// Double-precision counterpart of BoundCirclef, following the same layout and mutation rules.
	/// </summary>
	public struct BoundCircled {
		
		public Ixtevio.Vector2d center;
		
		public double radius;
		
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
		
		public BoundCircled(in Ixtevio.Vector2d center, double radius) {
			this.center = center;
			this.radius = radius;
		}
		public BoundCircled(in Ixtevio.BoundCircled c) {
			this.center = c.center;
			this.radius = c.radius;
		}
		/// <summary>
		/// Widening from single precision is done by the native library.
		/// </summary>
		public BoundCircled(in Ixtevio.BoundCirclef c) {
			BoundCircled ret = new BoundCircled();
			tsBoundCircled_set_bcf(ref ret, c);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		public BoundCircled(in Ixtevio.BoundRectd r) {
			BoundCircled ret = new BoundCircled();
			tsBoundCircled_set_br(ref ret, r);
			this.center = ret.center;
			this.radius = ret.radius;
		}
		public void expand(in Ixtevio.Vector2d v) {
			tsBoundCircled_expand1(ref this, v);
		}
		public void expand(in Ixtevio.BoundCircled c) {
			tsBoundCircled_expand(ref this, c);
		}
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
		public override string ToString() {
			return String.Format("{0} : {1}", this.center, this.radius);
		}
	}
}
