/*
 * Wraps a native split control from IxtevioC_arm64d.dll as a managed Control subclass. It uses the
 * same HandleRef forwarding pattern as the scroll wrapper, but it has no callbacks and no text.
 * Its state is a float split value, an absolute mode flag, an orientation and a handle size, and
 * the native side reports the resulting sizes of the contained controls as a Vector2f.
 * Constructors create, copy, adopt or cast native objects and set the owner flag to match.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Control that divides its area between children at a float position, with its own orientation and
/// handle size.
/// </summary>
public sealed class ControlSplit : Control
{
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_new_Cb(ref nint parent, bool vertical);

	/// <summary>
	/// The value is a float here, unlike the double values of the scroll control.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_new_Cfb(ref nint parent, float value, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControlSplit_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_equalControlPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_castControlPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern nint tsControlSplit_baseControlPtr(HandleRef self);

	/// <summary>
	/// The flag is forwarded as given; isAbsolute reads it back from native code.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_setAbsolute(HandleRef self, bool absolute);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isAbsolute(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_setVertical(HandleRef self, bool vertical);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isHorizontal(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControlSplit_isVertical(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_setValue(HandleRef self, float value);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControlSplit_getValue(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControlSplit_setHandleSize(HandleRef self, float size);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControlSplit_getHandleSize(HandleRef self);

	/// <summary>
	/// Returns a Vector2f by value, so its layout must match the native struct.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Vector2f tsControlSplit_getControlsSize(HandleRef self);

	public ControlSplit() {
		self = new HandleRef(this, tsControlSplit_new());
		owner = true;
	}

	/// <summary>
	/// A null parent is sent as a zero pointer; the new native object is owned by this wrapper.
	/// </summary>
	public ControlSplit(in Control parent, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlSplit_new_Cb(ref parent_x, vertical));
		owner = true;
	}

	/// <summary>
	/// The float value and orientation go to a separate native creator; vertical defaults to false.
	/// </summary>
	public ControlSplit(in Control parent, float value, bool vertical = false) {
		nint parent_x = parent != null ? parent.getSelfPtr() : new nint();
		self = new HandleRef(this, tsControlSplit_new_Cfb(ref parent_x, value, vertical));
		owner = true;
	}

	/// <summary>
	/// Copies the native object of the given wrapper, which must not be null; the copy is owned
	/// here.
	/// </summary>
	public ControlSplit(ControlSplit ptr) {
		self = new HandleRef(this, tsControlSplit_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts the pointer as is and asks the native side whether it owns it.
	/// </summary>
	public ControlSplit(nint ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControlSplit_isOwnerPtr(self);
	}

	/// <summary>
	/// Casts from the Control base type through native code; owner is not assigned here.
	/// </summary>
	public ControlSplit(Control ptr) {
		self = new HandleRef(this, tsControlSplit_castControlPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Gives a new Control wrapper for the native base of the same object.
	/// </summary>
	public Control toControl() { return new Control(tsControlSplit_baseControlPtr(self)); }

	public void setAbsolute(bool absolute) { tsControlSplit_setAbsolute(self, absolute); }
	public bool isAbsolute() { return tsControlSplit_isAbsolute(self); }

	public void setVertical(bool vertical) { tsControlSplit_setVertical(self, vertical); }
	public bool isHorizontal() { return tsControlSplit_isHorizontal(self); }
	public bool isVertical() { return tsControlSplit_isVertical(self); }

	public void setValue(float value) { tsControlSplit_setValue(self, value); }
	public float getValue() { return tsControlSplit_getValue(self); }

	public void setHandleSize(float size) { tsControlSplit_setHandleSize(self, size); }
	public float getHandleSize() { return tsControlSplit_getHandleSize(self); }

	/// <summary>
	/// The size is computed natively from the current value, handle size and orientation state of
	/// the split.
	/// </summary>
	public Vector2f getControlsSize() { return tsControlSplit_getControlsSize(self); }

	/// <summary>
	/// Combines four native queries with the managed handle and owner field; "x8" pads the hex
	/// output to at least eight digits.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.ControlSplit: Valid: " + tsControlSplit_isValidPtr(self) +
			"; Owner: " + tsControlSplit_isOwnerPtr(self) +
			"; Const: " + tsControlSplit_isConstPtr(self) +
			"; Count: " + tsControlSplit_getCountPtr(self) +
			"; Internal: 0x" + tsControlSplit_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	/// <summary>
	/// A null reference gives false before any native call; otherwise native validity decides.
	/// </summary>
	public static implicit operator bool(ControlSplit ptr) { return ptr != null && tsControlSplit_isValidPtr(ptr.getSelf()); }
}

}
