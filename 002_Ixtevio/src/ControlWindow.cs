/*
 * Wraps three native control types, a panel, a dialog built on it and a window built on the
 * dialog, so C# code can drive them through P/Invoke calls into one native DLL. Each class keeps a
 * HandleRef named self and an owner flag, both declared in a base class, and every public method
 * forwards self plus its arguments to the matching native entry point. Constructors either make a
 * new native object, copy one, adopt a raw pointer or convert from the parent wrapper type.
 * ControlDialog also turns a managed delegate into a native callback and pins it with a GCHandle
 * so it stays reachable while native code may call it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Column layout panel; every call goes straight to native code, so each getter reports the current
/// native state.
/// </summary>
public class ControlPanel : ControlRect {
	/// <summary>
	/// A ref IntPtr parameter passes the address of the caller's local handle rather than its
	/// value, so native code receives a pointer to the pointer.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_new();
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_new_Cu(ref IntPtr parent, uint columns);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_new_Cuff(ref IntPtr parent, uint columns, float x, float y);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_delete(HandleRef self);
	/// <summary>
	/// Passing HandleRef instead of a bare IntPtr keeps the managed wrapper from being collected
	/// until the native call returns.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlPanel_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlPanel_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlPanel_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlPanel_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlPanel_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlPanel_equalControlRectPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_castControlRectPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlPanel_baseControlRectPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_setColumns(HandleRef self, uint columns);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlPanel_getColumns(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_setSpacing_cV2(HandleRef self, in Vector2f spacing);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_setSpacing_ff(HandleRef self, float x, float y);
	[DllImport("IxtevioC_arm64d.dll")] private static extern Vector2f tsControlPanel_getSpacing(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlPanel_setColumnRatio(HandleRef self, uint index, float ratio);
	[DllImport("IxtevioC_arm64d.dll")] private static extern float tsControlPanel_getColumnRatio(HandleRef self, uint index);
	[DllImport("IxtevioC_arm64d.dll")] private static extern Vector2f tsControlPanel_getControlsSize(HandleRef self);
	/// <summary>
	/// New native objects made by this class's own constructors are marked as owned by this
	/// wrapper.
	/// </summary>
	public ControlPanel() { self = new HandleRef(this, tsControlPanel_new()); owner = true; }
	/// <summary>
	/// A null parent becomes IntPtr.Zero, and the address of that local is what the native
	/// constructor receives.
	/// </summary>
	public ControlPanel(in Control parent) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlPanel_new_C(ref parent_)); owner = true; }
	public ControlPanel(in Control parent, uint columns) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlPanel_new_Cu(ref parent_, columns)); owner = true; }
	public ControlPanel(in Control parent, uint columns, float x, float y) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlPanel_new_Cuff(ref parent_, columns, x, y)); owner = true; }
	/// <summary>
	/// Asks native code for a copy of the other panel's pointer and marks the result as owned; a
	/// null argument throws NullReferenceException at ptr.getSelf().
	/// </summary>
	public ControlPanel(ControlPanel ptr) { self = new HandleRef(this, tsControlPanel_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing pointer without creating anything; ownership is not assumed but read back
	/// from the native side, so wrapping a borrowed pointer leaves owner false if native reports it
	/// that way.
	/// </summary>
	public ControlPanel(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsControlPanel_isOwnerPtr(self); }
	/// <summary>
	/// Converts a base-class wrapper through the native cast function; this constructor does not
	/// assign owner, so the flag keeps whatever value the base class gave it.
	/// </summary>
	public ControlPanel(ControlRect ptr) { self = new HandleRef(this, tsControlPanel_castControlRectPtr(ptr.getSelf())); }
	/// <summary>
	/// Builds a fresh ControlRect wrapper on every call, so two calls give two distinct managed
	/// objects even when the native pointer is the same.
	/// </summary>
	public ControlRect toControlRect() { return new ControlRect(tsControlPanel_baseControlRectPtr(self)); }
	public void setColumns(uint columns) { tsControlPanel_setColumns(self, columns); }
	public uint getColumns() { return tsControlPanel_getColumns(self); }
	/// <summary>
	/// Both setSpacing overloads end in native code; the in parameter passes the vector by
	/// read-only reference, while the other overload sends the two floats by value.
	/// </summary>
	public void setSpacing(in Vector2f spacing) { tsControlPanel_setSpacing_cV2(self, spacing); }
	public void setSpacing(float x, float y) { tsControlPanel_setSpacing_ff(self, x, y); }
	public Vector2f getSpacing() { return tsControlPanel_getSpacing(self); }
	/// <summary>
	/// The column index goes to native code unchecked here, so any range rule for index and ratio
	/// is enforced, if at all, on the native side.
	/// </summary>
	public void setColumnRatio(uint index, float ratio) { tsControlPanel_setColumnRatio(self, index, ratio); }
	public float getColumnRatio(uint index) { return tsControlPanel_getColumnRatio(self, index); }
	/// <summary>
	/// The size comes from native code on each call and is not cached in the wrapper.
	/// </summary>
	public Vector2f getControlsSize() { return tsControlPanel_getControlsSize(self); }
	/// <summary>
	/// Mixes state read from native code with the managed self handle and owner flag, so a mismatch
	/// between the two Owner fields shows up in one line; "x8" prints lowercase hex padded to at
	/// least eight digits, e.g. a handle of 0x1A2B prints as 0x00001a2b.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlPanel: Valid: " + tsControlPanel_isValidPtr(self).ToString() + "; Owner: " + tsControlPanel_isOwnerPtr(self).ToString() + "; Const: " + tsControlPanel_isConstPtr(self).ToString() + "; Count: " + tsControlPanel_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlPanel_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	/// <summary>
	/// Lets a wrapper be used in an if test: null gives false without any native call, otherwise
	/// the native validity check decides.
	/// </summary>
	public static implicit operator bool(ControlPanel ptr) { return ptr != null && tsControlPanel_isValidPtr(ptr.getSelf()); }
}

/// <summary>
/// Panel subclass adding constraint, resize and mouse-position state plus an update callback; its
/// constructors follow the same owner rules as ControlPanel.
/// </summary>
public class ControlDialog : ControlPanel {
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_new();
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_new_Cu(ref IntPtr parent, uint columns);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_new_Cuff(ref IntPtr parent, uint columns, float x, float y);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlDialog_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_equalControlPanelPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_castControlPanelPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlDialog_baseControlPanelPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_setConstrained(HandleRef self, bool contrained);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isConstrained(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_setResizable(HandleRef self, bool resizable);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isResizable(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_setResizeArea(HandleRef self, float area);
	[DllImport("IxtevioC_arm64d.dll")] private static extern float tsControlDialog_getResizeArea(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern Control.Align tsControlDialog_getResizeAlign(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_hasResizeAlign(HandleRef self, Control.Align align);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_hasResizeAligns(HandleRef self, Control.Align aligns);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_setMousePosition(HandleRef self, in Vector2f position);
	[DllImport("IxtevioC_arm64d.dll")] private static extern Vector2f tsControlDialog_getMousePosition(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlDialog_setUpdatedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlDialog_isUpdated(HandleRef self);
	/// <summary>
	/// Each constructor here calls the dialog's native constructor and assigns self afterwards,
	/// replacing whatever handle the base constructors set up.
	/// </summary>
	public ControlDialog() { self = new HandleRef(this, tsControlDialog_new()); owner = true; }
	public ControlDialog(in Control parent) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlDialog_new_C(ref parent_)); owner = true; }
	public ControlDialog(in Control parent, uint columns) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlDialog_new_Cu(ref parent_, columns)); owner = true; }
	public ControlDialog(in Control parent, uint columns, float x, float y) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlDialog_new_Cuff(ref parent_, columns, x, y)); owner = true; }
	/// <summary>
	/// A null argument throws NullReferenceException at ptr.getSelf() before any native call.
	/// </summary>
	public ControlDialog(ControlDialog ptr) { self = new HandleRef(this, tsControlDialog_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Used by the callback bridge below to wrap the raw pointer native code hands back; ownership
	/// again comes from the native isOwnerPtr answer.
	/// </summary>
	public ControlDialog(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsControlDialog_isOwnerPtr(self); }
	/// <summary>
	/// Like the panel cast constructor, this leaves owner as the base class initialized it.
	/// </summary>
	public ControlDialog(ControlPanel ptr) { self = new HandleRef(this, tsControlDialog_castControlPanelPtr(ptr.getSelf())); }
	/// <summary>
	/// Public callback shape: the dialog arrives already wrapped, and data_ is the caller's opaque
	/// pointer.
	/// </summary>
	public delegate void UpdatedCallback(ControlDialog a0, IntPtr data_);
	/// <summary>
	/// Returns a new ControlPanel wrapper each call; it does not return this object.
	/// </summary>
	public ControlPanel toControlPanel() { return new ControlPanel(tsControlDialog_baseControlPanelPtr(self)); }
	public void setConstrained(bool contrained) { tsControlDialog_setConstrained(self, contrained); }
	public bool isConstrained() { return tsControlDialog_isConstrained(self); }
	public void setResizable(bool resizable) { tsControlDialog_setResizable(self, resizable); }
	public bool isResizable() { return tsControlDialog_isResizable(self); }
	/// <summary>
	/// The area value is forwarded as is; what units it uses and how it interacts with setResizable
	/// is up to the native side.
	/// </summary>
	public void setResizeArea(float area) { tsControlDialog_setResizeArea(self, area); }
	public float getResizeArea() { return tsControlDialog_getResizeArea(self); }
	/// <summary>
	/// The Align value comes back from native code unconverted, so getResizeAlign, hasResizeAlign
	/// and hasResizeAligns share the native encoding of Control.Align.
	/// </summary>
	public Control.Align getResizeAlign() { return tsControlDialog_getResizeAlign(self); }
	public bool hasResizeAlign(Control.Align align) { return tsControlDialog_hasResizeAlign(self, align); }
	public bool hasResizeAligns(Control.Align aligns) { return tsControlDialog_hasResizeAligns(self, aligns); }
	/// <summary>
	/// Passed by read-only reference to the native setter; getMousePosition reads it back from
	/// native state.
	/// </summary>
	public void setMousePosition(in Vector2f position) { tsControlDialog_setMousePosition(self, position); }
	public Vector2f getMousePosition() { return tsControlDialog_getMousePosition(self); }
	/// <summary>
	/// Bridges a managed delegate to native code: the user's delegate is wrapped in one that takes
	/// a raw pointer, that wrapper is pinned in a field, and its function pointer is registered
	/// with data.
	/// </summary>
	public void setUpdatedCallback(UpdatedCallback func, IntPtr data = new IntPtr())
	{
		// Stays null when func is null, so no handle is allocated and getFunc is called with null.
		UpdatedCallback_ func_ = null;
		// Every native invocation builds a new ControlDialog around the raw pointer, so the user
		// callback gets a separate wrapper each time, not this instance.
		if(func != null) func_ = (a0_, data_) => {
			func(new ControlDialog(a0_), data_);
		};
		// A Normal GCHandle keeps the wrapper delegate reachable while native code may still hold
		// its function pointer; without it the delegate could be collected after this method
		// returns.
		if(func_ != null) UpdatedCallback_15 = GCHandle.Alloc(func_);
		// data is passed to the native setter unchanged; its default, new IntPtr(), is
		// IntPtr.Zero.
		tsControlDialog_setUpdatedCallback(self, Base.getFunc(func_), data);
	}
	/// <summary>
	/// Native-facing signature: the same as UpdatedCallback but with the dialog as a raw pointer,
	/// which the lambda above converts.
	/// </summary>
	public delegate void UpdatedCallback_(IntPtr a0, IntPtr data_);
	/// <summary>
	/// Holds the handle that pins the most recent wrapper delegate; it is assigned only when a
	/// non-null callback is set.
	/// </summary>
	GCHandle UpdatedCallback_15;
	/// <summary>
	/// Queried from native code on each call; nothing in this class stores the flag.
	/// </summary>
	public bool isUpdated() { return tsControlDialog_isUpdated(self); }
	/// <summary>
	/// Same layout as ControlPanel.ToString, but every native query goes through the dialog entry
	/// points.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlDialog: Valid: " + tsControlDialog_isValidPtr(self).ToString() + "; Owner: " + tsControlDialog_isOwnerPtr(self).ToString() + "; Const: " + tsControlDialog_isConstPtr(self).ToString() + "; Count: " + tsControlDialog_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlDialog_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	public static implicit operator bool(ControlDialog ptr) { return ptr != null && tsControlDialog_isValidPtr(ptr.getSelf()); }
}

/// <summary>
/// Sealed dialog tied to a root control and two Window objects, a parent and a dialog window.
/// </summary>
public sealed class ControlWindow : ControlDialog {
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_new();
	/// <summary>
	/// Unlike root, which is passed by address, parent and window go as HandleRef values, keeping
	/// their wrappers alive during the call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_new_CRWW(ref IntPtr root, HandleRef parent, HandleRef window);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_new_CRWWu(ref IntPtr root, HandleRef parent, HandleRef window, uint columns);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_new_CRWWuff(ref IntPtr root, HandleRef parent, HandleRef window, uint columns, float x, float y);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlWindow_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlWindow_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlWindow_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlWindow_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlWindow_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlWindow_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlWindow_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlWindow_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlWindow_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlWindow_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlWindow_equalControlDialogPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_castControlDialogPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_baseControlDialogPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_getParentWindow(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsControlWindow_getDialogWindow(HandleRef self);
	public ControlWindow() { self = new HandleRef(this, tsControlWindow_new()); owner = true; }
	/// <summary>
	/// root may be null and becomes IntPtr.Zero, but parent and window must not be null, because
	/// getSelf() is called on each of them directly.
	/// </summary>
	public ControlWindow(in ControlRoot root, Window parent, Window window) { IntPtr root_ = (root != null) ? root.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlWindow_new_CRWW(ref root_, parent.getSelf(), window.getSelf())); owner = true; }
	public ControlWindow(in ControlRoot root, Window parent, Window window, uint columns) { IntPtr root_ = (root != null) ? root.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlWindow_new_CRWWu(ref root_, parent.getSelf(), window.getSelf(), columns)); owner = true; }
	public ControlWindow(in ControlRoot root, Window parent, Window window, uint columns, float x, float y) { IntPtr root_ = (root != null) ? root.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlWindow_new_CRWWuff(ref root_, parent.getSelf(), window.getSelf(), columns, x, y)); owner = true; }
	/// <summary>
	/// Copies through the window's native copy function and marks the copy as owned; a null
	/// argument throws at ptr.getSelf().
	/// </summary>
	public ControlWindow(ControlWindow ptr) { self = new HandleRef(this, tsControlWindow_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts a raw pointer and takes ownership from the native isOwnerPtr answer.
	/// </summary>
	public ControlWindow(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsControlWindow_isOwnerPtr(self); }
	/// <summary>
	/// Casts from a dialog wrapper through native code without assigning owner.
	/// </summary>
	public ControlWindow(ControlDialog ptr) { self = new HandleRef(this, tsControlWindow_castControlDialogPtr(ptr.getSelf())); }
	/// <summary>
	/// Each call wraps the native base pointer in a new ControlDialog through its IntPtr
	/// constructor.
	/// </summary>
	public ControlDialog toControlDialog() { return new ControlDialog(tsControlWindow_baseControlDialogPtr(self)); }
	/// <summary>
	/// A new Window wrapper is made for each call around whatever pointer native code returns, so
	/// callers should not rely on getting the same object twice.
	/// </summary>
	public Window getParentWindow() { return new Window(tsControlWindow_getParentWindow(self)); }
	public Window getDialogWindow() { return new Window(tsControlWindow_getDialogWindow(self)); }
	/// <summary>
	/// Same diagnostic layout as the other ToString overrides, read through the window entry
	/// points.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlWindow: Valid: " + tsControlWindow_isValidPtr(self).ToString() + "; Owner: " + tsControlWindow_isOwnerPtr(self).ToString() + "; Const: " + tsControlWindow_isConstPtr(self).ToString() + "; Count: " + tsControlWindow_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlWindow_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	/// <summary>
	/// A null wrapper yields false without touching native code; otherwise the native window
	/// validity check decides.
	/// </summary>
	public static implicit operator bool(ControlWindow ptr) { return ptr != null && tsControlWindow_isValidPtr(ptr.getSelf()); }
}

}
