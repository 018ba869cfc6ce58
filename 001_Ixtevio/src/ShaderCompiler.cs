/*
 * Wraps a native shader compiler object from IxtevioC_x64.dll and exposes its output for a chosen
 * target platform, either as binary data written into a Stream or as source text. Compiler flags
 * are kept by the native object: setFlags stores them, and getFlags reads them back with no
 * managed copy. Like the shader wrappers, it derives from Shader, so construction and the toShader
 * and cast pair follow the same handle and owner pattern. Platform.Unknown is the default target
 * for both kinds of output.
 */
namespace Ixtevio {
	public sealed class ShaderCompiler : Shader {
		// flags
		public enum Flags : uint {
			None = 0,
			MSLIndirect = (1U << 0),		// Enable MSL indirect mode
		}
		
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static uint tsShaderCompiler_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_equalShaderPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_castShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_baseShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsShaderCompiler_setFlags(System.Runtime.InteropServices.HandleRef self, ShaderCompiler.Flags flags);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static ShaderCompiler.Flags tsShaderCompiler_getFlags(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsShaderCompiler_getBinary(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream, Platform platform);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsShaderCompiler_getSource(System.Runtime.InteropServices.HandleRef self, Platform platform);
		
		/// <summary>
		/// Creates and owns a new native compiler.
		/// </summary>
		public ShaderCompiler() { self = new System.Runtime.InteropServices.HandleRef(this, tsShaderCompiler_new()); owner = true; }
		/// <summary>
		/// A native copy of another compiler, always owned by this wrapper.
		/// </summary>
		public ShaderCompiler(ShaderCompiler ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsShaderCompiler_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts the pointer; ownership is what the library reports.
		/// </summary>
		public ShaderCompiler(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsShaderCompiler_isOwnerPtr(self); }
		/// <summary>
		/// Casts a base Shader pointer natively; owner is not set on this path.
		/// </summary>
		public ShaderCompiler(Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsShaderCompiler_castShaderPtr(ptr.getSelf())); }
		
		/// <summary>
		/// Wraps the base pointer in a new Shader on each call.
		/// </summary>
		public Shader toShader() { return new Shader(tsShaderCompiler_baseShaderPtr(self)); }
		
		/// <summary>
		/// Flags live in the native object; getFlags reads them from the library rather than from a
		/// managed cache.
		/// </summary>
		public void setFlags(ShaderCompiler.Flags flags) { tsShaderCompiler_setFlags(self, flags); }
		public ShaderCompiler.Flags getFlags() { return tsShaderCompiler_getFlags(self); }
		
		/// <summary>
		/// The bool is the library's success result, so callers should check it. stream must be
		/// non-null because its getSelf is read first, and Platform.Unknown is passed through when
		/// no platform is given.
		/// </summary>
		public bool getBinary(Stream stream, Platform platform = Platform.Unknown) { return tsShaderCompiler_getBinary(self, stream.getSelf(), platform); }
		/// <summary>
		/// The native pointer becomes a managed string through Base.getString; the platform default
		/// matches getBinary.
		/// </summary>
		public string getSource(Platform platform = Platform.Unknown) { return Base.getString(tsShaderCompiler_getSource(self, platform)); }
		
		/// <summary>
		/// Same layout as the shader wrappers: five native queries, then the handle in x8 hex and
		/// the managed owner flag.
		/// </summary>
		public override string ToString() { return "Ixtevio.ShaderCompiler: Valid: " + tsShaderCompiler_isValidPtr(self) + "; Owner: " + tsShaderCompiler_isOwnerPtr(self) + "; Const: " + tsShaderCompiler_isConstPtr(self) + "; Count: " + tsShaderCompiler_getCountPtr(self) + "; Internal: 0x" + tsShaderCompiler_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		
		/// <summary>
		/// False for a null reference without any native call; otherwise it is the library's
		/// validity check.
		/// </summary>
		public static implicit operator bool(ShaderCompiler ptr) { return ptr != null && tsShaderCompiler_isValidPtr(ptr.getSelf()); }
	}
}
