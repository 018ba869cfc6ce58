/*
 * Wraps a native surface object and exposes its size, multisample count, color and depth layer
 * ranges, and color and depth formats as paired get and set calls. Unlike the two Traversal
 * wrappers, this class declares self and owner itself, defines a finalizer that releases the
 * native object, and supplies the getSelf and getSelfPtr accessors. A surface can be created
 * empty, for a Context, for a Platform, as a copy, or around an existing pointer. The owner flag
 * decides whether finalization deletes the native side, and native strings are converted through
 * Base.getCString.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public class Surface {

	/// <summary>
	/// Holds the native pointer together with this wrapper, which keeps the wrapper reachable
	/// during each native call; it is protected so derived wrappers can assign it in their
	/// constructors.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// True when this wrapper is responsible for deleting the native object; only the finalizer
	/// reads it, apart from ToString.
	/// </summary>
	protected bool owner;

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_new_C(HandleRef context);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_new_P(Platform platform);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern Platform tsSurface_getPlatform(HandleRef self);

	/// <summary>
	/// Returns a raw character pointer; getPlatformName turns it into a managed string through
	/// Base.getCString.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsSurface_getPlatformName(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getIndex(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setSize(HandleRef self, uint width, uint height);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getWidth(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getHeight(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setMultisample(HandleRef self, uint multisample);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getMultisample(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_hasMultisample(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setColorLayer(HandleRef self, uint layer, uint layers);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setDepthLayer(HandleRef self, uint layer, uint layers);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getColorLayer(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getDepthLayer(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getColorLayers(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsSurface_getDepthLayers(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_hasColorLayers(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsSurface_hasDepthLayers(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setColorFormat(HandleRef self, Format format);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsSurface_setDepthFormat(HandleRef self, Format format);

	[DllImport("IxtevioC_x64.dll")]
	private static extern Format tsSurface_getColorFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern Format tsSurface_getDepthFormat(HandleRef self);

	public Surface() {
		self = new HandleRef(this, tsSurface_new());
		owner = true;
	}

	/// <summary>
	/// context must be non-null, because its handle is read before the native call.
	/// </summary>
	public Surface(Context context) {
		self = new HandleRef(this, tsSurface_new_C(context.getSelf()));
		owner = true;
	}

	public Surface(Platform platform) {
		self = new HandleRef(this, tsSurface_new_P(platform));
		owner = true;
	}

	public Surface(Surface ptr) {
		// The copy is created natively from ptr's handle, and owner is fixed to true here
		// regardless of the source's ownership.
		self = new HandleRef(this, tsSurface_copyPtr(ptr.getSelf()));
		owner = true;	
	}

	public Surface(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// When an existing pointer is adopted, the native object reports whether this wrapper owns
		// it, and that answer controls whether the finalizer deletes it.
		owner = tsSurface_isOwnerPtr(self);
	}

	/// <summary>
	/// The delete runs only when owner is set, so wrappers around non-owned pointers skip it.
	/// Finalizers run on the garbage collector's schedule, so the native delete happens then and
	/// not when the wrapper leaves scope.
	/// </summary>
	~Surface() { if(owner) tsSurface_delete(self); }

	/// <summary>
	/// Equality is decided by the native library from both handles, not by managed reference
	/// comparison; ptr must be non-null.
	/// </summary>
	public bool equalPtr(Surface ptr) { return tsSurface_equalPtr(self, ptr.getSelf()); }

	/// <summary>
	/// The clone is wrapped through Surface(IntPtr), so its owner flag comes from the native
	/// isOwnerPtr result rather than the fixed true used by the copy constructor.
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

	public IntPtr getInternalPtr() { return tsSurface_getInternalPtr(self); }

	/// <summary>
	/// getSelf returns the HandleRef for passing into P/Invoke calls, while getSelfPtr returns the
	/// bare IntPtr for places that need only the address, such as an IntPtr array.
	/// </summary>
	public HandleRef getSelf() { return self; }

	public IntPtr getSelfPtr() { return self.Handle; }

	public Platform getPlatform() { return tsSurface_getPlatform(self); }

	public string getPlatformName() { return Base.getCString(tsSurface_getPlatformName(self)); }

	public uint getIndex() { return tsSurface_getIndex(self); }

	/// <summary>
	/// Width and height are unsigned, so a negative int cast in an unchecked context wraps around,
	/// for example (uint)-1 becomes 4294967295.
	/// </summary>
	public void setSize(uint width, uint height) { tsSurface_setSize(self, width, height); }

	public uint getWidth() { return tsSurface_getWidth(self); }

	public uint getHeight() { return tsSurface_getHeight(self); }

	public void setMultisample(uint multisample) { tsSurface_setMultisample(self, multisample); }

	public uint getMultisample() { return tsSurface_getMultisample(self); }

	/// <summary>
	/// This is a separate native query and is not derived here from getMultisample.
	/// </summary>
	public bool hasMultisample() { return tsSurface_hasMultisample(self); }

	/// <summary>
	/// A layer index and a layer count are set together. Color and depth keep independent pairs,
	/// read back with getColorLayer and getColorLayers or with the depth equivalents.
	/// </summary>
	public void setColorLayer(uint layer, uint layers) { tsSurface_setColorLayer(self, layer, layers); }

	public void setDepthLayer(uint layer, uint layers) { tsSurface_setDepthLayer(self, layer, layers); }

	public uint getColorLayer() { return tsSurface_getColorLayer(self); }

	public uint getDepthLayer() { return tsSurface_getDepthLayer(self); }

	public uint getColorLayers() { return tsSurface_getColorLayers(self); }

	public uint getDepthLayers() { return tsSurface_getDepthLayers(self); }

	public bool hasColorLayers() { return tsSurface_hasColorLayers(self); }

	public bool hasDepthLayers() { return tsSurface_hasDepthLayers(self); }

	/// <summary>
	/// Color and depth formats are set and read independently through separate exports.
	/// </summary>
	public void setColorFormat(Format format) { tsSurface_setColorFormat(self, format); }

	public void setDepthFormat(Format format) { tsSurface_setDepthFormat(self, format); }

	public Format getColorFormat() { return tsSurface_getColorFormat(self); }

	public Format getDepthFormat() { return tsSurface_getDepthFormat(self); }

	/// <summary>
	/// Each field is a separate native query; pointers print as lower-case hex padded to at least
	/// eight digits, and the trailing Owner is the managed flag.
	/// </summary>
	public override string ToString() { return "Ixtevio.Surface: Valid: " + tsSurface_isValidPtr(self) + "; Owner: " + tsSurface_isOwnerPtr(self) + "; Const: " + tsSurface_isConstPtr(self) + "; Count: " + tsSurface_getCountPtr(self) + "; Internal: 0x" + tsSurface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// A null reference yields false before any native call, so a plain if-test guards against a
	/// missing wrapper; otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(Surface ptr) { return ptr != null && tsSurface_isValidPtr(ptr.getSelf()); }
}

}
