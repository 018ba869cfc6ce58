/*
 * Gives managed code a D3D12 shader handle from IxtevioC_arm64d.dll, derived from Shader, with
 * each operation forwarded to an exported native function through the HandleRef in self.
 * Constructors either create, copy, adopt or cast a native pointer, and the owner flag is set
 * according to which path was taken. toShader and the Shader constructor convert between this type
 * and its base with native cast functions. ToString and the implicit bool conversion both depend
 * on native validity and ownership queries.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixtevio {

public sealed class D3D12Shader : Shader {
	
	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_new();
	
	public D3D12Shader() {
		// HandleRef keeps this wrapper alive until each native call that receives self returns.
		self = new HandleRef(this, tsD3D12Shader_new());
		owner = true;
	}
	
	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Shader_delete(HandleRef self);
	
	/* Pointer functions
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Shader_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Shader_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Shader_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Shader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Shader_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Shader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Shader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Shader_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsD3D12Shader_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Shader_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_baseShaderPtr(HandleRef self);
	
	public D3D12Shader(D3D12Shader ptr) {
		// The new wrapper always owns the pointer copyPtr returns, whatever the source's own owner
		// flag was. A null argument fails at ptr.getSelf().
		self = new HandleRef(this, tsD3D12Shader_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public D3D12Shader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Takes an existing native pointer as is and lets the native side decide whether this
		// wrapper counts as its owner.
		owner = tsD3D12Shader_isOwnerPtr(self);
	}
	
	public D3D12Shader(Shader ptr) {
		// No owner assignment happens on this cast path, so the flag stays as the Shader base sets
		// it.
		self = new HandleRef(this, tsD3D12Shader_castShaderPtr(ptr.getSelf()));
	}
	
	/* Base casts
	 */
	public Shader toShader() { return new Shader(tsD3D12Shader_baseShaderPtr(self)); }
	
	/* Get methods
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Shader_getShaderBlob(HandleRef self);
	
	/* Get methods
	 */
	 public IntPtr getShaderBlob() { return tsD3D12Shader_getShaderBlob(self); }
	
	/* Formatted output
	 */
	public override string ToString() { return "Ixtevio.D3D12Shader: Valid: " + tsD3D12Shader_isValidPtr(self).ToString() + "; Owner: " + tsD3D12Shader_isOwnerPtr(self).ToString() + "; Const: " + tsD3D12Shader_isConstPtr(self).ToString() + "; Count: " + tsD3D12Shader_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D12Shader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	
	/* Bool operator
	 */
	public static implicit operator bool(D3D12Shader ptr) { return ptr != null && tsD3D12Shader_isValidPtr(ptr.getSelf()); }
}
}
