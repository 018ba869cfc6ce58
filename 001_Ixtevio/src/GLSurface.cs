/*
 * Wraps a native GL surface held by IxtevioC_x64.dll and exposes its color and depth texture IDs,
 * framebuffer ID and internal formats to managed code. Each constructor fills the inherited self
 * handle from the DLL in one of five ways: new, new for a given context, copied, taken as given,
 * or cast from a base Surface. Every member after that passes self to one matching extern call.
 * Nothing is cached on the managed side, so each getter reads native state at the moment it is
 * called. toSurface and the Surface constructor move between this type and its base through the
 * DLL rather than a managed cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class GLSurface : Surface {

	/// <summary>
	/// Each extern binds by its exact entry-point name in IxtevioC_x64.dll. The bool results use
	/// the default marshaling, a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_new_G(HandleRef context);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsGLSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsGLSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsGLSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsGLSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsGLSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_baseSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsGLSurface_getContext(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_setColorTextureID(HandleRef self, uint texture_id);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_setDepthTextureID(HandleRef self, uint texture_id);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getColorTextureID(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getDepthTextureID(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsGLSurface_setFramebufferID(HandleRef self, uint framebuffer_id);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getFramebufferID(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getColorInternalFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsGLSurface_getDepthInternalFormat(HandleRef self);

	public GLSurface() {
		// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable until
		// a native call that uses it returns.
		self = new HandleRef(this, tsGLSurface_new());
		owner = true;
	}

	public GLSurface(GLContext context) {
		// Only the context's handle crosses to native code, so the context wrapper has to be
		// constructed before it is passed here.
		self = new HandleRef(this, tsGLSurface_new_G(context.getSelf()));
		owner = true;
	}

	public GLSurface(GLSurface ptr) {
		// copyPtr produces a separate native pointer instead of sharing ptr's handle, and that is
		// why this wrapper marks itself as owner.
		self = new HandleRef(this, tsGLSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public GLSurface(IntPtr ptr) {
		// Adopts the pointer as given, with no copy. Ownership is read back from the native object
		// rather than assumed, so a borrowed pointer leaves owner false.
		self = new HandleRef(this, ptr);
		owner = tsGLSurface_isOwnerPtr(self);
	}

	public GLSurface(Surface ptr) {
		// The base handle is converted by the DLL's cast function. The owner flag is not assigned
		// in this constructor.
		self = new HandleRef(this, tsGLSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// Returns a new base wrapper built from the native base pointer, through Surface's IntPtr
		// constructor.
		return new Surface(tsGLSurface_baseSurfacePtr(self));
	}

	public IntPtr getContext() {
		// Returns the raw native context pointer, not a GLContext wrapper.
		return tsGLSurface_getContext(self);
	}

	public void setColorTextureID(uint texture_id) {
		// The ID is handed straight to the native object. This wrapper keeps no copy, so
		// getColorTextureID reads it back from the DLL.
		tsGLSurface_setColorTextureID(self, texture_id);
	}

	public void setDepthTextureID(uint texture_id) {
		tsGLSurface_setDepthTextureID(self, texture_id);
	}

	public uint getColorTextureID() {
		return tsGLSurface_getColorTextureID(self);
	}

	public uint getDepthTextureID() {
		return tsGLSurface_getDepthTextureID(self);
	}

	public void setFramebufferID(uint framebuffer_id) {
		tsGLSurface_setFramebufferID(self, framebuffer_id);
	}

	public uint getFramebufferID() {
		return tsGLSurface_getFramebufferID(self);
	}

	public uint getColorInternalFormat() {
		// Returns the format as the raw uint that the native side reports. The depth variant below
		// works the same way.
		return tsGLSurface_getColorInternalFormat(self);
	}

	public uint getDepthInternalFormat() {
		return tsGLSurface_getDepthInternalFormat(self);
	}

	public override string ToString() {
		// Mixes native queries with managed state, and "Owner" appears twice: first the native
		// flag, then the managed field. The "x8" format pads to at least eight hex digits, so a
		// handle of 0x1A2B prints as 0x00001a2b, and a longer 64-bit pointer prints in full.
		return "Ixtevio.GLSurface: Valid: " + tsGLSurface_isValidPtr(self) + "; Owner: " + tsGLSurface_isOwnerPtr(self) + "; Const: " + tsGLSurface_isConstPtr(self) + "; Count: " + tsGLSurface_getCountPtr(self) + "; Internal: 0x" + tsGLSurface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(GLSurface ptr) {
		// The null test runs first and short-circuits, so a null reference gives false without a
		// native call. Otherwise validity comes from the DLL, which lets code write if (surface).
		return ptr != null && tsGLSurface_isValidPtr(ptr.getSelf());
	}
}}
