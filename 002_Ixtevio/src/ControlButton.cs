/*
 * Wraps a native button control from IxtevioC_arm64d.dll in a managed class that keeps the native
 * pointer in the inherited `self` HandleRef and forwards every property and query to a matching
 * exported function. The constructors either create a new native button, copy or cast an existing
 * one, or adopt a raw pointer, and each sets the inherited `owner` flag from how the pointer was
 * obtained. The pressed, released and clicked callbacks wrap a managed delegate in a raw-pointer
 * lambda. That lambda is kept alive through a GCHandle field while native code holds its function
 * pointer.
 */
using System;

namespace Ixtevio {
public sealed class ControlButton : ControlText {
	/// <summary>
	/// Holds the lambda given to native code as the pressed handler, so the garbage collector
	/// cannot reclaim the delegate behind the function pointer native code may still call.
	/// ReleasedCallback_23 and ClickedCallback_26 do the same for their events.
	/// </summary>
	System.Runtime.InteropServices.GCHandle PressedCallback_20;
	System.Runtime.InteropServices.GCHandle ReleasedCallback_23;
	System.Runtime.InteropServices.GCHandle ClickedCallback_26;
	#region Imports

	/// <summary>
	/// Every entry point after the constructors takes `self` as a HandleRef, which keeps this
	/// wrapper reachable until the native call returns.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_new();
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_new_C(ref IntPtr parent);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_new_Cs(ref IntPtr parent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string text);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_new_CcS(ref IntPtr parent, System.Runtime.InteropServices.HandleRef text);
	
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_delete(System.Runtime.InteropServices.HandleRef self);
	
	/// <summary>
	/// These pointer-management imports back the diagnostics in ToString and the implicit bool
	/// conversion below.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_copyPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_clonePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_clearPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static uint tsControlButton_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
	
	/// <summary>
	/// castControlTextPtr serves the constructor that converts from a ControlText;
	/// baseControlTextPtr serves toControlText.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_equalControlTextPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_castControlTextPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_baseControlTextPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setBackground(System.Runtime.InteropServices.HandleRef self, bool background);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_getBackground(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setButtonMode(System.Runtime.InteropServices.HandleRef self, CanvasElement.Mode mode);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static CanvasElement.Mode tsControlButton_getButtonMode(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setButtonRadius(System.Runtime.InteropServices.HandleRef self, float radius);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static float tsControlButton_getButtonRadius(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Struct arguments declared `in` go by read-only reference, so the native side receives a
	/// pointer to the caller's Color, StrokeStyle or GradientStyle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setButtonColor(System.Runtime.InteropServices.HandleRef self, in Color color);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static Color tsControlButton_getButtonColor(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setStrokeStyle(System.Runtime.InteropServices.HandleRef self, in StrokeStyle style);
	/// <summary>
	/// Both getters return the StrokeStyle struct by value, through different native entry points;
	/// the GradientStyle getters follow the same pattern.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static StrokeStyle tsControlButton_getStrokeStyleConst(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static StrokeStyle tsControlButton_getStrokeStyle_c(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setGradientStyle(System.Runtime.InteropServices.HandleRef self, in GradientStyle style);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static GradientStyle tsControlButton_getGradientStyleConst(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static GradientStyle tsControlButton_getGradientStyle_c(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// `func` is the unmanaged function pointer and `data_` an opaque value that native code passes
	/// back to the callback unchanged.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setPressedCallback(System.Runtime.InteropServices.HandleRef self, IntPtr func, IntPtr data_);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isPressed(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setReleasedCallback(System.Runtime.InteropServices.HandleRef self, IntPtr func, IntPtr data_);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isReleased(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static void tsControlButton_setClickedCallback(System.Runtime.InteropServices.HandleRef self, IntPtr func, IntPtr data_);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static bool tsControlButton_isClicked(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_getCanvasRect(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")]
	extern static IntPtr tsControlButton_getCanvasMesh(System.Runtime.InteropServices.HandleRef self);
	
	#endregion
	
	#region Construction
	
	/// <summary>
	/// Creates a fresh native button that this wrapper owns.
	/// </summary>
	public ControlButton() { self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_new()); owner = true; }
	/// <summary>
	/// A null parent is sent as IntPtr.Zero instead of dereferencing it.
	/// </summary>
	public ControlButton(in Control parent) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_new_C(ref parent_)); owner = true; }
	public ControlButton(in Control parent, string text) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_new_Cs(ref parent_, text)); owner = true; }
	/// <summary>
	/// `text` must not be null, because `text.getSelf()` is called before the native constructor
	/// runs.
	/// </summary>
	public ControlButton(in Control parent, String text) { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_new_CcS(ref parent_, text.getSelf())); owner = true; }
	/// <summary>
	/// Asks native code for a new reference to the same button through copyPtr; `ptr` must not be
	/// null.
	/// </summary>
	public ControlButton(ControlButton ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts a raw pointer as given and takes ownership from what the native object reports, not
	/// from an assumption.
	/// </summary>
	public ControlButton(IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsControlButton_isOwnerPtr(self); }
	/// <summary>
	/// Converts a ControlText handle into a button handle through the native cast function.
	/// </summary>
	public ControlButton(ControlText ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsControlButton_castControlTextPtr(ptr.getSelf())); }
	
	/// <summary>
	/// Returns a new ControlText wrapper around the base-class pointer on every call.
	/// </summary>
	public ControlText toControlText() { return new ControlText(tsControlButton_baseControlTextPtr(self)); }
	
	#endregion
	
	#region Functions
	
	/// <summary>
	/// The setters and getters below forward straight to native code with no managed caching, so
	/// each read reflects the current native state.
	/// </summary>
	public void setBackground(bool background) { tsControlButton_setBackground(self, background); }
	public bool getBackground() { return tsControlButton_getBackground(self); }
	public void setButtonMode(CanvasElement.Mode mode) { tsControlButton_setButtonMode(self, mode); }
	public CanvasElement.Mode getButtonMode() { return tsControlButton_getButtonMode(self); }
	public void setButtonRadius(float radius) { tsControlButton_setButtonRadius(self, radius); }
	public float getButtonRadius() { return tsControlButton_getButtonRadius(self); }
	public void setButtonColor(in Color color) { tsControlButton_setButtonColor(self, color); }
	public Color getButtonColor() { return tsControlButton_getButtonColor(self); }
	public void setStrokeStyle(in StrokeStyle style) { tsControlButton_setStrokeStyle(self, style); }
	public StrokeStyle getStrokeStyleConst() { return tsControlButton_getStrokeStyleConst(self); }
	public StrokeStyle getStrokeStyle() { return tsControlButton_getStrokeStyle_c(self); }
	public void setGradientStyle(in GradientStyle style) { tsControlButton_setGradientStyle(self, style); }
	public GradientStyle getGradientStyleConst() { return tsControlButton_getGradientStyleConst(self); }
	public GradientStyle getGradientStyle() { return tsControlButton_getGradientStyle_c(self); }
	/// <summary>
	/// Callers implement this form; the underscored form below matches the native signature, where
	/// the button arrives as a raw pointer.
	/// </summary>
	public delegate void PressedCallback(ControlButton a0, float x, float y, IntPtr data_);
	public delegate void PressedCallback_(IntPtr a0, float x, float y, IntPtr data_);
	/// <summary>
	/// With a null `func`, no lambda or handle is created and Base.getFunc(null) is passed on.
	/// Otherwise each native call wraps `a0_` in a new ControlButton whose ownership comes from
	/// isOwnerPtr, then calls `func` with the coordinates and `data_` unchanged. The new GCHandle
	/// is stored in PressedCallback_20 in place of any earlier one.
	/// </summary>
	public void setPressedCallback(PressedCallback func, IntPtr data = default(IntPtr)) { PressedCallback_ cb_ = null; if(func != null) cb_ = (a0_, x_, y_, data_) => { func(new ControlButton(a0_), x_, y_, data_); }; if(cb_ != null) PressedCallback_20 = System.Runtime.InteropServices.GCHandle.Alloc(cb_); tsControlButton_setPressedCallback(self, Base.getFunc(cb_), data); }
	public bool isPressed() { return tsControlButton_isPressed(self); }
	public delegate void ReleasedCallback(ControlButton a0, float x, float y, IntPtr data_);
	public delegate void ReleasedCallback_(IntPtr a0, float x, float y, IntPtr data_);
	/// <summary>
	/// Works like setPressedCallback, keeping the lambda alive through ReleasedCallback_23.
	/// </summary>
	public void setReleasedCallback(ReleasedCallback func, IntPtr data = default(IntPtr)) { ReleasedCallback_ cb_ = null; if(func != null) cb_ = (a0_, x_, y_, data_) => { func(new ControlButton(a0_), x_, y_, data_); }; if(cb_ != null) ReleasedCallback_23 = System.Runtime.InteropServices.GCHandle.Alloc(cb_); tsControlButton_setReleasedCallback(self, Base.getFunc(cb_), data); }
	public bool isReleased() { return tsControlButton_isReleased(self); }
	public delegate void ClickedCallback(ControlButton a0, IntPtr data_);
	public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);
	/// <summary>
	/// Same scheme without coordinates: native code supplies only the button pointer and `data_`,
	/// and the lambda is kept alive through ClickedCallback_26.
	/// </summary>
	public void setClickedCallback(ClickedCallback func, IntPtr data = default(IntPtr)) { ClickedCallback_ cb_ = null; if(func != null) cb_ = (a0_, data_) => { func(new ControlButton(a0_), data_); }; if(cb_ != null) ClickedCallback_26 = System.Runtime.InteropServices.GCHandle.Alloc(cb_); tsControlButton_setClickedCallback(self, Base.getFunc(cb_), data); }
	public bool isClicked() { return tsControlButton_isClicked(self); }
	/// <summary>
	/// Each call builds a new CanvasRect wrapper around the pointer native code returns;
	/// getCanvasMesh does the same for the mesh.
	/// </summary>
	public CanvasRect getCanvasRect() { return new CanvasRect(tsControlButton_getCanvasRect(self)); }
	public CanvasMesh getCanvasMesh() { return new CanvasMesh(tsControlButton_getCanvasMesh(self)); }
	
	#endregion
	
	/// <summary>
	/// Every field except the last is read from native code at call time. The final "Owner" is the
	/// managed flag, so it can be compared with the native one. Format "x8" pads to at least eight
	/// hex digits, so a handle of 0x1a2b prints as 0x00001a2b.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlButton: Valid: " + tsControlButton_isValidPtr(self) + "; Owner: " + tsControlButton_isOwnerPtr(self) + "; Const: " + tsControlButton_isConstPtr(self) + "; Count: " + tsControlButton_getCountPtr(self) + "; Internal: 0x" + tsControlButton_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	/// <summary>
	/// A null reference yields false without any native call, because `&amp;&amp;` short-circuits;
	/// otherwise the result is the native validity check.
	/// </summary>
	public static implicit operator bool(ControlButton ptr) { return ptr != null && tsControlButton_isValidPtr(ptr.getSelf()); }
}
}
