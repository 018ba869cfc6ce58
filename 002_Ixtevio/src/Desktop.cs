/*
 * Wraps a native desktop object behind a HandleRef and forwards every query to a native entry
 * point, with the handle as the first argument. Construction decides ownership: a freshly created
 * or copied native object is owned outright, while a wrapped raw pointer takes the native side's
 * own owner answer. The finalizer deletes the native object only when that managed owner flag is
 * set. Screens are addressed by index, and display modes by a screen index plus a mode number.
 * Native strings are converted through Base.getString.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class Desktop {

	/// <summary>
	/// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable by the
	/// garbage collector until each native call using it returns. This keeps the finalizer from
	/// deleting the object mid-call.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Set only in the constructors, so later native ownership changes are not seen here. ToString
	/// prints this field separately from the live native isOwnerPtr answer.
	/// </summary>
	private bool owner;

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_new")]
	private static extern IntPtr tsDesktop_new();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_delete")]
	private static extern void tsDesktop_delete(HandleRef self);
	
	/// <summary>
	/// Always takes ownership, so the finalizer will delete the object that tsDesktop_new returned.
	/// </summary>
	public Desktop() {
		self = new HandleRef(this, tsDesktop_new());
		owner = true;
	}

	/// <summary>
	/// Wraps the pointer native code hands back for ptr's object and owns it unconditionally. A
	/// null ptr throws NullReferenceException at getSelf.
	/// </summary>
	public Desktop(Desktop ptr) {
		self = new HandleRef(this, tsDesktop_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Wraps an existing pointer without copying. Ownership is whatever native code reports for
	/// that pointer at this moment, as with the pointer clonePtr passes in.
	/// </summary>
	public Desktop(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsDesktop_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread; a non-owning wrapper leaves the native object alone.
	/// </summary>
	~Desktop() {
		if(owner) tsDesktop_delete(self);
	}

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_equalPtr")]
	private static extern bool tsDesktop_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_copyPtr")]
	private static extern IntPtr tsDesktop_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_clonePtr")]
	private static extern IntPtr tsDesktop_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_clearPtr")]
	private static extern void tsDesktop_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_destroyPtr")]
	private static extern void tsDesktop_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_acquirePtr")]
	private static extern void tsDesktop_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_unacquirePtr")]
	private static extern void tsDesktop_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_isValidPtr")]
	private static extern bool tsDesktop_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_isOwnerPtr")]
	private static extern bool tsDesktop_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_isConstPtr")]
	private static extern bool tsDesktop_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getCountPtr")]
	private static extern UInt32 tsDesktop_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getInternalPtr")]
	private static extern IntPtr tsDesktop_getInternalPtr(HandleRef self);

	/// <summary>
	/// Compares the native handles, not the managed references; a null argument throws at getSelf.
	/// </summary>
	public bool equalPtr(Desktop ptr) {
		return tsDesktop_equalPtr(self, ptr.getSelf());
	}

	/// <summary>
	/// The result goes through the IntPtr constructor, so whether the new wrapper deletes the clone
	/// when finalized depends on isOwnerPtr for that pointer.
	/// </summary>
	public Desktop clonePtr() {
		return new Desktop(tsDesktop_clonePtr(self));
	}

	public void clearPtr() {
		tsDesktop_clearPtr(self);
	}

	public void destroyPtr() {
		tsDesktop_destroyPtr(self);
	}

	public void acquirePtr() {
		tsDesktop_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsDesktop_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsDesktop_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return tsDesktop_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsDesktop_isConstPtr(self);
	}

	public UInt32 getCountPtr() {
		return tsDesktop_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsDesktop_getInternalPtr(self);
	}

	/// <summary>
	/// getSelf hands out the HandleRef for use in other native calls. getSelfPtr exposes only the
	/// raw address, which does not keep this wrapper alive.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		return self.Handle;
	}

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_update")]
	private static extern bool tsDesktop_update(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getWidth_c")]
	private static extern UInt32 tsDesktop_getWidth_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getHeight_c")]
	private static extern UInt32 tsDesktop_getHeight_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getPositionX_c")]
	private static extern Int32 tsDesktop_getPositionX_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getPositionY_c")]
	private static extern Int32 tsDesktop_getPositionY_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScale")]
	private static extern float tsDesktop_getScale(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getNumScreens")]
	private static extern UInt32 tsDesktop_getNumScreens(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenName")]
	private static extern IntPtr tsDesktop_getScreenName(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenDevice")]
	private static extern IntPtr tsDesktop_getScreenDevice(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenWidth")]
	private static extern UInt32 tsDesktop_getScreenWidth(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenHeight")]
	private static extern UInt32 tsDesktop_getScreenHeight(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenPositionX")]
	private static extern Int32 tsDesktop_getScreenPositionX(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenPositionY")]
	private static extern Int32 tsDesktop_getScreenPositionY(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenFrequency")]
	private static extern UInt32 tsDesktop_getScreenFrequency(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getNumModes")]
	private static extern UInt32 tsDesktop_getNumModes(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getModeWidth")]
	private static extern UInt32 tsDesktop_getModeWidth(HandleRef self, UInt32 index, UInt32 mode);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getModeHeight")]
	private static extern UInt32 tsDesktop_getModeHeight(HandleRef self, UInt32 index, UInt32 mode);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getModeIndex")]
	private static extern UInt32 tsDesktop_getModeIndex(HandleRef self, UInt32 index, UInt32 width, UInt32 height);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_setMode")]
	private static extern bool tsDesktop_setMode(HandleRef self, UInt32 index, UInt32 width, UInt32 height);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_restoreMode")]
	private static extern bool tsDesktop_restoreMode(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getWidth_cu")]
	private static extern UInt32 tsDesktop_getWidth_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getHeight_cu")]
	private static extern UInt32 tsDesktop_getHeight_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getPositionX_cu")]
	private static extern Int32 tsDesktop_getPositionX_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getPositionY_cu")]
	private static extern Int32 tsDesktop_getPositionY_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getScreenIndex")]
	private static extern UInt32 tsDesktop_getScreenIndex(HandleRef self, Int32 x, Int32 y);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_setMouse")]
	private static extern bool tsDesktop_setMouse(HandleRef self, Int32 x, Int32 y);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDesktop_getMouse")]
	private static extern bool tsDesktop_getMouse(HandleRef self, ref Int32 x, ref Int32 y);

	/// <summary>
	/// Returns the native result as is. The wrapper caches no desktop state, so every getter below
	/// queries native code afresh.
	/// </summary>
	public bool update() {
		return tsDesktop_update(self);
	}

	/// <summary>
	/// The parameterless getters bind to the _c entry points, while the index-taking overloads
	/// further down bind to separate _cu entry points.
	/// </summary>
	public UInt32 getWidth() {
		return tsDesktop_getWidth_c(self);
	}

	public UInt32 getHeight() {
		return tsDesktop_getHeight_c(self);
	}

	public Int32 getPositionX() {
		return tsDesktop_getPositionX_c(self);
	}

	public Int32 getPositionY() {
		return tsDesktop_getPositionY_c(self);
	}

	public float getScale() {
		return tsDesktop_getScale(self);
	}

	public UInt32 getNumScreens() {
		return tsDesktop_getNumScreens(self);
	}

	/// <summary>
	/// The native pointer becomes a managed string through Base.getString. The index is forwarded
	/// as given, with no bounds test on the managed side.
	/// </summary>
	public string getScreenName(UInt32 index) {
		return Base.getString(tsDesktop_getScreenName(self, index));
	}

	public string getScreenDevice(UInt32 index) {
		return Base.getString(tsDesktop_getScreenDevice(self, index));
	}

	public UInt32 getScreenWidth(UInt32 index) {
		return tsDesktop_getScreenWidth(self, index);
	}

	public UInt32 getScreenHeight(UInt32 index) {
		return tsDesktop_getScreenHeight(self, index);
	}

	public Int32 getScreenPositionX(UInt32 index) {
		return tsDesktop_getScreenPositionX(self, index);
	}

	public Int32 getScreenPositionY(UInt32 index) {
		return tsDesktop_getScreenPositionY(self, index);
	}

	public UInt32 getScreenFrequency(UInt32 index) {
		return tsDesktop_getScreenFrequency(self, index);
	}

	/// <summary>
	/// Mode queries are per screen: index selects the screen, and the mode argument of getModeWidth
	/// and getModeHeight selects an entry counted by this method.
	/// </summary>
	public UInt32 getNumModes(UInt32 index) {
		return tsDesktop_getNumModes(self, index);
	}

	public UInt32 getModeWidth(UInt32 index, UInt32 mode) {
		return tsDesktop_getModeWidth(self, index, mode);
	}

	public UInt32 getModeHeight(UInt32 index, UInt32 mode) {
		return tsDesktop_getModeHeight(self, index, mode);
	}

	/// <summary>
	/// Maps a width and height on one screen to a mode number through native code. What comes back
	/// when nothing matches is decided natively and passed through unchanged.
	/// </summary>
	public UInt32 getModeIndex(UInt32 index, UInt32 width, UInt32 height) {
		return tsDesktop_getModeIndex(self, index, width, height);
	}

	/// <summary>
	/// setMode and restoreMode report native success as a bool; restoreMode needs only the screen
	/// index.
	/// </summary>
	public bool setMode(UInt32 index, UInt32 width, UInt32 height) {
		return tsDesktop_setMode(self, index, width, height);
	}

	public bool restoreMode(UInt32 index) {
		return tsDesktop_restoreMode(self, index);
	}

	public UInt32 getWidth(UInt32 index) {
		return tsDesktop_getWidth_cu(self, index);
	}

	public UInt32 getHeight(UInt32 index) {
		return tsDesktop_getHeight_cu(self, index);
	}

	public Int32 getPositionX(UInt32 index) {
		return tsDesktop_getPositionX_cu(self, index);
	}

	public Int32 getPositionY(UInt32 index) {
		return tsDesktop_getPositionY_cu(self, index);
	}

	/// <summary>
	/// Takes signed coordinates, matching the signed position getters, so points left of or above
	/// zero can be passed.
	/// </summary>
	public UInt32 getScreenIndex(Int32 x, Int32 y) {
		return tsDesktop_getScreenIndex(self, x, y);
	}

	public bool setMouse(Int32 x, Int32 y) {
		return tsDesktop_setMouse(self, x, y);
	}

	/// <summary>
	/// x and y are marshalled by reference, so native code writes into the caller's variables. C#
	/// requires the caller to initialise them before the call.
	/// </summary>
	public bool getMouse(ref Int32 x, ref Int32 y) {
		return tsDesktop_getMouse(self, ref x, ref y);
	}

	/// <summary>
	/// Shows native state and the managed owner field side by side, so the two Owner entries can
	/// differ. The x8 format pads to at least eight hex digits, e.g. 0x1a2b prints as 0x00001a2b,
	/// and longer 64-bit addresses print in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.Desktop:" +
			" Valid: " + tsDesktop_isValidPtr(self) +
			"; Owner: " + tsDesktop_isOwnerPtr(self) +
			"; Const: " + tsDesktop_isConstPtr(self) +
			"; Count: " + tsDesktop_getCountPtr(self) +
			"; Internal: 0x" + tsDesktop_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	/// <summary>
	/// Lets a wrapper be used as a condition. A null reference yields false without a native call;
	/// otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(Desktop ptr) {
		return ptr != null && tsDesktop_isValidPtr(ptr.getSelf());
	}
}

}
