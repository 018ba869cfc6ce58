/*
 * Wraps a native font object from IxtevioC_x64.dll so managed code can load a font, measure and
 * draw text, and flush work to a device. Each Font holds a HandleRef to its native object plus a
 * managed ownership flag, and the finalizer deletes the native object only when that flag is set.
 * Every public method forwards straight to a matching native entry point, passing the wrapped
 * handle first. Text goes in either as a managed string or as a uint array of character codes, and
 * those overloads differ only in which native function they call.
 */
namespace Ixtevio {

public sealed class Font {
	
	#region C Imports
	/// <summary>
	/// Every import names the same library, which is resolved on the first call; if it cannot be
	/// found, that call throws DllNotFoundException rather than the constructor failing earlier.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern System.IntPtr tsFont_new();
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_delete(System.Runtime.InteropServices.HandleRef self);
	
	/// <summary>
	/// With no MarshalAs attribute, the bool results here and below use the default marshalling of
	/// a 4-byte native BOOL.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern System.IntPtr tsFont_copyPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern System.IntPtr tsFont_clonePtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_clearPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern uint tsFont_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern System.IntPtr tsFont_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_clear(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_isLoaded(System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_load_s(System.Runtime.InteropServices.HandleRef self, string name);
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_load_St(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern float tsFont_getAdvance(System.Runtime.InteropServices.HandleRef self, in FontStyle style, uint code);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern Rect tsFont_getRect_cV3cFSs(System.Runtime.InteropServices.HandleRef self, in Vector3f position, in FontStyle style, string str);
	/// <summary>
	/// The array is passed as a pointer to its elements, and no element count goes with it.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern Rect tsFont_getRect_cV3cFSup(System.Runtime.InteropServices.HandleRef self, in Vector3f position, in FontStyle style, uint[] str);
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_create_cDcFSs(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef device, in FontStyle style, string str);
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_create_cDcFSup(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef device, in FontStyle style, uint[] str);
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_draw_CcV3cFSs(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef command, in Vector3f position, in FontStyle style, string str);
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern void tsFont_draw_CcV3cFSup(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef command, in Vector3f position, in FontStyle style, uint[] str);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFont_flush(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef device);
	#endregion
	
	// self pointer and ownership flag
	System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// Decides whether the finalizer calls tsFont_delete.
	/// </summary>
	bool owner = false;
	
	#region constructor/destructor
	
	/// <summary>
	/// Allocates a fresh native font that this wrapper owns.
	/// </summary>
	public Font() {
		self = new System.Runtime.InteropServices.HandleRef(this, tsFont_new());
		owner = true;
	}
	/// <summary>
	/// Copies the native object behind ptr; a null ptr throws NullReferenceException at
	/// ptr.getSelf().
	/// </summary>
	public Font(Font ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, tsFont_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Adopts an existing pointer, and ownership is taken from what the native side reports. For
	/// example, clonePtr passes its result through here, so whether the clone is freed by the
	/// finalizer depends on tsFont_isOwnerPtr.
	/// </summary>
	public Font(System.IntPtr ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		owner = tsFont_isOwnerPtr(self);
	}
	
	/// <summary>
	/// There is no IDisposable, so the native object is released only when the garbage collector
	/// finalizes the wrapper, on the finalizer thread.
	/// </summary>
	~Font() {
		if(owner) tsFont_delete(self);
	}
	#endregion
	
	#region object members
	
	public bool equalPtr(Font ptr) {
		return tsFont_equalPtr(self, ptr.getSelf());
	}
	/// <summary>
	/// The returned Font's ownership is decided by the IntPtr constructor.
	/// </summary>
	public Font clonePtr() {
		return new Font(tsFont_clonePtr(self));
	}
	
	public void clearPtr() {
		tsFont_clearPtr(self);
	}
	public void destroyPtr() {
		tsFont_destroyPtr(self);
	}
	
	public void acquirePtr() {
		tsFont_acquirePtr(self);
	}
	public void unacquirePtr() {
		tsFont_unacquirePtr(self);
	}
	
	public bool isValidPtr() {
		return tsFont_isValidPtr(self);
	}
	public bool isOwnerPtr() {
		return tsFont_isOwnerPtr(self);
	}
	public bool isConstPtr() {
		return tsFont_isConstPtr(self);
	}
	
	public uint getCountPtr() {
		return tsFont_getCountPtr(self);
	}
	
	public System.IntPtr getInternalPtr() {
		return tsFont_getInternalPtr(self);
	}
	/// <summary>
	/// Other wrappers are passed to native calls the same way, through their getSelf, as load,
	/// create and draw do with Stream, Device and Command.
	/// </summary>
	public System.Runtime.InteropServices.HandleRef getSelf() {
		return self;
	}
	/// <summary>
	/// Returns the raw handle without the keep-alive that HandleRef provides.
	/// </summary>
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}
	#endregion
	
	public void clear() {
		tsFont_clear(self);
	}
	public bool isLoaded() {
		return tsFont_isLoaded(self);
	}
	public bool load(string name) {
		return tsFont_load_s(self, name);
	}
	/// <summary>
	/// A null stream throws NullReferenceException before any native call is made.
	/// </summary>
	public bool load(Stream stream) {
		return tsFont_load_St(self, stream.getSelf());
	}
	public float getAdvance(in FontStyle style, uint code) {
		return tsFont_getAdvance(self, style, code);
	}
	public Rect getRect(in Vector3f position, in FontStyle style, string str) {
		return tsFont_getRect_cV3cFSs(self, position, style, str);
	}
	public Rect getRect(in Vector3f position, in FontStyle style, uint[] str) {
		return tsFont_getRect_cV3cFSup(self, position, style, str);
	}
	/// <summary>
	/// The device's handle is passed with the style and text; there is no return value to report
	/// failure.
	/// </summary>
	public void create(Device device, in FontStyle style, string str) {
		tsFont_create_cDcFSs(self, device.getSelf(), style, str);
	}
	public void create(Device device, in FontStyle style, uint[] str) {
		tsFont_create_cDcFSup(self, device.getSelf(), style, str);
	}
	public void draw(Command command, in Vector3f position, in FontStyle style, string str) {
		tsFont_draw_CcV3cFSs(self, command.getSelf(), position, style, str);
	}
	public void draw(Command command, in Vector3f position, in FontStyle style, uint[] str) {
		tsFont_draw_CcV3cFSup(self, command.getSelf(), position, style, str);
	}
	/// <summary>
	/// Returns the native result directly.
	/// </summary>
	public bool flush(Device device) {
		return tsFont_flush(self, device.getSelf());
	}
	
	public override string ToString() {
		// Makes five native queries. The first Owner is the native flag, and the last is the
		// managed field that controls deletion.
		return "Ixtevio.Font: Valid: " + tsFont_isValidPtr(self) + "; "
			+ "Owner: " + tsFont_isOwnerPtr(self) + "; "
			+ "Const: " + tsFont_isConstPtr(self) + "; "
			+ "Count: " + tsFont_getCountPtr(self) + "; "
			+ "Internal: 0x" + tsFont_getInternalPtr(self).ToString("x8") + "; "
			+ "Self: 0x" + self.Handle.ToString("x8") + "; "
			+ "Owner: " + owner;
	}
	
	/// <summary>
	/// Lets a Font be tested directly in conditions. A null reference gives false without calling
	/// native code, because &amp;&amp; short-circuits.
	/// </summary>
	public static implicit operator bool(Font ptr) {
		return ptr != null && tsFont_isValidPtr(ptr.getSelf());
	}
};

}
