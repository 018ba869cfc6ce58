/*
 * Wraps a native D3D11 shader object that lives in IxtevioC_x64.dll; each operation passes the
 * inherited self handle to a P/Invoke entry point, and the library does the work. The constructors
 * fill self and, in three of the four cases, the owner flag. HandleRef pairs the wrapper with its
 * native pointer, so the wrapper is not collected while a native call that uses it is still
 * running. toShader and the Shader constructor convert to and from the base handle through native
 * functions, not through a managed cast.
 */
namespace Ixtevio {
	public sealed class D3D11Shader : Shader {
		/// <summary>
		/// The bool results here use the default P/Invoke marshalling of a four-byte Win32 BOOL, so
		/// each entry point that returns bool is read as a 32-bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D11Shader_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D11Shader_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D11Shader_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D11Shader_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D11Shader_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D11Shader_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D11Shader_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D11Shader_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D11Shader_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static uint tsD3D11Shader_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D11Shader_equalShaderPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_castShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_baseShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_getD3D11Shader(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D11Shader_getShaderBlob(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Allocates a new native object, which this wrapper then owns.
		/// </summary>
		public D3D11Shader() { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D11Shader_new()); owner = true; }
		/// <summary>
		/// Ownership is set to true outright, unlike the IntPtr constructor, which asks the
		/// library.
		/// </summary>
		public D3D11Shader(D3D11Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D11Shader_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing pointer as it is; owner comes from the library's own record for that
		/// object.
		/// </summary>
		public D3D11Shader(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsD3D11Shader_isOwnerPtr(self); }
		/// <summary>
		/// owner is not assigned in this constructor.
		/// </summary>
		public D3D11Shader(Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D11Shader_castShaderPtr(ptr.getSelf())); }
		
		public Shader toShader() { return new Shader(tsD3D11Shader_baseShaderPtr(self)); }
		
		/// <summary>
		/// Both getters return raw pointers that nothing in this class wraps or releases.
		/// </summary>
		public System.IntPtr getD3D11Shader() { return tsD3D11Shader_getD3D11Shader(self); }
		public System.IntPtr getShaderBlob() { return tsD3D11Shader_getShaderBlob(self); }
		
		/// <summary>
		/// The first Owner is what the library reports, and the last is the managed field. The x8
		/// format pads to at least eight lowercase hex digits, so 0x1A2B prints as 0x00001a2b.
		/// </summary>
		public override string ToString() { return "Ixtevio.D3D11Shader: Valid: " + tsD3D11Shader_isValidPtr(self) + "; Owner: " + tsD3D11Shader_isOwnerPtr(self) + "; Const: " + tsD3D11Shader_isConstPtr(self) + "; Count: " + tsD3D11Shader_getCountPtr(self) + "; Internal: 0x" + tsD3D11Shader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		
		/// <summary>
		/// A null reference yields false before getSelf runs; otherwise validity is the library's
		/// answer, so if (shader) covers both cases.
		/// </summary>
		public static implicit operator bool(D3D11Shader ptr) { return ptr != null && tsD3D11Shader_isValidPtr(ptr.getSelf()); }
	}
}
