/*
 * Wraps a native slider control from IxtevioC_x64.dll: the native pointer lives in the inherited
 * self HandleRef, and each accessor forwards to a P/Invoke function that takes that handle first.
 * The slider's value, range, step, format, colour and flags are all held natively, so the wrapper
 * keeps no copies of them. Constructors create, copy, adopt or cast a native object and record in
 * owner whether this wrapper owns it. Each callback setter wraps the caller's delegate in a
 * pointer-based delegate, keeps it alive in a GCHandle field, and gives native code a function
 * pointer from Base.getFunc.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// A sealed ControlText subclass. Every instance is only a handle to a native slider, and several
/// wrappers can point at the same native object.
/// </summary>
public sealed class ControlSlider : ControlText {
	// construct object
	public ControlSlider() {
		// The native call creates a fresh slider with no parent. It is marked owned because this
		// wrapper created it.
		self = new HandleRef(this, tsControlSlider_new()); owner = true;
	}
	public ControlSlider(in Control parent) {
		// A null parent becomes IntPtr.Zero. The pointer is copied into a local because the native
		// call takes it by ref, so anything written back lands in parent_ and not in the caller's
		// Control.
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_C(ref parent_)); owner = true;
	}
	public ControlSlider(in Control parent, string text) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Cs(ref parent_, text)); owner = true;
	}
	/// <summary>
	/// Here String is the library's own string wrapper, not a C# string, since it exposes
	/// getSelf(). Its native handle is passed, so no text is marshalled.
	/// </summary>
	public ControlSlider(in Control parent, String text) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_CcS(ref parent_, text.getSelf())); owner = true;
	}
	/// <summary>
	/// digits is passed through as a uint. The shorter overloads let native defaults stand for the
	/// fields they omit.
	/// </summary>
	public ControlSlider(in Control parent, string text, uint digits) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csu(ref parent_, text, digits)); owner = true;
	}
	public ControlSlider(in Control parent, string text, uint digits, double value) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csuf64(ref parent_, text, digits, value)); owner = true;
	}
	public ControlSlider(in Control parent, string text, uint digits, double value, double min, double max) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csuf64f64f64(ref parent_, text, digits, value, min, max)); owner = true;
	}
	/// <summary>
	/// Overload resolution follows the argument types: (p, "x", 0.5, 0.0, 1.0) reaches this double
	/// version, (p, "x", 5, 0, 10) reaches the int version below, and (p, "x", 5u, 0u, 10u) reaches
	/// the uint version.
	/// </summary>
	public ControlSlider(in Control parent, string text, double value, double min, double max) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csf64f64f64(ref parent_, text, value, min, max)); owner = true;
	}
	public ControlSlider(in Control parent, string text, uint value, uint min, uint max) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csuuu(ref parent_, text, value, min, max)); owner = true;
	}
	public ControlSlider(in Control parent, string text, int value, int min, int max) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlSlider_new_Csiii(ref parent_, text, value, min, max)); owner = true;
	}
	
	// duplicate object
	public ControlSlider(ControlSlider ptr) {
		// Asks native code for a copy of the other wrapper's object and marks the result as owned
		// by this wrapper.
		self = new HandleRef(this, tsControlSlider_copyPtr(ptr.getSelf())); owner = true;
	}
	public ControlSlider(IntPtr ptr) {
		// Adopts an existing native pointer. Instead of assuming ownership, it asks the native
		// side whether that pointer is an owner, so wrapping callback pointers does not claim
		// objects this wrapper did not create.
		self = new HandleRef(this, ptr); owner = tsControlSlider_isOwnerPtr(self);
	}
	
	// derive from ControlText
	public ControlSlider(ControlText ptr) {
		// Builds a slider view from a ControlText handle using the native cast. Unlike the other
		// constructors, it leaves owner untouched.
		self = new HandleRef(this, tsControlSlider_castControlTextPtr(ptr.getSelf()));
	}
	public ControlText toControlText() {
		// Returns a new ControlText wrapper around the pointer that native code reports as this
		// slider's base part.
		return new ControlText(tsControlSlider_baseControlTextPtr(self));
	}
	
	// constrained
	public void setConstrained(bool contrained) {
		// The argument goes to native code unchanged; nothing is validated on the managed side.
		tsControlSlider_setConstrained(self, contrained);
	}
	public bool isConstrained() {
		return tsControlSlider_isConstrained(self);
	}
	
	// text enabled
	public void setTextEnabled(bool enabled) {
		tsControlSlider_setTextEnabled(self, enabled);
	}
	public bool isTextEnabled() {
		return tsControlSlider_isTextEnabled(self);
	}
	
	// slider color
	public void setSliderColor(in Color color) {
		// Color is passed as an in reference, so the caller's struct is not copied at this level.
		tsControlSlider_setSliderColor(self, color);
	}
	public Color getSliderColor() {
		return tsControlSlider_getSliderColor(self);
	}
	
	// digits
	public void setDigits(uint digits) {
		tsControlSlider_setDigits(self, digits);
	}
	public uint getDigits() {
		return tsControlSlider_getDigits(self);
	}
	
	// step
	public void setStep(double step) {
		tsControlSlider_setStep(self, step);
	}
	public double getStep() {
		return tsControlSlider_getStep(self);
	}
	
	// base
	public void setBase(double base_) {
		tsControlSlider_setBase(self, base_);
	}
	public double getBase() {
		return tsControlSlider_getBase(self);
	}
	
	// format
	public void setFormat(string format) {
		// A plain C# string is marshalled by the interop layer, while the overload below passes
		// the handle of the library's String wrapper.
		tsControlSlider_setFormat_s(self, format);
	}
	public void setFormat(String format) {
		tsControlSlider_setFormat_cS(self, format.getSelf());
	}
	public string getFormat() {
		// The native getter returns a raw pointer, which Base.getString turns into a managed
		// string.
		return Base.getString(tsControlSlider_getFormat(self));
	}
	
	// value
	public void setValue(double value, bool callback = false, bool exponent = false) {
		// callback and exponent both default to false, so a plain setValue(x) sends false for both
		// flags.
		tsControlSlider_setValue(self, value, callback, exponent);
	}
	public double getValue(bool exponent = false) {
		// Each typed getter below calls its own native function rather than converting this double
		// in C#.
		return tsControlSlider_getValue(self, exponent);
	}
	public float getValuef32(bool exponent = false) {
		return tsControlSlider_getValuef32(self, exponent);
	}
	public uint getValueu32(bool exponent = false) {
		return tsControlSlider_getValueu32(self, exponent);
	}
	public int getValuei32(bool exponent = false) {
		return tsControlSlider_getValuei32(self, exponent);
	}
	
	// range
	public void setRange(double min, double max, bool exponent = false) {
		// min, max and exponent are forwarded as given. No ordering check is done here.
		tsControlSlider_setRange(self, min, max, exponent);
	}
	public double getMinRange(bool exponent = false) {
		// Forwards the exponent flag to native code, which defaults to false as in the value
		// getters.
		return tsControlSlider_getMinRange(self, exponent);
	}
	public double getMaxRange(bool exponent = false) {
		return tsControlSlider_getMaxRange(self, exponent);
	}
	
	// handle size
	public void setHandleSize(float size) {
		// The float size is forwarded unchanged.
		tsControlSlider_setHandleSize(self, size);
	}
	public float getHandleSize() {
		return tsControlSlider_getHandleSize(self);
	}
	
	// format callback
	public delegate string FormatCallback(ControlSlider a0, IntPtr data_);
	/// <summary>
	/// This delegate form is what native code calls, with the slider as a raw pointer. The public
	/// FormatCallback above receives a ControlSlider instead.
	/// </summary>
	public delegate string FormatCallback_(IntPtr a0, IntPtr data_);
	/// <summary>
	/// Holds the GCHandle for the wrapper delegate. As long as native code keeps the function
	/// pointer, this handle keeps the delegate from being garbage-collected.
	/// </summary>
	GCHandle FormatCallback_35;
	
	public void setFormatCallback(FormatCallback func, IntPtr data = default(IntPtr)) {
		// Stays null when func is null, and in that case Base.getFunc(null) is what gets sent to
		// native code.
		FormatCallback_ func_35 = null;
		// The lambda captures func and wraps the incoming pointer in a new ControlSlider on every
		// call. That goes through the IntPtr constructor, so ownership is taken from the native
		// side.
		if(func != null) func_35 = delegate(IntPtr a0_, IntPtr data_) { return func(new ControlSlider(a0_), data_); };
		// Alloc only happens for a non-null wrapper. The field then refers to the newest
		// registered delegate.
		if(func_35 != null) FormatCallback_35 = GCHandle.Alloc(func_35);
		// data goes to native code as-is and comes back as data_ on each invocation. It defaults
		// to IntPtr.Zero.
		tsControlSlider_setFormatCallback(self, Base.getFunc(func_35), data);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setFormatCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	// pressed callback
	public delegate void PressedCallback(ControlSlider a0, IntPtr data_);
	public delegate void PressedCallback_(IntPtr a0, IntPtr data_);
	GCHandle PressedCallback_37;
	
	public void setPressedCallback(PressedCallback func, IntPtr data = default(IntPtr)) {
		PressedCallback_ func_37 = null;
		// Same wrapping pattern as the format callback, except the wrapper returns nothing.
		if(func != null) func_37 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		// The handle is stored in PressedCallback_37 so the delegate lives as long as that field
		// refers to it.
		if(func_37 != null) PressedCallback_37 = GCHandle.Alloc(func_37);
		tsControlSlider_setPressedCallback(self, Base.getFunc(func_37), data);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setPressedCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	public bool isPressed() {
		return tsControlSlider_isPressed(self);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isPressed(HandleRef self);
	
	// released callback
	public delegate void ReleasedCallback(ControlSlider a0, IntPtr data_);
	public delegate void ReleasedCallback_(IntPtr a0, IntPtr data_);
	GCHandle ReleasedCallback_40;
	
	public void setReleasedCallback(ReleasedCallback func, IntPtr data = default(IntPtr)) {
		ReleasedCallback_ func_40 = null;
		// A new ControlSlider wrapper is built around a0_ each time native code fires the released
		// callback.
		if(func != null) func_40 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		if(func_40 != null) ReleasedCallback_40 = GCHandle.Alloc(func_40);
		tsControlSlider_setReleasedCallback(self, Base.getFunc(func_40), data);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setReleasedCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	public bool isReleased() {
		return tsControlSlider_isReleased(self);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isReleased(HandleRef self);
	
	// clicked callback
	public delegate void ClickedCallback(ControlSlider a0, IntPtr data_);
	public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);
	/// <summary>
	/// There is one handle field per registration method: clicked, double-clicked and
	/// right-clicked. Each delegate is kept alive separately, so registering one does not replace
	/// the others.
	/// </summary>
	GCHandle ClickedCallback_43;
	GCHandle ClickedCallback_44;
	GCHandle ClickedCallback_45;
	
	public void setClickedCallback(ClickedCallback func, IntPtr data = default(IntPtr)) {
		ClickedCallback_ func_43 = null;
		// All three click setters share the ClickedCallback_ signature and differ only in the
		// handle field and native setter they use.
		if(func != null) func_43 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		if(func_43 != null) ClickedCallback_43 = GCHandle.Alloc(func_43);
		tsControlSlider_setClickedCallback(self, Base.getFunc(func_43), data);
	}
	public void setClicked2Callback(ClickedCallback func, IntPtr data = default(IntPtr)) {
		ClickedCallback_ func_44 = null;
		if(func != null) func_44 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		if(func_44 != null) ClickedCallback_44 = GCHandle.Alloc(func_44);
		tsControlSlider_setClicked2Callback(self, Base.getFunc(func_44), data);
	}
	public void setClickedRightCallback(ClickedCallback func, IntPtr data = default(IntPtr)) {
		ClickedCallback_ func_45 = null;
		if(func != null) func_45 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		if(func_45 != null) ClickedCallback_45 = GCHandle.Alloc(func_45);
		tsControlSlider_setClickedRightCallback(self, Base.getFunc(func_45), data);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setClicked2Callback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setClickedRightCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	public bool isClicked() {
		return tsControlSlider_isClicked(self);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isClicked(HandleRef self);
	
	// changed callback
	public delegate void ChangedCallback(ControlSlider a0, IntPtr data_);
	public delegate void ChangedCallback_(IntPtr a0, IntPtr data_);
	GCHandle ChangedCallback_50;
	
	public void setChangedCallback(ChangedCallback func, IntPtr data = default(IntPtr)) {
		ChangedCallback_ func_50 = null;
		// The changed callback uses the same wrapping and keep-alive pattern as the other event
		// setters.
		if(func != null) func_50 = delegate(IntPtr a0_, IntPtr data_) { func(new ControlSlider(a0_), data_); };
		if(func_50 != null) ChangedCallback_50 = GCHandle.Alloc(func_50);
		tsControlSlider_setChangedCallback(self, Base.getFunc(func_50), data);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setChangedCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	/// <summary>
	/// clear defaults to true, so a plain isChanged() passes true to native code, while
	/// isChanged(false) passes false.
	/// </summary>
	public bool isChanged(bool clear = true) {
		return tsControlSlider_isChanged(self, clear);
	}
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isChanged(HandleRef self, bool clear);
	
	// canvas mesh
	public CanvasMesh getCanvasMesh() {
		// Wraps the returned pointer in a new CanvasMesh. Whether that wrapper owns the pointer
		// depends on CanvasMesh's constructor.
		return new CanvasMesh(tsControlSlider_getCanvasMesh(self));
	}
	
	// to string
	public override string ToString() {
		// "x8" pads hex to at least eight digits, so a handle of 0x1A2B prints as 0x00001a2b.
		// Owner appears twice: first the native ownership report, then the managed owner field, so
		// the two can be compared.
		return "Ixtevio.ControlSlider: Valid: " + tsControlSlider_isValidPtr(self) + "; Owner: " + tsControlSlider_isOwnerPtr(self) + "; Const: " + tsControlSlider_isConstPtr(self) + "; Count: " + tsControlSlider_getCountPtr(self) + "; Internal: 0x" + tsControlSlider_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	/// <summary>
	/// The null test runs first, so a null reference converts to false without any native call.
	/// Otherwise the result is the native validity check.
	/// </summary>
	public static implicit operator bool(ControlSlider ptr) { return ptr != null && tsControlSlider_isValidPtr(ptr.getSelf()); }
	
	// construct object
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new();
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Cs(ref IntPtr parent, string text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_CcS(ref IntPtr parent, HandleRef text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csu(ref IntPtr parent, string text, uint digits);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csuf64(ref IntPtr parent, string text, uint digits, double value);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csuf64f64f64(ref IntPtr parent, string text, uint digits, double value, double min, double max);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csf64f64f64(ref IntPtr parent, string text, double value, double min, double max);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csuuu(ref IntPtr parent, string text, uint value, uint min, uint max);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_new_Csiii(ref IntPtr parent, string text, int value, int min, int max);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsControlSlider_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_getInternalPtr(HandleRef self);
	
	// derive from ControlText
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_equalControlTextPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_castControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_baseControlTextPtr(HandleRef self);
	
	// constrained
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setConstrained(HandleRef self, bool contrained);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isConstrained(HandleRef self);
	
	// text enabled
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setTextEnabled(HandleRef self, bool enabled);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSlider_isTextEnabled(HandleRef self);
	
	// slider color
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setSliderColor(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll")]
	private static extern Color tsControlSlider_getSliderColor(HandleRef self);
	
	// digits
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setDigits(HandleRef self, uint digits);
	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsControlSlider_getDigits(HandleRef self);
	
	// step
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setStep(HandleRef self, double step);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlSlider_getStep(HandleRef self);
	
	// base
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setBase(HandleRef self, double base_);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlSlider_getBase(HandleRef self);
	
	// format
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setFormat_s(HandleRef self, string format);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setFormat_cS(HandleRef self, HandleRef format);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_getFormat(HandleRef self);
	
	// value
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setValue(HandleRef self, double value, bool callback, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlSlider_getValue(HandleRef self, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern float tsControlSlider_getValuef32(HandleRef self, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsControlSlider_getValueu32(HandleRef self, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern int tsControlSlider_getValuei32(HandleRef self, bool exponent);
	
	// range
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setRange(HandleRef self, double min, double max, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlSlider_getMinRange(HandleRef self, bool exponent);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlSlider_getMaxRange(HandleRef self, bool exponent);
	
	// handle size
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSlider_setHandleSize(HandleRef self, float size);
	[DllImport("IxtevioC_x64.dll")]
	private static extern float tsControlSlider_getHandleSize(HandleRef self);
	
	// canvas mesh
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSlider_getCanvasMesh(HandleRef self);
}

}
