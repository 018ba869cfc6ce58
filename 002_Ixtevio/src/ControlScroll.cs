/*
 * Wraps a native scroll control from IxtevioC_arm64d.dll as a managed ControlText subclass. Each
 * public method forwards to one P/Invoke entry point and passes the HandleRef in self, which keeps
 * this wrapper reachable for the length of the native call. The constructors choose a native
 * creator by argument types and record ownership, or they adopt or cast an existing native
 * pointer. Clicked and changed handlers are adapted from raw native pointers into fresh
 * ControlScroll wrappers and held by GCHandle so native code can call them later. ToString and the
 * implicit bool conversion report native validity and ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Scroll bar control whose value, frame and range are doubles on the managed side; prev and next
/// texts and a scroll color are extra state on top of ControlText.
/// </summary>
public sealed class ControlScroll : ControlText
{
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new_Cb(ref nint parent, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new_Cf64b(ref nint parent, double value, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new_Cf64f64f64b(ref nint parent, double value, double frame, double range, bool vertical);

	/// <summary>
	/// Unsigned and signed integer creators are separate native entry points; the matching C#
	/// constructor is chosen by overload resolution on the argument types.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new_Cuuub(ref nint parent, uint value, uint frame, uint range, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_new_Ciiib(ref nint parent, int value, int frame, int range, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControlScroll_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_equalControlTextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_castControlTextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_baseControlTextPtr(HandleRef self);

	/// <summary>
	/// The second flag is forwarded as given; the public wrapper defaults it to true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setVertical(HandleRef self, bool vertical, bool text);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isHorizontal(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isVertical(HandleRef self);

	/// <summary>
	/// Managed strings use default P/Invoke string marshalling, while the _cS variant passes the
	/// native handle of an Ixtevio String.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setPrevText_s(HandleRef self, string text);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setPrevText_cS(HandleRef self, HandleRef text);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_getPrevText(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setNextText_s(HandleRef self, string text);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setNextText_cS(HandleRef self, HandleRef text);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_getNextText(HandleRef self);

	/// <summary>
	/// Color is passed by readonly reference and returned by value, so the struct layout must match
	/// the native one.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setScrollColor(HandleRef self, in Color color);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Color tsControlScroll_getScrollColor(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setStep(HandleRef self, double step);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern double tsControlScroll_getStep(HandleRef self);

	/// <summary>
	/// The callback flag is forwarded unchanged; setValue defaults it to false.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setValue(HandleRef self, double value, bool callback);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern double tsControlScroll_getValue(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setFrame(HandleRef self, double frame);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern double tsControlScroll_getFrame(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setRange(HandleRef self, double range);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern double tsControlScroll_getRange(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setFrameAlign(HandleRef self, Control.Align align);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Control.Align tsControlScroll_getFrameAlign(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_hasFrameAlign(HandleRef self, Control.Align align);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_hasFrameAligns(HandleRef self, Control.Align aligns);

	/// <summary>
	/// Public handler shape: receives a managed wrapper for the control that raised the event plus
	/// the user data pointer given at registration.
	/// </summary>
	public delegate void ClickedCallback(ControlScroll a0, nint data_);

	/// <summary>
	/// Native-facing shape with the control as a raw pointer; setClickedCallback builds one of
	/// these around the public delegate.
	/// </summary>
	public delegate void ClickedCallback_(nint a0, nint data_);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setClickedCallback(HandleRef self, nint func, nint data_);

	/// <summary>
	/// Stores the GCHandle that keeps the adapter delegate reachable while native code holds its
	/// function pointer; without it the GC could collect the delegate and the native call would
	/// land on freed code.
	/// </summary>
	GCHandle ClickedCallback_29 = new GCHandle();
	/// <summary>
	/// Wraps func in an adapter that turns the native pointer into new ControlScroll(a0_), whose
	/// owner flag then comes from the native isOwnerPtr query. When func is null no handle is
	/// allocated and the null delegate is passed to Base.getFunc, and the data pointer defaults to
	/// zero.
	/// </summary>
	public void setClickedCallback(ClickedCallback func, nint data = new nint()) {
		ClickedCallback_ func_29 = null;
		if(func != null) func_29 = (a0_, data_) => { func(new ControlScroll(a0_), data_); };
		// A new handle is allocated on each non-null registration and is stored in the field
		// before the native side receives the function pointer.
		if(func_29 != null) ClickedCallback_29 = GCHandle.Alloc(func_29);
		tsControlScroll_setClickedCallback(self, Base.getFunc(func_29), data);
	}

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isClicked(HandleRef self);

	public delegate void ChangedCallback(ControlScroll a0, nint data_);

	public delegate void ChangedCallback_(nint a0, nint data_);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlScroll_setChangedCallback(HandleRef self, nint func, nint data_);

	GCHandle ChangedCallback_32 = new GCHandle();
	/// <summary>
	/// Same adapter and GCHandle pattern as setClickedCallback, stored in its own field so both
	/// handlers stay alive independently.
	/// </summary>
	public void setChangedCallback(ChangedCallback func, nint data = new nint()) {
		ChangedCallback_ func_32 = null;
		if(func != null) func_32 = (a0_, data_) => { func(new ControlScroll(a0_), data_); };
		if(func_32 != null) ChangedCallback_32 = GCHandle.Alloc(func_32);
		tsControlScroll_setChangedCallback(self, Base.getFunc(func_32), data);
	}

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlScroll_isChanged(HandleRef self, bool clear);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlScroll_getCanvasMesh(HandleRef self);

	/// <summary>
	/// Creates a native scroll with no parent and marks this wrapper as its owner.
	/// </summary>
	public ControlScroll() {
		self = new HandleRef(this, tsControlScroll_new());
		owner = true;
	}

	/// <summary>
	/// A null parent becomes a zero pointer, passed by reference as the native signature requires.
	/// </summary>
	public ControlScroll(in Control parent, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlScroll_new_Cb(ref parent_x, vertical));
		owner = true;
	}

	public ControlScroll(in Control parent, double value, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlScroll_new_Cf64b(ref parent_x, value, vertical));
		owner = true;
	}

	public ControlScroll(in Control parent, double value, double frame, double range, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlScroll_new_Cf64f64f64b(ref parent_x, value, frame, range, vertical));
		owner = true;
	}

	public ControlScroll(in Control parent, uint value, uint frame, uint range, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlScroll_new_Cuuub(ref parent_x, value, frame, range, vertical));
		owner = true;
	}

	/// <summary>
	/// With integer literals, for example new ControlScroll(p, 0, 10, 100), C# selects this
	/// overload rather than the double or uint one.
	/// </summary>
	public ControlScroll(in Control parent, int value, int frame, int range, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlScroll_new_Ciiib(ref parent_x, value, frame, range, vertical));
		owner = true;
	}

	/// <summary>
	/// Takes a native copy of the given wrapper's object, so this wrapper owns its own result; ptr
	/// must not be null because getSelf is called on it.
	/// </summary>
	public ControlScroll(ControlScroll ptr) {
		self = new HandleRef(this, tsControlScroll_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer without copying; ownership is asked from the native side
	/// instead of assumed.
	/// </summary>
	public ControlScroll(nint ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControlScroll_isOwnerPtr(self);
	}

	/// <summary>
	/// Uses the native cast from the text base type; this constructor does not assign owner.
	/// </summary>
	public ControlScroll(ControlText ptr) {
		self = new HandleRef(this, tsControlScroll_castControlTextPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Returns a new ControlText wrapper around the native base pointer of the same object.
	/// </summary>
	public ControlText toControlText() { return new ControlText(tsControlScroll_baseControlTextPtr(self)); }

	public void setVertical(bool vertical, bool text = true) { tsControlScroll_setVertical(self, vertical, text); }
	public bool isHorizontal() { return tsControlScroll_isHorizontal(self); }
	public bool isVertical() { return tsControlScroll_isVertical(self); }

	public void setPrevText(string text) { tsControlScroll_setPrevText_s(self, text); }
	public void setPrevText(String text) { tsControlScroll_setPrevText_cS(self, text.getSelf()); }
	/// <summary>
	/// The native call returns a pointer that Base.getString turns into a managed string.
	/// </summary>
	public string getPrevText() { return Base.getString(tsControlScroll_getPrevText(self)); }

	public void setNextText(string text) { tsControlScroll_setNextText_s(self, text); }
	public void setNextText(String text) { tsControlScroll_setNextText_cS(self, text.getSelf()); }
	public string getNextText() { return Base.getString(tsControlScroll_getNextText(self)); }

	public void setScrollColor(in Color color) { tsControlScroll_setScrollColor(self, color); }
	public Color getScrollColor() { return tsControlScroll_getScrollColor(self); }

	public void setStep(double step) { tsControlScroll_setStep(self, step); }
	public double getStep() { return tsControlScroll_getStep(self); }

	public void setValue(double value, bool callback = false) { tsControlScroll_setValue(self, value, callback); }
	public double getValue() { return tsControlScroll_getValue(self); }

	public void setFrame(double frame) { tsControlScroll_setFrame(self, frame); }
	public double getFrame() { return tsControlScroll_getFrame(self); }

	public void setRange(double range) { tsControlScroll_setRange(self, range); }
	public double getRange() { return tsControlScroll_getRange(self); }

	public void setFrameAlign(Control.Align align) { tsControlScroll_setFrameAlign(self, align); }
	public Control.Align getFrameAlign() { return tsControlScroll_getFrameAlign(self); }
	/// <summary>
	/// hasFrameAlign tests one alignment value and hasFrameAligns tests a combined set; both are
	/// passed to native code unchanged.
	/// </summary>
	public bool hasFrameAlign(Control.Align align) { return tsControlScroll_hasFrameAlign(self, align); }
	public bool hasFrameAligns(Control.Align aligns) { return tsControlScroll_hasFrameAligns(self, aligns); }

	public bool isClicked() { return tsControlScroll_isClicked(self); }

	/// <summary>
	/// The clear flag is forwarded to native code and defaults to true.
	/// </summary>
	public bool isChanged(bool clear = true) { return tsControlScroll_isChanged(self, clear); }

	/// <summary>
	/// Wraps the returned native mesh pointer in a new CanvasMesh, which gets its ownership through
	/// that class's own constructor.
	/// </summary>
	public CanvasMesh getCanvasMesh() { return new CanvasMesh(tsControlScroll_getCanvasMesh(self)); }

	/// <summary>
	/// Each part is a separate native query; "x8" prints the pointers as lowercase hex padded to at
	/// least eight digits. Owner appears twice: first from native code, then from the managed
	/// field.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.ControlScroll: Valid: " + tsControlScroll_isValidPtr(self) +
			"; Owner: " + tsControlScroll_isOwnerPtr(self) +
			"; Const: " + tsControlScroll_isConstPtr(self) +
			"; Count: " + tsControlScroll_getCountPtr(self) +
			"; Internal: 0x" + tsControlScroll_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	/// <summary>
	/// Null-safe: a null reference gives false without a native call; otherwise the native validity
	/// check decides.
	/// </summary>
	public static implicit operator bool(ControlScroll ptr) { return ptr != null && tsControlScroll_isValidPtr(ptr.getSelf()); }
}

}
