/*
 * Wraps a native UI control behind a managed class. Each instance holds a HandleRef to a native
 * pointer and forwards every call through P/Invoke to the matching tsControl_ export. Constructors
 * either create a new native control, copy an existing pointer, or adopt a raw pointer, and the
 * owner flag decides whether the finalizer deletes the native object. Methods that return related
 * objects (parent, child, canvas, root, panel) wrap the returned pointer in a fresh managed object
 * each time, so two wrappers can refer to one native control; compare them with equalPtr, not with
 * reference equality.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{


public class Control
{
	/// <summary>
	/// Bit flags that may be OR-ed together: single flags are powers of two from bit 0 (Left = 1)
	/// to bit 10 (Aspect = 1024), and the combined members are their ORs, e.g. LeftTop = 1 | 8 = 9
	/// and Center = 16 | 32 = 48. NumAligns = 11 is a count of the single flags, not a flag; used
	/// as a mask it would read as Left | Right | Top.
	/// </summary>
	public enum Align : uint
	{
		None = 0,
		Left = (1U << 0),
		Right = (1U << 1),
		Bottom = (1U << 2),
		Top = (1U << 3),
		CenterX = (1U << 4),
		CenterY = (1U << 5),
		ExpandX = (1U << 6),
		ExpandY = (1U << 7),
		Overlap = (1U << 8),
		Spacer = (1U << 9),
		Aspect = (1U << 10),
		LeftBottom = (Left | Bottom),
		LeftTop = (Left | Top),
		RightBottom = (Right | Bottom),
		RightTop = (Right | Top),
		Center = (CenterX | CenterY),
		Expand = (ExpandX | ExpandY),
		NumAligns = 11,
	}

	/// <summary>
	/// Sequential values from Unknown = 0 to W = 4; NumAxes = 5 is the count sentinel.
	/// </summary>
	public enum Axis : uint
	{
		Unknown,
		X,
		Y,
		Z,
		W,
		NumAxes,
	}

	/// <summary>
	/// Bit flags from Left = 1 to Middle2 = 32. NumButtons = 6 is a count, and as a mask 6 equals
	/// Left2 | Right, so it must not be tested as a flag.
	/// </summary>
	public enum Button : uint
	{
		None = 0,
		Left = (1U << 0),
		Left2 = (1U << 1),
		Right = (1U << 2),
		Right2 = (1U << 3),
		Middle = (1U << 4),
		Middle2 = (1U << 5),
		NumButtons = 6,
	}

	/// <summary>
	/// Numbering starts at None = 128 and each member adds one: Tab = 129, Backspace = 130, through
	/// Cmd = 145, with NumKeys = 146.
	/// </summary>
	public enum Key : uint
	{
		None = 128,
		Tab,
		Backspace,
		Delete,
		Insert,
		Return,
		Prior,
		Next,
		End,
		Home,
		Up,
		Down,
		Left,
		Right,
		Shift,
		Ctrl,
		Alt,
		Cmd,
		NumKeys,
	}

	/// <summary>
	/// Sequential indices Check = 0 through Frame = 11; NumMeshes = 12 is the count.
	/// </summary>
	public enum Mesh : uint
	{
		Check,
		Button,
		SliderLine,
		HScrollLine,
		VScrollLine,
		SliderHandle,
		HScrollHandle,
		VScrollHandle,
		Background,
		Selection,
		Border,
		Frame,
		NumMeshes,
	}

	/// <summary>
	/// Unknown = 0 through Disabled = 4; NumStates = 5 is the count.
	/// </summary>
	public enum State : uint
	{
		Unknown,
		Normal,
		Focused,
		Pressed,
		Disabled,
		NumStates,
	}

	/// <summary>
	/// Inside this class the name Type refers to this enum, not System.Type. Values run from
	/// Unknown = 0 through Edit = 17, and NumTypes = 18 is the count.
	/// </summary>
	public enum Type : uint
	{
		Unknown,
		Root,
		Text,
		Rect,
		Grid,
		Group,
		Panel,
		Dialog,
		Window,
		Check,
		Combo,
		Button,
		Slider,
		Scroll,
		Split,
		Area,
		Tree,
		Edit,
		NumTypes,
	}

	/// <summary>
	/// Pairs the native pointer with this wrapper. Passing a HandleRef to a native call keeps the
	/// wrapper reachable until the call returns, so the finalizer cannot delete the object
	/// mid-call.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// When true, the finalizer calls tsControl_delete. The creating and copying constructors set
	/// it to true; the IntPtr constructor takes it from the native owner query.
	/// </summary>
	protected bool owner;

	/// <summary>
	/// Every import binds by entry-point name to the same native library, and HandleRef arguments
	/// are marshaled as the raw pointer. Enum parameters and results travel as their uint values.
	/// The name suffixes separate overloads and follow the parameter lists; for example, _Cff takes
	/// a parent plus two floats.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_new();
	/// <summary>
	/// The parent is passed by ref to a local copy in the constructors, so a native write to it
	/// changes only that local and not the parent's stored handle.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_new_Cff(ref IntPtr parent, float width, float height);

	/// <summary>
	/// Called only from the finalizer, and only when owner is true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControl_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Type tsControl_getType(HandleRef self);
	/// <summary>
	/// Returns a native string pointer that the type-name wrappers convert with Base.getCString.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getTypeName_CT(Type type);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getTypeName_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isUnknown(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isRoot(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isText(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isRect(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isGrid(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isGroup(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isPanel(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isDialog(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isWindow(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isCheck(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isCombo(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isButton(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isSlider(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isScroll(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isSplit(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isArea(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isTree(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isEdit(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setAlign(HandleRef self, Align align);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Align tsControl_getAlign(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_hasAlign(HandleRef self, Align align);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_hasAligns(HandleRef self, Align aligns);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isSpacer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setCreated(HandleRef self, bool created);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isCreated(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setEnabled(HandleRef self, bool enabled);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isEnabled(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_wasEnabled(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_wasUpdated(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setDisabled(HandleRef self, bool disabled);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isDisabled(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getCanvas(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getRoot_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getPanel_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControl_setParent(HandleRef self, HandleRef parent);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getParent_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isParentEnabled(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isParentDisabled(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControl_addChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_setChild(HandleRef self, uint index, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_raiseChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_lowerChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_removeChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_releaseChildren(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControl_findChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsControl_isChild(HandleRef self, HandleRef child, bool hierarchy);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsControl_getNumChildren(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsControl_getChild_cu(HandleRef self, uint index);
	/// <summary>
	/// An in struct parameter is marshaled as a pointer to the caller's value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setSize_cV2(HandleRef self, in Vector2f size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setSize_ff(HandleRef self, float width, float height);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Vector2f tsControl_getSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getWidth(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getHeight(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setPosition_cV3(HandleRef self, in Vector3f position);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setPosition_fff(HandleRef self, float x, float y, float z);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Vector3f tsControl_getPosition(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getPositionX(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getPositionY(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setOffset_cV3(HandleRef self, in Vector3f offset);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setOffset_fff(HandleRef self, float x, float y, float z);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Vector3f tsControl_getOffset(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getOffsetX(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern float tsControl_getOffsetY(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setMargin_f(HandleRef self, float value);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setMargin_ff(HandleRef self, float horizontal, float vertical);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setMargin_ffff(HandleRef self, float left, float right, float bottom, float top);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsControl_setMargin_cR(HandleRef self, in Rect margin);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Rect tsControl_getMargin(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Rect tsControl_getRect(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern State tsControl_getState(HandleRef self);

	/// <summary>
	/// Creates a parentless native control and takes ownership of it.
	/// </summary>
	public Control()
	{
		self = new HandleRef(this, tsControl_new());
		owner = true;
	}
	/// <summary>
	/// A null parent is sent as IntPtr.Zero, creating the control without a parent. The in modifier
	/// on a class parameter only stops reassigning the variable. A call such as new Control(x)
	/// without the in keyword binds to the by-value copy constructor below, so pass the parent as
	/// in x or add the size arguments.
	/// </summary>
	public Control(in Control parent)
	{
		IntPtr parent_self = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControl_new_C(ref parent_self));
		owner = true;
	}
	/// <summary>
	/// Height defaults to 0 when only a width is given.
	/// </summary>
	public Control(in Control parent, float width, float height = 0.0f)
	{
		IntPtr parent_self = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControl_new_Cff(ref parent_self, width, height));
		owner = true;
	}
	/// <summary>
	/// Builds a new wrapper from tsControl_copyPtr on ptr's handle and marks it as owner. A null
	/// ptr throws NullReferenceException at getSelf.
	/// </summary>
	public Control(Control ptr)
	{
		self = new HandleRef(this, tsControl_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Adopts an existing native pointer without creating anything, and asks the native side
	/// whether this handle owns its object. That query keeps wrappers around borrowed pointers,
	/// such as those from getParent or getChild, from deleting the native control.
	/// </summary>
	public Control(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
		owner = tsControl_isOwnerPtr(self);
	}
	/// <summary>
	/// Runs on the finalizer thread at an unpredictable time. With owner false the native object is
	/// left alone.
	/// </summary>
	~Control()
	{
		if(owner == true) tsControl_delete(self);
	}

	/// <summary>
	/// Compares native pointers, so two separate wrappers of one control return true. ptr must not
	/// be null.
	/// </summary>
	public bool equalPtr(Control ptr)
	{
		return tsControl_equalPtr(self, ptr.getSelf());
	}
	/// <summary>
	/// The clone goes through the IntPtr constructor, so its owner flag comes from the native
	/// isOwnerPtr answer.
	/// </summary>
	public Control clonePtr()
	{
		return new Control(tsControl_clonePtr(self));
	}
	/// <summary>
	/// This method and the following pointer-management calls forward straight to native code. None
	/// of them updates the managed owner flag, so the finalizer still acts on the value set at
	/// construction.
	/// </summary>
	public void clearPtr()
	{
		tsControl_clearPtr(self);
	}
	public void destroyPtr()
	{
		tsControl_destroyPtr(self);
	}
	public void acquirePtr()
	{
		tsControl_acquirePtr(self);
	}
	public void unacquirePtr()
	{
		tsControl_unacquirePtr(self);
	}
	public bool isValidPtr()
	{
		return tsControl_isValidPtr(self);
	}
	public bool isOwnerPtr()
	{
		return tsControl_isOwnerPtr(self);
	}
	public bool isConstPtr()
	{
		return tsControl_isConstPtr(self);
	}
	public uint getCountPtr()
	{
		return tsControl_getCountPtr(self);
	}
	public IntPtr getInternalPtr()
	{
		return tsControl_getInternalPtr(self);
	}
	/// <summary>
	/// Used to pass this control into another wrapper's native calls.
	/// </summary>
	public HandleRef getSelf()
	{
		return self;
	}
	/// <summary>
	/// The bare pointer carries no HandleRef keep-alive; the constructors use it only to name a
	/// parent.
	/// </summary>
	public IntPtr getSelfPtr()
	{
		return self.Handle;
	}

	/// <summary>
	/// Returns the Control.Type enum value, unrelated to object.GetType.
	/// </summary>
	public Type getType()
	{
		return tsControl_getType(self);
	}
	/// <summary>
	/// Static, so a type's name can be looked up from an enum value without any instance.
	/// </summary>
	public static string getTypeName(Type type)
	{
		return Base.getCString(tsControl_getTypeName_CT(type));
	}
	public string getTypeName()
	{
		return Base.getCString(tsControl_getTypeName_c(self));
	}
	public bool isUnknown()
	{
		return tsControl_isUnknown(self);
	}
	public bool isRoot()
	{
		return tsControl_isRoot(self);
	}
	public bool isText()
	{
		return tsControl_isText(self);
	}
	public bool isRect()
	{
		return tsControl_isRect(self);
	}
	public bool isGrid()
	{
		return tsControl_isGrid(self);
	}
	public bool isGroup()
	{
		return tsControl_isGroup(self);
	}
	public bool isPanel()
	{
		return tsControl_isPanel(self);
	}
	public bool isDialog()
	{
		return tsControl_isDialog(self);
	}
	public bool isWindow()
	{
		return tsControl_isWindow(self);
	}
	public bool isCheck()
	{
		return tsControl_isCheck(self);
	}
	public bool isCombo()
	{
		return tsControl_isCombo(self);
	}
	public bool isButton()
	{
		return tsControl_isButton(self);
	}
	public bool isSlider()
	{
		return tsControl_isSlider(self);
	}
	public bool isScroll()
	{
		return tsControl_isScroll(self);
	}
	public bool isSplit()
	{
		return tsControl_isSplit(self);
	}
	public bool isArea()
	{
		return tsControl_isArea(self);
	}
	public bool isTree()
	{
		return tsControl_isTree(self);
	}
	public bool isEdit()
	{
		return tsControl_isEdit(self);
	}
	/// <summary>
	/// Combined flags are sent as one value; for example, setAlign(Align.LeftTop) passes 9.
	/// </summary>
	public void setAlign(Align align)
	{
		tsControl_setAlign(self, align);
	}
	public Align getAlign()
	{
		return tsControl_getAlign(self);
	}
	public bool hasAlign(Align align)
	{
		return tsControl_hasAlign(self, align);
	}
	public bool hasAligns(Align aligns)
	{
		return tsControl_hasAligns(self, aligns);
	}
	public bool isSpacer()
	{
		return tsControl_isSpacer(self);
	}
	public void setCreated(bool created)
	{
		tsControl_setCreated(self, created);
	}
	public bool isCreated()
	{
		return tsControl_isCreated(self);
	}
	public void setEnabled(bool enabled)
	{
		tsControl_setEnabled(self, enabled);
	}
	public bool isEnabled()
	{
		return tsControl_isEnabled(self);
	}
	public bool wasEnabled()
	{
		return tsControl_wasEnabled(self);
	}
	public bool wasUpdated()
	{
		return tsControl_wasUpdated(self);
	}
	public void setDisabled(bool disabled)
	{
		tsControl_setDisabled(self, disabled);
	}
	public bool isDisabled()
	{
		return tsControl_isDisabled(self);
	}
	/// <summary>
	/// Each call builds a new Canvas wrapper around the returned pointer, so repeated calls yield
	/// distinct managed objects.
	/// </summary>
	public Canvas getCanvas()
	{
		return new Canvas(tsControl_getCanvas(self));
	}
	public ControlRoot getRoot()
	{
		return new ControlRoot(tsControl_getRoot_c(self));
	}
	public ControlPanel getPanel()
	{
		return new ControlPanel(tsControl_getPanel_c(self));
	}
	/// <summary>
	/// parent must not be null, because its handle is read before the native call.
	/// </summary>
	public uint setParent(Control parent)
	{
		return tsControl_setParent(self, parent.getSelf());
	}
	/// <summary>
	/// Always returns a non-null managed object, even when there is no parent. Test the result with
	/// the implicit bool conversion, which asks the native side whether the pointer is valid.
	/// </summary>
	public Control getParent()
	{
		return new Control(tsControl_getParent_c(self));
	}
	public bool isParentEnabled()
	{
		return tsControl_isParentEnabled(self);
	}
	public bool isParentDisabled()
	{
		return tsControl_isParentDisabled(self);
	}
	public uint addChild(Control child)
	{
		return tsControl_addChild(self, child.getSelf());
	}
	/// <summary>
	/// The returned pointer is wrapped through the IntPtr constructor, so ownership follows the
	/// native owner query.
	/// </summary>
	public Control setChild(uint index, Control child)
	{
		return new Control(tsControl_setChild(self, index, child.getSelf()));
	}
	public bool raiseChild(Control child)
	{
		return tsControl_raiseChild(self, child.getSelf());
	}
	public bool lowerChild(Control child)
	{
		return tsControl_lowerChild(self, child.getSelf());
	}
	public bool removeChild(Control child)
	{
		return tsControl_removeChild(self, child.getSelf());
	}
	public void releaseChildren()
	{
		tsControl_releaseChildren(self);
	}
	public uint findChild(Control child)
	{
		return tsControl_findChild(self, child.getSelf());
	}
	/// <summary>
	/// hierarchy defaults to false; the flag is forwarded unchanged to the native check.
	/// </summary>
	public bool isChild(Control child, bool hierarchy = false)
	{
		return tsControl_isChild(self, child.getSelf(), hierarchy);
	}
	public uint getNumChildren()
	{
		return tsControl_getNumChildren(self);
	}
	/// <summary>
	/// The index goes to native code without a managed range check. The result is always a plain
	/// Control wrapper, whatever the child's concrete kind; getType tells which it is.
	/// </summary>
	public Control getChild(uint index)
	{
		return new Control(tsControl_getChild_cu(self, index));
	}
	public void setSize(in Vector2f size)
	{
		tsControl_setSize_cV2(self, in size);
	}
	public void setSize(float width, float height)
	{
		tsControl_setSize_ff(self, width, height);
	}
	public Vector2f getSize()
	{
		return tsControl_getSize(self);
	}
	public float getWidth()
	{
		return tsControl_getWidth(self);
	}
	public float getHeight()
	{
		return tsControl_getHeight(self);
	}
	public void setPosition(in Vector3f position)
	{
		tsControl_setPosition_cV3(self, in position);
	}
	/// <summary>
	/// z defaults to 0, so 2D callers can pass only x and y.
	/// </summary>
	public void setPosition(float x, float y, float z = 0.0f)
	{
		tsControl_setPosition_fff(self, x, y, z);
	}
	public Vector3f getPosition()
	{
		return tsControl_getPosition(self);
	}
	public float getPositionX()
	{
		return tsControl_getPositionX(self);
	}
	public float getPositionY()
	{
		return tsControl_getPositionY(self);
	}
	public void setOffset(in Vector3f offset)
	{
		tsControl_setOffset_cV3(self, in offset);
	}
	/// <summary>
	/// z defaults to 0, as in setPosition.
	/// </summary>
	public void setOffset(float x, float y, float z = 0.0f)
	{
		tsControl_setOffset_fff(self, x, y, z);
	}
	public Vector3f getOffset()
	{
		return tsControl_getOffset(self);
	}
	public float getOffsetX()
	{
		return tsControl_getOffsetX(self);
	}
	public float getOffsetY()
	{
		return tsControl_getOffsetY(self);
	}
	public void setMargin(float value)
	{
		tsControl_setMargin_f(self, value);
	}
	public void setMargin(float horizontal, float vertical)
	{
		tsControl_setMargin_ff(self, horizontal, vertical);
	}
	/// <summary>
	/// The argument order is left, right, bottom, top, which matches the managed parameter names
	/// and the native call.
	/// </summary>
	public void setMargin(float left, float right, float bottom, float top)
	{
		tsControl_setMargin_ffff(self, left, right, bottom, top);
	}
	public void setMargin(in Rect margin)
	{
		tsControl_setMargin_cR(self, in margin);
	}
	public Rect getMargin()
	{
		return tsControl_getMargin(self);
	}
	public Rect getRect()
	{
		return tsControl_getRect(self);
	}
	public State getState()
	{
		return tsControl_getState(self);
	}

	/// <summary>
	/// Makes five native queries for diagnostics. The first Owner is the native isOwnerPtr answer
	/// and the last is the managed owner flag, so the two can differ. Format x8 pads to at least
	/// eight hex digits, and longer pointers print in full.
	/// </summary>
	public override string ToString()
	{
		return	"Ixtevio.Control:" +
				" Valid: " + tsControl_isValidPtr(self).ToString() +
				"; Owner: " + tsControl_isOwnerPtr(self).ToString() +
				"; Const: " + tsControl_isConstPtr(self).ToString() +
				"; Count: " + tsControl_getCountPtr(self) +
				"; Internal: 0x" + tsControl_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
	}
	/// <summary>
	/// Null-safe: a null reference yields false without a native call, and otherwise the native
	/// validity check decides, so if (control) works directly.
	/// </summary>
	public static implicit operator bool(Control ptr)
	{
		return (ptr != null) && tsControl_isValidPtr(ptr.getSelf());
	}
}


}
