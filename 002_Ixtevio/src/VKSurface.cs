/*
 * Lets C# code use a native Vulkan surface object from the IxtevioC_arm64d library. Each public
 * method forwards to a `tsVKSurface_*` export and passes the HandleRef `self` from Surface. The
 * constructors make a new native object, copy one, adopt a raw pointer or cast from a base
 * Surface, and `toSurface` converts back. Most accessors come in set/get pairs for color and depth
 * images, image views, the render pass and the framebuffer. These move raw IntPtr handles across
 * unchanged, while the queue family and pixel formats cross as uints.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class VKSurface : Surface {

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_new();

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_new_V(HandleRef context);

	public VKSurface() {
		// The HandleRef wrapper keeps this object alive during every native call made with `self`,
		// so it cannot be finalized partway through a call.
		self = new HandleRef(this,tsVKSurface_new());
		owner = true;
	}

	public VKSurface(VKContext context) {
		// Only the context's native handle is passed; this wrapper keeps no reference to the
		// VKContext.
		self = new HandleRef(this,tsVKSurface_new_V(context.getSelf()));
		owner = true;
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsVKSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsVKSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsVKSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsVKSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsVKSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getInternalPtr(HandleRef self);

	public VKSurface(VKSurface ptr) {
		// `copyPtr` runs on the source handle and its result becomes a handle this wrapper owns;
		// passing null throws, because `getSelf` is called on it.
		self = new HandleRef(this,tsVKSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public VKSurface(System.IntPtr ptr) {
		self = new HandleRef(this,ptr);
		// The pointer is taken as it is, and `owner` mirrors what the native object reports, so
		// wrapping a pointer held elsewhere stays non-owning.
		owner = tsVKSurface_isOwnerPtr(self);
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsVKSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_baseSurfacePtr(HandleRef self);

	public VKSurface(Surface ptr) {
		// The native `castSurfacePtr` performs the conversion, so check a Surface of another kind
		// with the bool operator before use.
		self = new HandleRef(this,tsVKSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// Builds a fresh Surface wrapper from the native base pointer through Surface's IntPtr
		// constructor.
		return new Surface(tsVKSurface_baseSurfacePtr(self));
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getInstance(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getAdapter(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getDevice(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getQueue(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getCommand(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsVKSurface_getFamily(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setColorImage(HandleRef self, System.IntPtr image);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setDepthImage(HandleRef self, System.IntPtr image);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getColorImage(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getDepthImage(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setColorImageView(HandleRef self, System.IntPtr image_view);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setDepthImageView(HandleRef self, System.IntPtr image_view);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getColorImageView(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getDepthImageView(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setRenderPass(HandleRef self, System.IntPtr render_pass);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsVKSurface_setFramebuffer(HandleRef self, System.IntPtr framebuffer);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getRenderPass(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsVKSurface_getFramebuffer(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsVKSurface_getColorPixelFormat(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsVKSurface_getDepthPixelFormat(HandleRef self);

	/// <summary>
	/// The instance, adapter, device, queue and command getters each return a raw pointer, not a
	/// managed wrapper, so what they point to is not tied to this object's lifetime on the C# side.
	/// </summary>
	public System.IntPtr getInstance() {
		return tsVKSurface_getInstance(self);
	}

	public System.IntPtr getAdapter() {
		return tsVKSurface_getAdapter(self);
	}

	public System.IntPtr getDevice() {
		return tsVKSurface_getDevice(self);
	}

	public System.IntPtr getQueue() {
		return tsVKSurface_getQueue(self);
	}

	public System.IntPtr getCommand() {
		return tsVKSurface_getCommand(self);
	}

	/// <summary>
	/// The family index comes back as a plain uint straight from the native surface.
	/// </summary>
	public uint getFamily() {
		return tsVKSurface_getFamily(self);
	}

	public void setColorImage(System.IntPtr image) {
		// Each setter forwards its handle unchanged, and the matching getter reads the value
		// through its own native call; color and depth are stored through separate exports.
		tsVKSurface_setColorImage(self,image);
	}

	public void setDepthImage(System.IntPtr image) {
		tsVKSurface_setDepthImage(self,image);
	}

	public System.IntPtr getColorImage() {
		return tsVKSurface_getColorImage(self);
	}

	public System.IntPtr getDepthImage() {
		return tsVKSurface_getDepthImage(self);
	}

	public void setColorImageView(System.IntPtr image_view) {
		// Image views are set separately from images, so changing an image through `setColorImage`
		// does not touch the view set here.
		tsVKSurface_setColorImageView(self,image_view);
	}

	public void setDepthImageView(System.IntPtr image_view) {
		tsVKSurface_setDepthImageView(self,image_view);
	}

	public System.IntPtr getColorImageView() {
		return tsVKSurface_getColorImageView(self);
	}

	public System.IntPtr getDepthImageView() {
		return tsVKSurface_getDepthImageView(self);
	}

	public void setRenderPass(System.IntPtr render_pass) {
		// The render pass and framebuffer are passed as raw pointers with no checks on this side.
		tsVKSurface_setRenderPass(self,render_pass);
	}

	public void setFramebuffer(System.IntPtr framebuffer) {
		tsVKSurface_setFramebuffer(self,framebuffer);
	}

	public System.IntPtr getRenderPass() {
		return tsVKSurface_getRenderPass(self);
	}

	public System.IntPtr getFramebuffer() {
		return tsVKSurface_getFramebuffer(self);
	}

	public uint getColorPixelFormat() {
		// Formats are returned as uint values exactly as the native call reports them.
		return tsVKSurface_getColorPixelFormat(self);
	}

	public uint getDepthPixelFormat() {
		return tsVKSurface_getDepthPixelFormat(self);
	}

	public override string ToString() {
		// "Owner" appears twice: the first comes from the native object and the last from the
		// managed `owner` field. "x8" gives at least eight hex digits, so 0x1A prints as 0000001a,
		// while longer 64-bit values print in full.
		return "Ixtevio.VKSurface: " +
			   "Valid: " + tsVKSurface_isValidPtr(self).ToString() + "; " +
			   "Owner: " + tsVKSurface_isOwnerPtr(self).ToString() + "; " +
			   "Const: " + tsVKSurface_isConstPtr(self).ToString() + "; " +
			   "Count: " + tsVKSurface_getCountPtr(self).ToString() + "; " +
			   "Internal: 0x" + tsVKSurface_getInternalPtr(self).ToString("x8") + "; " +
			   "Self: 0x" + self.Handle.ToString("x8") + "; " +
			   "Owner: " + owner.ToString();
	}

	public static implicit operator bool(VKSurface ptr) {
		// Short-circuiting on null means `if (surface)` never calls native code for a null
		// reference; otherwise it reflects the native validity check.
		return ptr != null && tsVKSurface_isValidPtr(ptr.getSelf());
	}
}

}
