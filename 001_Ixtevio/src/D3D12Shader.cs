/*
 * Gives managed code a handle to a native D3D12 shader object in IxtevioC_x64.dll, following the
 * same pattern as the other shader wrappers. The class declares no data of its own beyond the
 * inherited self handle and owner flag, and each public method forwards self to one native
 * function. A wrapper comes from the library (new or copy), from adopting a pointer, or from
 * casting a base Shader, and toShader goes the other way. Every later call uses the native pointer
 * chosen at construction.
 */
namespace Ixtevio {
	public sealed class D3D12Shader : Shader {
		/// <summary>
		/// Each call loads IxtevioC_x64.dll by name on first use, so the process must be able to
		/// find the library at run time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D12Shader_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D12Shader_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D12Shader_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D12Shader_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D12Shader_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static void tsD3D12Shader_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D12Shader_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D12Shader_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D12Shader_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static uint tsD3D12Shader_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static bool tsD3D12Shader_equalShaderPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_castShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_baseShaderPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		extern static System.IntPtr tsD3D12Shader_getShaderBlob(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The library allocates the object, so the wrapper marks itself as its owner.
		/// </summary>
		public D3D12Shader() { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Shader_new()); owner = true; }
		/// <summary>
		/// Copies through the library from the other wrapper's pointer and always claims ownership
		/// of the result.
		/// </summary>
		public D3D12Shader(D3D12Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Shader_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// No copy is made; ownership follows what the library reports for the given pointer.
		/// </summary>
		public D3D12Shader(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsD3D12Shader_isOwnerPtr(self); }
		/// <summary>
		/// Relies on the native cast of the base pointer; owner is left unassigned here.
		/// </summary>
		public D3D12Shader(Shader ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Shader_castShaderPtr(ptr.getSelf())); }
		
		/// <summary>
		/// Each call returns a new Shader wrapper around the base pointer, not this instance.
		/// </summary>
		public Shader toShader() { return new Shader(tsD3D12Shader_baseShaderPtr(self)); }
		
		/// <summary>
		/// Returns the blob as a raw pointer; the caller gets no wrapper or lifetime handling for
		/// it.
		/// </summary>
		public System.IntPtr getShaderBlob() { return tsD3D12Shader_getShaderBlob(self); }
		
		/// <summary>
		/// Queries the library five times, then appends the managed handle and owner flag, so the
		/// two Owner fields can be compared.
		/// </summary>
		public override string ToString() { return "Ixtevio.D3D12Shader: Valid: " + tsD3D12Shader_isValidPtr(self) + "; Owner: " + tsD3D12Shader_isOwnerPtr(self) + "; Const: " + tsD3D12Shader_isConstPtr(self) + "; Count: " + tsD3D12Shader_getCountPtr(self) + "; Internal: 0x" + tsD3D12Shader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		
		/// <summary>
		/// The &amp;&amp; stops before getSelf when the reference is null.
		/// </summary>
		public static implicit operator bool(D3D12Shader ptr) { return ptr != null && tsD3D12Shader_isValidPtr(ptr.getSelf()); }
	}
}
