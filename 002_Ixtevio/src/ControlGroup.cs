/*
 * Wraps a native group control from IxtevioC_arm64d.dll so managed code can create it, lay it out
 * and style it. The public methods pass the HandleRef in self to a matching native function and
 * return the result unchanged or wrapped. Getters read native state on each call instead of
 * caching it. Each constructor sets self, and most also record whether this wrapper owns the
 * native object. The clicked callback adapts a managed delegate into a raw function pointer and
 * pins it with a GCHandle, so native code can call back into C#.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// Holds no group state of its own beyond the native handle in self, the owner flag and the pinned
/// callback handle; everything else lives on the native side.
/// </summary>
public sealed class ControlGroup : ControlText {

	#region Visibility

	/// <summary>
	/// The text flag defaults to true and is forwarded as is; isAbove and isBelow are separate
	/// native queries, so neither is computed here from the other.
	/// </summary>
	public void setAbove(bool above, bool text = true) { tsControlGroup_setAbove(self, above, text); }
	public bool isAbove() { return tsControlGroup_isAbove(self); }
	public bool isBelow() { return tsControlGroup_isBelow(self); }

	#endregion

	#region Background

	/// <summary>
	/// Foldability and the expanded state are stored as separate native flags, each with its own
	/// setter and getter.
	/// </summary>
	public void setFoldable(bool foldable) { tsControlGroup_setFoldable(self, foldable); }
	public bool isFoldable() { return tsControlGroup_isFoldable(self); }

	public void setExpanded(bool expanded) { tsControlGroup_setExpanded(self, expanded); }
	public bool isExpanded() { return tsControlGroup_isExpanded(self); }

	public void setBackground(bool background) { tsControlGroup_setBackground(self, background); }
	public bool getBackground() { return tsControlGroup_getBackground(self); }

	/// <summary>
	/// The radius is passed without any range check, so clamping or rejecting negative values is
	/// left to the native side.
	/// </summary>
	public void setGroupRadius(float radius) { tsControlGroup_setGroupRadius(self, radius); }
	public float getGroupRadius() { return tsControlGroup_getGroupRadius(self); }

	/// <summary>
	/// The in modifier passes the Color by reference on the managed side, and the getter hands back
	/// the value returned by the native call.
	/// </summary>
	public void setGroupColor(in Color color) { tsControlGroup_setGroupColor(self, in color); }
	public new Color getGroupColor() { return tsControlGroup_getGroupColor(self); }

	public void setStrokeStyle(in StrokeStyle style) { tsControlGroup_setStrokeStyle(self, in style); }
	/// <summary>
	/// The Const and non-const getters reach different native functions but both return a value, so
	/// to change the style pass a modified value back through setStrokeStyle.
	/// </summary>
	public new StrokeStyle getStrokeStyleConst() { return tsControlGroup_getStrokeStyleConst(self); }
	public new StrokeStyle getStrokeStyle() { return tsControlGroup_getStrokeStyle_c(self); }

	public void setGradientStyle(in GradientStyle style) { tsControlGroup_setGradientStyle(self, in style); }
	/// <summary>
	/// Same pattern as the stroke style: read through either getter, then write back with
	/// setGradientStyle.
	/// </summary>
	public new GradientStyle getGradientStyleConst() { return tsControlGroup_getGradientStyleConst(self); }
	public new GradientStyle getGradientStyle() { return tsControlGroup_getGradientStyle_c(self); }

	#endregion

	#region Group

	/// <summary>
	/// The string overload lets the marshaller convert a managed string, while the String overload
	/// passes that wrapper's native handle from getSelf.
	/// </summary>
	public void setFoldedText(string text) { tsControlGroup_setFoldedText_s(self, text); }
	public void setFoldedText(String text) { tsControlGroup_setFoldedText_cS(self, text.getSelf()); }
	/// <summary>
	/// The native call returns a raw pointer, which Base.getString turns into a managed string.
	/// </summary>
	public string getFoldedText() { return Base.getString(tsControlGroup_getFoldedText(self)); }

	public void setExpandedText(string text) { tsControlGroup_setExpandedText_s(self, text); }
	public void setExpandedText(String text) { tsControlGroup_setExpandedText_cS(self, text.getSelf()); }
	public string getExpandedText() { return Base.getString(tsControlGroup_getExpandedText(self)); }

	/// <summary>
	/// The column count is an unsigned value forwarded unchanged; per-column ratios are set
	/// separately through setColumnRatio.
	/// </summary>
	public void setColumns(uint columns) { tsControlGroup_setColumns(self, columns); }
	public uint getColumns() { return tsControlGroup_getColumns(self); }

	/// <summary>
	/// The two spacing overloads call separate native entry points, one taking a Vector2f by
	/// reference and one taking the two floats.
	/// </summary>
	public void setSpacing(in Vector2f spacing) { tsControlGroup_setSpacing_cV2(self, in spacing); }
	public void setSpacing(float x, float y) { tsControlGroup_setSpacing_ff(self, x, y); }
	public Vector2f getSpacing() { return tsControlGroup_getSpacing(self); }

	/// <summary>
	/// The index is not checked here against getColumns, so an out-of-range index reaches the
	/// native code as is.
	/// </summary>
	public void setColumnRatio(uint index, float ratio) { tsControlGroup_setColumnRatio(self, index, ratio); }
	public float getColumnRatio(uint index) { return tsControlGroup_getColumnRatio(self, index); }

	/// <summary>
	/// The size of the contained controls is computed on the native side and returned by value.
	/// </summary>
	public Vector2f getControlsSize() { return tsControlGroup_getControlsSize(self); }

	#endregion

	#region Inputs

	/// <summary>
	/// Keeps the most recently registered adapter delegate reachable, so the garbage collector does
	/// not reclaim it while native code still holds its function pointer.
	/// </summary>
	private GCHandle ClickedCallback_41;
	/// <summary>
	/// ClickedCallback is what callers supply; ClickedCallback_ is the raw-pointer form whose
	/// function pointer native code calls.
	/// </summary>
	public delegate void ClickedCallback(ControlGroup a0, nint data_);
	public delegate void ClickedCallback_(nint a0, nint data_);
	/// <summary>
	/// The adapter wraps the raw sender pointer in a new ControlGroup through the IntPtr
	/// constructor and passes data through untouched. A null func leaves func_ null, so no GCHandle
	/// is allocated and Base.getFunc receives null.
	/// </summary>
	public new void setClickedCallback(ClickedCallback func, nint data = default(nint)) {
		ClickedCallback_ func_ = null;
		if(func != null) func_ = (nint a0_, nint data_) => { func(new ControlGroup(a0_), data_); };
		if(func_ != null) ClickedCallback_41 = GCHandle.Alloc(func_);
		tsControlGroup_setClickedCallback(self, Base.getFunc(func_), data);
	}
	/// <summary>
	/// Queried from native state on each call; this class stores no click flag.
	/// </summary>
	public new bool isClicked() { return tsControlGroup_isClicked(self); }

	#endregion

	#region Canvas

	/// <summary>
	/// The pointer returned by the native call is wrapped in a new CanvasRect on each call.
	/// </summary>
	public new CanvasRect getCanvasRect() { return new CanvasRect(tsControlGroup_getCanvasRect(self)); }

	#endregion

	#region Handle

	/// <summary>
	/// Creates a fresh native group and marks this wrapper as its owner.
	/// </summary>
	public ControlGroup() { self = new HandleRef(this, tsControlGroup_new()); owner = true; }
	/// <summary>
	/// A null parent becomes IntPtr.Zero. The parent pointer is passed by reference to a local
	/// copy, so the caller's Control is not touched, and in on a class parameter only stops the
	/// reference itself from being reassigned.
	/// </summary>
	public ControlGroup(in Control parent, bool above = false) { var parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGroup_new_Cb(ref parent_, above)); owner = true; }
	public ControlGroup(in Control parent, string text, bool above = false) { var parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGroup_new_Csb(ref parent_, text, above)); owner = true; }
	public ControlGroup(in Control parent, String text, bool above = false) { var parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGroup_new_CcSb(ref parent_, text.getSelf(), above)); owner = true; }
	/// <summary>
	/// These overloads also forward a column count, and then x and y, unchanged to their native
	/// constructors.
	/// </summary>
	public ControlGroup(in Control parent, string text, UInt32 columns, bool above = false) { var parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGroup_new_Csub(ref parent_, text, columns, above)); owner = true; }
	public ControlGroup(in Control parent, string text, UInt32 columns, float x, float y, bool above = false) { var parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGroup_new_Csuffb(ref parent_, text, columns, x, y, above)); owner = true; }
	/// <summary>
	/// Builds a new wrapper from copyPtr on the given group and marks it as owner, so two managed
	/// objects then refer to that group.
	/// </summary>
	public ControlGroup(ControlGroup ptr) { self = new HandleRef(this, tsControlGroup_copyPtr(ptr.getSelf())); owner = true; }

	/// <summary>
	/// Adopts an existing native pointer and asks native code whether it owns it; the
	/// clicked-callback adapter uses this constructor for the sender.
	/// </summary>
	public ControlGroup(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsControlGroup_isOwnerPtr(self); }

	/// <summary>
	/// Casts a ControlText handle to a group on the native side; owner is not assigned here.
	/// </summary>
	public ControlGroup(ControlText ptr) { self = new HandleRef(this, tsControlGroup_castControlTextPtr(ptr.getSelf())); }
	/// <summary>
	/// Returns a ControlText wrapper over the base-class pointer that native code reports for this
	/// group.
	/// </summary>
	public ControlText toControlText() { return new ControlText(tsControlGroup_baseControlTextPtr(self)); }

	/// <summary>
	/// The externs take HandleRef so the managed wrapper stays reachable until each native call
	/// returns.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new();
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new_Cb(ref IntPtr parent, Boolean above);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new_Csb(ref IntPtr parent, string text, Boolean above);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new_CcSb(ref IntPtr parent, HandleRef text, Boolean above);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new_Csub(ref IntPtr parent, string text, UInt32 columns, Boolean above);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_new_Csuffb(ref IntPtr parent, string text, UInt32 columns, float x, float y, Boolean above);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static UInt32 tsControlGroup_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_equalControlTextPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_castControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_baseControlTextPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setAbove(HandleRef self, Boolean above, Boolean text);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isAbove(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isBelow(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setFoldable(HandleRef self, Boolean foldable);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isFoldable(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setExpanded(HandleRef self, Boolean expanded);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isExpanded(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setBackground(HandleRef self, Boolean background);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_getBackground(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setGroupRadius(HandleRef self, float radius);
	[DllImport("IxtevioC_arm64d.dll")] extern static float tsControlGroup_getGroupRadius(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setGroupColor(HandleRef self, in Color color);
	[DllImport("IxtevioC_arm64d.dll")] extern static Color tsControlGroup_getGroupColor(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setStrokeStyle(HandleRef self, in StrokeStyle style);
	[DllImport("IxtevioC_arm64d.dll")] extern static StrokeStyle tsControlGroup_getStrokeStyleConst(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static StrokeStyle tsControlGroup_getStrokeStyle_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setGradientStyle(HandleRef self, in GradientStyle style);
	[DllImport("IxtevioC_arm64d.dll")] extern static GradientStyle tsControlGroup_getGradientStyleConst(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static GradientStyle tsControlGroup_getGradientStyle_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setFoldedText_s(HandleRef self, string text);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setFoldedText_cS(HandleRef self, HandleRef text);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_getFoldedText(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setExpandedText_s(HandleRef self, string text);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setExpandedText_cS(HandleRef self, HandleRef text);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_getExpandedText(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setColumns(HandleRef self, UInt32 columns);
	[DllImport("IxtevioC_arm64d.dll")] extern static UInt32 tsControlGroup_getColumns(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setSpacing_cV2(HandleRef self, in Vector2f spacing);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setSpacing_ff(HandleRef self, float x, float y);
	[DllImport("IxtevioC_arm64d.dll")] extern static Vector2f tsControlGroup_getSpacing(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setColumnRatio(HandleRef self, UInt32 index, float ratio);
	[DllImport("IxtevioC_arm64d.dll")] extern static float tsControlGroup_getColumnRatio(HandleRef self, UInt32 index);
	[DllImport("IxtevioC_arm64d.dll")] extern static Vector2f tsControlGroup_getControlsSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static void tsControlGroup_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll")] extern static Boolean tsControlGroup_isClicked(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsControlGroup_getCanvasRect(HandleRef self);

	#endregion

	#region Overrides

	/// <summary>
	/// The first Owner is the native ownership flag and the last is the managed owner field, so the
	/// two can be compared. The format x8 pads to at least eight hex digits, so a pointer value of
	/// 31 prints as 0000001f, and longer 64-bit addresses print in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.ControlGroup:" +
			" Valid: " + tsControlGroup_isValidPtr(self) +
			"; Owner: " + tsControlGroup_isOwnerPtr(self) +
			"; Const: " + tsControlGroup_isConstPtr(self) +
			"; Count: " + tsControlGroup_getCountPtr(self) +
			"; Internal: 0x" + tsControlGroup_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	/// <summary>
	/// Lets a group be tested as in if (group). The null check comes first, so a null reference
	/// gives false without calling getSelf, and otherwise the result is the native validity test.
	/// </summary>
	public static implicit operator bool(ControlGroup ptr) {
		return ptr != null && tsControlGroup_isValidPtr(ptr.getSelf());
	}

	#endregion
}
}
