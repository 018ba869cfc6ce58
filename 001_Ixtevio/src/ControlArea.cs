/*
 * Wraps a native control-area object exported by IxtevioC_x64.dll, with every public method
 * handing the inherited handle `self` to a matching P/Invoke entry point and returning that call's
 * result unchanged. The constructors fill in `self` before any other member is used. Each one
 * creates a new native object (optionally under a parent, with a column count, scroll-axis flags,
 * or a column count plus x and y floats), copies or casts an existing wrapper, or adopts a raw
 * pointer, and records in the inherited `owner` field whether this wrapper owns it. The remaining
 * members read and write per-axis scrolling state (step, value, frame, range, enabled, dynamic,
 * hidden), zoom scale and its limits, and the layout of child controls (columns, spacing, column
 * ratios, font). `ToString` and the implicit bool conversion query the native side for validity
 * and ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Sealed subclass of Control; it declares no fields of its own and stores all of its state in
	/// the native object behind `self`.
	/// </summary>
	public sealed class ControlArea : Control {

		#region Constructors, Destructor, Operators

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_new")]
		static extern IntPtr tsControlArea_new();
		
		/// <summary>
		/// Creates a native control area with no parent and marks this wrapper as its owner.
		/// </summary>
		public ControlArea() {
			self = new HandleRef(this, tsControlArea_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_new_C")]
		static extern IntPtr tsControlArea_new_C(ref IntPtr parent);

		/// <summary>
		/// A call such as `new ControlArea(control)` with no `in` modifier binds to the by-value
		/// `ControlArea(Control ptr)` cast constructor below, because C# prefers the by-value
		/// overload. Pass the argument as `new ControlArea(in parent)` to reach this parent-taking
		/// constructor.
		/// </summary>
		public ControlArea(in Control parent) {
			// A null parent becomes IntPtr.Zero, so the native side receives a zero pointer rather
			// than a managed exception here. The pointer is passed by ref, so the native function
			// gets the address of this local variable, not the pointer value itself.
			IntPtr parent_c = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_C(ref parent_c));
			owner = true;
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_new_Cu")]
		static extern IntPtr tsControlArea_new_Cu(ref IntPtr parent, uint columns);

		/// <summary>
		/// Same parent handling as above, with the column count passed straight to the native
		/// constructor and no range check on the managed side.
		/// </summary>
		public ControlArea(in Control parent, uint columns) {
			IntPtr parent_c = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cu(ref parent_c, columns));
			owner = true;
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_new_Cbb")]
		static extern IntPtr tsControlArea_new_Cbb(ref IntPtr parent, bool horizontal, bool vertical);

		/// <summary>
		/// Same parent handling; the two flags are forwarded as the horizontal and vertical
		/// arguments of the native constructor.
		/// </summary>
		public ControlArea(in Control parent, bool horizontal, bool vertical) {
			IntPtr parent_c = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cbb(ref parent_c, horizontal, vertical));
			owner = true;
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_new_Cuff")]
		static extern IntPtr tsControlArea_new_Cuff(ref IntPtr parent, uint columns, float x, float y);

		/// <summary>
		/// Same parent handling, with the column count and the x and y floats forwarded unchanged
		/// to the native constructor.
		/// </summary>
		public ControlArea(in Control parent, uint columns, float x, float y) {
			IntPtr parent_c = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cuff(ref parent_c, columns, x, y));
			owner = true;
		}

		/// <summary>
		/// Pointer-management entry points for the native object. In this class, ToString calls
		/// isValid, isOwner, isConst, getCount and getInternal, and the implicit bool conversion
		/// calls isValid.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_delete")]
		static extern void tsControlArea_delete(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_equalPtr")]
		static extern bool tsControlArea_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_copyPtr")]
		static extern IntPtr tsControlArea_copyPtr(HandleRef self);
		
		/// <summary>
		/// Builds a new wrapper from the handle returned by the native copy call and marks it as
		/// owner. Passing a null `ptr` throws NullReferenceException at `ptr.getSelf()` before any
		/// native call is made.
		/// </summary>
		public ControlArea(ControlArea ptr) {
			self = new HandleRef(this, tsControlArea_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_clonePtr")]
		static extern IntPtr tsControlArea_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_clearPtr")]
		static extern void tsControlArea_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_destroyPtr")]
		static extern void tsControlArea_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_acquirePtr")]
		static extern void tsControlArea_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_unacquirePtr")]
		static extern void tsControlArea_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isValidPtr")]
		static extern bool tsControlArea_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isOwnerPtr")]
		static extern bool tsControlArea_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isConstPtr")]
		static extern bool tsControlArea_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getCountPtr")]
		static extern uint tsControlArea_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getInternalPtr")]
		static extern IntPtr tsControlArea_getInternalPtr(HandleRef self);
		
		/// <summary>
		/// Adopts an existing native pointer without creating anything. Ownership is read back from
		/// the native object, so a borrowed pointer is recorded as not owned.
		/// </summary>
		public ControlArea(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsControlArea_isOwnerPtr(self);
		}
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_equalControlPtr")]
		static extern bool tsControlArea_equalControlPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_castControlPtr")]
		static extern IntPtr tsControlArea_castControlPtr(HandleRef self);
		
		/// <summary>
		/// Obtains a control-area pointer through the native cast of another control's handle.
		/// Unlike the other constructors, this one does not assign `owner`, so the field keeps
		/// whatever value Control's constructor left in it.
		/// </summary>
		public ControlArea(Control ptr) {
			self = new HandleRef(this, tsControlArea_castControlPtr(ptr.getSelf()));
		}
		
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_baseControlPtr")]
		static extern IntPtr tsControlArea_baseControlPtr(HandleRef self);

		#endregion

		#region Conversion

		/// <summary>
		/// Wraps the native base-control pointer in a new Control each time it is called, so two
		/// calls return two distinct wrapper objects over the same base pointer.
		/// </summary>
		public Control toControl() {
			return new Control(tsControlArea_baseControlPtr(self));
		}

		#endregion

		#region Area Functions

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setAbsolute")]
		static extern void tsControlArea_setAbsolute(HandleRef self, bool absolute);
		/// <summary>
		/// Forwards the flag to the native area; like every setter in this class it does no
		/// validation of its own.
		/// </summary>
		public void setAbsolute(bool absolute) {
			tsControlArea_setAbsolute(self, absolute);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isAbsolute")]
		static extern bool tsControlArea_isAbsolute(HandleRef self);
		public bool isAbsolute() {
			return tsControlArea_isAbsolute(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setScalable")]
		static extern void tsControlArea_setScalable(HandleRef self, bool scalable);
		public void setScalable(bool scalable) {
			tsControlArea_setScalable(self, scalable);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isScalable")]
		static extern bool tsControlArea_isScalable(HandleRef self);
		public bool isScalable() {
			return tsControlArea_isScalable(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setScrollable")]
		static extern void tsControlArea_setScrollable(HandleRef self, bool scrollable);
		public void setScrollable(bool scrollable) {
			tsControlArea_setScrollable(self, scrollable);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isScrollable")]
		static extern bool tsControlArea_isScrollable(HandleRef self);
		public bool isScrollable() {
			return tsControlArea_isScrollable(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setScale")]
		static extern void tsControlArea_setScale(HandleRef self, float scale);
		/// <summary>
		/// Sets the current scale; any clamping to the min and max set through setScaleRange would
		/// happen on the native side, not here.
		/// </summary>
		public void setScale(float scale) {
			tsControlArea_setScale(self, scale);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getScale")]
		static extern float tsControlArea_getScale(HandleRef self);
		public float getScale() {
			return tsControlArea_getScale(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setScaleRange")]
		static extern void tsControlArea_setScaleRange(HandleRef self, float min, float max);
		/// <summary>
		/// Sets both scale limits in a single native call. The managed side does not check that min
		/// is at most max.
		/// </summary>
		public void setScaleRange(float min, float max) {
			tsControlArea_setScaleRange(self, min, max);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getMinScale")]
		static extern float tsControlArea_getMinScale(HandleRef self);
		public float getMinScale() {
			return tsControlArea_getMinScale(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getMaxScale")]
		static extern float tsControlArea_getMaxScale(HandleRef self);
		public float getMaxScale() {
			return tsControlArea_getMaxScale(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setHorizontalStep")]
		static extern void tsControlArea_setHorizontalStep(HandleRef self, double step);
		/// <summary>
		/// Changes only the horizontal step; setStep changes both axes in one native call.
		/// </summary>
		public void setHorizontalStep(double step) {
			tsControlArea_setHorizontalStep(self, step);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setVerticalStep")]
		static extern void tsControlArea_setVerticalStep(HandleRef self, double step);
		public void setVerticalStep(double step) {
			tsControlArea_setVerticalStep(self, step);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setStep")]
		static extern void tsControlArea_setStep(HandleRef self, double horizontal, double vertical);
		/// <summary>
		/// Equivalent to calling setHorizontalStep and setVerticalStep, but done in a single native
		/// call.
		/// </summary>
		public void setStep(double horizontal, double vertical) {
			tsControlArea_setStep(self, horizontal, vertical);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getHorizontalStep")]
		static extern double tsControlArea_getHorizontalStep(HandleRef self);
		public double getHorizontalStep() {
			return tsControlArea_getHorizontalStep(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getVerticalStep")]
		static extern double tsControlArea_getVerticalStep(HandleRef self);
		public double getVerticalStep() {
			return tsControlArea_getVerticalStep(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setHorizontalValue")]
		static extern void tsControlArea_setHorizontalValue(HandleRef self, double value);
		public void setHorizontalValue(double value) {
			tsControlArea_setHorizontalValue(self, value);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setVerticalValue")]
		static extern void tsControlArea_setVerticalValue(HandleRef self, double value);
		public void setVerticalValue(double value) {
			tsControlArea_setVerticalValue(self, value);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setValue")]
		static extern void tsControlArea_setValue(HandleRef self, double horizontal, double vertical);
		/// <summary>
		/// Sets both scroll values at once. Values are doubles here, while scale values are floats.
		/// </summary>
		public void setValue(double horizontal, double vertical) {
			tsControlArea_setValue(self, horizontal, vertical);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getHorizontalValue")]
		static extern double tsControlArea_getHorizontalValue(HandleRef self);
		public double getHorizontalValue() {
			return tsControlArea_getHorizontalValue(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getVerticalValue")]
		static extern double tsControlArea_getVerticalValue(HandleRef self);
		public double getVerticalValue() {
			return tsControlArea_getVerticalValue(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setFrameAlign")]
		static extern void tsControlArea_setFrameAlign(HandleRef self, Align align);
		/// <summary>
		/// The Align enum is marshalled by value, so its numeric values must match the native
		/// enumeration.
		/// </summary>
		public void setFrameAlign(Align align) {
			tsControlArea_setFrameAlign(self, align);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getFrameAlign")]
		static extern Align tsControlArea_getFrameAlign(HandleRef self);
		public Align getFrameAlign() {
			return tsControlArea_getFrameAlign(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getHorizontalFrame")]
		static extern double tsControlArea_getHorizontalFrame(HandleRef self);
		/// <summary>
		/// The frame, range and value getters each return a fresh double from the native object;
		/// nothing is cached on the managed side.
		/// </summary>
		public double getHorizontalFrame() {
			return tsControlArea_getHorizontalFrame(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getVerticalFrame")]
		static extern double tsControlArea_getVerticalFrame(HandleRef self);
		public double getVerticalFrame() {
			return tsControlArea_getVerticalFrame(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getHorizontalRange")]
		static extern double tsControlArea_getHorizontalRange(HandleRef self);
		public double getHorizontalRange() {
			return tsControlArea_getHorizontalRange(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getVerticalRange")]
		static extern double tsControlArea_getVerticalRange(HandleRef self);
		public double getVerticalRange() {
			return tsControlArea_getVerticalRange(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setHorizontalEnabled")]
		static extern void tsControlArea_setHorizontalEnabled(HandleRef self, bool enabled, bool dynamic);
		/// <summary>
		/// `dynamic` defaults to false, so a call with one argument enables or disables the
		/// horizontal scroll without the dynamic option. isHorizontalDynamic reports the stored
		/// flag.
		/// </summary>
		public void setHorizontalEnabled(bool enabled, bool dynamic = false) {
			tsControlArea_setHorizontalEnabled(self, enabled, dynamic);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isHorizontalEnabled")]
		static extern bool tsControlArea_isHorizontalEnabled(HandleRef self);
		public bool isHorizontalEnabled() {
			return tsControlArea_isHorizontalEnabled(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isHorizontalDynamic")]
		static extern bool tsControlArea_isHorizontalDynamic(HandleRef self);
		public bool isHorizontalDynamic() {
			return tsControlArea_isHorizontalDynamic(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isHorizontalHidden")]
		static extern bool tsControlArea_isHorizontalHidden(HandleRef self);
		/// <summary>
		/// Hidden state is reported separately from enabled state; both are read from the native
		/// object.
		/// </summary>
		public bool isHorizontalHidden() {
			return tsControlArea_isHorizontalHidden(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getHorizontalScroll_c")]
		static extern IntPtr tsControlArea_getHorizontalScroll_c(HandleRef self);
		/// <summary>
		/// Each call wraps the returned pointer in a new ControlScroll. Ownership of that pointer
		/// is decided by the ControlScroll(IntPtr) constructor, not here.
		/// </summary>
		public ControlScroll getHorizontalScroll() {
			return new ControlScroll(tsControlArea_getHorizontalScroll_c(self));
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setVerticalEnabled")]
		static extern void tsControlArea_setVerticalEnabled(HandleRef self, bool enabled, bool dynamic);
		/// <summary>
		/// Vertical counterpart of setHorizontalEnabled, with the same default of false for
		/// `dynamic`.
		/// </summary>
		public void setVerticalEnabled(bool enabled, bool dynamic = false) {
			tsControlArea_setVerticalEnabled(self, enabled, dynamic);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isVerticalEnabled")]
		static extern bool tsControlArea_isVerticalEnabled(HandleRef self);
		public bool isVerticalEnabled() {
			return tsControlArea_isVerticalEnabled(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isVerticalDynamic")]
		static extern bool tsControlArea_isVerticalDynamic(HandleRef self);
		public bool isVerticalDynamic() {
			return tsControlArea_isVerticalDynamic(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_isVerticalHidden")]
		static extern bool tsControlArea_isVerticalHidden(HandleRef self);
		public bool isVerticalHidden() {
			return tsControlArea_isVerticalHidden(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getVerticalScroll_c")]
		static extern IntPtr tsControlArea_getVerticalScroll_c(HandleRef self);
		/// <summary>
		/// Like getHorizontalScroll, this returns a new wrapper object on every call.
		/// </summary>
		public ControlScroll getVerticalScroll() {
			return new ControlScroll(tsControlArea_getVerticalScroll_c(self));
		}

		#endregion

		#region Layout Functions

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setFontSize")]
		static extern bool tsControlArea_setFontSize(HandleRef self, uint size);
		/// <summary>
		/// Returns the native call's bool result unchanged; the managed side gives that result no
		/// meaning of its own.
		/// </summary>
		public bool setFontSize(uint size) {
			return tsControlArea_setFontSize(self, size);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getFontSize")]
		static extern uint tsControlArea_getFontSize(HandleRef self);
		public uint getFontSize() {
			return tsControlArea_getFontSize(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setFontStyle")]
		static extern bool tsControlArea_setFontStyle(HandleRef self, in FontStyle style);
		/// <summary>
		/// The style is passed with `in`, so the native function receives it by reference without a
		/// managed copy.
		/// </summary>
		public bool setFontStyle(in FontStyle style) {
			return tsControlArea_setFontStyle(self, style);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getFontStyleConst")]
		static extern FontStyle tsControlArea_getFontStyleConst(HandleRef self);
		/// <summary>
		/// Both font-style getters return a FontStyle struct by value. They differ only in the
		/// native entry point they call.
		/// </summary>
		public FontStyle getFontStyleConst() {
			return tsControlArea_getFontStyleConst(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getFontStyle_c")]
		static extern FontStyle tsControlArea_getFontStyle_c(HandleRef self);
		public FontStyle getFontStyle() {
			return tsControlArea_getFontStyle_c(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setColumns")]
		static extern void tsControlArea_setColumns(HandleRef self, uint columns);
		/// <summary>
		/// Changes the column count after construction; the constructors that take `columns` set
		/// the same value at creation.
		/// </summary>
		public void setColumns(uint columns) {
			tsControlArea_setColumns(self, columns);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getColumns")]
		static extern uint tsControlArea_getColumns(HandleRef self);
		public uint getColumns() {
			return tsControlArea_getColumns(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setSpacing_cV2")]
		static extern void tsControlArea_setSpacing_cV2(HandleRef self, in Vector2f spacing);

		/// <summary>
		/// This overload passes the vector by reference, while the next one passes two separate
		/// floats; each goes to its own native entry point.
		/// </summary>
		public void setSpacing(in Vector2f spacing) {
			tsControlArea_setSpacing_cV2(self, spacing);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setSpacing_ff")]
		static extern void tsControlArea_setSpacing_ff(HandleRef self, float x, float y);

		public void setSpacing(float x, float y) {
			tsControlArea_setSpacing_ff(self, x, y);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getSpacing")]
		static extern Vector2f tsControlArea_getSpacing(HandleRef self);
		public Vector2f getSpacing() {
			return tsControlArea_getSpacing(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_setColumnRatio")]
		static extern void tsControlArea_setColumnRatio(HandleRef self, uint index, float ratio);
		/// <summary>
		/// The column index is not checked on the managed side, so any bound on it is enforced, if
		/// at all, by the native code.
		/// </summary>
		public void setColumnRatio(uint index, float ratio) {
			tsControlArea_setColumnRatio(self, index, ratio);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getColumnRatio")]
		static extern float tsControlArea_getColumnRatio(HandleRef self, uint index);
		public float getColumnRatio(uint index) {
			return tsControlArea_getColumnRatio(self, index);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getControlsSize")]
		static extern Vector2f tsControlArea_getControlsSize(HandleRef self);
		/// <summary>
		/// Returns a Vector2f struct by value straight from the native call, as do
		/// getControlsOffset and getSpacing.
		/// </summary>
		public Vector2f getControlsSize() {
			return tsControlArea_getControlsSize(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getControlsOffset")]
		static extern Vector2f tsControlArea_getControlsOffset(HandleRef self);

		public Vector2f getControlsOffset() {
			return tsControlArea_getControlsOffset(self);
		}

		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlArea_getViewRect")]
		static extern Rect tsControlArea_getViewRect(HandleRef self);
		/// <summary>
		/// The Rect is returned by value, so changing it has no effect on the area.
		/// </summary>
		public Rect getViewRect() {
			return tsControlArea_getViewRect(self);
		}

		#endregion

		#region Overridden Functions

		/// <summary>
		/// Makes five native calls to build a diagnostic line. Both pointers are printed with the
		/// "x8" format, which pads to at least eight hex digits, so a 64-bit address can print
		/// more. "Owner" appears twice: first as the native ownership flag, then as the managed
		/// `owner` field.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.ControlArea:" +
				" Valid: " + tsControlArea_isValidPtr(self) +
				"; Owner: " + tsControlArea_isOwnerPtr(self) +
				"; Const: " + tsControlArea_isConstPtr(self) +
				"; Count: " + tsControlArea_getCountPtr(self) +
				"; Internal: 0x" + tsControlArea_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner;
		}
		
		/// <summary>
		/// Lets callers write `if (area)`. A null reference yields false without touching native
		/// code; otherwise the result is the native validity check on the wrapped handle.
		/// </summary>
		public static implicit operator bool(ControlArea ptr) {
			return (ptr != null) ? tsControlArea_isValidPtr(ptr.getSelf()) : false;
		}

		#endregion
	}
}
