/*
 * Wraps a native Vulkan surface from IxtevioC_x64.dll and gives managed code its instance,
 * adapter, device, queue, command object and queue family index. It also holds the color and depth
 * images, image views, render pass, framebuffer and pixel formats. Construction picks one of five
 * routes into the inherited self handle: new, from a VKContext, copied, adopted from a pointer, or
 * cast from a base Surface. Every member after that forwards self to one extern, and every handle
 * crosses as a bare IntPtr or UInt32. Setters and getters therefore pair only through the native
 * object: a value given to setColorImage is what getColorImage returns only as far as the DLL
 * keeps it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class VKSurface : Surface {

	/// <summary>
	/// All entry points are bound by name from IxtevioC_x64.dll. Bool-returning imports use default
	/// BOOL marshaling, and Vulkan handles are carried as IntPtr.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_new_V(HandleRef context);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsVKSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsVKSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsVKSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsVKSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsVKSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsVKSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_baseSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getInstance(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getAdapter(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getDevice(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getQueue(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getCommand(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsVKSurface_getFamily(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setColorImage(HandleRef self, IntPtr image);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setDepthImage(HandleRef self, IntPtr image);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getColorImage(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getDepthImage(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setColorImageView(HandleRef self, IntPtr image_view);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setDepthImageView(HandleRef self, IntPtr image_view);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getColorImageView(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getDepthImageView(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setRenderPass(HandleRef self, IntPtr render_pass);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsVKSurface_setFramebuffer(HandleRef self, IntPtr framebuffer);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getRenderPass(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsVKSurface_getFramebuffer(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsVKSurface_getColorPixelFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsVKSurface_getDepthPixelFormat(HandleRef self);

	public VKSurface() {
		// Creates a native surface with no context argument. This wrapper is marked owner.
		self = new HandleRef(this, tsVKSurface_new());
		owner = true;
	}

	public VKSurface(VKContext context) {
		// The context contributes only its native handle, through getSelf, so a null context fails
		// on the getSelf call before reaching the DLL.
		self = new HandleRef(this, tsVKSurface_new_V(context.getSelf()));
		owner = true;
	}

	public VKSurface(VKSurface ptr) {
		// copyPtr yields a distinct native pointer, so this wrapper owns it while ptr keeps its
		// own handle.
		self = new HandleRef(this, tsVKSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public VKSurface(IntPtr ptr) {
		// Adopts the pointer unchanged. The owner flag mirrors what the native object reports, so
		// a borrowed pointer is not treated as owned.
		self = new HandleRef(this, ptr);
		owner = tsVKSurface_isOwnerPtr(self);
	}

	public VKSurface(Surface ptr) {
		// The DLL performs the conversion from the base pointer. owner is left unassigned by this
		// constructor.
		self = new HandleRef(this, tsVKSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// Builds a new base wrapper around the native base pointer returned by the DLL.
		return new Surface(tsVKSurface_baseSurfacePtr(self));
	}

	public IntPtr getInstance() {
		// Instance, adapter, device, queue and command are returned as raw native handles, with no
		// managed wrapper.
		return tsVKSurface_getInstance(self);
	}

	public IntPtr getAdapter() {
		return tsVKSurface_getAdapter(self);
	}

	public IntPtr getDevice() {
		return tsVKSurface_getDevice(self);
	}

	public IntPtr getQueue() {
		return tsVKSurface_getQueue(self);
	}

	public IntPtr getCommand() {
		return tsVKSurface_getCommand(self);
	}

	public UInt32 getFamily() {
		// Returns the queue family index as the raw UInt32 that the native side reports.
		return tsVKSurface_getFamily(self);
	}

	public void setColorImage(IntPtr image) {
		// Color and depth images are stored separately on the native object. Each setter changes
		// only its own slot, and the matching getter reads that slot back.
		tsVKSurface_setColorImage(self, image);
	}

	public void setDepthImage(IntPtr image) {
		tsVKSurface_setDepthImage(self, image);
	}

	public IntPtr getColorImage() {
		return tsVKSurface_getColorImage(self);
	}

	public IntPtr getDepthImage() {
		return tsVKSurface_getDepthImage(self);
	}

	public void setColorImageView(IntPtr image_view) {
		// Image views are passed through like the images. Nothing here checks that a view belongs
		// to the image set above.
		tsVKSurface_setColorImageView(self, image_view);
	}

	public void setDepthImageView(IntPtr image_view) {
		tsVKSurface_setDepthImageView(self, image_view);
	}

	public IntPtr getColorImageView() {
		return tsVKSurface_getColorImageView(self);
	}

	public IntPtr getDepthImageView() {
		return tsVKSurface_getDepthImageView(self);
	}

	public void setRenderPass(IntPtr render_pass) {
		// The render pass and framebuffer are independent native slots, and each is set and read
		// through its own extern call.
		tsVKSurface_setRenderPass(self, render_pass);
	}

	public void setFramebuffer(IntPtr framebuffer) {
		tsVKSurface_setFramebuffer(self, framebuffer);
	}

	public IntPtr getRenderPass() {
		return tsVKSurface_getRenderPass(self);
	}

	public IntPtr getFramebuffer() {
		return tsVKSurface_getFramebuffer(self);
	}

	public UInt32 getColorPixelFormat() {
		// Pixel formats come back as raw UInt32 values from the native side, with no managed enum
		// conversion.
		return tsVKSurface_getColorPixelFormat(self);
	}

	public UInt32 getDepthPixelFormat() {
		return tsVKSurface_getDepthPixelFormat(self);
	}

	public override string ToString() {
		// Reports native validity, ownership, const state, count and internal pointer, then the
		// managed handle and owner flag, so the two Owner fields can disagree. "x8" pads to at
		// least eight hex digits: a handle of 0x1A2B prints 0x00001a2b.
		return "Ixtevio.VKSurface: Valid: " + tsVKSurface_isValidPtr(self) + "; Owner: " + tsVKSurface_isOwnerPtr(self) + "; Const: " + tsVKSurface_isConstPtr(self) + "; Count: " + tsVKSurface_getCountPtr(self) + "; Internal: 0x" + tsVKSurface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(VKSurface ptr) {
		// A null reference short-circuits to false before any native call. Otherwise the DLL
		// decides validity, which makes if (surface) a usable check.
		return ptr != null && tsVKSurface_isValidPtr(ptr.getSelf());
	}
}}
