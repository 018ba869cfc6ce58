/*
 * Wraps a native Direct3D 11 surface object from IxtevioC_x64.dll so managed code can create,
 * copy, inspect and configure it. Every public member forwards to one flat C export, passing the
 * native handle stored in the inherited self field. Constructors decide whether the handle is
 * newly created, copied, adopted from a raw pointer or cast from a generic Surface. Once a surface
 * exists, the swap chain, render target, depth stencil and their views are attached as opaque
 * pointers through setters and read back through matching getters.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class D3D11Surface : Surface {

	/// <summary>
	/// Each import takes the native handle first; wrapping it in a HandleRef keeps this managed
	/// wrapper reachable until the native call returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_new();
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_new_D3D11C(HandleRef context);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_delete(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsD3D11Surface_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_unacquirePtr(HandleRef self);
	
	/// <summary>
	/// These state queries are called here only from ToString and the bool conversion.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsD3D11Surface_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsD3D11Surface_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsD3D11Surface_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsD3D11Surface_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getInternalPtr(HandleRef self);
	
	/// <summary>
	/// Conversions between this surface and the generic Surface handle, used by the Surface
	/// constructor and toSurface.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsD3D11Surface_equalSurfacePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_castSurfacePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_baseSurfacePtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getFactory(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getDevice(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getContext(HandleRef self);
	
	/// <summary>
	/// Setters pass pointers through unchanged, so IntPtr.Zero reaches the native side as-is and no
	/// managed reference counting is done.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_setSwapChain(HandleRef self, IntPtr swap_chain);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getSwapChain(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_setRenderTarget(HandleRef self, IntPtr render_target);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_setDepthStencil(HandleRef self, IntPtr depth_stencil);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getRenderTarget(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getDepthStencil(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_setRenderTargetView(HandleRef self, IntPtr render_target_view);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsD3D11Surface_setDepthStencilView(HandleRef self, IntPtr depth_stencil_view);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getRenderTargetView(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsD3D11Surface_getDepthStencilView(HandleRef self);
	
	/// <summary>
	/// Formats come back as raw unsigned numbers; no managed enum conversion happens in this class.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsD3D11Surface_getColorDXGIFormat(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsD3D11Surface_getDepthDXGIFormat(HandleRef self);
	
	/// <summary>
	/// Creates a fresh native surface, so this wrapper owns it.
	/// </summary>
	public D3D11Surface() {
		self = new HandleRef(this, tsD3D11Surface_new());
		owner = true;
	}
	
	/// <summary>
	/// context.getSelf() is called directly, so a null context throws NullReferenceException before
	/// any native call.
	/// </summary>
	public D3D11Surface(D3D11Context context) {
		self = new HandleRef(this, tsD3D11Surface_new_D3D11C(context.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Asks the native side for a copy of the other surface's handle and marks this wrapper as its
	/// owner.
	/// </summary>
	public D3D11Surface(D3D11Surface ptr) {
		self = new HandleRef(this, tsD3D11Surface_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Adopts an existing native pointer, and ownership follows the native object's own owner flag
	/// rather than being assumed.
	/// </summary>
	public D3D11Surface(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsD3D11Surface_isOwnerPtr(self);
	}
	
	/// <summary>
	/// The handle is whatever the native cast returns for the generic surface; check validity with
	/// the bool conversion before use.
	/// </summary>
	public D3D11Surface(Surface ptr) {
		self = new HandleRef(this, tsD3D11Surface_castSurfacePtr(ptr.getSelf()));
	}
	
	/// <summary>
	/// Returns a new generic Surface wrapper built from the native base pointer, not this object
	/// reinterpreted.
	/// </summary>
	public Surface toSurface() {
		return new Ixtevio.Surface(tsD3D11Surface_baseSurfacePtr(self));
	}
	
	public IntPtr getFactory() {
		return tsD3D11Surface_getFactory(self);
	}
	
	public IntPtr getDevice() {
		return tsD3D11Surface_getDevice(self);
	}
	
	public IntPtr getContext() {
		return tsD3D11Surface_getContext(self);
	}
	
	public void setSwapChain(IntPtr swap_chain) {
		tsD3D11Surface_setSwapChain(self, swap_chain);
	}
	
	public IntPtr getSwapChain() {
		return tsD3D11Surface_getSwapChain(self);
	}
	
	public void setRenderTarget(IntPtr render_target) {
		tsD3D11Surface_setRenderTarget(self, render_target);
	}
	
	public void setDepthStencil(IntPtr depth_stencil) {
		tsD3D11Surface_setDepthStencil(self, depth_stencil);
	}
	
	public IntPtr getRenderTarget() {
		return tsD3D11Surface_getRenderTarget(self);
	}
	
	public IntPtr getDepthStencil() {
		return tsD3D11Surface_getDepthStencil(self);
	}
	
	public void setRenderTargetView(IntPtr render_target_view) {
		tsD3D11Surface_setRenderTargetView(self, render_target_view);
	}
	
	public void setDepthStencilView(IntPtr depth_stencil_view) {
		tsD3D11Surface_setDepthStencilView(self, depth_stencil_view);
	}
	
	public IntPtr getRenderTargetView() {
		return tsD3D11Surface_getRenderTargetView(self);
	}
	
	public IntPtr getDepthStencilView() {
		return tsD3D11Surface_getDepthStencilView(self);
	}
	
	public uint getColorDXGIFormat() {
		return tsD3D11Surface_getColorDXGIFormat(self);
	}
	
	public uint getDepthDXGIFormat() {
		return tsD3D11Surface_getDepthDXGIFormat(self);
	}
	
	/// <summary>
	/// Reports native state next to managed state: the first Owner is the native flag and the last
	/// Owner is this wrapper's field, so a mismatch between them shows up here. "x8" prints the
	/// pointers as lowercase hex with at least eight digits.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.D3D11Surface: Valid: " + tsD3D11Surface_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Surface_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Surface_isConstPtr(self).ToString() + "; Count: " + tsD3D11Surface_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Surface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}
	
	/// <summary>
	/// The null test runs first and short-circuits, so if (surface) on a null reference yields
	/// false without calling into native code.
	/// </summary>
	public static implicit operator bool(D3D11Surface ptr) {
		return (ptr != null) && tsD3D11Surface_isValidPtr(ptr.getSelf());
	}
}

}
