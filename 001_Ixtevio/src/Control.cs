/*
 * Wraps one native control object from IxtevioC_x64.dll behind a managed class, holding its handle
 * in a HandleRef and forwarding each method to a matching tsControl_* entry point. The
 * constructors either ask the native side for a new control or wrap a pointer it returns, and the
 * owner flag set there decides whether the finalizer deletes the native object. Methods that
 * return controls, a canvas, a root or a panel wrap the returned pointer in a fresh wrapper
 * through the IntPtr constructor, so ownership of those results comes from the native side. The
 * nested enums give the numeric codes shared with the native calls for control types, alignment
 * and button bit flags, states, meshes, axes and keys.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Subclasses reuse the protected self and owner fields, so a derived wrapper keeps the same
/// ownership and finalization rules.
/// </summary>
public class Control {

	// Constructor
	public Control() {
		// A control created here has no parent; the wrapper owns it and the finalizer will delete
		// it.
		self = new HandleRef(this, tsControl_new());
		owner = true;
	}

	// Constructor
	public Control(in Control parent) {
		// A null parent is passed to native code as a zero pointer rather than failing on the
		// managed side. A call with a plain argument, without writing in, binds to the by-value
		// Control(Control) overload instead of this one.
		IntPtr parent_ptr = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		// The parent pointer goes by reference, so the native function receives the address of the
		// local copy, not the parent wrapper's field.
		self = new HandleRef(this, tsControl_new_C(ref parent_ptr));
		owner = true;
	}

	// Constructor
	public Control(in Control parent, float width, float height = 0.0f) {
		IntPtr parent_ptr = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControl_new_Cff(ref parent_ptr, width, height));
		owner = true;
	}

	// Copy constructor
	public Control(Control ptr) {
		// Unlike the IntPtr constructor, this always sets owner to true for the result of
		// tsControl_copyPtr. A null argument throws NullReferenceException from getSelf before any
		// native call.
		self = new HandleRef(this, tsControl_copyPtr(ptr.getSelf()));
		owner = true;
	}

	// Internal constructor
	public Control(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControl_isOwnerPtr(self);
	}

	// Destructor
	~Control() {
		if(owner)
			tsControl_delete(self);
	}

	/// <summary>
	/// Compares native objects, not wrappers; two wrappers from separate getParent or getChild
	/// calls are distinct managed objects, so == between them is false while this can be true.
	/// </summary>
	public bool equalPtr(Control ptr) {
		return tsControl_equalPtr(self, ptr.getSelf());
	}

	/// <summary>
	/// The returned wrapper's owner flag comes from tsControl_isOwnerPtr on the cloned pointer, not
	/// from this wrapper.
	/// </summary>
	public Control clonePtr() {
		return new Control(tsControl_clonePtr(self));
	}

	/// <summary>
	/// Acts on the native handle only; the managed owner field and self handle stay as they were,
	/// so the finalizer still uses the original ownership.
	/// </summary>
	public void clearPtr() {
		tsControl_clearPtr(self);
	}

	public void destroyPtr() {
		tsControl_destroyPtr(self);
	}

	/// <summary>
	/// Changes native ownership state only; afterwards isOwnerPtr() can disagree with the owner
	/// field the finalizer uses, which stays fixed from construction.
	/// </summary>
	public void acquirePtr() {
		tsControl_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsControl_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsControl_isValidPtr(self);
	}

	/// <summary>
	/// Queries the native side on every call, unlike the protected owner field.
	/// </summary>
	public bool isOwnerPtr() {
		return tsControl_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsControl_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsControl_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsControl_getInternalPtr(self);
	}

	/// <summary>
	/// Returning the HandleRef keeps this wrapper reachable for the duration of a P/Invoke call,
	/// which is why the other methods pass it instead of a raw pointer.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	/// <summary>
	/// The raw pointer carries no reference to this wrapper, so the wrapper can be collected and
	/// finalized while the pointer is still in use; the constructors use it only for the parent
	/// argument of one native call.
	/// </summary>
	public IntPtr getSelfPtr() {
		return self.Handle;
	}

	/// Types
	public enum Type : uint {
		Unknown = 0, //!< Unknown control.
		Root    = 1, //!< Root control type.
		Text    = 2, //!< Text control type.
		Rect    = 3, //!< Rect control type.
		Grid    = 4, //!< Grid control type.
		Group   = 5, //!< Group control type.
		Panel   = 6, //!< Panel control type.
		Dialog  = 7, //!< Dialog control type.
		Window  = 8, //!< Window control type.
		Check   = 9, //!< Check control type.
		Combo   = 10, //!< Combo control type.
		Button  = 11, //!< Button control type.
		Slider  = 12, //!< Slider control type.
		Scroll  = 13, //!< Scroll control type.
		Split   = 14, //!< Split control type.
		Area    = 15, //!< Area control type.
		Tree    = 16, //!< Tree control type.
		Edit    = 17, //!< Edit control type.
		NumTypes = 18,
	};

	public Type getType() {
		return tsControl_getType(self);
	}

	/// <summary>
	/// Static because it needs no instance; the native call returns a character pointer that
	/// Base.getCString turns into a managed string.
	/// </summary>
	public static string getTypeName(Type type) {
		return Base.getCString(tsControl_getTypeName_CT(type));
	}

	public string getTypeName() {
		return Base.getCString(tsControl_getTypeName_c(self));
	}

	/// <summary>
	/// Each is* check below asks the native side directly instead of comparing getType() against
	/// the enum here.
	/// </summary>
	public bool isUnknown() {
		return tsControl_isUnknown(self);
	}

	public bool isRoot() {
		return tsControl_isRoot(self);
	}

	public bool isText() {
		return tsControl_isText(self);
	}

	public bool isRect() {
		return tsControl_isRect(self);
	}

	public bool isGrid() {
		return tsControl_isGrid(self);
	}

	public bool isGroup() {
		return tsControl_isGroup(self);
	}

	public bool isPanel() {
		return tsControl_isPanel(self);
	}

	public bool isDialog() {
		return tsControl_isDialog(self);
	}

	public bool isWindow() {
		return tsControl_isWindow(self);
	}

	public bool isCheck() {
		return tsControl_isCheck(self);
	}

	public bool isCombo() {
		return tsControl_isCombo(self);
	}

	public bool isButton() {
		return tsControl_isButton(self);
	}

	public bool isSlider() {
		return tsControl_isSlider(self);
	}

	public bool isScroll() {
		return tsControl_isScroll(self);
	}

	public bool isSplit() {
		return tsControl_isSplit(self);
	}

	public bool isArea() {
		return tsControl_isArea(self);
	}

	public bool isTree() {
		return tsControl_isTree(self);
	}

	public bool isEdit() {
		return tsControl_isEdit(self);
	}

	/// Alignment flags
	public enum Align : uint {
		None    = 0,
		Left    = (1 << 0), //!< Left alignment.
		Right   = (1 << 1), //!< Right alignment.
		Bottom  = (1 << 2), //!< Bottom alignment.
		Top     = (1 << 3), //!< Top alignment.
		CenterX = (1 << 4), //!< X-axis centering alignment.
		CenterY = (1 << 5), //!< Y-axis centering alignment.
		ExpandX = (1 << 6), //!< X-axis expanding alignment.
		ExpandY = (1 << 7), //!< Y-axis expanding alignment.
		Overlap = (1 << 8), //!< Child control overlap.
		Spacer  = (1 << 9), //!< Spacer between child controls.
		Aspect  = (1 << 10), //!< Preserving aspect ratio.
		LeftBottom = (Left | Bottom), //!< Left bottom alignment.
		LeftTop    = (Left | Top), //!< Left top alignment.
		RightBottom = (Right | Bottom), //!< Right bottom alignment.
		RightTop    = (Right | Top), //!< Right top alignment.
		Center      = (CenterX | CenterY), //!< Centering alignment.
		Expand      = (ExpandX | ExpandY), //!< Expanding alignment.
		/// <summary>
		/// Equals 11, the number of single-bit flags; it is not a flag and combining it with others
		/// sets bits 0, 1 and 3.
		/// </summary>
		NumAligns   = 11,
	};

	/// <summary>
	/// The whole value is passed as one uint, so setAlign(Align.Left | Align.Top) sends 9 to the
	/// native side.
	/// </summary>
	public void setAlign(Align align) {
		tsControl_setAlign(self, align);
	}

	public Align getAlign() {
		return tsControl_getAlign(self);
	}

	public bool hasAlign(Align align) {
		return tsControl_hasAlign(self, align);
	}

	/// <summary>
	/// Takes a combined mask in the same way as hasAlign takes a single flag; how the native side
	/// tests it is not decided here.
	/// </summary>
	public bool hasAligns(Align aligns) {
		return tsControl_hasAligns(self, aligns);
	}

	public bool isSpacer() {
		return tsControl_isSpacer(self);
	}

	public void setCreated(bool created) {
		tsControl_setCreated(self, created);
	}

	public bool isCreated() {
		return tsControl_isCreated(self);
	}

	public void setEnabled(bool enabled) {
		tsControl_setEnabled(self, enabled);
	}

	public bool isEnabled() {
		return tsControl_isEnabled(self);
	}

	/// <summary>
	/// wasEnabled and wasUpdated ask the native side for its state and hold no managed state of
	/// their own.
	/// </summary>
	public bool wasEnabled() {
		return tsControl_wasEnabled(self);
	}

	public bool wasUpdated() {
		return tsControl_wasUpdated(self);
	}

	/// <summary>
	/// setDisabled and setEnabled are separate native calls; this wrapper does not derive one from
	/// the other.
	/// </summary>
	public void setDisabled(bool disabled) {
		tsControl_setDisabled(self, disabled);
	}

	public bool isDisabled() {
		return tsControl_isDisabled(self);
	}

	/// <summary>
	/// getCanvas, getRoot and getPanel return a new wrapper on every call, each with ownership set
	/// by the native side through the IntPtr constructor.
	/// </summary>
	public Canvas getCanvas() {
		return new Canvas(tsControl_getCanvas(self));
	}

	public ControlRoot getRoot() {
		return new ControlRoot(tsControl_getRoot_c(self));
	}

	public ControlPanel getPanel() {
		return new ControlPanel(tsControl_getPanel_c(self));
	}

	/// <summary>
	/// The uint result is passed through unchanged from the native call. A null parent throws
	/// NullReferenceException from getSelf before reaching native code.
	/// </summary>
	public uint setParent(Control parent) {
		return tsControl_setParent(self, parent.getSelf());
	}

	/// <summary>
	/// Each call creates a separate wrapper, so compare parents with equalPtr rather than reference
	/// equality.
	/// </summary>
	public Control getParent() {
		return new Control(tsControl_getParent_c(self));
	}

	public bool isParentEnabled() {
		return tsControl_isParentEnabled(self);
	}

	public bool isParentDisabled() {
		return tsControl_isParentDisabled(self);
	}

	/// <summary>
	/// The child's handle is passed as is; the child wrapper's own owner flag is not changed by
	/// adding it.
	/// </summary>
	public uint addChild(Control child) {
		return tsControl_addChild(self, child.getSelf());
	}

	/// <summary>
	/// The native call returns a pointer that is wrapped through the IntPtr constructor, so whether
	/// the result owns its native object is decided there.
	/// </summary>
	public Control setChild(uint index, Control child) {
		return new Control(tsControl_setChild(self, index, child.getSelf()));
	}

	public bool raiseChild(Control child) {
		return tsControl_raiseChild(self, child.getSelf());
	}

	public bool lowerChild(Control child) {
		return tsControl_lowerChild(self, child.getSelf());
	}

	public bool removeChild(Control child) {
		return tsControl_removeChild(self, child.getSelf());
	}

	/// <summary>
	/// Acts on the native child list only; wrappers already obtained through getChild are
	/// untouched.
	/// </summary>
	public void releaseChildren() {
		tsControl_releaseChildren(self);
	}

	public uint findChild(Control child) {
		return tsControl_findChild(self, child.getSelf());
	}

	/// <summary>
	/// With hierarchy left at its default of false the native side is asked with false; passing
	/// true forwards true unchanged.
	/// </summary>
	public bool isChild(Control child, bool hierarchy = false) {
		return tsControl_isChild(self, child.getSelf(), hierarchy);
	}

	/// <summary>
	/// Together with getChild(uint) this allows indexed iteration from 0 up to getNumChildren() -
	/// 1, each getChild call creating a new wrapper.
	/// </summary>
	public uint getNumChildren() {
		return tsControl_getNumChildren(self);
	}

	public Control getChild(uint index) {
		return new Control(tsControl_getChild_cu(self, index));
	}

	/// <summary>
	/// The vector overload passes the struct by reference with in, while the two-float overload
	/// passes the values directly; both reach the native setter.
	/// </summary>
	public void setSize(in Vector2f size) {
		tsControl_setSize_cV2(self, size);
	}

	public void setSize(float width, float height) {
		tsControl_setSize_ff(self, width, height);
	}

	public Vector2f getSize() {
		return tsControl_getSize(self);
	}

	public float getWidth() {
		return tsControl_getWidth(self);
	}

	public float getHeight() {
		return tsControl_getHeight(self);
	}

	public void setPosition(in Vector3f position) {
		tsControl_setPosition_cV3(self, position);
	}

	/// <summary>
	/// z defaults to 0.0f, so setPosition(10, 20) sends the point (10, 20, 0).
	/// </summary>
	public void setPosition(float x, float y, float z = 0.0f) {
		tsControl_setPosition_fff(self, x, y, z);
	}

	public Vector3f getPosition() {
		return tsControl_getPosition(self);
	}

	public float getPositionX() {
		return tsControl_getPositionX(self);
	}

	public float getPositionY() {
		return tsControl_getPositionY(self);
	}

	public void setOffset(in Vector3f offset) {
		tsControl_setOffset_cV3(self, offset);
	}

	/// <summary>
	/// z defaults to 0.0f here too; only the X and Y parts have their own getters.
	/// </summary>
	public void setOffset(float x, float y, float z = 0.0f) {
		tsControl_setOffset_fff(self, x, y, z);
	}

	public Vector3f getOffset() {
		return tsControl_getOffset(self);
	}

	public float getOffsetX() {
		return tsControl_getOffsetX(self);
	}

	public float getOffsetY() {
		return tsControl_getOffsetY(self);
	}

	/// <summary>
	/// Four overloads reach four native setters: one value, horizontal then vertical, the four
	/// sides in the order left, right, bottom, top, or a Rect passed by reference.
	/// </summary>
	public void setMargin(float value) {
		tsControl_setMargin_f(self, value);
	}

	public void setMargin(float horizontal, float vertical) {
		tsControl_setMargin_ff(self, horizontal, vertical);
	}

	public void setMargin(float left, float right, float bottom, float top) {
		tsControl_setMargin_ffff(self, left, right, bottom, top);
	}

	public void setMargin(in Rect margin) {
		tsControl_setMargin_cR(self, margin);
	}

	public Rect getMargin() {
		return tsControl_getMargin(self);
	}

	/// <summary>
	/// Returned by value as a Rect struct copied from the native result; changing it does not alter
	/// the control.
	/// </summary>
	public Rect getRect() {
		return tsControl_getRect(self);
	}

	/// States
	public enum State : uint {
		Unknown  = 0, //!< Unknown state.
		Normal   = 1, //!< Normal state.
		Focused  = 2, //!< Focused state.
		Pressed  = 3, //!< Pressed state.
		Disabled = 4, //!< Disabled state.
		NumStates = 5,
	};

	public State getState() {
		return tsControl_getState(self);
	}

	/// Meshes
	public enum Mesh : uint {
		Check = 0, //!< Check mark mesh.
		Button = 1, //!< Button mesh.
		SliderLine = 2, //!< Slider line mesh.
		HScrollLine = 3, //!< Horizontal scroll line mesh.
		VScrollLine = 4, //!< Vertical scroll line mesh.
		SliderHandle = 5, //!< Slider handle mesh.
		HScrollHandle = 6, //!< Horizontal scroll handle mesh.
		VScrollHandle = 7, //!< Vertical scroll handle mesh.
		Background = 8, //!< Background mesh.
		Selection = 9, //!< Selection mesh.
		Border = 10, //!< Border mesh.
		Frame = 11, //!< Frame mesh.
		NumMeshes = 12,
	};

	/// Button flags
	public enum Button : uint {
		None    = 0,
		Left    = (1 << 0), //!< Left button.
		Left2   = (1 << 1), //!< Left double click.
		Right   = (1 << 2), //!< Right button.
		Right2  = (1 << 3), //!< Right double click.
		Middle  = (1 << 4), //!< Middle button.
		Middle2 = (1 << 5), //!< Middle double click.
		NumButtons = 6,
	};

	/// Axis
	public enum Axis : uint {
		Unknown = 0, //!< Unknown axis.
		X  = 1, //!< X axis.
		Y  = 2, //!< Y axis.
		Z  = 3, //!< Z axis.
		W  = 4, //!< W axis.
		NumAxes = 5,
	};

	/// Keyboard key
	public enum Key : uint {
		None  = 128, //!< No key.
		Tab   = 129, //!< Tab key.
		Backspace = 130, //!< Backspace key.
		Delete = 131, //!< Delete key.
		Insert = 132, //!< Insert key.
		Return = 133, //!< Return key.
		Prior = 134, //!< Prior key.
		Next = 135, //!< Next key.
		End = 136, //!< End key.
		Home = 137, //!< Home key.
		Up = 138, //!< Up key.
		Down = 139, //!< Down key.
		Left = 140, //!< Left key.
		Right = 141, //!< Right key.
		Shift = 142, //!< Shift key.
		Ctrl = 143, //!< Ctrl key.
		Alt = 144, //!< Alt key.
		Cmd = 145, //!< Cmd key.
		NumKeys = 146,
	};

	/// <summary>
	/// The first Owner field is the native ownership query and the second is the managed owner
	/// flag, so the two can be compared. Format "x8" sets a minimum of eight hex digits, so a
	/// 64-bit pointer prints in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.Control: Valid: " + tsControl_isValidPtr(self) + "; Owner: " + tsControl_isOwnerPtr(self) + "; Const: " + tsControl_isConstPtr(self) + "; Count: " + tsControl_getCountPtr(self) + "; Internal: 0x" + tsControl_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/// <summary>
	/// Lets a wrapper be used in a condition: a null reference yields false without a native call,
	/// otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(Control ptr) {
		return ptr != null && tsControl_isValidPtr(ptr.getSelf());
	}

	/// <summary>
	/// Set once in a constructor; every native call in this class goes through this handle.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// True when the finalizer must call tsControl_delete; only the constructors assign it.
	/// </summary>
	protected bool owner;

	// Constructor
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_new();

	// Constructor
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_new_C(ref IntPtr parent);

	// Constructor
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_new_Cff(ref IntPtr parent, float width, float height);

	// Destructor
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_delete(HandleRef self);

	// equalPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_equalPtr(HandleRef self, HandleRef ptr);

	// copyPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_copyPtr(HandleRef self);

	// clonePtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_clonePtr(HandleRef self);

	// clearPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_clearPtr(HandleRef self);

	// destroyPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_destroyPtr(HandleRef self);

	// acquirePtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_acquirePtr(HandleRef self);

	// unacquirePtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_unacquirePtr(HandleRef self);

	// isValidPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isValidPtr(HandleRef self);

	// isOwnerPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isOwnerPtr(HandleRef self);

	// isConstPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isConstPtr(HandleRef self);

	// getCountPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static uint tsControl_getCountPtr(HandleRef self);

	// getInternalPtr() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getInternalPtr(HandleRef self);

	// getType() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Type tsControl_getType(HandleRef self);

	// getTypeName() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getTypeName_CT(Type type);

	// getTypeName() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getTypeName_c(HandleRef self);

	// isUnknown() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isUnknown(HandleRef self);

	// isRoot() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isRoot(HandleRef self);

	// isText() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isText(HandleRef self);

	// isRect() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isRect(HandleRef self);

	// isGrid() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isGrid(HandleRef self);

	// isGroup() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isGroup(HandleRef self);

	// isPanel() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isPanel(HandleRef self);

	// isDialog() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isDialog(HandleRef self);

	// isWindow() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isWindow(HandleRef self);

	// isCheck() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isCheck(HandleRef self);

	// isCombo() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isCombo(HandleRef self);

	// isButton() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isButton(HandleRef self);

	// isSlider() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isSlider(HandleRef self);

	// isScroll() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isScroll(HandleRef self);

	// isSplit() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isSplit(HandleRef self);

	// isArea() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isArea(HandleRef self);

	// isTree() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isTree(HandleRef self);

	// isEdit() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isEdit(HandleRef self);

	// setAlign() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setAlign(HandleRef self, Align align);

	// getAlign() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Align tsControl_getAlign(HandleRef self);

	// hasAlign() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_hasAlign(HandleRef self, Align align);

	// hasAligns() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_hasAligns(HandleRef self, Align aligns);

	// isSpacer() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isSpacer(HandleRef self);

	// setCreated() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setCreated(HandleRef self, bool created);

	// isCreated() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isCreated(HandleRef self);

	// setEnabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setEnabled(HandleRef self, bool enabled);

	// isEnabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isEnabled(HandleRef self);

	// wasEnabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_wasEnabled(HandleRef self);

	// wasUpdated() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_wasUpdated(HandleRef self);

	// setDisabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setDisabled(HandleRef self, bool disabled);

	// isDisabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isDisabled(HandleRef self);

	// getCanvas() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getCanvas(HandleRef self);

	// getRoot() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getRoot_c(HandleRef self);

	// getPanel() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getPanel_c(HandleRef self);

	// setParent() method
	[DllImport("IxtevioC_x64.dll")]
	extern static uint tsControl_setParent(HandleRef self, HandleRef parent);

	// getParent() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getParent_c(HandleRef self);

	// isParentEnabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isParentEnabled(HandleRef self);

	// isParentDisabled() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isParentDisabled(HandleRef self);

	// addChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static uint tsControl_addChild(HandleRef self, HandleRef child);

	// setChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_setChild(HandleRef self, uint index, HandleRef child);

	// raiseChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_raiseChild(HandleRef self, HandleRef child);

	// lowerChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_lowerChild(HandleRef self, HandleRef child);

	// removeChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_removeChild(HandleRef self, HandleRef child);

	// releaseChildren() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_releaseChildren(HandleRef self);

	// findChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static uint tsControl_findChild(HandleRef self, HandleRef child);

	// isChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static bool tsControl_isChild(HandleRef self, HandleRef child, bool hierarchy);

	// getNumChildren() method
	[DllImport("IxtevioC_x64.dll")]
	extern static uint tsControl_getNumChildren(HandleRef self);

	// getChild() method
	[DllImport("IxtevioC_x64.dll")]
	extern static IntPtr tsControl_getChild_cu(HandleRef self, uint index);

	// setSize() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setSize_cV2(HandleRef self, in Vector2f size);

	// setSize() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setSize_ff(HandleRef self, float width, float height);

	// getSize() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Vector2f tsControl_getSize(HandleRef self);

	// getWidth() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getWidth(HandleRef self);

	// getHeight() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getHeight(HandleRef self);

	// setPosition() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setPosition_cV3(HandleRef self, in Vector3f position);

	// setPosition() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setPosition_fff(HandleRef self, float x, float y, float z);

	// getPosition() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Vector3f tsControl_getPosition(HandleRef self);

	// getPositionX() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getPositionX(HandleRef self);

	// getPositionY() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getPositionY(HandleRef self);

	// setOffset() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setOffset_cV3(HandleRef self, in Vector3f offset);

	// setOffset() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setOffset_fff(HandleRef self, float x, float y, float z);

	// getOffset() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Vector3f tsControl_getOffset(HandleRef self);

	// getOffsetX() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getOffsetX(HandleRef self);

	// getOffsetY() method
	[DllImport("IxtevioC_x64.dll")]
	extern static float tsControl_getOffsetY(HandleRef self);

	// setMargin() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setMargin_f(HandleRef self, float value);

	// setMargin() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setMargin_ff(HandleRef self, float horizontal, float vertical);

	// setMargin() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setMargin_ffff(HandleRef self, float left, float right, float bottom, float top);

	// setMargin() method
	[DllImport("IxtevioC_x64.dll")]
	extern static void tsControl_setMargin_cR(HandleRef self, in Rect margin);

	// getMargin() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Rect tsControl_getMargin(HandleRef self);

	// getRect() method
	[DllImport("IxtevioC_x64.dll")]
	extern static Rect tsControl_getRect(HandleRef self);

	// getState() method
	[DllImport("IxtevioC_x64.dll")]
	extern static State tsControl_getState(HandleRef self);
};

} // namespace Ixtevio
