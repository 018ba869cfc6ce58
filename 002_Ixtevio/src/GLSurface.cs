/*
 * Gives C# code a handle on a native OpenGL surface object in the IxtevioC_arm64d library. Each
 * public member passes the wrapper's `self` HandleRef to a matching `tsGLSurface_*` export. The
 * constructors work in one of four ways: create a new native object, copy an existing one, adopt a
 * raw pointer, or cast from a base Surface. `toSurface` converts back to the base type. The
 * texture, framebuffer and format accessors only move uint IDs across the boundary, so the GL
 * state itself stays on the native side.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class GLSurface : Surface {

	/// <summary>
	/// The runtime looks up this library name on the first call, so a missing library only fails
	/// then, with DllNotFoundException.
	/// </summary>
	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_new();

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_new_G(HandleRef context);

	public GLSurface() {
		// Building the HandleRef with `this` as its wrapper keeps this object reachable for the
		// whole of each native call that takes `self`.
		self = new HandleRef(this,tsGLSurface_new());
		owner = true;
	}

	public GLSurface(GLContext context) {
		self = new HandleRef(this,tsGLSurface_new_G(context.getSelf()));
		owner = true;
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsGLSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsGLSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsGLSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsGLSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_getInternalPtr(HandleRef self);

	public GLSurface(GLSurface ptr) {
		// `copyPtr` runs on the source's handle, and the pointer it returns becomes this wrapper's
		// own owned handle; `ptr` must not be null, because `getSelf` is called on it.
		self = new HandleRef(this,tsGLSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public GLSurface(System.IntPtr ptr) {
		self = new HandleRef(this,ptr);
		// The pointer is adopted as it is, and ownership is asked of the native object rather than
		// assumed, so a borrowed pointer stays non-owning.
		owner = tsGLSurface_isOwnerPtr(self);
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsGLSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_baseSurfacePtr(HandleRef self);

	public GLSurface(Surface ptr) {
		// The conversion happens natively in `castSurfacePtr`; the implicit bool operator shows
		// whether the result is a valid GL surface.
		self = new HandleRef(this,tsGLSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// The base pointer goes to Surface's IntPtr constructor, so the result is a new managed
		// wrapper around the native base part.
		return new Surface(tsGLSurface_baseSurfacePtr(self));
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsGLSurface_getContext(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_setColorTextureID(HandleRef self, uint texture_id);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_setDepthTextureID(HandleRef self, uint texture_id);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getColorTextureID(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getDepthTextureID(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsGLSurface_setFramebufferID(HandleRef self, uint framebuffer_id);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getFramebufferID(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getColorInternalFormat(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsGLSurface_getDepthInternalFormat(HandleRef self);

	public System.IntPtr getContext() {
		// Returns the raw context pointer, not a GLContext wrapper.
		return tsGLSurface_getContext(self);
	}

	public void setColorTextureID(uint texture_id) {
		tsGLSurface_setColorTextureID(self,texture_id);
	}

	public void setDepthTextureID(uint texture_id) {
		tsGLSurface_setDepthTextureID(self,texture_id);
	}

	public uint getColorTextureID() {
		return tsGLSurface_getColorTextureID(self);
	}

	public uint getDepthTextureID() {
		return tsGLSurface_getDepthTextureID(self);
	}

	public void setFramebufferID(uint framebuffer_id) {
		tsGLSurface_setFramebufferID(self,framebuffer_id);
	}

	public uint getFramebufferID() {
		return tsGLSurface_getFramebufferID(self);
	}

	public uint getColorInternalFormat() {
		return tsGLSurface_getColorInternalFormat(self);
	}

	public uint getDepthInternalFormat() {
		return tsGLSurface_getDepthInternalFormat(self);
	}

	public override string ToString() {
		// The two Owner entries come from different places: the first is the native object's own
		// flag, and the last is the managed `owner` field. "x8" pads hex to at least eight digits,
		// so a handle of 0x1A prints as 0000001a.
		return "Ixtevio.GLSurface: " +
			   "Valid: " + tsGLSurface_isValidPtr(self).ToString() + "; " +
			   "Owner: " + tsGLSurface_isOwnerPtr(self).ToString() + "; " +
			   "Const: " + tsGLSurface_isConstPtr(self).ToString() + "; " +
			   "Count: " + tsGLSurface_getCountPtr(self).ToString() + "; " +
			   "Internal: 0x" + tsGLSurface_getInternalPtr(self).ToString("x8") + "; " +
			   "Self: 0x" + self.Handle.ToString("x8") + "; " +
			   "Owner: " + owner.ToString();
	}

	public static implicit operator bool(GLSurface ptr) {
		// The null test short-circuits before the native call, so `if (surface)` is false both for
		// a null reference and for a handle the native side reports as invalid.
		return ptr != null && tsGLSurface_isValidPtr(ptr.getSelf());
	}
}

}
