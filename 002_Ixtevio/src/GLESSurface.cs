using System.Runtime.InteropServices;
using System;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native GLES surface handle in the inherited self and owner members, and every member
	/// forwards to an exported C function with self as its first argument.
	/// </summary>
	public sealed class GLESSurface : Surface {

		/* extern C methods
		/* ################################################################ */
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_new")]
		private static extern IntPtr tsGLESSurface_new();
		/// <summary>
		/// Variant of the plain constructor entry point that also receives the handle of a GLES
		/// context wrapper.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_new_G")]
		private static extern IntPtr tsGLESSurface_new_G(HandleRef context);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_delete")]
		private static extern void tsGLESSurface_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_equalPtr")]
		private static extern bool tsGLESSurface_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_copyPtr")]
		private static extern IntPtr tsGLESSurface_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_clonePtr")]
		private static extern IntPtr tsGLESSurface_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_clearPtr")]
		private static extern void tsGLESSurface_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_destroyPtr")]
		private static extern void tsGLESSurface_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_acquirePtr")]
		private static extern void tsGLESSurface_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_unacquirePtr")]
		private static extern void tsGLESSurface_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_isValidPtr")]
		private static extern bool tsGLESSurface_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_isOwnerPtr")]
		private static extern bool tsGLESSurface_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_isConstPtr")]
		private static extern bool tsGLESSurface_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getCountPtr")]
		private static extern uint tsGLESSurface_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getInternalPtr")]
		private static extern IntPtr tsGLESSurface_getInternalPtr(HandleRef self);
		/// <summary>
		/// Compares this handle against a handle of the base surface type rather than another GLES
		/// surface.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_equalSurfacePtr")]
		private static extern bool tsGLESSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// Converts a base surface handle into a GLES surface handle; the GLESSurface(Surface)
		/// constructor depends on it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_castSurfacePtr")]
		private static extern IntPtr tsGLESSurface_castSurfacePtr(HandleRef self);
		/// <summary>
		/// Goes the opposite way from the cast above, returning the base surface handle that
		/// toSurface wraps.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_baseSurfacePtr")]
		private static extern IntPtr tsGLESSurface_baseSurfacePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getContext")]
		private static extern IntPtr tsGLESSurface_getContext(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_setColorTextureID")]
		private static extern void tsGLESSurface_setColorTextureID(HandleRef self, UInt32 texture_id);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_setDepthTextureID")]
		private static extern void tsGLESSurface_setDepthTextureID(HandleRef self, UInt32 texture_id);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getColorTextureID")]
		private static extern UInt32 tsGLESSurface_getColorTextureID(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getDepthTextureID")]
		private static extern UInt32 tsGLESSurface_getDepthTextureID(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_setFramebufferID")]
		private static extern void tsGLESSurface_setFramebufferID(HandleRef self, UInt32 framebuffer_id);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getFramebufferID")]
		private static extern UInt32 tsGLESSurface_getFramebufferID(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getColorInternalFormat")]
		private static extern UInt32 tsGLESSurface_getColorInternalFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsGLESSurface_getDepthInternalFormat")]
		private static extern UInt32 tsGLESSurface_getDepthInternalFormat(HandleRef self);

		/* Instance
		/* ################################################################ */
		public GLESSurface() {
			// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable
			// for as long as a native call that receives self is running.
			self = new HandleRef(this, tsGLESSurface_new());
			owner = true;
		}
		public GLESSurface(GLESContext context) {
			// The context is passed by its own native handle, so it must already be a constructed
			// wrapper: a null context throws before any native call is made.
			self = new HandleRef(this, tsGLESSurface_new_G(context.getSelf()));
			owner = true;
		}
		public GLESSurface(GLESSurface ptr) {
			// Creates the handle through the native copy function instead of sharing ptr's handle,
			// and marks the result as owned like the other allocating constructors.
			self = new HandleRef(this, tsGLESSurface_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public GLESSurface(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Adopts an existing pointer as is, and ownership is read from the native side rather
			// than assumed, because this path can wrap handles that something else already holds.
			owner = tsGLESSurface_isOwnerPtr(self);
		}
		public GLESSurface(Surface ptr) {
			// Unlike the other constructors, this one leaves owner unassigned, so it keeps
			// whatever value the inherited field starts with.
			self = new HandleRef(this, tsGLESSurface_castSurfacePtr(ptr.getSelf()));
		}

		/* Methods
		/* ################################################################ */
		public Surface toSurface() {
			// Builds a new base wrapper around the pointer from the native base accessor, not
			// around this object's own handle.
			return new Surface(tsGLESSurface_baseSurfacePtr(self));
		}
		public IntPtr getContext() {
			// Hands back the raw native context pointer without wrapping it, so callers decide how
			// to wrap it.
			return tsGLESSurface_getContext(self);
		}

		/// <summary>
		/// The ID is passed straight to native code without being checked here.
		/// </summary>
		public void setColorTextureID(UInt32 texture_id) {
			tsGLESSurface_setColorTextureID(self, texture_id);
		}
		public void setDepthTextureID(UInt32 texture_id) {
			tsGLESSurface_setDepthTextureID(self, texture_id);
		}
		public UInt32 getColorTextureID() {
			return tsGLESSurface_getColorTextureID(self);
		}
		public UInt32 getDepthTextureID() {
			return tsGLESSurface_getDepthTextureID(self);
		}

		public void setFramebufferID(UInt32 framebuffer_id) {
			tsGLESSurface_setFramebufferID(self, framebuffer_id);
		}
		public UInt32 getFramebufferID() {
			return tsGLESSurface_getFramebufferID(self);
		}

		/// <summary>
		/// Only getters exist for the two internal formats, so this wrapper cannot change them.
		/// </summary>
		public UInt32 getColorInternalFormat() {
			return tsGLESSurface_getColorInternalFormat(self);
		}
		public UInt32 getDepthInternalFormat() {
			return tsGLESSurface_getDepthInternalFormat(self);
		}

		/* Overrides
		/* ################################################################ */
		public override string ToString() {
			// Mixes the native status queries with this wrapper's own state. "Owner" appears
			// twice: the first is the native isOwnerPtr answer and the last is the managed owner
			// flag, so the two can disagree. The "x8" format gives lowercase hex padded to at
			// least eight digits, so a handle of 0x1A2B prints as 0x00001a2b, while a wider 64-bit
			// value prints at full length.
			return "Ixtevio.GLESSurface: " +
				"Valid: " + tsGLESSurface_isValidPtr(self).ToString() + "; " +
				"Owner: " + tsGLESSurface_isOwnerPtr(self).ToString() + "; " +
				"Const: " + tsGLESSurface_isConstPtr(self).ToString() + "; " +
				"Count: " + tsGLESSurface_getCountPtr(self).ToString() + "; " +
				"Internal: 0x" + tsGLESSurface_getInternalPtr(self).ToString("x8") + "; " +
				"Self: 0x" + self.Handle.ToString("x8") + "; " +
				"Owner: " + owner.ToString();
		}

		/// <summary>
		/// The null check runs first, so a null reference converts to false without reaching
		/// getSelf or native code. Otherwise the result is the native validity of the handle.
		/// </summary>
		public static implicit operator bool(GLESSurface ptr) { return ptr != null && tsGLESSurface_isValidPtr(ptr.getSelf()); }
	}
}
