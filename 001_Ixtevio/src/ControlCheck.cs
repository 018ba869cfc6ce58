/*
 * Wraps a native check-box control from IxtevioC_x64.dll in a managed class, forwarding each
 * operation to a P/Invoke entry point with the HandleRef kept in the inherited self field.
 * Constructors get the native pointer in one of four ways: creating a control (optionally with a
 * parent, text and initial checked state), copying another wrapper, adopting a raw pointer, or
 * casting a ControlText pointer. The clicked-callback path wraps the managed delegate in a
 * raw-pointer lambda, keeps it alive through a GCHandle, and re-wraps the control pointer that
 * native code passes back.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class ControlCheck : ControlText {

	/// <summary>
	/// Managed callback signature; ClickedCallback_ below is the raw form, in which the control
	/// arrives as a bare IntPtr.
	/// </summary>
	public delegate void ClickedCallback(ControlCheck a0, IntPtr data_);
	public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);

	/// <summary>
	/// Keeps the wrapper lambda from setClickedCallback reachable so the garbage collector cannot
	/// reclaim it while native code may still call it; only the most recent handle is stored.
	/// </summary>
	private GCHandle ClickedCallback_16;

	/// <summary>
	/// Entry-point suffixes mirror parameter lists: C is the parent pointer, s a managed string, cS
	/// a native String handle, b the checked flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new();
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new_Cs(ref IntPtr parent, string text);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new_CcS(ref IntPtr parent, HandleRef text);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new_Csb(ref IntPtr parent, string text, bool checked_);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_new_CcSb(ref IntPtr parent, HandleRef text, bool checked_);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsControlCheck_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_equalControlTextPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_castControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_baseControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setCheckText_s(HandleRef self, string text);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setCheckText_cS(HandleRef self, HandleRef text);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_getCheckText(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setCheckColor(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll")] private static extern Color tsControlCheck_getCheckColor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setCheckedColor(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll")] private static extern Color tsControlCheck_getCheckedColor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_switchChecked(HandleRef self, bool callback);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setChecked(HandleRef self, bool checked_, bool callback);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_isChecked(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsControlCheck_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsControlCheck_isClicked(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsControlCheck_getCanvasMesh(HandleRef self);

	public ControlCheck() {
		self = new HandleRef(this, tsControlCheck_new());
		owner = true;
	}

	public ControlCheck(in Control parent) {
		// A null parent becomes IntPtr.Zero, so the native side receives a zero parent rather than
		// the call failing in managed code.
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlCheck_new_C(ref parent_));
		owner = true;
	}

	public ControlCheck(in Control parent, string text) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlCheck_new_Cs(ref parent_, text));
		owner = true;
	}

	/// <summary>
	/// text.getSelf() is called directly, so a null String throws NullReferenceException before any
	/// native call.
	/// </summary>
	public ControlCheck(in Control parent, String text) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlCheck_new_CcS(ref parent_, text.getSelf()));
		owner = true;
	}

	public ControlCheck(in Control parent, string text, bool checked_) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlCheck_new_Csb(ref parent_, text, checked_));
		owner = true;
	}

	public ControlCheck(in Control parent, String text, bool checked_) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlCheck_new_CcSb(ref parent_, text.getSelf(), checked_));
		owner = true;
	}

	/// <summary>
	/// The native copy is a new pointer, so this wrapper claims ownership of it regardless of the
	/// source wrapper's owner flag.
	/// </summary>
	public ControlCheck(ControlCheck ptr) {
		self = new HandleRef(this, tsControlCheck_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Ownership is read from the native object instead of being assumed, so wrapping a borrowed
	/// pointer does not mark it as owned here.
	/// </summary>
	public ControlCheck(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControlCheck_isOwnerPtr(self);
	}

	/// <summary>
	/// Unlike the other constructors, the owner flag is not assigned here.
	/// </summary>
	public ControlCheck(ControlText ptr) {
		self = new HandleRef(this, tsControlCheck_castControlTextPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Returns a separate ControlText wrapper built from the native base pointer, so ownership is
	/// read from that pointer.
	/// </summary>
	public ControlText toControlText() {
		return new ControlText(tsControlCheck_baseControlTextPtr(self));
	}

	public void setCheckText(string text) {
		tsControlCheck_setCheckText_s(self, text);
	}

	public void setCheckText(String text) {
		tsControlCheck_setCheckText_cS(self, text.getSelf());
	}

	public string getCheckText() {
		// The native result is turned into a managed string by Base.getString.
		return Base.getString(tsControlCheck_getCheckText(self));
	}

	public void setCheckColor(in Color color) {
		tsControlCheck_setCheckColor(self, color);
	}

	public Color getCheckColor() {
		return tsControlCheck_getCheckColor(self);
	}

	public void setCheckedColor(in Color color) {
		tsControlCheck_setCheckedColor(self, color);
	}

	public Color getCheckedColor() {
		return tsControlCheck_getCheckedColor(self);
	}

	/// <summary>
	/// The callback flag is forwarded to native code and defaults to false; the return value is
	/// whatever the native toggle reports.
	/// </summary>
	public bool switchChecked(bool callback=false) {
		return tsControlCheck_switchChecked(self, callback);
	}

	public void setChecked(bool checked_, bool callback=false) {
		tsControlCheck_setChecked(self, checked_, callback);
	}

	public bool isChecked() {
		return tsControlCheck_isChecked(self);
	}

	/// <summary>
	/// data is handed to native code unchanged and comes back as data_ in each invocation.
	/// </summary>
	public void setClickedCallback(ClickedCallback func, IntPtr data=default(IntPtr)) {
		ClickedCallback_ func_ = null;
		// A null func leaves func_ null, so no GCHandle is allocated and Base.getFunc receives
		// null.
		if (func != null) {
			func_ = (a0_, data_) => {
				// Each invocation builds a fresh ControlCheck through the IntPtr constructor, so
				// its owner flag comes from the native pointer.
				func(new ControlCheck(a0_), data_);
			};
		}
		if (func_ != null) {
			// Allocated before the native registration so the delegate is already held when native
			// code first stores it.
			ClickedCallback_16 = GCHandle.Alloc(func_);
		}
		tsControlCheck_setClickedCallback(self, Base.getFunc(func_), data);
	}

	public bool isClicked() {
		return tsControlCheck_isClicked(self);
	}

	public CanvasMesh getCanvasMesh() {
		return new CanvasMesh(tsControlCheck_getCanvasMesh(self));
	}

	public override string ToString() {
		// Mixes native-reported state with the managed owner flag, so the two Owner fields can
		// differ; x8 pads each pointer to at least eight hex digits.
		return "Ixtevio.ControlCheck: Valid: " + tsControlCheck_isValidPtr(self) + "; Owner: " + tsControlCheck_isOwnerPtr(self) + "; Const: " + tsControlCheck_isConstPtr(self) + "; Count: " + tsControlCheck_getCountPtr(self) + "; Internal: 0x" + tsControlCheck_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/// <summary>
	/// Lets a wrapper be tested in an if: a null reference gives false without a native call,
	/// otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(ControlCheck ptr) {
		return (ptr != null) && tsControlCheck_isValidPtr(ptr.getSelf());
	}

}

}
