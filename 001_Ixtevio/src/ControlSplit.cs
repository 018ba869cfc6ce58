/*
 * Exposes a native split control as a managed wrapper with the same handle pattern as the scroll
 * control: constructors obtain a native pointer and store it in self with an owner flag, and each
 * accessor forwards self to a matching extern function in IxtevioC_x64.dll. Values cross the
 * boundary as float and bool, and the combined controls size comes back as a Vector2f returned by
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public sealed class ControlSplit : Control {

	/* Control creation
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_new();
	/// <summary>
	/// Suffix letters name the parameters: C for the parent, f for a float value, b for the
	/// vertical flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_new_Cb(ref IntPtr parent,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_new_Cfb(ref IntPtr parent,float value,bool vertical);

	/* Delete operator
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_delete(HandleRef self);

	/* Ptr methods
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_equalPtr(HandleRef self,HandleRef ptr);
	/// <summary>
	/// Backs the ControlSplit(ControlSplit) constructor, which marks itself owner of the new
	/// pointer.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isValidPtr(HandleRef self);
	/// <summary>
	/// Used by the IntPtr constructor to set owner, and by ToString.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsControlSplit_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_getInternalPtr(HandleRef self);

	/* Object methods
	 */
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_equalControlPtr(HandleRef self,HandleRef ptr);
	/// <summary>
	/// Backs the ControlSplit(Control) constructor.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_castControlPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsControlSplit_baseControlPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_setAbsolute(HandleRef self,bool absolute);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isAbsolute(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_setVertical(HandleRef self,bool vertical);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isHorizontal(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsControlSplit_isVertical(HandleRef self);
	/// <summary>
	/// Takes a float, matching the value accepted by the Cfb constructor.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_setValue(HandleRef self,float value);
	[DllImport("IxtevioC_x64.dll")]
	private static extern float tsControlSplit_getValue(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsControlSplit_setHandleSize(HandleRef self,float size);
	[DllImport("IxtevioC_x64.dll")]
	private static extern float tsControlSplit_getHandleSize(HandleRef self);
	/// <summary>
	/// The struct is returned by value from native code.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern Vector2f tsControlSplit_getControlsSize(HandleRef self);

	/* Constructors
	 */
	public ControlSplit() {
		self = new HandleRef(this,tsControlSplit_new());
		owner = true;
	}
	public ControlSplit(in Control parent,bool vertical=false) {
		// A null parent is replaced by IntPtr.Zero before being passed by ref.
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlSplit_new_Cb(ref _parent,vertical));
		owner = true;
	}
	/// <summary>
	/// value is a float, so callers write 0.5f; a double literal such as 0.5 has no implicit
	/// conversion to float and will not bind here.
	/// </summary>
	public ControlSplit(in Control parent,float value,bool vertical=false) {
		var _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this,tsControlSplit_new_Cfb(ref _parent,value,vertical));
		owner = true;
	}
	/* Special constructors
	 */
	public ControlSplit(ControlSplit ptr) {
		// ptr must not be null; getSelf is called on it directly, and the copied pointer is owned
		// by this wrapper.
		self = new HandleRef(this,tsControlSplit_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public ControlSplit(IntPtr ptr) {
		// Wraps the pointer as is; ownership is read back from native code on the next line.
		self = new HandleRef(this,ptr);
		owner = tsControlSplit_isOwnerPtr(self);
	}
	public ControlSplit(Control ptr) {
		// ptr must not be null; getSelf is called on it before the native cast.
		self = new HandleRef(this,tsControlSplit_castControlPtr(ptr.getSelf()));
	}

	/* Generic object methods
	 */
	public Control toControl() { return new Control(tsControlSplit_baseControlPtr(self)); }

	public void setAbsolute(bool absolute) { tsControlSplit_setAbsolute(self,absolute); }
	public bool isAbsolute() { return tsControlSplit_isAbsolute(self); }
	public void setVertical(bool vertical) { tsControlSplit_setVertical(self,vertical); }
	public bool isHorizontal() { return tsControlSplit_isHorizontal(self); }
	public bool isVertical() { return tsControlSplit_isVertical(self); }
	public void setValue(float value) { tsControlSplit_setValue(self,value); }
	public float getValue() { return tsControlSplit_getValue(self); }
	public void setHandleSize(float size) { tsControlSplit_setHandleSize(self,size); }
	public float getHandleSize() { return tsControlSplit_getHandleSize(self); }
	/// <summary>
	/// Returns a Vector2f value straight from native code.
	/// </summary>
	public Vector2f getControlsSize() { return tsControlSplit_getControlsSize(self); }

	/* Object conversion
	 */
	public override string ToString() {
		// Owner is printed twice: first as the native object reports it, then from the managed
		// owner field.
		return "Ixtevio.ControlSplit: "
			+ "Valid: " + tsControlSplit_isValidPtr(self)
			+ "; Owner: " + tsControlSplit_isOwnerPtr(self)
			+ "; Const: " + tsControlSplit_isConstPtr(self)
			+ "; Count: " + tsControlSplit_getCountPtr(self)
			+ "; Internal: 0x" + tsControlSplit_getInternalPtr(self).ToString("x8")
			+ "; Self: 0x" + self.Handle.ToString("x8")
			+ "; Owner: " + owner;
	}

	/* Bool conversion
	 */
	public static implicit operator bool(ControlSplit ptr) {
		// A null wrapper converts to false without touching native code; otherwise validity is
		// decided natively.
		return ptr != null && tsControlSplit_isValidPtr(ptr.getSelf());
	}
}

}
