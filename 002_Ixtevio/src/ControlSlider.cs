/*
 * Wraps a native slider control, reached through P/Invoke imports from the library named by
 * Library.name, and passes each call on to its native entry point using the handle held in self.
 * Constructors either create a native slider, optionally under a parent, or adopt an existing
 * pointer, and they set owner according to how the handle was obtained. Each callback setter wraps
 * the caller's delegate in a lambda that takes a raw pointer and rewraps it as a ControlSlider.
 * The lambda is kept in a GCHandle field so it stays reachable after registration, and its
 * function pointer from Base.getFunc goes to native code along with the caller's opaque data
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/****************************************************************************\
	*
	* Control Slider
	*
	\****************************************************************************/
	public sealed class ControlSlider : ControlText {
		/// <summary>
		/// Creates a native slider with no parent, and owner is set to true for the new native
		/// object.
		/// </summary>
		public ControlSlider() {
			self = new HandleRef(this, tsControlSlider_new());
			owner = true;
		}
		
		/// <summary>
		/// A null parent becomes IntPtr.Zero. The pointer is copied into a local because the native
		/// import takes it by ref, which needs a variable, and anything native code writes back
		/// into parent_int is discarded.
		/// </summary>
		public ControlSlider(in Control parent) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_C(ref parent_int));
			owner = true;
		}
		
		/// <summary>
		/// The managed text is marshaled using Library.charset, like every string parameter in the
		/// imports below.
		/// </summary>
		public ControlSlider(in Control parent, string text) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Cs(ref parent_int, text));
			owner = true;
		}
		
		/// <summary>
		/// Inside namespace Ixtevio, String binds to the library's own String type before
		/// System.String, so this overload differs from the one taking string and passes the
		/// wrapper's handle instead. A null text throws NullReferenceException at getSelf.
		/// </summary>
		public ControlSlider(in Control parent, String text) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_CcS(ref parent_int, text.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// digits is forwarded unchanged as an unsigned count.
		/// </summary>
		public ControlSlider(in Control parent, string text, uint digits) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csu(ref parent_int, text, digits));
			owner = true;
		}
		
		public ControlSlider(in Control parent, string text, uint digits, double value) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csuf64(ref parent_int, text, digits, value));
			owner = true;
		}
		
		/// <summary>
		/// The fullest double form, which supplies digits, the initial value and both range ends in
		/// one native call.
		/// </summary>
		public ControlSlider(in Control parent, string text, uint digits, double value, double min, double max) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csuf64f64f64(ref parent_int, text, digits, value, min, max));
			owner = true;
		}
		
		/// <summary>
		/// The type of the numeric arguments decides which overload is used. With literals (parent,
		/// "x", 5, 0, 10) the int overload is chosen as an exact match, (5u, 0u, 10u) selects the
		/// uint one, and (0.5, 0.0, 1.0) selects this double overload.
		/// </summary>
		public ControlSlider(in Control parent, string text, double value, double min, double max) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csf64f64f64(ref parent_int, text, value, min, max));
			owner = true;
		}
		
		public ControlSlider(in Control parent, string text, uint value, uint min, uint max) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csuuu(ref parent_int, text, value, min, max));
			owner = true;
		}
		
		public ControlSlider(in Control parent, string text, int value, int min, int max) {
			IntPtr parent_int = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlSlider_new_Csiii(ref parent_int, text, value, min, max));
			owner = true;
		}
		
		/// <summary>
		/// Copies the other wrapper's native handle through copyPtr and marks the result as owned.
		/// A null argument throws at getSelf.
		/// </summary>
		public ControlSlider(ControlSlider ptr) {
			self = new HandleRef(this, tsControlSlider_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Adopts a raw pointer and asks native code whether it owns it rather than assuming so.
		/// The callback lambdas below use this constructor to wrap the pointer they receive.
		/// </summary>
		public ControlSlider(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsControlSlider_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Obtains a slider pointer from a ControlText handle through a native cast. Owner is not
		/// assigned here, so it keeps the field's initial value.
		/// </summary>
		public ControlSlider(ControlText ptr) {
			self = new HandleRef(this, tsControlSlider_castControlTextPtr(ptr.getSelf()));
		}
		
		/// <summary>
		/// Wraps the native base-class pointer in a new ControlText through its pointer
		/// constructor.
		/// </summary>
		public ControlText toControlText() {
			return new ControlText(tsControlSlider_baseControlTextPtr(self));
		}
		
		/// <summary>
		/// Each import binds an exported function by name from Library.name. Managed strings are
		/// marshaled with Library.charset, and HandleRef keeps the owning wrapper alive for the
		/// duration of the call.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new();
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_C(ref IntPtr parent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Cs(ref IntPtr parent, string text);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_CcS(ref IntPtr parent, HandleRef text);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csu(ref IntPtr parent, string text, uint digits);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csuf64(ref IntPtr parent, string text, uint digits, double value);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csuf64f64f64(ref IntPtr parent, string text, uint digits, double value, double min, double max);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csf64f64f64(ref IntPtr parent, string text, double value, double min, double max);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csuuu(ref IntPtr parent, string text, uint value, uint min, uint max);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_new_Csiii(ref IntPtr parent, string text, int value, int min, int max);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_delete(HandleRef self);
		
		/// <summary>
		/// Pointer-management entry points. ToString and the bool conversion use the validity,
		/// owner, const, count and internal-pointer queries.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_copyPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_clonePtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_clearPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_destroyPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_acquirePtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_unacquirePtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isValidPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isOwnerPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isConstPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static uint tsControlSlider_getCountPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_getInternalPtr(HandleRef self);
		
		/// <summary>
		/// Cast and base conversions between slider and ControlText pointers, used by the
		/// ControlText constructor and toControlText.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_equalControlTextPtr(HandleRef self, HandleRef ptr);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_castControlTextPtr(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_baseControlTextPtr(HandleRef self);
		
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setConstrained(HandleRef self, bool contrained);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isConstrained(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setTextEnabled(HandleRef self, bool enabled);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isTextEnabled(HandleRef self);
		/// <summary>
		/// With in, the Color is passed by reference while the caller's value stays read-only. The
		/// getter returns the struct by value.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setSliderColor(HandleRef self, in Color color);
		[DllImport(Library.name, CharSet = Library.charset)] extern static Color tsControlSlider_getSliderColor(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setDigits(HandleRef self, uint digits);
		[DllImport(Library.name, CharSet = Library.charset)] extern static uint tsControlSlider_getDigits(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setStep(HandleRef self, double step);
		[DllImport(Library.name, CharSet = Library.charset)] extern static double tsControlSlider_getStep(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setBase(HandleRef self, double base_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static double tsControlSlider_getBase(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setFormat_s(HandleRef self, string format);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setFormat_cS(HandleRef self, HandleRef format);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_getFormat(HandleRef self);
		/// <summary>
		/// The exponent flag is forwarded to setValue and to every value and range getter, and
		/// setValue also forwards callback.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setValue(HandleRef self, double value, bool callback, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static double tsControlSlider_getValue(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static float tsControlSlider_getValuef32(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static uint tsControlSlider_getValueu32(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static int tsControlSlider_getValuei32(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setRange(HandleRef self, double min, double max, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static double tsControlSlider_getMinRange(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static double tsControlSlider_getMaxRange(HandleRef self, bool exponent);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setHandleSize(HandleRef self, float size);
		[DllImport(Library.name, CharSet = Library.charset)] extern static float tsControlSlider_getHandleSize(HandleRef self);
		/// <summary>
		/// Native callback setters receive a function pointer and an opaque data pointer. Each
		/// public delegate has an underscore twin that takes IntPtr, which is the form native code
		/// invokes.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setFormatCallback(HandleRef self, IntPtr func, IntPtr data_);
		/// <summary>
		/// Returned strings travel back to native code through default delegate marshaling.
		/// </summary>
		public delegate string FormatCallback(ControlSlider a0, IntPtr data_);
		public delegate string FormatCallback_(IntPtr a0, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setPressedCallback(HandleRef self, IntPtr func, IntPtr data_);
		public delegate void PressedCallback(ControlSlider a0, IntPtr data_);
		public delegate void PressedCallback_(IntPtr a0, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isPressed(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setReleasedCallback(HandleRef self, IntPtr func, IntPtr data_);
		public delegate void ReleasedCallback(ControlSlider a0, IntPtr data_);
		public delegate void ReleasedCallback_(IntPtr a0, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isReleased(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setClicked2Callback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setClickedRightCallback(HandleRef self, IntPtr func, IntPtr data_);
		public delegate void ClickedCallback(ControlSlider a0, IntPtr data_);
		public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isClicked(HandleRef self);
		[DllImport(Library.name, CharSet = Library.charset)] extern static void tsControlSlider_setChangedCallback(HandleRef self, IntPtr func, IntPtr data_);
		public delegate void ChangedCallback(ControlSlider a0, IntPtr data_);
		public delegate void ChangedCallback_(IntPtr a0, IntPtr data_);
		/// <summary>
		/// clear is forwarded along with the query, so the managed default decides what native code
		/// receives.
		/// </summary>
		[DllImport(Library.name, CharSet = Library.charset)] extern static bool tsControlSlider_isChanged(HandleRef self, bool clear);
		[DllImport(Library.name, CharSet = Library.charset)] extern static IntPtr tsControlSlider_getCanvasMesh(HandleRef self);
		
		/// <summary>
		/// Every setter and getter from here on forwards self and its arguments directly, with no
		/// managed-side validation or caching.
		/// </summary>
		public void setConstrained(bool contrained) {
			tsControlSlider_setConstrained(self, contrained);
		}
		
		public bool isConstrained() {
			return tsControlSlider_isConstrained(self);
		}
		
		public void setTextEnabled(bool enabled) {
			tsControlSlider_setTextEnabled(self, enabled);
		}
		
		public bool isTextEnabled() {
			return tsControlSlider_isTextEnabled(self);
		}
		
		public void setSliderColor(in Color color) {
			tsControlSlider_setSliderColor(self, color);
		}
		
		public Color getSliderColor() {
			return tsControlSlider_getSliderColor(self);
		}
		
		/// <summary>
		/// Digits and step are handed to native code as given, so any clamping or rounding happens
		/// there.
		/// </summary>
		public void setDigits(uint digits) {
			tsControlSlider_setDigits(self, digits);
		}
		
		public uint getDigits() {
			return tsControlSlider_getDigits(self);
		}
		
		public void setStep(double step) {
			tsControlSlider_setStep(self, step);
		}
		
		public double getStep() {
			return tsControlSlider_getStep(self);
		}
		
		public void setBase(double base_) {
			tsControlSlider_setBase(self, base_);
		}
		
		public double getBase() {
			return tsControlSlider_getBase(self);
		}
		
		/// <summary>
		/// The two setFormat overloads mirror the constructors: a managed string is marshaled, and
		/// an Ixtevio String passes its handle, throwing on null.
		/// </summary>
		public void setFormat(string format) {
			tsControlSlider_setFormat_s(self, format);
		}
		
		public void setFormat(String format) {
			tsControlSlider_setFormat_cS(self, format.getSelf());
		}
		
		/// <summary>
		/// The native result comes back as a raw pointer and is turned into a managed string by
		/// Base.getString.
		/// </summary>
		public string getFormat() {
			return Base.getString(tsControlSlider_getFormat(self));
		}
		
		/// <summary>
		/// Both flags default to false and are forwarded unchanged, so a plain setValue(x) sends
		/// callback=false and exponent=false.
		/// </summary>
		public void setValue(double value, bool callback = false, bool exponent = false) {
			tsControlSlider_setValue(self, value, callback, exponent);
		}
		
		public double getValue(bool exponent = false) {
			return tsControlSlider_getValue(self, exponent);
		}
		
		/// <summary>
		/// The float, uint and int getters each call a separate native function, so any narrowing
		/// or rounding is done natively rather than by a C# cast.
		/// </summary>
		public float getValuef32(bool exponent = false) {
			return tsControlSlider_getValuef32(self, exponent);
		}
		
		public uint getValueu32(bool exponent = false) {
			return tsControlSlider_getValueu32(self, exponent);
		}
		
		public int getValuei32(bool exponent = false) {
			return tsControlSlider_getValuei32(self, exponent);
		}
		
		/// <summary>
		/// min and max are sent in one call along with exponent, and the two getters below read
		/// each end back separately using the same flag.
		/// </summary>
		public void setRange(double min, double max, bool exponent = false) {
			tsControlSlider_setRange(self, min, max, exponent);
		}
		
		public double getMinRange(bool exponent = false) {
			return tsControlSlider_getMinRange(self, exponent);
		}
		
		public double getMaxRange(bool exponent = false) {
			return tsControlSlider_getMaxRange(self, exponent);
		}
		
		public void setHandleSize(float size) {
			tsControlSlider_setHandleSize(self, size);
		}
		
		public float getHandleSize() {
			return tsControlSlider_getHandleSize(self);
		}
		
		/// <summary>
		/// Holds a GCHandle to the most recent format lambda so the delegate behind the native
		/// function pointer is not garbage-collected while native code may still call it.
		/// </summary>
		private GCHandle FormatCallback_35;
		/// <summary>
		/// When func is null, no lambda is built and no handle is allocated, so the field keeps
		/// whatever it held before. Base.getFunc receives null and its result is passed to native
		/// code as is.
		/// </summary>
		public void setFormatCallback(FormatCallback func, IntPtr data = default) {
			FormatCallback_? l0 = null;
			// Each native call wraps the incoming pointer in a new ControlSlider, whose ownership
			// is queried from native code, before calling func.
			if(func != null) l0 = (a0, data_) => { return func(new ControlSlider(a0), data_); };
			if(l0 != null) FormatCallback_35 = GCHandle.Alloc(l0);
			tsControlSlider_setFormatCallback(self, Base.getFunc(l0), data);
		}
		
		private GCHandle PressedCallback_37;
		/// <summary>
		/// Same pattern as setFormatCallback, but the lambda returns nothing and the handle goes to
		/// PressedCallback_37.
		/// </summary>
		public void setPressedCallback(PressedCallback func, IntPtr data = default) {
			PressedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) PressedCallback_37 = GCHandle.Alloc(l0);
			tsControlSlider_setPressedCallback(self, Base.getFunc(l0), data);
		}
		
		public bool isPressed() {
			return tsControlSlider_isPressed(self);
		}
		
		private GCHandle ReleasedCallback_40;
		/// <summary>
		/// Same wrapping and pinning pattern for release events, with the handle held in
		/// ReleasedCallback_40.
		/// </summary>
		public void setReleasedCallback(ReleasedCallback func, IntPtr data = default) {
			ReleasedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) ReleasedCallback_40 = GCHandle.Alloc(l0);
			tsControlSlider_setReleasedCallback(self, Base.getFunc(l0), data);
		}
		
		public bool isReleased() {
			return tsControlSlider_isReleased(self);
		}
		
		/// <summary>
		/// Separate fields for the click, second-click and right-click registrations mean that
		/// setting one kind does not replace the handle kept for another.
		/// </summary>
		private GCHandle ClickedCallback_43;
		private GCHandle ClickedCallback_44;
		private GCHandle ClickedCallback_45;
		public void setClickedCallback(ClickedCallback func, IntPtr data = default) {
			ClickedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) ClickedCallback_43 = GCHandle.Alloc(l0);
			tsControlSlider_setClickedCallback(self, Base.getFunc(l0), data);
		}
		/// <summary>
		/// Shares the ClickedCallback delegate type but registers through a different native setter
		/// and keeps its lambda in ClickedCallback_44.
		/// </summary>
		public void setClicked2Callback(ClickedCallback func, IntPtr data = default) {
			ClickedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) ClickedCallback_44 = GCHandle.Alloc(l0);
			tsControlSlider_setClicked2Callback(self, Base.getFunc(l0), data);
		}
		/// <summary>
		/// Right-click variant, whose lambda is kept in ClickedCallback_45.
		/// </summary>
		public void setClickedRightCallback(ClickedCallback func, IntPtr data = default) {
			ClickedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) ClickedCallback_45 = GCHandle.Alloc(l0);
			tsControlSlider_setClickedRightCallback(self, Base.getFunc(l0), data);
		}
		
		public bool isClicked() {
			return tsControlSlider_isClicked(self);
		}
		
		private GCHandle ChangedCallback_50;
		/// <summary>
		/// Same pattern, with the change lambda held in ChangedCallback_50.
		/// </summary>
		public void setChangedCallback(ChangedCallback func, IntPtr data = default) {
			ChangedCallback_? l0 = null;
			if(func != null) l0 = (a0, data_) => { func(new ControlSlider(a0), data_); };
			if(l0 != null) ChangedCallback_50 = GCHandle.Alloc(l0);
			tsControlSlider_setChangedCallback(self, Base.getFunc(l0), data);
		}
		
		/// <summary>
		/// clear defaults to true, so a bare isChanged() forwards clear=true to native code.
		/// </summary>
		public bool isChanged(bool clear = true) {
			return tsControlSlider_isChanged(self, clear);
		}
		
		/// <summary>
		/// Wraps whatever pointer native code returns in a new CanvasMesh without checking it.
		/// </summary>
		public CanvasMesh getCanvasMesh() {
			return new CanvasMesh(tsControlSlider_getCanvasMesh(self));
		}
		
		/// <summary>
		/// Both hex fields use "x8", which pads to at least eight lowercase digits, so a handle of
		/// 0x1A2B prints as 0x00001a2b and a wider 64-bit value prints in full. Owner appears
		/// twice: first as the native answer, then as the managed field.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.ControlSlider: Valid: " + tsControlSlider_isValidPtr(self) + "; Owner: " + tsControlSlider_isOwnerPtr(self) + "; Const: " + tsControlSlider_isConstPtr(self) + "; Count: " + tsControlSlider_getCountPtr(self) + "; Internal: 0x" + tsControlSlider_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		/// <summary>
		/// The null check short-circuits, so a null reference converts to false without a native
		/// call. Otherwise the result is the native validity query on the handle.
		/// </summary>
		public static implicit operator bool(ControlSlider ptr) {
			return ptr != null && tsControlSlider_isValidPtr(ptr.getSelf());
		}
	}
}
