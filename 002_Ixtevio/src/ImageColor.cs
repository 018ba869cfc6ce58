/*
 * A four-channel color stored as unsigned integers that converts to and from integer, unsigned and
 * float vectors and to Color values. Some conversions are done in C# and others in a native
 * library. Constructors that need the native side fill a zeroed temporary and copy its four
 * channels, while set and get pass the instance itself by reference.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Sequential layout keeps r, g, b, a as four consecutive uints, which is the layout the native
/// functions receive through the ref and in pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ImageColor {
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_set_i(ref ImageColor c, in Vector4i src);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_get_i(in ImageColor c, ref Vector4i dest);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_set_u(ref ImageColor c, in Vector4u src);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_get_u(in ImageColor c, ref Vector4u dest);
	
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_set_f(ref ImageColor c, in Vector4f src);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_get_f(in ImageColor c, ref Vector4f dest);
	
	/// <summary>
	/// This overload binds to the same native symbol as the Vector4f one. The native side receives
	/// only a pointer, so a Color argument reaches the same function.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_set_f(ref ImageColor c, in Color src);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_get_f(in ImageColor c, ref Color dest);
	
	/// <summary>
	/// Format is passed by value to the native call, so the channel conversion can depend on it.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_set_c(ref ImageColor c, in Color src, Format format);
	[DllImport("IxtevioC_arm64d.dll")]
	extern static void tsImageColor_get_c(in ImageColor c, ref Color dest, Format format);
	
	public uint r, g, b, a;
	
	public ImageColor(uint u) { r = g = b = a = u; }
	/// <summary>
	/// Sets a gray level and a separate alpha; for example, (128, 255) gives (128 128 128 255).
	/// </summary>
	public ImageColor(uint l, uint a) { r = g = b = l; this.a = a; }
	public ImageColor(uint r, uint g, uint b, uint a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	/// <summary>
	/// Unchecked casts reinterpret each int, so a component of -1 becomes 4294967295.
	/// </summary>
	public ImageColor(in Vector4i v) { r = (uint)v.x; g = (uint)v.y; b = (uint)v.z; a = (uint)v.w; }
	public ImageColor(in Vector4u v) { r = v.x; g = v.y; b = v.z; a = v.w; }
	public ImageColor(in Vector4f v) { ImageColor c = new ImageColor(); tsImageColor_set_f(ref c, v); r = c.r; g = c.g; b = c.b; a = c.a; }
	public ImageColor(in Color c) { ImageColor f = new ImageColor(); tsImageColor_set_f(ref f, c); r = f.r; g = f.g; b = f.b; a = f.a; }
	public ImageColor(in Color c, Format format) { ImageColor f = new ImageColor(); tsImageColor_set_c(ref f, c, format); r = f.r; g = f.g; b = f.b; a = f.a; }
	public ImageColor(in ImageColor c) { r = c.r; g = c.g; b = c.b; a = c.a; }
	/// <summary>
	/// Reads only the first four elements. An array shorter than four elements throws
	/// IndexOutOfRangeException, and any extra elements are ignored.
	/// </summary>
	public ImageColor(in uint[] c) { r = c[0]; g = c[1]; b = c[2]; a = c[3]; }
	
	/// <summary>
	/// Unlike the Vector4i constructor, which casts in C#, set hands the conversion to the native
	/// function.
	/// </summary>
	public void set(in Vector4i v) { tsImageColor_set_i(ref this, v); }
	public void get(ref Vector4i v) { tsImageColor_get_i(this, ref v); }
	
	public void set(in Vector4u v) { tsImageColor_set_u(ref this, v); }
	public void get(ref Vector4u v) { tsImageColor_get_u(this, ref v); }
	
	public void set(in Vector4f v) { tsImageColor_set_f(ref this, v); }
	public void get(ref Vector4f v) { tsImageColor_get_f(this, ref v); }
	
	public void set(in Color c, Format format) { tsImageColor_set_c(ref this, c, format); }
	
	public void get(ref Color c, Format format) { tsImageColor_get_c(this, ref c, format); }
	
	/// <summary>
	/// Prints the raw stored channel values, such as (255 0 0 255), without any format conversion.
	/// </summary>
	public override string ToString() {
		return $"({r} {g} {b} {a})";
	}
}

}
