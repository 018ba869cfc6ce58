/*
 * Holds a color as four unsigned channels r, g, b and a, filled either directly from integers,
 * integer vectors or an array, or by the native library from float vectors and Colors. The set and
 * get methods pass the struct by reference to native entry points, which read or write its four
 * fields in place. Float vectors and Colors go through the same native set and get entry points,
 * because Color keeps the layout of Vector4f.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	
	
	public struct ImageColor {
		
		public uint r;
		
		public uint g;
		
		public uint b;
		
		public uint a;
		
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
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_f")]
		private static extern void tsImageColor_set_f(ref Ixtevio.ImageColor _this, in Ixtevio.Color src);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_f")]
		private static extern void tsImageColor_get_f(in Ixtevio.ImageColor _this, ref Ixtevio.Color dest);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_set_c")]
		private static extern void tsImageColor_set_c(ref Ixtevio.ImageColor _this, in Ixtevio.Color src, Ixtevio.Format format);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsImageColor_get_c")]
		private static extern void tsImageColor_get_c(in Ixtevio.ImageColor _this, ref Ixtevio.Color dest, Ixtevio.Format format);
		
		public ImageColor(uint u) {
			this.r = u;
			this.g = u;
			this.b = u;
			this.a = u;
		}
		/// <summary>
		/// This is a gray value with alpha: l goes into r, g and b, so ImageColor(128, 255) gives
		/// (128 128 128 255).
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
		/// <summary>
		/// Each component is cast to uint in the default unchecked context, so a negative value
		/// wraps; for example, -1 becomes 4294967295.
		/// </summary>
		public ImageColor(in Ixtevio.Vector4i v) {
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
			// A struct constructor cannot pass this by ref before every field is assigned. The
			// native call therefore fills a zeroed local, whose fields are then copied into this
			// instance.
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
		/// Only the first four elements are read. A shorter array throws IndexOutOfRangeException,
		/// a null array throws NullReferenceException, and extra elements are ignored.
		/// </summary>
		public ImageColor(in uint[] c) {
			this.r = c[0];
			this.g = c[1];
			this.b = c[2];
			this.a = c[3];
		}
		/// <summary>
		/// Changes this instance in place. When it is called on a copy, such as a value read from a
		/// property, only the copy changes.
		/// </summary>
		public void set(in Ixtevio.Vector4i v) {
			tsImageColor_set_i(ref this, v);
		}
		/// <summary>
		/// Leaves this instance as it is and writes the channels into v.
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
		/// Prints the four channels in r g b a order, for example (255 0 0 255).
		/// </summary>
		public override string ToString() {
			return String.Format("({0} {1} {2} {3})", this.r, this.g, this.b, this.a);
		}
	}
}
