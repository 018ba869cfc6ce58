/*
 * Wraps a native control area object from the Ixtevio C library as a managed Control subclass, so
 * every setting it exposes lives in the native object and is read back from there on each call.
 * Most public methods pass the handle stored in self, plus their arguments, to one extern function
 * and return its result unchanged; the managed side keeps no layout, scroll, scale or font state.
 * A constructor must run first, because it creates or adopts the native object and sets self,
 * which every later call depends on. The constructors differ in which native creator they call and
 * in how the owner flag is set. ToString and the implicit bool conversion query the native
 * pointer's validity, ownership and count instead of managed state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/****************************************************************************\
	*
	* Control Area class
	*
	\****************************************************************************/

	public sealed class ControlArea : Control {

	    /// <summary>
	    /// Each extern binds to a fixed library name through EntryPoint, and the runtime resolves
	    /// it on the first call of that function. A missing library or export therefore shows up as
	    /// an exception at that first call, not when the class is loaded. Native overloads have
	    /// separate entry names, and each managed constructor or overload picks exactly one of
	    /// them.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_new") ]
	    private static extern IntPtr tsControlArea_new();
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_new_C") ]
	    private static extern IntPtr tsControlArea_new_C(ref IntPtr parent);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_new_Cu") ]
	    private static extern IntPtr tsControlArea_new_Cu(ref IntPtr parent, UInt32 columns);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_new_Cbb") ]
	    private static extern IntPtr tsControlArea_new_Cbb(ref IntPtr parent, bool horizontal, bool vertical);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_new_Cuff") ]
	    private static extern IntPtr tsControlArea_new_Cuff(ref IntPtr parent, UInt32 columns, float x, float y);

	    /// <summary>
	    /// Taking HandleRef instead of a bare IntPtr keeps the wrapping managed object reachable
	    /// until the native call returns. This stops the garbage collector from finalizing the
	    /// wrapper while native code is still using its pointer.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_delete")]
	    private static extern void tsControlArea_delete(HandleRef self);

	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_equalPtr")]
	    private static extern bool tsControlArea_equalPtr(HandleRef self, HandleRef ptr);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_copyPtr")]
	    private static extern IntPtr tsControlArea_copyPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_clonePtr")]
	    private static extern IntPtr tsControlArea_clonePtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_clearPtr")]
	    private static extern void tsControlArea_clearPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_destroyPtr")]
	    private static extern void tsControlArea_destroyPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_acquirePtr")]
	    private static extern void tsControlArea_acquirePtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_unacquirePtr")]
	    private static extern void tsControlArea_unacquirePtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isValidPtr")]
	    private static extern bool tsControlArea_isValidPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isOwnerPtr")]
	    private static extern bool tsControlArea_isOwnerPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isConstPtr")]
	    private static extern bool tsControlArea_isConstPtr(HandleRef self);
	    /// <summary>
	    /// The count, validity, ownership and const queries in this group are read only by ToString
	    /// and the implicit bool operator below.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getCountPtr")]
	    private static extern UInt32 tsControlArea_getCountPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getInternalPtr")]
	    private static extern IntPtr tsControlArea_getInternalPtr(HandleRef self);

	    /// <summary>
	    /// The cast and base entries convert between a control area handle and a generic control
	    /// handle. The ControlArea(Control) constructor and toControl use them.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_equalControlPtr")]
	    private static extern bool tsControlArea_equalControlPtr(HandleRef self, HandleRef ptr);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_castControlPtr")]
	    private static extern IntPtr tsControlArea_castControlPtr(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_baseControlPtr")]
	    private static extern IntPtr tsControlArea_baseControlPtr(HandleRef self);

	    /// <summary>
	    /// The accessors from here on form get/set pairs whose managed wrappers do no checking,
	    /// clamping or caching. Any range or consistency rule for these values is applied natively,
	    /// if at all.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setAbsolute")]
	    private static extern void tsControlArea_setAbsolute(HandleRef self, bool absolute);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isAbsolute")]
	    private static extern bool tsControlArea_isAbsolute(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setScalable")]
	    private static extern void tsControlArea_setScalable(HandleRef self, bool scalable);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isScalable")]
	    private static extern bool tsControlArea_isScalable(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setScrollable")]
	    private static extern void tsControlArea_setScrollable(HandleRef self, bool scrollable);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isScrollable")]
	    private static extern bool tsControlArea_isScrollable(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setScale")]
	    private static extern void tsControlArea_setScale(HandleRef self, float scale);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getScale")]
	    private static extern float tsControlArea_getScale(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setScaleRange")]
	    private static extern void tsControlArea_setScaleRange(HandleRef self, float min, float max);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getMinScale")]
	    private static extern float tsControlArea_getMinScale(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getMaxScale")]
	    private static extern float tsControlArea_getMaxScale(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setHorizontalStep")]
	    private static extern void tsControlArea_setHorizontalStep(HandleRef self, double step);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setVerticalStep")]
	    private static extern void tsControlArea_setVerticalStep(HandleRef self, double step);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setStep")]
	    private static extern void tsControlArea_setStep(HandleRef self, double horizontal, double vertical);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getHorizontalStep")]
	    private static extern double tsControlArea_getHorizontalStep(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getVerticalStep")]
	    private static extern double tsControlArea_getVerticalStep(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setHorizontalValue")]
	    private static extern void tsControlArea_setHorizontalValue(HandleRef self, double value);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setVerticalValue")]
	    private static extern void tsControlArea_setVerticalValue(HandleRef self, double value);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setValue")]
	    private static extern void tsControlArea_setValue(HandleRef self, double horizontal, double vertical);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getHorizontalValue")]
	    private static extern double tsControlArea_getHorizontalValue(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getVerticalValue")]
	    private static extern double tsControlArea_getVerticalValue(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setFrameAlign")]
	    private static extern void tsControlArea_setFrameAlign(HandleRef self, Align align);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getFrameAlign")]
	    private static extern Align tsControlArea_getFrameAlign(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getHorizontalFrame")]
	    private static extern double tsControlArea_getHorizontalFrame(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getVerticalFrame")]
	    private static extern double tsControlArea_getVerticalFrame(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getHorizontalRange")]
	    private static extern double tsControlArea_getHorizontalRange(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getVerticalRange")]
	    private static extern double tsControlArea_getVerticalRange(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setHorizontalEnabled")]
	    private static extern void tsControlArea_setHorizontalEnabled(HandleRef self, bool enabled, bool dynamic);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isHorizontalEnabled")]
	    private static extern bool tsControlArea_isHorizontalEnabled(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isHorizontalDynamic")]
	    private static extern bool tsControlArea_isHorizontalDynamic(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isHorizontalHidden")]
	    private static extern bool tsControlArea_isHorizontalHidden(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getHorizontalScroll_c")]
	    private static extern IntPtr tsControlArea_getHorizontalScroll_c(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setVerticalEnabled")]
	    private static extern void tsControlArea_setVerticalEnabled(HandleRef self, bool enabled, bool dynamic);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isVerticalEnabled")]
	    private static extern bool tsControlArea_isVerticalEnabled(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isVerticalDynamic")]
	    private static extern bool tsControlArea_isVerticalDynamic(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_isVerticalHidden")]
	    private static extern bool tsControlArea_isVerticalHidden(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getVerticalScroll_c")]
	    private static extern IntPtr tsControlArea_getVerticalScroll_c(HandleRef self);
	    /// <summary>
	    /// The font setters return a bool from native code, and the public wrappers pass it
	    /// straight back to the caller.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setFontSize")]
	    private static extern bool tsControlArea_setFontSize(HandleRef self, UInt32 size);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getFontSize")]
	    private static extern UInt32 tsControlArea_getFontSize(HandleRef self);
	    /// <summary>
	    /// The style is passed with in, so native code gets a read-only reference to the caller's
	    /// value instead of a copy on the managed stack.
	    /// </summary>
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setFontStyle")]
	    private static extern bool tsControlArea_setFontStyle(HandleRef self, in FontStyle style);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getFontStyleConst")]
	    private static extern FontStyle tsControlArea_getFontStyleConst(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getFontStyle_c")]
	    private static extern FontStyle tsControlArea_getFontStyle_c(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setColumns")]
	    private static extern void tsControlArea_setColumns(HandleRef self, UInt32 columns);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getColumns")]
	    private static extern UInt32 tsControlArea_getColumns(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setSpacing_cV2")]
	    private static extern void tsControlArea_setSpacing_cV2(HandleRef self, in Vector2f spacing);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setSpacing_ff")]
	    private static extern void tsControlArea_setSpacing_ff(HandleRef self, float x, float y);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getSpacing")]
	    private static extern Vector2f tsControlArea_getSpacing(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_setColumnRatio")]
	    private static extern void tsControlArea_setColumnRatio(HandleRef self, UInt32 index, float ratio);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getColumnRatio")]
	    private static extern float tsControlArea_getColumnRatio(HandleRef self, UInt32 index);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getControlsSize")]
	    private static extern Vector2f tsControlArea_getControlsSize(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getControlsOffset")]
	    private static extern Vector2f tsControlArea_getControlsOffset(HandleRef self);
	    [DllImport("IxtevioC_arm64d.dll", EntryPoint="tsControlArea_getViewRect")]
	    private static extern Rect tsControlArea_getViewRect(HandleRef self);

		/// <summary>
		/// Creates a native area with no parent and marks this wrapper as the owner.
		/// </summary>
		public ControlArea() {
			self = new HandleRef(this, tsControlArea_new());
			owner = true;
		}
		/// <summary>
		/// A null parent becomes IntPtr.Zero, so the native creator gets a zero parent pointer
		/// instead of a managed exception. The pointer is copied into a local and that local is
		/// passed by ref, so native code receives the local's address. Anything written through
		/// that address leaves parent's own handle untouched.
		/// </summary>
		public ControlArea(in Control parent) {
			IntPtr parentPtr = parent != null ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_C(ref parentPtr));
			owner = true;
		}
		/// <summary>
		/// The columns value goes to native code unchanged; the same null-parent rule as above
		/// applies.
		/// </summary>
		public ControlArea(in Control parent, UInt32 columns) {
			IntPtr parentPtr = parent != null ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cu(ref parentPtr, columns));
			owner = true;
		}
		/// <summary>
		/// The two flags go to native code in horizontal, vertical order. Swapping the arguments
		/// silently swaps which axis is configured.
		/// </summary>
		public ControlArea(in Control parent, bool horizontal, bool vertical) {
			IntPtr parentPtr = parent != null ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cbb(ref parentPtr, horizontal, vertical));
			owner = true;
		}
		/// <summary>
		/// Adds x and y floats after columns. The same null-parent rule applies.
		/// </summary>
		public ControlArea(in Control parent, UInt32 columns, float x, float y) {
			IntPtr parentPtr = parent != null ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlArea_new_Cuff(ref parentPtr, columns, x, y));
			owner = true;
		}
		/// <summary>
		/// Asks native code to copy the other wrapper's pointer and marks the result as owned. A
		/// null argument throws NullReferenceException at ptr.getSelf(), before any native call.
		/// </summary>
		public ControlArea(ControlArea ptr) {
			self = new HandleRef(this, tsControlArea_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts a raw pointer as is. Ownership comes from the native isOwnerPtr query instead of
		/// being assumed, so wrapping a pointer does not by itself claim it.
		/// </summary>
		public ControlArea(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsControlArea_isOwnerPtr(self);
		}

		/// <summary>
		/// Converts a generic control handle through the native cast. owner is not assigned here,
		/// so it keeps whatever value the base class gives it.
		/// </summary>
		public ControlArea(Control ptr) {
			self = new HandleRef(this, tsControlArea_castControlPtr(ptr.getSelf()));
		}
		/// <summary>
		/// Each call builds a new Control wrapper around the native base pointer. Two calls give
		/// two distinct managed objects, so compare them through native equality, not reference
		/// equality.
		/// </summary>
		public Control toControl() { return new Control(tsControlArea_baseControlPtr(self)); }

		public void setAbsolute(bool absolute) { tsControlArea_setAbsolute(self, absolute); }
		public bool isAbsolute() { return tsControlArea_isAbsolute(self); }
		public void setScalable(bool scalable) { tsControlArea_setScalable(self, scalable); }
		public bool isScalable() { return tsControlArea_isScalable(self); }
		public void setScrollable(bool scrollable) { tsControlArea_setScrollable(self, scrollable); }
		public bool isScrollable() { return tsControlArea_isScrollable(self); }
		/// <summary>
		/// setScale and setScaleRange forward raw floats. With, for example, min 2 and max 1,
		/// whatever order or clamping results is decided natively, not here.
		/// </summary>
		public void setScale(float scale) { tsControlArea_setScale(self, scale); }
		public float getScale() { return tsControlArea_getScale(self); }
		public void setScaleRange(float min, float max) { tsControlArea_setScaleRange(self, min, max); }
		public float getMinScale() { return tsControlArea_getMinScale(self); }
		public float getMaxScale() { return tsControlArea_getMaxScale(self); }
		/// <summary>
		/// The step and value setters take doubles. setStep and setValue forward both axes in one
		/// native call instead of two separate per-axis calls.
		/// </summary>
		public void setHorizontalStep(double step) { tsControlArea_setHorizontalStep(self, step); }
		public void setVerticalStep(double step) { tsControlArea_setVerticalStep(self, step); }
		public void setStep(double horizontal, double vertical) { tsControlArea_setStep(self, horizontal, vertical); }
		public double getHorizontalStep() { return tsControlArea_getHorizontalStep(self); }
		public double getVerticalStep() { return tsControlArea_getVerticalStep(self); }
		public void setHorizontalValue(double value) { tsControlArea_setHorizontalValue(self, value); }
		public void setVerticalValue(double value) { tsControlArea_setVerticalValue(self, value); }
		public void setValue(double horizontal, double vertical) { tsControlArea_setValue(self, horizontal, vertical); }
		public double getHorizontalValue() { return tsControlArea_getHorizontalValue(self); }
		public double getVerticalValue() { return tsControlArea_getVerticalValue(self); }
		public void setFrameAlign(Align align) { tsControlArea_setFrameAlign(self, align); }
		public Align getFrameAlign() { return tsControlArea_getFrameAlign(self); }
		/// <summary>
		/// The frame and range getters have no setters here; they report values the native side
		/// derives from its own layout.
		/// </summary>
		public double getHorizontalFrame() { return tsControlArea_getHorizontalFrame(self); }
		public double getVerticalFrame() { return tsControlArea_getVerticalFrame(self); }
		public double getHorizontalRange() { return tsControlArea_getHorizontalRange(self); }
		public double getVerticalRange() { return tsControlArea_getVerticalRange(self); }
		/// <summary>
		/// Callers that omit dynamic pass false, so setHorizontalEnabled(true) always requests
		/// non-dynamic mode.
		/// </summary>
		public void setHorizontalEnabled(bool enabled, bool dynamic = false) { tsControlArea_setHorizontalEnabled(self, enabled, dynamic); }
		public bool isHorizontalEnabled() { return tsControlArea_isHorizontalEnabled(self); }
		public bool isHorizontalDynamic() { return tsControlArea_isHorizontalDynamic(self); }
		public bool isHorizontalHidden() { return tsControlArea_isHorizontalHidden(self); }
		/// <summary>
		/// Each call wraps the returned pointer in a new ControlScroll. How that wrapper treats
		/// ownership is decided by its IntPtr constructor.
		/// </summary>
		public ControlScroll getHorizontalScroll() { return new ControlScroll(tsControlArea_getHorizontalScroll_c(self)); }
		/// <summary>
		/// Mirrors the horizontal pair; dynamic also defaults to false.
		/// </summary>
		public void setVerticalEnabled(bool enabled, bool dynamic = false) { tsControlArea_setVerticalEnabled(self, enabled, dynamic); }
		public bool isVerticalEnabled() { return tsControlArea_isVerticalEnabled(self); }
		public bool isVerticalDynamic() { return tsControlArea_isVerticalDynamic(self); }
		public bool isVerticalHidden() { return tsControlArea_isVerticalHidden(self); }
		public ControlScroll getVerticalScroll() { return new ControlScroll(tsControlArea_getVerticalScroll_c(self)); }
		public bool setFontSize(UInt32 size) { return tsControlArea_setFontSize(self, size); }
		public UInt32 getFontSize() { return tsControlArea_getFontSize(self); }
		public bool setFontStyle(in FontStyle style) { return tsControlArea_setFontStyle(self, in style); }
		/// <summary>
		/// The const and non-const getters call different native entries but have the same managed
		/// return type.
		/// </summary>
		public FontStyle getFontStyleConst() { return tsControlArea_getFontStyleConst(self); }
		public FontStyle getFontStyle() { return tsControlArea_getFontStyle_c(self); }
		public void setColumns(UInt32 columns) { tsControlArea_setColumns(self, columns); }
		public UInt32 getColumns() { return tsControlArea_getColumns(self); }
		/// <summary>
		/// Both setSpacing overloads reach separate native entries. The Vector2f form passes the
		/// caller's value by read-only reference, while the float form passes x and y by value.
		/// </summary>
		public void setSpacing(in Vector2f spacing) { tsControlArea_setSpacing_cV2(self, in spacing); }
		public void setSpacing(float x, float y) { tsControlArea_setSpacing_ff(self, x, y); }
		public Vector2f getSpacing() { return tsControlArea_getSpacing(self); }
		/// <summary>
		/// The column index is unsigned, so a negative int must be cast first. For example,
		/// (UInt32)(-1) in an unchecked context becomes 4294967295 and is forwarded as is.
		/// </summary>
		public void setColumnRatio(UInt32 index, float ratio) { tsControlArea_setColumnRatio(self, index, ratio); }
		public float getColumnRatio(UInt32 index) { return tsControlArea_getColumnRatio(self, index); }
		/// <summary>
		/// Controls size, offset and view rectangle are read fresh on each call. Values cached by a
		/// caller go stale after any scroll, scale or column change.
		/// </summary>
		public Vector2f getControlsSize() { return tsControlArea_getControlsSize(self); }
		public Vector2f getControlsOffset() { return tsControlArea_getControlsOffset(self); }
		public Rect getViewRect() { return tsControlArea_getViewRect(self); }

		/// <summary>
		/// Builds a diagnostic line from native validity, ownership, const and count queries, then
		/// the internal and self pointers formatted as lowercase hex padded to at least 8 digits.
		/// For example, a handle of 6699 prints as 0x00001a2b. Owner appears twice: first the
		/// native isOwnerPtr result, then the managed owner field.
		/// </summary>
		public override string ToString() { return "Ixtevio.ControlArea: Valid: " + tsControlArea_isValidPtr(self).ToString() + "; Owner: " + tsControlArea_isOwnerPtr(self).ToString() + "; Const: " + tsControlArea_isConstPtr(self).ToString() + "; Count: " + tsControlArea_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlArea_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// Lets a ControlArea be tested directly in conditions. A null reference yields false
		/// without any native call; otherwise the result is the native validity query.
		/// </summary>
		public static implicit operator bool(ControlArea ptr) { return ptr != null ? tsControlArea_isValidPtr(ptr.getSelf()) : false; }
	}
}
