/*
 * Wraps a native D3D11 shader object from IxtevioC_arm64d.dll in a managed Shader subclass, with
 * every native call made through a P/Invoke function that takes the wrapper's HandleRef.
 * Constructors store a native pointer in the inherited self field, which every later call reads.
 * They also set the inherited owner flag, except the Shader cast constructor. ToString prints
 * native state beside the managed fields, so Owner appears twice: first the native answer, then
 * the managed flag. The implicit bool conversion checks for null before calling the native
 * validity test, so a null reference yields false without a native call.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixtevio {

public sealed class D3D11Shader : Shader {
	
	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_new();
	
	/// <summary>
	/// Creates a new native object and claims it. HandleRef pairs the pointer with this wrapper so
	/// the wrapper stays reachable while each P/Invoke call runs.
	/// </summary>
	public D3D11Shader() {
		self = new HandleRef(this, tsD3D11Shader_new());
		owner = true;
	}
	
	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Shader_delete(HandleRef self);
	
	/* Pointer functions
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Shader_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Shader_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Shader_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Shader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Shader_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Shader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Shader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Shader_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsD3D11Shader_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Shader_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_baseShaderPtr(HandleRef self);
	
	public D3D11Shader(D3D11Shader ptr) {
		// Wraps whatever copyPtr returns for the source's handle and marks it owned. A null source
		// throws NullReferenceException at ptr.getSelf().
		self = new HandleRef(this, tsD3D11Shader_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public D3D11Shader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an adopted raw pointer is asked of the native side rather than assumed, so
		// the flag matches what the native object reports.
		owner = tsD3D11Shader_isOwnerPtr(self);
	}
	
	public D3D11Shader(Shader ptr) {
		// The base handle goes through the native cast. owner is not assigned here, so it keeps
		// whatever value the Shader base gives it.
		self = new HandleRef(this, tsD3D11Shader_castShaderPtr(ptr.getSelf()));
	}
	
	/* Base casts
	 */
	public Shader toShader() { return new Shader(tsD3D11Shader_baseShaderPtr(self)); }
	
	/* Get methods
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_getD3D11Shader(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Shader_getShaderBlob(HandleRef self);
	
	/* Get methods
	 */
	 public IntPtr getD3D11Shader() { return tsD3D11Shader_getD3D11Shader(self); }
	 /// <summary>
	 /// Like getD3D11Shader, this returns a bare native pointer with no wrapper, so nothing here
	 /// ties its lifetime to this object.
	 /// </summary>
	 public IntPtr getShaderBlob() { return tsD3D11Shader_getShaderBlob(self); }
	
	/* Formatted output
	 */
	public override string ToString() { return "Ixtevio.D3D11Shader: Valid: " + tsD3D11Shader_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Shader_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Shader_isConstPtr(self).ToString() + "; Count: " + tsD3D11Shader_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Shader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	
	/* Bool operator
	 */
	public static implicit operator bool(D3D11Shader ptr) { return ptr != null && tsD3D11Shader_isValidPtr(ptr.getSelf()); }
}
}
