/*
 * Wraps a native D3D11 surface object for managed code: each public member forwards to a C export
 * that takes the wrapper's handle, so the surface state lives on the native side rather than in
 * managed fields. Constructors obtain that handle in one of five ways: fresh, bound to a context,
 * copied, adopted from a raw pointer, or cast from a base Surface. They also set the inherited
 * owner flag. Accessors then read or replace the raw D3D11 and DXGI pointers and formats held
 * natively. ToString and the bool conversion report the native object's state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/* D3D11 surface
 */
public sealed class D3D11Surface : Surface {

	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Surface_new();
	/// <summary>
	/// The handle comes straight from the native constructor, so this wrapper marks itself as
	/// owner; the HandleRef also keeps this wrapper reachable for the duration of every later
	/// native call.
	/// </summary>
	public D3D11Surface() { self = new HandleRef(this, tsD3D11Surface_new()); owner = true; }

	/// <summary>
	/// Builds the surface against an existing D3D11Context by passing that context's handle; a null
	/// context throws NullReferenceException at getSelf() before any native code runs.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Surface_new_D3D11C(HandleRef context);
	public D3D11Surface(D3D11Context context) { self = new HandleRef(this, tsD3D11Surface_new_D3D11C(context.getSelf())); owner = true; }

	/* Copy constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Surface_copyPtr(HandleRef self);
	/// <summary>
	/// The native copy receives the source's handle and returns a new handle that this wrapper
	/// owns; a null source throws NullReferenceException before the native call.
	/// </summary>
	public D3D11Surface(D3D11Surface ptr) { self = new HandleRef(this, tsD3D11Surface_copyPtr(ptr.getSelf())); owner = true; }

	/* Smart constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Surface_isOwnerPtr(HandleRef self);
	/// <summary>
	/// Adopts a raw pointer as is and asks the native object whether it is an owner, instead of
	/// assuming ownership as the preceding constructors do.
	/// </summary>
	public D3D11Surface(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsD3D11Surface_isOwnerPtr(self); }

	/// <summary>
	/// Converts a base Surface through a native cast; unlike the other constructors, this one does
	/// not assign owner, so that flag is left untouched.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Surface_castSurfacePtr(HandleRef self);
	public D3D11Surface(Surface ptr) { self = new HandleRef(this, tsD3D11Surface_castSurfacePtr(ptr.getSelf())); }

	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Surface_delete(HandleRef self);

	/* Unified object comparison
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Surface_equalPtr(HandleRef self, HandleRef ptr);

	/* Cloning
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_clonePtr(HandleRef self);

	/* Reference counter
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_unacquirePtr(HandleRef self);

	/* Object parameters
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Surface_isValidPtr(HandleRef self);
	/// <summary>
	/// These queries, with isValidPtr above, are read by ToString and the bool operator; bool
	/// returns use default P/Invoke marshaling, which reads a 4-byte Win32 BOOL.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Surface_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D11Surface_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getInternalPtr(HandleRef self);

	/* Smart cast
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Surface_equalSurfacePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Surface_baseSurfacePtr(HandleRef self);
	/// <summary>
	/// Wraps the native base pointer in a new Surface object, so the caller receives a separate
	/// managed wrapper rather than this instance upcast.
	/// </summary>
	public Surface toSurface() { return new Surface(tsD3D11Surface_baseSurfacePtr(self)); }

	/* Pointer access
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getFactory(HandleRef self);
	/// <summary>
	/// Factory, device and context come back as raw IntPtr values; nothing in this wrapper adds or
	/// releases a COM reference on them.
	/// </summary>
	public IntPtr getFactory() { return tsD3D11Surface_getFactory(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getDevice(HandleRef self);
	public IntPtr getDevice() { return tsD3D11Surface_getDevice(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getContext(HandleRef self);
	public IntPtr getContext() { return tsD3D11Surface_getContext(self); }

	/* Native variables
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_setSwapChain(HandleRef self, IntPtr swap_chain);
	/// <summary>
	/// Hands the swap chain pointer straight to the native object; any reference handling happens
	/// there, not in this wrapper.
	/// </summary>
	public void setSwapChain(IntPtr swap_chain) { tsD3D11Surface_setSwapChain(self, swap_chain); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getSwapChain(HandleRef self);
	public IntPtr getSwapChain() { return tsD3D11Surface_getSwapChain(self); }

	/// <summary>
	/// Resources and their views each have their own setter and getter; this layer does not tie a
	/// render target to its view or check for zero.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_setRenderTarget(HandleRef self, IntPtr render_target);
	public void setRenderTarget(IntPtr render_target) { tsD3D11Surface_setRenderTarget(self, render_target); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_setDepthStencil(HandleRef self, IntPtr depth_stencil);
	public void setDepthStencil(IntPtr depth_stencil) { tsD3D11Surface_setDepthStencil(self, depth_stencil); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getRenderTarget(HandleRef self);
	public IntPtr getRenderTarget() { return tsD3D11Surface_getRenderTarget(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getDepthStencil(HandleRef self);
	public IntPtr getDepthStencil() { return tsD3D11Surface_getDepthStencil(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_setRenderTargetView(HandleRef self, IntPtr render_target_view);
	public void setRenderTargetView(IntPtr render_target_view) { tsD3D11Surface_setRenderTargetView(self, render_target_view); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Surface_setDepthStencilView(HandleRef self, IntPtr depth_stencil_view);
	public void setDepthStencilView(IntPtr depth_stencil_view) { tsD3D11Surface_setDepthStencilView(self, depth_stencil_view); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getRenderTargetView(HandleRef self);
	public IntPtr getRenderTargetView() { return tsD3D11Surface_getRenderTargetView(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Surface_getDepthStencilView(HandleRef self);
	public IntPtr getDepthStencilView() { return tsD3D11Surface_getDepthStencilView(self); }

	/// <summary>
	/// Formats arrive as raw uint DXGI_FORMAT values; compare them against that enumeration rather
	/// than against literals.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D11Surface_getColorDXGIFormat(HandleRef self);
	public uint getColorDXGIFormat() { return tsD3D11Surface_getColorDXGIFormat(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D11Surface_getDepthDXGIFormat(HandleRef self);
	public uint getDepthDXGIFormat() { return tsD3D11Surface_getDepthDXGIFormat(self); }

	/* To string
	 */
	public override string ToString() {
		// Combines four native queries with the managed handle and owner flag. Owner appears
		// twice, first from the native object and last from the managed field, so the two can be
		// compared. x8 pads to at least eight lowercase hex digits: a handle of 0x1A2B prints as
		// 0x00001a2b, while a wider 64-bit address prints in full.
		return "Ixtevio.D3D11Surface: Valid: " + tsD3D11Surface_isValidPtr(self) + "; Owner: " + tsD3D11Surface_isOwnerPtr(self) + "; Const: " + tsD3D11Surface_isConstPtr(self) + "; Count: " + tsD3D11Surface_getCountPtr(self) + "; Internal: 0x" + tsD3D11Surface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/* To bool
	 */
	public static implicit operator bool(D3D11Surface ptr) {
		// Lets a surface be tested directly in a condition: a null reference yields false by
		// short-circuit without touching native code; otherwise the result is whatever isValidPtr
		// reports.
		return ptr != null && tsD3D11Surface_isValidPtr(ptr.getSelf());
	}
}

}
