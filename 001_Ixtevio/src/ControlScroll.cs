/*
 * Wraps a native scroll control exported by IxtevioC_x64.dll: each accessor forwards its
 * arguments, with the HandleRef kept in self, to the matching extern function, and turns returned
 * native pointers into managed wrappers or strings. The constructors get that pointer in one of
 * four ways: a fresh native object, a copy of another wrapper, a raw pointer, or a cast from a
 * ControlText. Click and change callbacks are wrapped in lambdas that rebuild a ControlScroll
 * around the native pointer before calling user code. A GCHandle stored in a field keeps each
 * lambda from being collected once the setter returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public sealed class ControlScroll : ControlText {

	/* Control creation
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new();
	/// <summary>
	/// The suffix after new_ spells the parameter list: C for the parent, f64, u or i for double,
	/// uint or int value, frame and range, and b for the vertical flag. This gives each C#
	/// constructor overload its own native entry.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new_Cb(ref IntPtr parent,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new_Cf64b(ref IntPtr parent,double value,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new_Cf64f64f64b(ref IntPtr parent,double value,double frame,double range,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new_Cuuub(ref IntPtr parent,uint value,uint frame,uint range,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_new_Ciiib(ref IntPtr parent,int value,int frame,int range,bool vertical);

	/* Delete operator
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_delete(HandleRef self);

	/* Ptr methods
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_equalPtr(HandleRef self,HandleRef ptr);
	/// <summary>
	/// Backs the ControlScroll(ControlScroll) constructor, whose wrapper then marks itself as owner
	/// of the pointer returned here.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_unacquirePtr(HandleRef self);
	/// <summary>
	/// Queried by ToString and by the implicit bool conversion.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isValidPtr(HandleRef self);
	/// <summary>
	/// Lets the IntPtr constructor learn ownership from the native side instead of assuming it.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsControlScroll_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_getInternalPtr(HandleRef self);

	/* Object methods
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_equalControlTextPtr(HandleRef self,HandleRef ptr);
	/// <summary>
	/// Backs the ControlScroll(ControlText) constructor.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_castControlTextPtr(HandleRef self);
	/// <summary>
	/// Backs toControlText, which wraps the returned pointer in a new ControlText.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_baseControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setVertical(HandleRef self,bool vertical,bool text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isHorizontal(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isVertical(HandleRef self);
	/// <summary>
	/// The _s variant takes a managed string marshalled by the default rules, while the _cS variant
	/// below takes the handle of an Ixtevio.String.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setPrevText_s(HandleRef self,string text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setPrevText_cS(HandleRef self,HandleRef text);
	/// <summary>
	/// Returns a raw pointer that getPrevText hands to Base.getString for conversion.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_getPrevText(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setNextText_s(HandleRef self,string text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setNextText_cS(HandleRef self,HandleRef text);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_getNextText(HandleRef self);
	/// <summary>
	/// Color is passed by reference through the in modifier rather than copied onto the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setScrollColor(HandleRef self,in Color color);
	[DllImport("IxtevioC_x64.dll")]
	private static extern Color tsControlScroll_getScrollColor(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setStep(HandleRef self,double step);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlScroll_getStep(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setValue(HandleRef self,double value,bool callback);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlScroll_getValue(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setFrame(HandleRef self,double frame);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlScroll_getFrame(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setRange(HandleRef self,double range);
	[DllImport("IxtevioC_x64.dll")]
	private static extern double tsControlScroll_getRange(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setFrameAlign(HandleRef self,ControlText.Align align);
	[DllImport("IxtevioC_x64.dll")]
	private static extern ControlText.Align tsControlScroll_getFrameAlign(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_hasFrameAlign(HandleRef self,ControlText.Align align);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_hasFrameAligns(HandleRef self,ControlText.Align aligns);
	/// <summary>
	/// The function pointer comes from Base.getFunc, and data_ is an opaque value the native side
	/// passes back as the callback's second argument.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setClickedCallback(HandleRef self,IntPtr func,IntPtr data_);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isClicked(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlScroll_setChangedCallback(HandleRef self,IntPtr func,IntPtr data_);
	/// <summary>
	/// The clear flag is forwarded as given; isChanged defaults it to true.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlScroll_isChanged(HandleRef self,bool clear);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlScroll_getCanvasMesh(HandleRef self);

	/* Constructors
	 */
	public ControlScroll() {
		self = new HandleRef(this,tsControlScroll_new());
		owner = true;
	}
	/// <summary>
	/// A null parent becomes IntPtr.Zero, and that local is passed by ref to the native
	/// constructor.
	/// </summary>
	public ControlScroll(in Control parent,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlScroll_new_Cb(ref _parent,vertical));
		owner = true;
	}
	public ControlScroll(in Control parent,double value,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlScroll_new_Cf64b(ref _parent,value,vertical));
		owner = true;
	}
	/// <summary>
	/// With doubles such as (p, 0.0, 10.0, 100.0), C# overload resolution picks this entry over the
	/// uint and int ones.
	/// </summary>
	public ControlScroll(in Control parent,double value,double frame,double range,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlScroll_new_Cf64f64f64b(ref _parent,value,frame,range,vertical));
		owner = true;
	}
	public ControlScroll(in Control parent,uint value,uint frame,uint range,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlScroll_new_Cuuub(ref _parent,value,frame,range,vertical));
		owner = true;
	}
	/// <summary>
	/// Integer literals bind here, so new ControlScroll(p, 0, 10, 100) reaches the Ciiib entry, and
	/// uint arguments such as 10u reach Cuuub.
	/// </summary>
	public ControlScroll(in Control parent,int value,int frame,int range,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlScroll_new_Ciiib(ref _parent,value,frame,range,vertical));
		owner = true;
	}
	/* Special constructors
	 */
	public ControlScroll(ControlScroll ptr) {
		// The native copy yields a new pointer that this wrapper owns; ptr must not be null, since
		// getSelf is called on it directly.
		self = new HandleRef(this,tsControlScroll_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public ControlScroll(IntPtr ptr) {
		// Adopts an existing native pointer without copying it.
		self = new HandleRef(this,ptr);
		owner = tsControlScroll_isOwnerPtr(self);
	}
	public ControlScroll(ControlText ptr) {
		// ptr must not be null; getSelf is called on it before the native cast.
		self = new HandleRef(this,tsControlScroll_castControlTextPtr(ptr.getSelf()));
	}

	/* Generic object methods
	 */
	public ControlText toControlText() { return new ControlText(tsControlScroll_baseControlTextPtr(self)); }

	/// <summary>
	/// text defaults to true and is forwarded alongside the orientation.
	/// </summary>
	public void setVertical(bool vertical,bool text=true) { tsControlScroll_setVertical(self,vertical,text); }
	public bool isHorizontal() { return tsControlScroll_isHorizontal(self); }
	public bool isVertical() { return tsControlScroll_isVertical(self); }
	public void setPrevText(string text) { tsControlScroll_setPrevText_s(self,text); }
	public void setPrevText(Ixtevio.String text) { tsControlScroll_setPrevText_cS(self,text.getSelf()); }
	public string getPrevText() { return Base.getString(tsControlScroll_getPrevText(self)); }
	public void setNextText(string text) { tsControlScroll_setNextText_s(self,text); }
	public void setNextText(Ixtevio.String text) { tsControlScroll_setNextText_cS(self,text.getSelf()); }
	public string getNextText() { return Base.getString(tsControlScroll_getNextText(self)); }
	public void setScrollColor(in Color color) { tsControlScroll_setScrollColor(self,in color); }
	public Color getScrollColor() { return tsControlScroll_getScrollColor(self); }
	public void setStep(double step) { tsControlScroll_setStep(self,step); }
	public double getStep() { return tsControlScroll_getStep(self); }
	/// <summary>
	/// By default the value is set with callback false; pass true to forward callback as true to
	/// the native setter.
	/// </summary>
	public void setValue(double value,bool callback=false) { tsControlScroll_setValue(self,value,callback); }
	public double getValue() { return tsControlScroll_getValue(self); }
	public void setFrame(double frame) { tsControlScroll_setFrame(self,frame); }
	public double getFrame() { return tsControlScroll_getFrame(self); }
	public void setRange(double range) { tsControlScroll_setRange(self,range); }
	public double getRange() { return tsControlScroll_getRange(self); }
	public void setFrameAlign(ControlText.Align align) { tsControlScroll_setFrameAlign(self,align); }
	public ControlText.Align getFrameAlign() { return tsControlScroll_getFrameAlign(self); }
	public bool hasFrameAlign(ControlText.Align align) { return tsControlScroll_hasFrameAlign(self,align); }
	public bool hasFrameAligns(ControlText.Align aligns) { return tsControlScroll_hasFrameAligns(self,aligns); }
	/// <summary>
	/// ClickedCallback is what callers supply, and ClickedCallback_ is the raw-pointer form
	/// actually registered with native code.
	/// </summary>
	public delegate void ClickedCallback(ControlScroll a0,IntPtr data_);
	public delegate void ClickedCallback_(IntPtr a0,IntPtr data_);
	/// <summary>
	/// Holds the GCHandle for the most recent click lambda so the delegate behind the native
	/// function pointer stays reachable.
	/// </summary>
	private System.Runtime.InteropServices.GCHandle ClickedCallback_29;
	public void setClickedCallback(ClickedCallback func,IntPtr data=default(System.IntPtr)) {
		ClickedCallback_ _func=null;
		// Each invocation builds a fresh ControlScroll via the IntPtr constructor, so user code
		// gets a new wrapper whose owner flag comes from isOwnerPtr.
		if(func != null) _func = (a0_,data_) => { func(new ControlScroll(a0_),data_); };
		// When func is null, no handle is allocated, and the null _func is what goes to
		// Base.getFunc.
		if(_func != null) ClickedCallback_29 = GCHandle.Alloc(_func);
		// data is passed through unchanged and comes back as data_ in the lambda.
		tsControlScroll_setClickedCallback(self,Base.getFunc(_func),data);
	}
	public bool isClicked() { return tsControlScroll_isClicked(self); }
	public delegate void ChangedCallback(ControlScroll a0,IntPtr data_);
	public delegate void ChangedCallback_(IntPtr a0,IntPtr data_);
	/// <summary>
	/// Same role as ClickedCallback_29, for the change callback.
	/// </summary>
	private System.Runtime.InteropServices.GCHandle ChangedCallback_32;
	public void setChangedCallback(ChangedCallback func,IntPtr data=default(System.IntPtr)) {
		ChangedCallback_ _func=null;
		// Works like the click wrapper: the raw pointer is rewrapped as a ControlScroll before
		// func runs.
		if(func != null) _func = (a0_,data_) => { func(new ControlScroll(a0_),data_); };
		if(_func != null) ChangedCallback_32 = GCHandle.Alloc(_func);
		tsControlScroll_setChangedCallback(self,Base.getFunc(_func),data);
	}
	/// <summary>
	/// With the default clear=true, the call also forwards the request to reset the flag it
	/// reports.
	/// </summary>
	public bool isChanged(bool clear=true) { return tsControlScroll_isChanged(self,clear); }
	/// <summary>
	/// Wraps the returned pointer in a new CanvasMesh on every call.
	/// </summary>
	public CanvasMesh getCanvasMesh() { return new CanvasMesh(tsControlScroll_getCanvasMesh(self)); }

	/* Object conversion
	 */
	public override string ToString() {
		// The first Owner comes from the native object and the last from the managed field. "x8"
		// pads the pointer to at least eight hex digits, so 0x1f prints as 0000001f.
		return "Ixtevio.ControlScroll: "
			+ "Valid: " + tsControlScroll_isValidPtr(self)
			+ "; Owner: " + tsControlScroll_isOwnerPtr(self)
			+ "; Const: " + tsControlScroll_isConstPtr(self)
			+ "; Count: " + tsControlScroll_getCountPtr(self)
			+ "; Internal: 0x" + tsControlScroll_getInternalPtr(self).ToString("x8")
			+ "; Self: 0x" + self.Handle.ToString("x8")
			+ "; Owner: " + owner;
	}

	/* Bool conversion
	 */
	public static implicit operator bool(ControlScroll ptr) {
		// The null test short-circuits, so a null reference yields false without a native call.
		return ptr != null && tsControlScroll_isValidPtr(ptr.getSelf());
	}
}

}
