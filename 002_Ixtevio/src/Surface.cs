/*
 * Wraps a native surface object whose size, multisample count, color and depth layer ranges and
 * formats are set and read through P/Invoke calls keyed by a HandleRef. The class declares the
 * self and owner fields itself and has a finalizer that deletes the native object only when owner
 * is true. Constructors that create or copy set owner, while wrapping an existing pointer asks the
 * native side. Setters and getters keep no managed state, so every value goes to or comes from the
 * native object on each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public class Surface {

  /// <summary>
  /// A HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that takes it.
  /// This stops the finalizer from deleting the native object while a call is still using it.
  /// </summary>
  protected HandleRef self;
  /// <summary>
  /// Decides whether the finalizer deletes the native object. Only constructors assign it.
  /// </summary>
  protected bool owner;

	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_new();
	/// <summary>
	/// The context's handle is passed as a HandleRef, so that wrapper also stays alive during the
	/// call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_new_C(HandleRef context);
	/// <summary>
	/// Platform is passed by value, so the managed and native definitions must agree on its values
	/// and size.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_new_P(Platform platform);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern Platform tsSurface_getPlatform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsSurface_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setSize(HandleRef self, uint width, uint height);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getWidth(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getHeight(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setMultisample(HandleRef self, uint multisample);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getMultisample(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_hasMultisample(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setColorLayer(HandleRef self, uint layer, uint layers);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setDepthLayer(HandleRef self, uint layer, uint layers);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getColorLayer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getDepthLayer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getColorLayers(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsSurface_getDepthLayers(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_hasColorLayers(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsSurface_hasDepthLayers(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setColorFormat(HandleRef self, Format format);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsSurface_setDepthFormat(HandleRef self, Format format);
	[DllImport("IxtevioC_arm64d.dll")] static extern Format tsSurface_getColorFormat(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern Format tsSurface_getDepthFormat(HandleRef self);

	/// <summary>
	/// Creates a native surface with no context or platform given and owns it.
	/// </summary>
	public Surface() {
		self = new HandleRef(this, tsSurface_new());
		owner = true;
	}

	/// <summary>
	/// Creates the surface from a context's handle and owns it. A null context throws
	/// NullReferenceException at getSelf.
	/// </summary>
	public Surface(Context context) {
		self = new HandleRef(this, tsSurface_new_C(context.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Creates the surface for the given platform value and owns it.
	/// </summary>
	public Surface(Platform platform) {
		self = new HandleRef(this, tsSurface_new_P(platform));
		owner = true;
	}

	/// <summary>
	/// Wraps the native copy of ptr and owns it.
	/// </summary>
	public Surface(Surface ptr) {
		self = new HandleRef(this, tsSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts a raw pointer. owner follows the native ownership flag, so a borrowed pointer is
	/// never deleted by this wrapper's finalizer.
	/// </summary>
	public Surface(nint ptr) {
		self = new HandleRef(this, ptr);
		owner = tsSurface_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread. When owner is false the native object is left alone.
	/// </summary>
	~Surface() {
		if(owner) tsSurface_delete(self);
	}

	/*
	 * Public functions
	 */
	public bool equalPtr(Surface ptr) {  return tsSurface_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Goes through the nint constructor, so the clone's owner flag is whatever the native side
	/// reports for it.
	/// </summary>
	public Surface clonePtr() { return new Surface(tsSurface_clonePtr(self)); }
	public void clearPtr() { tsSurface_clearPtr(self); }
	public void destroyPtr() { tsSurface_destroyPtr(self); }
	public void acquirePtr() { tsSurface_acquirePtr(self); }
	public void unacquirePtr() { tsSurface_unacquirePtr(self); }
	public bool isValidPtr() { return tsSurface_isValidPtr(self); }
	public bool isOwnerPtr() { return tsSurface_isOwnerPtr(self); }
	public bool isConstPtr() { return tsSurface_isConstPtr(self); }
	public uint getCountPtr() { return tsSurface_getCountPtr(self); }
	public nint getInternalPtr() { return tsSurface_getInternalPtr(self); }
	/// <summary>
	/// Returns the HandleRef that other wrappers pass into their own native calls.
	/// </summary>
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Returns only the raw handle, as used when a wrapper builds arrays of handles.
	/// </summary>
	public nint getSelfPtr() { return self.Handle; }
	public Platform getPlatform() { return tsSurface_getPlatform(self); }
	/// <summary>
	/// The native name pointer is turned into a managed string by Base.getCString on every call.
	/// </summary>
	public string getPlatformName() { return Base.getCString(tsSurface_getPlatformName(self)); }
	public uint getIndex() { return tsSurface_getIndex(self); }
	/// <summary>
	/// Width and height are passed together in one native call. Managed code checks neither value,
	/// so zero is passed through as is.
	/// </summary>
	public void setSize(uint width, uint height) { tsSurface_setSize(self, width, height); }
	public uint getWidth() { return tsSurface_getWidth(self); }
	public uint getHeight() { return tsSurface_getHeight(self); }
	public void setMultisample(uint multisample) { tsSurface_setMultisample(self, multisample); }
	public uint getMultisample() { return tsSurface_getMultisample(self); }
	/// <summary>
	/// This is a separate native query from getMultisample, not a comparison done on the managed
	/// side.
	/// </summary>
	public bool hasMultisample() { return tsSurface_hasMultisample(self); }
	/// <summary>
	/// The layer and count are passed together. No managed check ties layer to layers.
	/// </summary>
	public void setColorLayer(uint layer, uint layers) { tsSurface_setColorLayer(self, layer, layers); }
	public void setDepthLayer(uint layer, uint layers) { tsSurface_setDepthLayer(self, layer, layers); }
	public uint getColorLayer() { return tsSurface_getColorLayer(self); }
	public uint getDepthLayer() { return tsSurface_getDepthLayer(self); }
	public uint getColorLayers() { return tsSurface_getColorLayers(self); }
	public uint getDepthLayers() { return tsSurface_getDepthLayers(self); }
	/// <summary>
	/// Answered natively, not derived from getColorLayers on the managed side.
	/// </summary>
	public bool hasColorLayers() { return tsSurface_hasColorLayers(self); }
	public bool hasDepthLayers() { return tsSurface_hasDepthLayers(self); }
	/// <summary>
	/// The Format value is passed to native code as an enum, by value.
	/// </summary>
	public void setColorFormat(Format format) { tsSurface_setColorFormat(self, format); }
	public void setDepthFormat(Format format) { tsSurface_setDepthFormat(self, format); }
	public Format getColorFormat() { return tsSurface_getColorFormat(self); }
	public Format getDepthFormat() { return tsSurface_getDepthFormat(self); }
	
	public override string ToString() {
		// The first Owner value is the native flag and the last is the managed field that governs
		// the finalizer. Handles print with at least eight hex digits.
		return "Ixtevio.Surface: Valid: "  + tsSurface_isValidPtr(self) + "; Owner: " + tsSurface_isOwnerPtr(self) + "; Const: " + tsSurface_isConstPtr(self) + "; Count: " + tsSurface_getCountPtr(self) + "; Internal: 0x" + tsSurface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/// <summary>
	/// A null reference yields false without calling native code, and otherwise native validity
	/// decides.
	/// </summary>
	public static implicit operator bool(Surface ptr) {
		return ptr != null && tsSurface_isValidPtr(ptr.getSelf());
	}
}

}
