/*
 * Wraps a native MTL shader object from IxtevioC_x64.dll and adds an indirect switch, plus access
 * to the library and function pointers behind it. As in the other shader wrappers, the
 * constructors set the inherited self handle and owner flag, and each method forwards self to a
 * matching native function. The indirect setting is stored only on the native side: setIndirect
 * writes it and isIndirect reads it back, with no managed copy to keep in step. getLibrary and
 * getFunction hand out raw pointers, so their meaning and lifetime are up to the native layer.
 */
namespace Ixtevio {
	public sealed class MTLShader : Shader {
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static uint tsMTLShader_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_equalShaderPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_castShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_baseShaderPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// enabled crosses as the default four-byte BOOL, the same width used for the bool results.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLShader_setIndirect(System.Runtime.InteropServices.HandleRef self, bool enabled);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLShader_isIndirect(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_getLibrary(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsMTLShader_getFunction(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Owns the object the library just created.
		/// </summary>
		public MTLShader() { self = new System.Runtime.InteropServices.HandleRef(this, tsMTLShader_new()); owner = true; }
		/// <summary>
		/// The copy is made natively and is always owned by the new wrapper.
		/// </summary>
		public MTLShader(MTLShader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsMTLShader_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Takes the pointer as given and reads ownership from the library.
		/// </summary>
		public MTLShader(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsMTLShader_isOwnerPtr(self); }
		/// <summary>
		/// Builds the wrapper from the native cast of a base Shader pointer; this path does not set
		/// owner.
		/// </summary>
		public MTLShader(Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsMTLShader_castShaderPtr(ptr.getSelf())); }
		
		/// <summary>
		/// A fresh base Shader wrapper is created on each call.
		/// </summary>
		public Shader toShader() { return new Shader(tsMTLShader_baseShaderPtr(self)); }
		
		/// <summary>
		/// No managed state changes; isIndirect asks the library again rather than reading a cached
		/// value.
		/// </summary>
		public void setIndirect(bool enabled) { tsMTLShader_setIndirect(self, enabled); }
		public bool isIndirect() { return tsMTLShader_isIndirect(self); }
		/// <summary>
		/// Both return raw pointers; nothing here wraps or frees them.
		/// </summary>
		public System.IntPtr getLibrary() { return tsMTLShader_getLibrary(self); }
		public System.IntPtr getFunction() { return tsMTLShader_getFunction(self); }
		
		/// <summary>
		/// x8 pads to at least eight hex digits, so a handle of 0xFF shows as 0x000000ff. The two
		/// Owner entries are the library's view, then the managed field.
		/// </summary>
		public override string ToString() { return "Ixtevio.MTLShader: Valid: " + tsMTLShader_isValidPtr(self) + "; Owner: " + tsMTLShader_isOwnerPtr(self) + "; Const: " + tsMTLShader_isConstPtr(self) + "; Count: " + tsMTLShader_getCountPtr(self) + "; Internal: 0x" + tsMTLShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		
		/// <summary>
		/// Short-circuits on null, so getSelf is never called on a missing wrapper.
		/// </summary>
		public static implicit operator bool(MTLShader ptr) { return ptr != null && tsMTLShader_isValidPtr(ptr.getSelf()); }
	}
}
