/*
 * Wraps a native window object from the IxtevioC_arm64d.dll library in a managed class, and every
 * operation is forwarded through a Cdecl P/Invoke declaration that sits next to its public
 * wrapper. Each instance holds one native pointer in a HandleRef and an owner flag, and that flag
 * decides whether the finalizer deletes the native object. The constructors and the methods that
 * return other wrappers all get a pointer from native code and wrap it, so two managed objects can
 * refer to the same native window. Callback registration keeps each non-null delegate in a
 * GCHandle field before passing a function pointer derived from it to native code. Nested enums
 * give the axis, button, cursor, flag and key values that the methods pass across the boundary.
 */
namespace Ixtevio {
	/// <summary>
	/// Sealed wrapper that has no Dispose method, so native deletion happens only in the finalizer,
	/// and only when the owner field is true.
	/// </summary>
	public sealed class Window {
		/// <summary>
		/// Each callback delegate ends with an nint data_ parameter, and each registering method
		/// takes an nint data argument that it passes to the native setter next to the function
		/// pointer, so one value can travel with the callback.
		/// </summary>
		public delegate void MousePressedCallback(Button button, nint data_);
		public delegate void MouseReleasedCallback(Button button, nint data_);
		public delegate void MouseChangedCallback(int x, int y, nint data_);
		public delegate void MouseRotatedCallback(Window.Axis axis, float delta, nint data_);
		/// <summary>
		/// Public constant of 16; getNumTouches asks the native side for its count separately and
		/// does not read this value.
		/// </summary>
		public const uint NumTouches = 16u;
		/// <summary>
		/// Unlike the mouse and keyboard callbacks, the touch callback carries no event arguments
		/// besides data_, so the handler has to query touch state itself, for example through
		/// getNumTouches, getTouchX and getTouchY.
		/// </summary>
		public delegate void TouchChangedCallback(nint data_);
		public delegate void KeyboardPressedCallback(uint key, uint code, nint data_);
		public delegate void KeyboardReleasedCallback(uint key, nint data_);
		public delegate void SizeChangedCallback(uint width, uint height, nint data_);
		public delegate void FocusChangedCallback(bool changed, nint data_);
		public delegate void CloseClickedCallback(nint data_);
		public delegate void PauseChangedCallback(bool paused, nint data_);
		/// <summary>
		/// Receives a managed string name and a uint remain alongside data_; this is the only
		/// callback in the class with a string parameter.
		/// </summary>
		public delegate void FileDroppedCallback(string name, uint remain, nint data_);
		public delegate void UpdateCallback(nint data_);
		public delegate void PresentCallback(nint data_);
		/// <summary>
		/// The only callback type that returns a value (bool); it is the type that run takes for
		/// the main loop.
		/// </summary>
		public delegate bool MainLoopCallback(nint data_);
		/// <summary>
		/// One GCHandle per callback kind, each filled by GCHandle.Alloc when a non-null delegate
		/// is registered. A normal handle keeps the delegate reachable for the garbage collector
		/// while native code holds a function pointer made from it, so the delegate is not
		/// collected while native code may still call it. The numeric suffixes are part of the
		/// field names and carry no meaning used anywhere else in this class.
		/// </summary>
		System.Runtime.InteropServices.GCHandle MousePressedCallback_78;
		System.Runtime.InteropServices.GCHandle MouseReleasedCallback_80;
		System.Runtime.InteropServices.GCHandle MouseChangedCallback_82;
		System.Runtime.InteropServices.GCHandle MouseRotatedCallback_84;
		System.Runtime.InteropServices.GCHandle TouchChangedCallback_92;
		System.Runtime.InteropServices.GCHandle KeyboardPressedCallback_96;
		System.Runtime.InteropServices.GCHandle KeyboardReleasedCallback_98;
		System.Runtime.InteropServices.GCHandle SizeChangedCallback_100;
		System.Runtime.InteropServices.GCHandle FocusChangedCallback_102;
		System.Runtime.InteropServices.GCHandle CloseClickedCallback_104;
		System.Runtime.InteropServices.GCHandle PauseChangedCallback_106;
		System.Runtime.InteropServices.GCHandle FileDroppedCallback_108;
		System.Runtime.InteropServices.GCHandle UpdateCallback_110;
		System.Runtime.InteropServices.GCHandle PresentCallback_112;
		System.Runtime.InteropServices.GCHandle MainLoopCallback_115;
		/// <summary>
		/// A HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable
		/// until each P/Invoke call that receives it returns, and the finalizer cannot run during
		/// such a call.
		/// </summary>
		System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// True when this wrapper deletes the native object in its finalizer; constructors that
		/// create or copy a native window set it, and the raw-pointer constructor asks the native
		/// side instead.
		/// </summary>
		bool owner;
		/// <summary>
		/// The DllImport declarations all use ExactSpelling, so the runtime looks up the entry
		/// point by exactly the given name and does not try suffixed variants.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_new", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_new();
		/// <summary>
		/// Creates a new native window through the native factory and takes ownership of it.
		/// </summary>
		public Window() {
			self = new System.Runtime.InteropServices.HandleRef(this, tsWindow_new());
			owner = true;
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_new_Pu", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_new_Pu(Platform platform, uint index);
		/// <summary>
		/// The index parameter defaults to 4294967295u, which is uint.MaxValue; it is passed to the
		/// native factory unchanged together with the platform.
		/// </summary>
		public Window(Platform platform, uint index = 4294967295u) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsWindow_new_Pu(platform, index));
			owner = true;
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_new_S", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_new_S(System.Runtime.InteropServices.HandleRef surface);
		/// <summary>
		/// Passes the surface's own HandleRef, so the surface wrapper stays reachable for the
		/// length of the native call.
		/// </summary>
		public Window(Surface surface) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsWindow_new_S(surface.getSelf()));
			owner = true;
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_copyPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_copyPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Asks the native side for a copy through tsWindow_copyPtr and always marks the result as
		/// owned, unlike clonePtr, which decides ownership by asking the native side.
		/// </summary>
		public Window(Window ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsWindow_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Wraps an existing pointer, and ownership comes from tsWindow_isOwnerPtr, not from the
		/// caller. clonePtr, getWindow and similar methods go through this constructor, so if a
		/// pointer from getWindow reports false, the new wrapper never calls tsWindow_delete. The
		/// isOwnerPtr call uses self, so self must be assigned first.
		/// </summary>
		public Window(nint ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsWindow_isOwnerPtr(self);
		}
		/// <summary>
		/// Runs on the finalizer thread when the GC collects the wrapper; wrappers that do not own
		/// their pointer leave the native object alone, so a window wrapped several times is
		/// deleted only by its owning wrappers.
		/// </summary>
		~Window() {
			if (owner) tsWindow_delete(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_delete", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_delete(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Compares the native pointers of both wrappers; the other wrapper must not be null,
		/// because its getSelf is called without a check.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_equalPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		public bool equalPtr(Window ptr) {
			return tsWindow_equalPtr(self, ptr.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clonePtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_clonePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns a new wrapper around the pointer from tsWindow_clonePtr; its ownership is
		/// decided by the nint constructor.
		/// </summary>
		public Window clonePtr() {
			return new Window(tsWindow_clonePtr(self));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clearPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_clearPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Forwards to native code only; self and owner are not changed here, so the finalizer
		/// still calls tsWindow_delete if owner is true.
		/// </summary>
		public void clearPtr() {
			tsWindow_clearPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_destroyPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Like clearPtr, this leaves the managed self and owner fields untouched after the native
		/// call.
		/// </summary>
		public void destroyPtr() {
			tsWindow_destroyPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_acquirePtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// acquirePtr and unacquirePtr forward to the native side with this window's handle and
		/// return nothing.
		/// </summary>
		public void acquirePtr() {
			tsWindow_acquirePtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_unacquirePtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		public void unacquirePtr() {
			tsWindow_unacquirePtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isValidPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// These pointer queries go straight to the native side on each call; ToString calls the
		/// same externs to build its text.
		/// </summary>
		public bool isValidPtr() {
			return tsWindow_isValidPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isOwnerPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		public bool isOwnerPtr() {
			return tsWindow_isOwnerPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isConstPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		public bool isConstPtr() {
			return tsWindow_isConstPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getCountPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the native count for this pointer as a uint; the managed side keeps no count of
		/// its own.
		/// </summary>
		public uint getCountPtr() {
			return tsWindow_getCountPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getInternalPtr", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the native internal pointer as a raw nint that is not wrapped; ToString prints
		/// it in hex.
		/// </summary>
		public nint getInternalPtr() {
			return tsWindow_getInternalPtr(self);
		}
		/// <summary>
		/// Gives other wrappers the HandleRef to pass into their own native calls, the same way
		/// this class calls getSelf on Surface, Image and String arguments.
		/// </summary>
		public System.Runtime.InteropServices.HandleRef getSelf() {
			return self;
		}
		/// <summary>
		/// Returns the bare pointer from the HandleRef; unlike getSelf, a raw nint does not keep
		/// this wrapper alive during later native calls.
		/// </summary>
		public nint getSelfPtr() {
			return self.Handle;
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getNumWindows", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getNumWindows();
		/// <summary>
		/// Static query with no window handle. Together with getWindow it lets callers enumerate
		/// windows by index from 0 to the returned count minus one.
		/// </summary>
		public static uint getNumWindows() {
			return tsWindow_getNumWindows();
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getWindow", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getWindow(uint index);
		/// <summary>
		/// Builds a new wrapper on each call, so calling it twice with the same index gives two
		/// managed objects; use equalPtr to compare the native windows.
		/// </summary>
		public static Window getWindow(uint index) {
			return new Window(tsWindow_getWindow(index));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_update", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_update(bool wait);
		/// <summary>
		/// Static and takes no window, so it is not tied to any one instance; the wait flag is
		/// forwarded as given and defaults to false.
		/// </summary>
		public static void update(bool wait = false) {
			tsWindow_update(wait);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getPlatform", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Platform tsWindow_getPlatform(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the Platform value from the native side, converted directly as the declared
		/// return type.
		/// </summary>
		public Platform getPlatform() {
			return tsWindow_getPlatform(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getPlatformName", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getPlatformName(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Converts the returned native pointer with Base.getCString, while getTitle and
		/// getPasteText use Base.getString; keep the helper each method uses when editing them.
		/// </summary>
		public string getPlatformName() {
			return Base.getCString(tsWindow_getPlatformName(self));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getIndex", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getIndex(System.Runtime.InteropServices.HandleRef self);
		public uint getIndex() {
			return tsWindow_getIndex(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setSurface", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setSurface(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef surface);
		/// <summary>
		/// Passes the surface's HandleRef, so the surface argument must not be null.
		/// </summary>
		public void setSurface(Surface surface) {
			tsWindow_setSurface(self, surface.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getSurface", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getSurface(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Wraps the returned pointer in a new Surface on every call, so identity checks need that
		/// type's own comparison methods rather than reference equality.
		/// </summary>
		public Surface getSurface() {
			return new Surface(tsWindow_getSurface(self));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getHandle", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getHandle(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the native handle as a raw nint and does not wrap it.
		/// </summary>
		public nint getHandle() {
			return tsWindow_getHandle(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isCreated", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isCreated(System.Runtime.InteropServices.HandleRef self);
		public bool isCreated() {
			return tsWindow_isCreated(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_create_sWF", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_create_sWF(System.Runtime.InteropServices.HandleRef self, string title, Window.Flags flags);
		/// <summary>
		/// The managed string is marshaled by the default DllImport string marshaling. Flags
		/// default to DefaultFlags (59), and the native result is returned as a bool.
		/// </summary>
		public bool create(string title, Window.Flags flags = Window.Flags.DefaultFlags) {
			return tsWindow_create_sWF(self, title, flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_create_cSWF", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_create_cSWF(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef title, Window.Flags flags);
		/// <summary>
		/// Inside namespace Ixtevio, String names a type with getSelf, not System.String, so this
		/// overload passes a native string handle instead of marshaling text.
		/// </summary>
		public bool create(String title, Window.Flags flags = Window.Flags.DefaultFlags) {
			return tsWindow_create_cSWF(self, title.getSelf(), flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_create_WF", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_create_WF(System.Runtime.InteropServices.HandleRef self, Window.Flags flags);
		/// <summary>
		/// Overload without a title; only the flags reach the native call.
		/// </summary>
		public bool create(Window.Flags flags = Window.Flags.DefaultFlags) {
			return tsWindow_create_WF(self, flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_release", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_release(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Forwards to native code with no return value; the managed wrapper and its owner flag
		/// stay as they are.
		/// </summary>
		public void release() {
			tsWindow_release(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clear", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_clear(System.Runtime.InteropServices.HandleRef self, in Color color);
		/// <summary>
		/// The in parameter passes the Color by read-only reference through both the wrapper and
		/// the extern, so the struct is not copied at the managed call.
		/// </summary>
		public bool clear(in Color color) {
			return tsWindow_clear(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_grab", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_grab(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image);
		/// <summary>
		/// Passes the target image's HandleRef; the bool result comes from the native call.
		/// </summary>
		public bool grab(Image image) {
			return tsWindow_grab(self, image.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_render", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_render(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// render, present and finish each make one native call and return its bool result.
		/// </summary>
		public bool render() {
			return tsWindow_render(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_present", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_present(System.Runtime.InteropServices.HandleRef self);
		public bool present() {
			return tsWindow_present(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_finish", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_finish(System.Runtime.InteropServices.HandleRef self);
		public bool finish() {
			return tsWindow_finish(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getColorFormat", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Format tsWindow_getColorFormat(System.Runtime.InteropServices.HandleRef self);
		public Format getColorFormat() {
			return tsWindow_getColorFormat(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getDepthFormat", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Format tsWindow_getDepthFormat(System.Runtime.InteropServices.HandleRef self);
		public Format getDepthFormat() {
			return tsWindow_getDepthFormat(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMultisample", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getMultisample(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// getMultisample returns a count as a uint, while hasMultisample returns only a bool;
		/// Flags.Multisample is the mask that combines the three multisample bits used at creation.
		/// </summary>
		public uint getMultisample() {
			return tsWindow_getMultisample(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_hasMultisample", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_hasMultisample(System.Runtime.InteropServices.HandleRef self);
		public bool hasMultisample() {
			return tsWindow_hasMultisample(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setFlags", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setFlags(System.Runtime.InteropServices.HandleRef self, Window.Flags flags);
		/// <summary>
		/// Replaces the native flag set with the given value; combine members with | to set
		/// several, for example Title|Close = 3.
		/// </summary>
		public void setFlags(Window.Flags flags) {
			tsWindow_setFlags(self, flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getFlags", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Window.Flags tsWindow_getFlags(System.Runtime.InteropServices.HandleRef self);
		public Window.Flags getFlags() {
			return tsWindow_getFlags(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_hasFlag", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_hasFlag(System.Runtime.InteropServices.HandleRef self, Window.Flags flags);
		/// <summary>
		/// hasFlag and hasFlags both pass a Flags value to separate native entry points, and their
		/// results come from native code.
		/// </summary>
		public bool hasFlag(Window.Flags flags) {
			return tsWindow_hasFlag(self, flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_hasFlags", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_hasFlags(System.Runtime.InteropServices.HandleRef self, Window.Flags flags);
		public bool hasFlags(Window.Flags flags) {
			return tsWindow_hasFlags(self, flags);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setRefreshRate", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setRefreshRate(System.Runtime.InteropServices.HandleRef self, uint rate);
		/// <summary>
		/// setRefreshRate and getRefreshRate pass the rate as an unsigned int in both directions.
		/// </summary>
		public void setRefreshRate(uint rate) {
			tsWindow_setRefreshRate(self, rate);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getRefreshRate", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getRefreshRate(System.Runtime.InteropServices.HandleRef self);
		public uint getRefreshRate() {
			return tsWindow_getRefreshRate(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setHidden", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setHidden(System.Runtime.InteropServices.HandleRef self, bool hidden);
		/// <summary>
		/// The window-state setters from here to setFullscreen return the native bool result, and
		/// each has a matching getter.
		/// </summary>
		public bool setHidden(bool hidden) {
			return tsWindow_setHidden(self, hidden);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isHidden", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isHidden(System.Runtime.InteropServices.HandleRef self);
		public bool isHidden() {
			return tsWindow_isHidden(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setFocused", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setFocused(System.Runtime.InteropServices.HandleRef self, bool focused);
		public bool setFocused(bool focused) {
			return tsWindow_setFocused(self, focused);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isFocused", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isFocused(System.Runtime.InteropServices.HandleRef self);
		public bool isFocused() {
			return tsWindow_isFocused(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMinimized", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMinimized(System.Runtime.InteropServices.HandleRef self, bool minimized);
		public bool setMinimized(bool minimized) {
			return tsWindow_setMinimized(self, minimized);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isMinimized", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isMinimized(System.Runtime.InteropServices.HandleRef self);
		public bool isMinimized() {
			return tsWindow_isMinimized(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setFullscreen", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setFullscreen(System.Runtime.InteropServices.HandleRef self, bool fullscreen);
		public bool setFullscreen(bool fullscreen) {
			return tsWindow_setFullscreen(self, fullscreen);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isFullscreen", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isFullscreen(System.Runtime.InteropServices.HandleRef self);
		public bool isFullscreen() {
			return tsWindow_isFullscreen(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isOccluded", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isOccluded(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Read-only; there is no setter for this state.
		/// </summary>
		public bool isOccluded() {
			return tsWindow_isOccluded(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setTitle_s", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setTitle_s(System.Runtime.InteropServices.HandleRef self, string title);
		/// <summary>
		/// Marshals a managed string, while the overload below passes a native String handle.
		/// </summary>
		public bool setTitle(string title) {
			return tsWindow_setTitle_s(self, title);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setTitle_cS", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setTitle_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef title);
		public bool setTitle(String title) {
			return tsWindow_setTitle_cS(self, title.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getTitle", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getTitle(System.Runtime.InteropServices.HandleRef self);
		public string getTitle() {
			// Converts the returned pointer with Base.getString, unlike getPlatformName, which
			// uses Base.getCString.
			return Base.getString(tsWindow_getTitle(self));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setIcon", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setIcon(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image);
		public bool setIcon(Image image) {
			return tsWindow_setIcon(self, image.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getIcon", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getIcon(System.Runtime.InteropServices.HandleRef self);
		public Image getIcon() {
			// Returns a new Image wrapper around the native pointer on every call.
			return new Image(tsWindow_getIcon(self));
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setGeometry", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setGeometry(System.Runtime.InteropServices.HandleRef self, int x, int y, uint width, uint height, bool force);
		/// <summary>
		/// Sets position and size in one call; x and y are signed, while width and height are
		/// unsigned, so negative positions are allowed but negative sizes cannot be expressed.
		/// </summary>
		public bool setGeometry(int x, int y, uint width, uint height, bool force = false) {
			return tsWindow_setGeometry(self, x, y, width, height, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setPosition", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setPosition(System.Runtime.InteropServices.HandleRef self, int x, int y, bool force);
		public bool setPosition(int x, int y, bool force = false) {
			return tsWindow_setPosition(self, x, y, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getPositionX", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getPositionX(System.Runtime.InteropServices.HandleRef self, bool title);
		/// <summary>
		/// The title flag defaults to false and is passed through to the native query; getPositionY
		/// takes the same flag.
		/// </summary>
		public int getPositionX(bool title = false) {
			return tsWindow_getPositionX(self, title);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getPositionY", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getPositionY(System.Runtime.InteropServices.HandleRef self, bool title);
		public int getPositionY(bool title = false) {
			return tsWindow_getPositionY(self, title);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setSize", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setSize(System.Runtime.InteropServices.HandleRef self, uint width, uint height, bool force);
		/// <summary>
		/// force defaults to false here, as it does in setGeometry, setPosition and setMouse.
		/// </summary>
		public bool setSize(uint width, uint height, bool force = false) {
			return tsWindow_setSize(self, width, height, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getWidth", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getWidth(System.Runtime.InteropServices.HandleRef self);
		public uint getWidth() {
			return tsWindow_getWidth(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getHeight", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getHeight(System.Runtime.InteropServices.HandleRef self);
		public uint getHeight() {
			return tsWindow_getHeight(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getScale", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern float tsWindow_getScale(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The scale is a float, while the DPI getters below return a separate unsigned value for
		/// each axis.
		/// </summary>
		public float getScale() {
			return tsWindow_getScale(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getDpiX", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getDpiX(System.Runtime.InteropServices.HandleRef self);
		public uint getDpiX() {
			return tsWindow_getDpiX(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getDpiY", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getDpiY(System.Runtime.InteropServices.HandleRef self);
		public uint getDpiY() {
			return tsWindow_getDpiY(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouse", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouse(System.Runtime.InteropServices.HandleRef self, int x, int y, bool force);
		/// <summary>
		/// Sets the mouse position with signed coordinates, and the force flag defaults to false.
		/// </summary>
		public bool setMouse(int x, int y, bool force = false) {
			return tsWindow_setMouse(self, x, y, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseX", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getMouseX(System.Runtime.InteropServices.HandleRef self);
		public int getMouseX() {
			return tsWindow_getMouseX(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseY", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getMouseY(System.Runtime.InteropServices.HandleRef self);
		public int getMouseY() {
			return tsWindow_getMouseY(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseDelta", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseDelta(System.Runtime.InteropServices.HandleRef self, int dx, int dy);
		/// <summary>
		/// Sets the mouse motion delta; getMouseDX and getMouseDY read the values back as signed
		/// ints.
		/// </summary>
		public bool setMouseDelta(int dx, int dy) {
			return tsWindow_setMouseDelta(self, dx, dy);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseDX", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getMouseDX(System.Runtime.InteropServices.HandleRef self);
		public int getMouseDX() {
			return tsWindow_getMouseDX(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseDY", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getMouseDY(System.Runtime.InteropServices.HandleRef self);
		public int getMouseDY() {
			return tsWindow_getMouseDY(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseHidden", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseHidden(System.Runtime.InteropServices.HandleRef self, bool hidden, bool force);
		/// <summary>
		/// setMouseHidden and setMouseClipped take a force flag that defaults to false, and each
		/// has a matching is-getter.
		/// </summary>
		public bool setMouseHidden(bool hidden, bool force = false) {
			return tsWindow_setMouseHidden(self, hidden, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isMouseHidden", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isMouseHidden(System.Runtime.InteropServices.HandleRef self);
		public bool isMouseHidden() {
			return tsWindow_isMouseHidden(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseClipped", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseClipped(System.Runtime.InteropServices.HandleRef self, bool clipped, bool force);
		public bool setMouseClipped(bool clipped, bool force = false) {
			return tsWindow_setMouseClipped(self, clipped, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isMouseClipped", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isMouseClipped(System.Runtime.InteropServices.HandleRef self);
		public bool isMouseClipped() {
			return tsWindow_isMouseClipped(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isMouseInside", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isMouseInside(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Read-only query of whether the mouse is inside the window; there is no setter.
		/// </summary>
		public bool isMouseInside() {
			return tsWindow_isMouseInside(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseCursor", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseCursor(System.Runtime.InteropServices.HandleRef self, Window.Cursor cursor, bool force);
		/// <summary>
		/// Takes one Cursor member, not a combination, because Cursor values are consecutive
		/// numbers rather than bits.
		/// </summary>
		public bool setMouseCursor(Window.Cursor cursor, bool force = false) {
			return tsWindow_setMouseCursor(self, cursor, force);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseCursor", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Window.Cursor tsWindow_getMouseCursor(System.Runtime.InteropServices.HandleRef self);
		public Window.Cursor getMouseCursor() {
			return tsWindow_getMouseCursor(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseButtons", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseButtons(System.Runtime.InteropServices.HandleRef self, Window.Button buttons);
		/// <summary>
		/// Takes a Button mask, so several buttons are set at once with |, for example Left|Right =
		/// 1|4 = 5.
		/// </summary>
		public bool setMouseButtons(Window.Button buttons) {
			return tsWindow_setMouseButtons(self, buttons);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseButtons", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Window.Button tsWindow_getMouseButtons(System.Runtime.InteropServices.HandleRef self);
		public Window.Button getMouseButtons() {
			return tsWindow_getMouseButtons(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseButton", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseButton(System.Runtime.InteropServices.HandleRef self, Window.Button button, bool value);
		/// <summary>
		/// Sets a single button on or off; pass one Button bit at a time.
		/// </summary>
		public bool setMouseButton(Window.Button button, bool value) {
			return tsWindow_setMouseButton(self, button, value);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseButton", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_getMouseButton(System.Runtime.InteropServices.HandleRef self, Window.Button button, bool clear);
		/// <summary>
		/// The clear flag defaults to false, so a plain call only reads the state; passing true
		/// forwards the clear request to the native side together with the read.
		/// </summary>
		public bool getMouseButton(Window.Button button, bool clear = false) {
			return tsWindow_getMouseButton(self, button, clear);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_releaseMouseButtons", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_releaseMouseButtons(System.Runtime.InteropServices.HandleRef self, Window.Button buttons);
		/// <summary>
		/// Takes a Button mask and returns nothing.
		/// </summary>
		public void releaseMouseButtons(Window.Button buttons) {
			tsWindow_releaseMouseButtons(self, buttons);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clearMouseButtons", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern Window.Button tsWindow_clearMouseButtons(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns a Button value from the native side, which can hold several bits at once.
		/// </summary>
		public Window.Button clearMouseButtons() {
			return tsWindow_clearMouseButtons(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseAxis", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setMouseAxis(System.Runtime.InteropServices.HandleRef self, Window.Axis axis, float value);
		/// <summary>
		/// The axis is one of X, Y, Z or W (0 to 3); NumAxes is a count, not an axis.
		/// </summary>
		public bool setMouseAxis(Window.Axis axis, float value) {
			return tsWindow_setMouseAxis(self, axis, value);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getMouseAxis", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern float tsWindow_getMouseAxis(System.Runtime.InteropServices.HandleRef self, Window.Axis axis);
		public float getMouseAxis(Window.Axis axis) {
			return tsWindow_getMouseAxis(self, axis);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clearMouseAxis", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern float tsWindow_clearMouseAxis(System.Runtime.InteropServices.HandleRef self, Window.Axis axis);
		/// <summary>
		/// Returns a float from the native side; getMouseAxis reads the same axis.
		/// </summary>
		public float clearMouseAxis(Window.Axis axis) {
			return tsWindow_clearMouseAxis(self, axis);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMousePressedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setMousePressedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// Registration pattern shared by every set…Callback method and by run: a non-null delegate
		/// is first stored in its GCHandle field, then Base.getFunc(func) and data go to the native
		/// setter. For a null delegate, no handle is allocated and the field keeps whatever it
		/// held, while Base.getFunc(null) is still forwarded.
		/// </summary>
		public void setMousePressedCallback(Window.MousePressedCallback func, nint data = default) {
			if (func != null) MousePressedCallback_78 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setMousePressedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseReleasedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setMouseReleasedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setMouseReleasedCallback(Window.MouseReleasedCallback func, nint data = default) {
			if (func != null) MouseReleasedCallback_80 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setMouseReleasedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseChangedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setMouseChangedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setMouseChangedCallback(Window.MouseChangedCallback func, nint data = default) {
			if (func != null) MouseChangedCallback_82 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setMouseChangedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setMouseRotatedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setMouseRotatedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setMouseRotatedCallback(Window.MouseRotatedCallback func, nint data = default) {
			if (func != null) MouseRotatedCallback_84 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setMouseRotatedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getNumTouches", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_getNumTouches(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Native count of current touches, queried on each call, separate from the NumTouches
		/// constant.
		/// </summary>
		public uint getNumTouches() {
			return tsWindow_getNumTouches(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_addTouch", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_addTouch(System.Runtime.InteropServices.HandleRef self, int x, int y);
		/// <summary>
		/// Adds a touch at the given position and returns a uint from the native side; getTouchX
		/// and getTouchY take a uint touch argument.
		/// </summary>
		public uint addTouch(int x, int y) {
			return tsWindow_addTouch(self, x, y);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getTouchX", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getTouchX(System.Runtime.InteropServices.HandleRef self, uint touch);
		public int getTouchX(uint touch) {
			return tsWindow_getTouchX(self, touch);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getTouchY", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern int tsWindow_getTouchY(System.Runtime.InteropServices.HandleRef self, uint touch);
		public int getTouchY(uint touch) {
			return tsWindow_getTouchY(self, touch);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_findTouch", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern uint tsWindow_findTouch(System.Runtime.InteropServices.HandleRef self, int x, int y);
		/// <summary>
		/// Looks up a touch by position and returns a uint from the native side.
		/// </summary>
		public uint findTouch(int x, int y) {
			return tsWindow_findTouch(self, x, y);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_clearTouches", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_clearTouches(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Forwards to native code to clear the touches and returns nothing.
		/// </summary>
		public void clearTouches() {
			tsWindow_clearTouches(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setTouchChangedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setTouchChangedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setTouchChangedCallback(Window.TouchChangedCallback func, nint data = default) {
			if (func != null) TouchChangedCallback_92 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setTouchChangedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setKeyboardKey", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setKeyboardKey(System.Runtime.InteropServices.HandleRef self, uint key, bool value);
		/// <summary>
		/// Keys are plain uint values; Key members convert with a cast, for example
		/// (uint)Window.Key.Esc gives 129.
		/// </summary>
		public void setKeyboardKey(uint key, bool value) {
			tsWindow_setKeyboardKey(self, key, value);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getKeyboardKey", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_getKeyboardKey(System.Runtime.InteropServices.HandleRef self, uint key, bool clear);
		/// <summary>
		/// As with getMouseButton, clear defaults to false and is forwarded along with the read.
		/// </summary>
		public bool getKeyboardKey(uint key, bool clear = false) {
			return tsWindow_getKeyboardKey(self, key, clear);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setKeyboardPressedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setKeyboardPressedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// The pressed callback gets both a key and a code argument, while the released callback
		/// below gets only the key.
		/// </summary>
		public void setKeyboardPressedCallback(Window.KeyboardPressedCallback func, nint data = default) {
			if (func != null) KeyboardPressedCallback_96 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setKeyboardPressedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setKeyboardReleasedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setKeyboardReleasedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setKeyboardReleasedCallback(Window.KeyboardReleasedCallback func, nint data = default) {
			if (func != null) KeyboardReleasedCallback_98 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setKeyboardReleasedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setSizeChangedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setSizeChangedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// The size callback receives the width and height as unsigned ints.
		/// </summary>
		public void setSizeChangedCallback(Window.SizeChangedCallback func, nint data = default) {
			if (func != null) SizeChangedCallback_100 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setSizeChangedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setFocusChangedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setFocusChangedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// The bool parameter of FocusChangedCallback is named changed; its value comes from the
		/// native caller.
		/// </summary>
		public void setFocusChangedCallback(Window.FocusChangedCallback func, nint data = default) {
			if (func != null) FocusChangedCallback_102 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setFocusChangedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setCloseClickedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setCloseClickedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setCloseClickedCallback(Window.CloseClickedCallback func, nint data = default) {
			if (func != null) CloseClickedCallback_104 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setCloseClickedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setPauseChangedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setPauseChangedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setPauseChangedCallback(Window.PauseChangedCallback func, nint data = default) {
			if (func != null) PauseChangedCallback_106 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setPauseChangedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setFileDroppedCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setFileDroppedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// FileDroppedCallback receives the name as a managed string plus a uint remain, so the
		/// delegate's string parameter is marshaled from native text on each call.
		/// </summary>
		public void setFileDroppedCallback(Window.FileDroppedCallback func, nint data = default) {
			if (func != null) FileDroppedCallback_108 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setFileDroppedCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setUpdateCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setUpdateCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setUpdateCallback(Window.UpdateCallback func, nint data = default) {
			if (func != null) UpdateCallback_110 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setUpdateCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setPresentCallback", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_setPresentCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		public void setPresentCallback(Window.PresentCallback func, nint data = default) {
			if (func != null) PresentCallback_112 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			tsWindow_setPresentCallback(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_run", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_run(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// Stores the loop delegate in its GCHandle field before the native call, so it stays
		/// reachable while tsWindow_run uses it; the bool result of the native call is returned to
		/// the caller.
		/// </summary>
		public bool run(Window.MainLoopCallback func, nint data = default) {
			if (func != null) MainLoopCallback_115 = System.Runtime.InteropServices.GCHandle.Alloc(func);
			return tsWindow_run(self, Base.getFunc(func), data);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_isRunning", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_isRunning(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Reports the native running state; stop is the matching call that forwards a stop request
		/// to native code.
		/// </summary>
		public bool isRunning() {
			return tsWindow_isRunning(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_stop", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern void tsWindow_stop(System.Runtime.InteropServices.HandleRef self);
		public void stop() {
			tsWindow_stop(self);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setCopyText_s", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setCopyText_s(System.Runtime.InteropServices.HandleRef self, string text);
		/// <summary>
		/// setCopyText marshals a managed string, and the overload below passes a native String
		/// handle; both return the native bool result.
		/// </summary>
		public bool setCopyText(string text) {
			return tsWindow_setCopyText_s(self, text);
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_setCopyText_cS", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern bool tsWindow_setCopyText_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text);
		public bool setCopyText(String text) {
			return tsWindow_setCopyText_cS(self, text.getSelf());
		}
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsWindow_getPasteText", ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] static extern nint tsWindow_getPasteText(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Converts the returned native pointer with Base.getString.
		/// </summary>
		public string getPasteText() {
			return Base.getString(tsWindow_getPasteText(self));
		}
		/// <summary>
		/// The text lists Owner twice: first the native tsWindow_isOwnerPtr result, then the
		/// managed owner field, which can differ for wrappers made by the copy constructor. The x8
		/// format pads hex to at least 8 digits, so a pointer of 0x1a2b prints as 0x00001a2b, while
		/// wider pointers print in full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Window: Valid: " + tsWindow_isValidPtr(self).ToString() + "; Owner: " + tsWindow_isOwnerPtr(self).ToString() + "; Const: " + tsWindow_isConstPtr(self).ToString() + "; Count: " + tsWindow_getCountPtr(self).ToString() + "; Internal: 0x" + tsWindow_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// Checks for null before making any native call, so a null Window converts to false
		/// without throwing; otherwise the result is the native validity check, which allows if
		/// (window) tests.
		/// </summary>
		public static implicit operator bool(Window ptr) {
			return ptr != null && tsWindow_isValidPtr(ptr.getSelf());
		}
		/// <summary>
		/// X to W are the values 0 to 3, and NumAxes (4) is their count, not an axis.
		/// </summary>
		public enum Axis : uint {
			X = 0u,
			Y = 1u,
			Z = 2u,
			W = 3u,
			NumAxes = 4u,
		}
		/// <summary>
		/// Bit values from 1 to 128, so buttons combine with |. NumButtons (8) counts the eight
		/// single-bit members but has the same value as Right2, so (Button)8 may print as either
		/// name and must not be used as a mask.
		/// </summary>
		public enum Button : uint {
			None = 0u,
			Left = 1u,
			Left2 = 2u,
			Right = 4u,
			Right2 = 8u,
			Middle = 16u,
			Middle2 = 32u,
			Aux = 64u,
			Aux2 = 128u,
			NumButtons = 8u,
		}
		/// <summary>
		/// Consecutive values from 0 to 10, and NumCursors (11) is their count; these values are
		/// not combined.
		/// </summary>
		public enum Cursor : uint {
			Arrow = 0u,
			Invalid = 1u,
			Left = 2u,
			Right = 3u,
			Bottom = 4u,
			Top = 5u,
			Width = 6u,
			Height = 7u,
			Major = 8u,
			Minor = 9u,
			All = 10u,
			NumCursors = 11u,
		}
		/// <summary>
		/// Single-bit members run from 1 to 131072, which is 18 bits, matching NumFlags = 18.
		/// Multisample = 1024+2048+4096 = 7168. DefaultFlags = Title 1 + Close 2 + Resize 8 +
		/// Minimize 16 + Maximize 32 = 59, so it leaves out Frame and the sync and color bits.
		/// NumFlags is a count: read as bits, 18 would mean Close|Minimize.
		/// </summary>
		public enum Flags : uint {
			None = 0u,
			Title = 1u,
			Close = 2u,
			Frame = 4u,
			Resize = 8u,
			Minimize = 16u,
			Maximize = 32u,
			Transient = 64u,
			Fullscreen = 128u,
			Transparent = 256u,
			FileDropped = 512u,
			Multisample2 = 1024u,
			Multisample4 = 2048u,
			Multisample8 = 4096u,
			VerticalSync = 8192u,
			RefreshSync = 16384u,
			ColorRGBAu8ns = 32768u,
			ColorRGBu10Au2n = 65536u,
			ColorRGBAf16 = 131072u,
			Multisample = 7168u,
			DefaultFlags = 59u,
			NumFlags = 18u,
		}
		/// <summary>
		/// Named keys start at 128 and run consecutively, so F1 to F12 follow F(n) = 152 + n (F5 =
		/// 157). NumKeys (165) is one past F12, and key values below 128 are not named in this
		/// enum.
		/// </summary>
		public enum Key : uint {
			None = 128u,
			Esc = 129u,
			Tab = 130u,
			Backspace = 131u,
			Delete = 132u,
			Insert = 133u,
			Return = 134u,
			Pause = 135u,
			Prior = 136u,
			Next = 137u,
			End = 138u,
			Home = 139u,
			Up = 140u,
			Down = 141u,
			Left = 142u,
			Right = 143u,
			Num = 144u,
			Caps = 145u,
			Scroll = 146u,
			Shift = 147u,
			Ctrl = 148u,
			Alt = 149u,
			Win = 150u,
			Cmd = 151u,
			Menu = 152u,
			F1 = 153u,
			F2 = 154u,
			F3 = 155u,
			F4 = 156u,
			F5 = 157u,
			F6 = 158u,
			F7 = 159u,
			F8 = 160u,
			F9 = 161u,
			F10 = 162u,
			F11 = 163u,
			F12 = 164u,
			NumKeys = 165u,
		}
	}
}
