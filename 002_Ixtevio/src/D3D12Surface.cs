/*
 * Wraps a native D3D12 surface object for managed code, and each public member forwards to a C
 * export keyed by the wrapper's handle. Construction follows the D3D11 counterpart in five ways:
 * fresh, from a D3D12Context, copied, adopted from a raw pointer, or cast from a base Surface, and
 * each way sets up the handle and ownership flag. The D3D12 side exposes a queue and a command
 * pointer instead of a device context. It also carries render target and depth stencil views as
 * 64-bit integers rather than pointers. ToString and the bool conversion report native state for
 * diagnostics and condition checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/* D3D12 surface
 */
public sealed class D3D12Surface : Surface {

	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Surface_new();
	/// <summary>
	/// A freshly constructed native object is owned by this wrapper, so owner is set to true
	/// immediately.
	/// </summary>
	public D3D12Surface() { self = new HandleRef(this, tsD3D12Surface_new()); owner = true; }

	/// <summary>
	/// The context's handle is read through getSelf(), so passing null throws
	/// NullReferenceException in managed code before the native constructor is reached.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Surface_new_D3D12C(HandleRef context);
	public D3D12Surface(D3D12Context context) { self = new HandleRef(this, tsD3D12Surface_new_D3D12C(context.getSelf())); owner = true; }

	/* Copy constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Surface_copyPtr(HandleRef self);
	/// <summary>
	/// Produces a new native handle from the source surface and claims ownership of it; the source
	/// wrapper keeps its own handle unchanged.
	/// </summary>
	public D3D12Surface(D3D12Surface ptr) { self = new HandleRef(this, tsD3D12Surface_copyPtr(ptr.getSelf())); owner = true; }

	/* Smart constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Surface_isOwnerPtr(HandleRef self);
	/// <summary>
	/// Takes an existing pointer without copying and defers the ownership decision to the native
	/// isOwnerPtr query.
	/// </summary>
	public D3D12Surface(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsD3D12Surface_isOwnerPtr(self); }

	/// <summary>
	/// The native cast decides whether the base Surface is really a D3D12 surface; owner is not
	/// assigned by this constructor.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Surface_castSurfacePtr(HandleRef self);
	public D3D12Surface(Surface ptr) { self = new HandleRef(this, tsD3D12Surface_castSurfacePtr(ptr.getSelf())); }

	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Surface_delete(HandleRef self);

	/* Unified object comparison
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Surface_equalPtr(HandleRef self, HandleRef ptr);

	/* Cloning
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_clonePtr(HandleRef self);

	/* Reference counter
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_unacquirePtr(HandleRef self);

	/* Object parameters
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Surface_isValidPtr(HandleRef self);
	/// <summary>
	/// Const flag, reference count and internal pointer are read only for ToString output; the bool
	/// results are marshaled as 4-byte Win32 BOOL values.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Surface_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Surface_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getInternalPtr(HandleRef self);

	/* Smart cast
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Surface_equalSurfacePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D12Surface_baseSurfacePtr(HandleRef self);
	/// <summary>
	/// Returns a new Surface wrapper around the native base pointer instead of this object, so the
	/// two managed wrappers are distinct instances.
	/// </summary>
	public Surface toSurface() { return new Surface(tsD3D12Surface_baseSurfacePtr(self)); }

	/* Pointer access
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getFactory(HandleRef self);
	/// <summary>
	/// Factory and device are returned as raw IntPtr values, with no reference added or released by
	/// this wrapper.
	/// </summary>
	public IntPtr getFactory() { return tsD3D12Surface_getFactory(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getDevice(HandleRef self);
	public IntPtr getDevice() { return tsD3D12Surface_getDevice(self); }

	/// <summary>
	/// Queue and command pointers are likewise raw; callers are responsible for how long they use
	/// them relative to the native surface.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getQueue(HandleRef self);
	public IntPtr getQueue() { return tsD3D12Surface_getQueue(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getCommand(HandleRef self);
	public IntPtr getCommand() { return tsD3D12Surface_getCommand(self); }

	/* Native variables
	 */
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_setSwapChain(HandleRef self, IntPtr swap_chain);
	/// <summary>
	/// Passes the swap chain pointer through unchanged; the native object decides what to keep.
	/// </summary>
	public void setSwapChain(IntPtr swap_chain) { tsD3D12Surface_setSwapChain(self, swap_chain); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getSwapChain(HandleRef self);
	public IntPtr getSwapChain() { return tsD3D12Surface_getSwapChain(self); }

	/// <summary>
	/// Resources are set and read separately from their views, so changing a render target here
	/// does not by itself change its view.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_setRenderTarget(HandleRef self, IntPtr render_target);
	public void setRenderTarget(IntPtr render_target) { tsD3D12Surface_setRenderTarget(self, render_target); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_setDepthStencil(HandleRef self, IntPtr depth_stencil);
	public void setDepthStencil(IntPtr depth_stencil) { tsD3D12Surface_setDepthStencil(self, depth_stencil); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getRenderTarget(HandleRef self);
	public IntPtr getRenderTarget() { return tsD3D12Surface_getRenderTarget(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Surface_getDepthStencil(HandleRef self);
	public IntPtr getDepthStencil() { return tsD3D12Surface_getDepthStencil(self); }

	/// <summary>
	/// Unlike the pointer-typed resources beside them, views cross the boundary as plain ulong
	/// values, so the marshaller treats them as data, and zero is passed through without a check.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_setRenderTargetView(HandleRef self, ulong render_target_view);
	public void setRenderTargetView(ulong render_target_view) { tsD3D12Surface_setRenderTargetView(self, render_target_view); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Surface_setDepthStencilView(HandleRef self, ulong depth_stencil_view);
	public void setDepthStencilView(ulong depth_stencil_view) { tsD3D12Surface_setDepthStencilView(self, depth_stencil_view); }

	/// <summary>
	/// Returns the stored view value exactly as the native side holds it, as a 64-bit integer.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Surface_getRenderTargetView(HandleRef self);
	public ulong getRenderTargetView() { return tsD3D12Surface_getRenderTargetView(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Surface_getDepthStencilView(HandleRef self);
	public ulong getDepthStencilView() { return tsD3D12Surface_getDepthStencilView(self); }

	/// <summary>
	/// Color and depth formats are raw uint DXGI_FORMAT codes and are not mapped to any managed
	/// enumeration here.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Surface_getColorDXGIFormat(HandleRef self);
	public uint getColorDXGIFormat() { return tsD3D12Surface_getColorDXGIFormat(self); }

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Surface_getDepthDXGIFormat(HandleRef self);
	public uint getDepthDXGIFormat() { return tsD3D12Surface_getDepthDXGIFormat(self); }

	/* To string
	 */
	public override string ToString() {
		// Lists native validity, ownership, const state, count and internal pointer, then the
		// managed handle and the managed owner flag; both addresses are padded to at least eight
		// hex digits by x8, so 0xFF prints as 0x000000ff.
		return "Ixtevio.D3D12Surface: Valid: " + tsD3D12Surface_isValidPtr(self) + "; Owner: " + tsD3D12Surface_isOwnerPtr(self) + "; Const: " + tsD3D12Surface_isConstPtr(self) + "; Count: " + tsD3D12Surface_getCountPtr(self) + "; Internal: 0x" + tsD3D12Surface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/* To bool
	 */
	public static implicit operator bool(D3D12Surface ptr) {
		// A null reference short-circuits to false without a native call; a non-null wrapper is
		// true only when the native isValidPtr query reports it valid.
		return ptr != null && tsD3D12Surface_isValidPtr(ptr.getSelf());
	}
}

}
