/*
 * Wraps a native tree-view control for managed callers. Each ControlTree holds a native pointer in
 * the inherited self field, and almost every public method forwards that handle and its arguments
 * to a matching tsControlTree_ export. Results come back either unchanged or turned into a managed
 * string by Base.getString. Items are plain uint values that the native side returns from addItem,
 * getItem, getItemChild and similar calls, and callers pass them back into the per-item methods.
 * The event setters wrap a managed delegate in a lambda that takes a raw pointer, root that lambda
 * with a GCHandle field, and register it with the native side along with a data pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class ControlTree : ControlText {

	/// <summary>
	/// The six public delegate types are what callers supply. Each receives the tree as a
	/// ControlTree, the item for all but Selected, and the data pointer given at registration. Only
	/// the Dragged type returns a value, a bool.
	/// </summary>
	public delegate void ChangedCallback(ControlTree a0, uint item, IntPtr data_);
	public delegate bool DraggedCallback(ControlTree a0, uint item, IntPtr data_);
	public delegate void DroppedCallback(ControlTree a0, uint item, IntPtr data_);
	public delegate void ClickedCallback(ControlTree a0, uint item, IntPtr data_);
	public delegate void ExpandedCallback(ControlTree a0, uint item, IntPtr data_);
	public delegate void SelectedCallback(ControlTree a0, IntPtr data_);

	/// <summary>
	/// These underscore twins have the same parameters but take the tree as a raw IntPtr. Their
	/// instances are what the setters hand to Base.getFunc, and each one adapts back to the public
	/// type by wrapping the pointer.
	/// </summary>
	public delegate void ChangedCallback_(IntPtr a0, uint item, IntPtr data_);
	public delegate bool DraggedCallback_(IntPtr a0, uint item, IntPtr data_);
	public delegate void DroppedCallback_(IntPtr a0, uint item, IntPtr data_);
	public delegate void ClickedCallback_(IntPtr a0, uint item, IntPtr data_);
	public delegate void ExpandedCallback_(IntPtr a0, uint item, IntPtr data_);
	public delegate void SelectedCallback_(IntPtr a0, IntPtr data_);

	/// <summary>
	/// Each registration slot keeps its own GCHandle for the adapter lambda, so the garbage
	/// collector cannot reclaim the lambda while native code holds a pointer to it. The three
	/// Clicked slots share one delegate type but use separate fields, so setting one leaves the
	/// other two handles in place.
	/// </summary>
	private GCHandle ChangedCallback_70;
	private GCHandle DraggedCallback_72;
	private GCHandle DroppedCallback_74;
	private GCHandle ClickedCallback_76;
	private GCHandle ClickedCallback_77;
	private GCHandle ClickedCallback_78;
	private GCHandle ExpandedCallback_82;
	private GCHandle SelectedCallback_84;

	/// <summary>
	/// Creates a fresh native tree with no parent argument and marks this wrapper as its owner.
	/// </summary>
	public ControlTree() {
		self = new HandleRef(this, tsControlTree_new());
		owner = true;
	}

	/// <summary>
	/// A null parent becomes IntPtr.Zero instead of being dereferenced. Because the local is passed
	/// by ref, the export receives the address of parent_ rather than its value.
	/// </summary>
	public ControlTree(in Control parent) {
		IntPtr parent_ = parent != null ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlTree_new_C(ref parent_));
		owner = true;
	}

	/// <summary>
	/// Wraps the pointer that tsControlTree_copyPtr returns for the other tree's handle and marks
	/// this wrapper as owner. A null argument throws NullReferenceException at ptr.getSelf() before
	/// any native call.
	/// </summary>
	public ControlTree(ControlTree ptr) {
		self = new HandleRef(this, tsControlTree_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer. Ownership is not assumed here but read back from
	/// tsControlTree_isOwnerPtr. Every callback adapter below uses this overload for the pointer it
	/// receives, so each event builds a new wrapper.
	/// </summary>
	public ControlTree(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControlTree_isOwnerPtr(self);
	}

	/// <summary>
	/// Gets the handle through the native cast export applied to a ControlText's handle. Unlike the
	/// other constructors, this one does not assign owner.
	/// </summary>
	public ControlTree(ControlText ptr) {
		self = new HandleRef(this, tsControlTree_castControlTextPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Each call returns a new ControlText built from the pointer that
	/// tsControlTree_baseControlTextPtr gives for this tree.
	/// </summary>
	public ControlText toControlText() {
		return new ControlText(tsControlTree_baseControlTextPtr(self));
	}

	public void setSelectable(bool selectable) {
		tsControlTree_setSelectable(self, selectable);
	}

	public bool isSelectable() {
		return tsControlTree_isSelectable(self);
	}

	/// <summary>
	/// Multi-selection is a separate flag from selectable, each with its own set and query export.
	/// The wrapper forwards either value without checking the other.
	/// </summary>
	public void setMultiSelection(bool multi_selection) {
		tsControlTree_setMultiSelection(self, multi_selection);
	}

	public bool isMultiSelection() {
		return tsControlTree_isMultiSelection(self);
	}

	/// <summary>
	/// The string overload lets the marshaller convert the managed text. The String overload below
	/// takes the library's own type, which has getSelf (System.String does not), and passes its
	/// existing native handle instead.
	/// </summary>
	public void setFoldedText(string text) {
		tsControlTree_setFoldedText_s(self, text);
	}

	public void setFoldedText(String text) {
		tsControlTree_setFoldedText_cS(self, text.getSelf());
	}

	/// <summary>
	/// The export returns a pointer rather than a string, so this getter and every other text
	/// getter here route the result through Base.getString before returning it.
	/// </summary>
	public string getFoldedText() {
		return Base.getString(tsControlTree_getFoldedText(self));
	}

	public void setExpandedText(string text) {
		tsControlTree_setExpandedText_s(self, text);
	}

	public void setExpandedText(String text) {
		tsControlTree_setExpandedText_cS(self, text.getSelf());
	}

	public string getExpandedText() {
		return Base.getString(tsControlTree_getExpandedText(self));
	}

	/// <summary>
	/// rows and columns default to 1 each and are forwarded as given. A null texture throws
	/// NullReferenceException at texture.getSelf() before the native call.
	/// </summary>
	public void setTexture(Texture texture, uint rows = 1, uint columns = 1) {
		tsControlTree_setTexture(self, texture.getSelf(), rows, columns);
	}

	/// <summary>
	/// Each call wraps the returned pointer in a new Texture, so two calls give two separate
	/// managed objects even when the pointer is the same.
	/// </summary>
	public Texture getTexture() {
		return new Texture(tsControlTree_getTexture(self));
	}

	/// <summary>
	/// Same defaults as setTexture, but the texture is named by text: either marshalled from a
	/// managed string or taken from an existing String handle.
	/// </summary>
	public void setTextureName(string name, uint rows = 1, uint columns = 1) {
		tsControlTree_setTextureName_suu(self, name, rows, columns);
	}

	public void setTextureName(String name, uint rows = 1, uint columns = 1) {
		tsControlTree_setTextureName_cSuu(self, name.getSelf(), rows, columns);
	}

	public string getTextureName() {
		return Base.getString(tsControlTree_getTextureName(self));
	}

	/// <summary>
	/// Sends only the two grid dimensions, with no texture argument. getTextureRows and
	/// getTextureColumns are the matching single-value getters.
	/// </summary>
	public void setTextureGrid(uint rows, uint columns) {
		tsControlTree_setTextureGrid(self, rows, columns);
	}

	public uint getTextureRows() {
		return tsControlTree_getTextureRows(self);
	}

	public uint getTextureColumns() {
		return tsControlTree_getTextureColumns(self);
	}

	public void clearItems() {
		tsControlTree_clearItems(self);
	}

	/// <summary>
	/// The parent default ~0U has all 32 bits set, which is 4294967295, and is forwarded unchanged
	/// like any other parent value. expanded defaults to true. The returned uint is what later
	/// per-item calls take as item.
	/// </summary>
	public uint addItem(string text, uint parent = ~0U, bool expanded = true) {
		return tsControlTree_addItem_sub(self, text, parent, expanded);
	}

	public uint addItem(String text, uint parent = ~0U, bool expanded = true) {
		return tsControlTree_addItem_cSub(self, text.getSelf(), parent, expanded);
	}

	/// <summary>
	/// children defaults to false and is forwarded as given, together with the item value.
	/// </summary>
	public void removeItem(uint item, bool children = false) {
		tsControlTree_removeItem(self, item, children);
	}

	public void viewItem(uint item) {
		tsControlTree_viewItem(self, item);
	}

	/// <summary>
	/// Pair this with getItem to walk the items by position. Because the count is a uint, a bound
	/// written as getNumItems() - 1 wraps to 4294967295 on an empty tree, so loop with i &lt; count
	/// instead.
	/// </summary>
	public uint getNumItems() {
		return tsControlTree_getNumItems(self);
	}

	public uint getItem(uint index) {
		return tsControlTree_getItem(self, index);
	}

	/// <summary>
	/// Hidden, expanded and selected share one pattern. The switch form returns the bool the export
	/// produces, the set form takes the explicit state, and the is form queries it. In the first
	/// two, children defaults to false.
	/// </summary>
	public bool switchItemHidden(uint item, bool children = false) {
		return tsControlTree_switchItemHidden(self, item, children);
	}

	public void setItemHidden(uint item, bool hidden, bool children = false) {
		tsControlTree_setItemHidden(self, item, hidden, children);
	}

	public bool isItemHidden(uint item) {
		return tsControlTree_isItemHidden(self, item);
	}

	public bool switchItemExpanded(uint item, bool children = false) {
		return tsControlTree_switchItemExpanded(self, item, children);
	}

	public void setItemExpanded(uint item, bool expanded, bool children = false) {
		tsControlTree_setItemExpanded(self, item, expanded, children);
	}

	public bool isItemExpanded(uint item) {
		return tsControlTree_isItemExpanded(self, item);
	}

	public bool switchItemSelected(uint item, bool children = false) {
		return tsControlTree_switchItemSelected(self, item, children);
	}

	public void setItemSelected(uint item, bool selected, bool children = false) {
		tsControlTree_setItemSelected(self, item, selected, children);
	}

	public bool isItemSelected(uint item) {
		return tsControlTree_isItemSelected(self, item);
	}

	/// <summary>
	/// setItemParent takes (item, parent), while addItemChild and removeItemChild take (item,
	/// child). The position of the parent argument therefore differs between these calls, and
	/// swapping them would still compile.
	/// </summary>
	public void setItemParent(uint item, uint parent) {
		tsControlTree_setItemParent(self, item, parent);
	}

	public uint getItemParent(uint item) {
		return tsControlTree_getItemParent(self, item);
	}

	/// <summary>
	/// hierarchy defaults to false. All three values are passed straight to the export, and its
	/// bool is returned unchanged.
	/// </summary>
	public bool isItemParent(uint item, uint parent, bool hierarchy = false) {
		return tsControlTree_isItemParent(self, item, parent, hierarchy);
	}

	public void addItemChild(uint item, uint child) {
		tsControlTree_addItemChild(self, item, child);
	}

	public void removeItemChild(uint item, uint child) {
		tsControlTree_removeItemChild(self, item, child);
	}

	/// <summary>
	/// children.Length is cast to uint and passed as children_size, the parameter the import's
	/// SizeParamIndex names as the array length. A null array throws at .Length in managed code,
	/// and an empty one sends a size of 0.
	/// </summary>
	public void addItemChildren(uint item, uint[] children) {
		tsControlTree_addItemChildren(self, item, children, (uint)children.Length);
	}

	public void removeItemChildren(uint item, uint[] children) {
		tsControlTree_removeItemChildren(self, item, children, (uint)children.Length);
	}

	public uint findItemChild(uint item, uint child) {
		return tsControlTree_findItemChild(self, item, child);
	}

	public bool isItemChild(uint item, uint child) {
		return tsControlTree_isItemChild(self, item, child);
	}

	/// <summary>
	/// Same count-and-index pattern as getNumItems and getItem, scoped to one item. The same uint
	/// wrap on count - 1 applies when the item has no children.
	/// </summary>
	public uint getNumItemChildren(uint item) {
		return tsControlTree_getNumItemChildren(self, item);
	}

	public uint getItemChild(uint item, uint index) {
		return tsControlTree_getItemChild(self, item, index);
	}

	public void setItemText(uint item, string text) {
		tsControlTree_setItemText_us(self, item, text);
	}

	public void setItemText(uint item, String text) {
		tsControlTree_setItemText_ucS(self, item, text.getSelf());
	}

	public string getItemText(uint item) {
		return Base.getString(tsControlTree_getItemText(self, item));
	}

	/// <summary>
	/// Returns a uint from the export as is. The string and String overloads differ only in how the
	/// text reaches native code.
	/// </summary>
	public uint findItemText(string text) {
		return tsControlTree_findItemText_cs(self, text);
	}

	public uint findItemText(String text) {
		return tsControlTree_findItemText_ccS(self, text.getSelf());
	}

	/// <summary>
	/// color is taken by in reference, and the import's parameter is declared in as well. The
	/// getter below returns a Color by value from the export's return.
	/// </summary>
	public void setItemColor(uint item, in Color color) {
		tsControlTree_setItemColor(self, item, in color);
	}

	public Color getItemColor(uint item) {
		return tsControlTree_getItemColor(self, item);
	}

	/// <summary>
	/// column defaults to 0 while row has no default, so a call with two arguments sets only the
	/// row and passes column 0.
	/// </summary>
	public void setItemTexture(uint item, uint row, uint column = 0) {
		tsControlTree_setItemTexture(self, item, row, column);
	}

	public uint getItemTextureRow(uint item) {
		return tsControlTree_getItemTextureRow(self, item);
	}

	public uint getItemTextureColumn(uint item) {
		return tsControlTree_getItemTextureColumn(self, item);
	}

	/// <summary>
	/// Only the IntPtr is forwarded. Unlike the callback setters, this allocates no GCHandle, so
	/// keeping whatever the pointer refers to alive is up to the caller.
	/// </summary>
	public void setItemData(uint item, IntPtr data) {
		tsControlTree_setItemData(self, item, data);
	}

	public IntPtr getItemData(uint item) {
		return tsControlTree_getItemData(self, item);
	}

	/// <summary>
	/// select, view and callback all default to false, so a call with just the item passes three
	/// false flags to the export.
	/// </summary>
	public void setCurrentItem(uint item, bool select = false, bool view = false, bool callback = false) {
		tsControlTree_setCurrentItem(self, item, select, view, callback);
	}

	public uint getCurrentItem() {
		return tsControlTree_getCurrentItem(self);
	}

	public string getCurrentText() {
		return Base.getString(tsControlTree_getCurrentText(self));
	}

	/// <summary>
	/// These three selection calls take nothing beyond the handle, and their effect is decided by
	/// the export alone.
	/// </summary>
	public void setSelection() {
		tsControlTree_setSelection(self);
	}

	public void clearSelection() {
		tsControlTree_clearSelection(self);
	}

	public void inverseSelection() {
		tsControlTree_inverseSelection(self);
	}

	/// <summary>
	/// Pairs with getSelectedItem like getNumItems with getItem. Use i &lt; count so an empty
	/// selection does not wrap the bound.
	/// </summary>
	public uint getNumSelectedItems() {
		return tsControlTree_getNumSelectedItems(self);
	}

	public uint getSelectedItem(uint index) {
		return tsControlTree_getSelectedItem(self, index);
	}

	/// <summary>
	/// A null func leaves func_ null, so no GCHandle is allocated and Base.getFunc receives null.
	/// Otherwise the lambda wraps a0 in a new ControlTree through the IntPtr constructor on every
	/// call and forwards item and data_ unchanged. The handle is allocated before the export call,
	/// so the lambda is already rooted when native code gets its pointer.
	/// </summary>
	public void setChangedCallback(ChangedCallback func, IntPtr data = new IntPtr()) {
		ChangedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		// GCHandle.Alloc with the default Normal type roots the lambda until Free is called, even
		// after the local func_ goes out of scope. The field holds that handle for this slot.
		if(func_ != null) ChangedCallback_70 = GCHandle.Alloc(func_);
		tsControlTree_setChangedCallback(self, Base.getFunc(func_), data);
	}

	/// <summary>
	/// This adapter returns func's bool, so the value the managed handler produces is what the
	/// function pointer returns. Every other adapter here returns void.
	/// </summary>
	public void setDraggedCallback(DraggedCallback func, IntPtr data = new IntPtr()) {
		DraggedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) DraggedCallback_72 = GCHandle.Alloc(func_);
		tsControlTree_setDraggedCallback(self, Base.getFunc(func_), data);
	}

	public void setDroppedCallback(DroppedCallback func, IntPtr data = new IntPtr()) {
		DroppedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) DroppedCallback_74 = GCHandle.Alloc(func_);
		tsControlTree_setDroppedCallback(self, Base.getFunc(func_), data);
	}

	public void setClickedCallback(ClickedCallback func, IntPtr data = new IntPtr()) {
		ClickedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) ClickedCallback_76 = GCHandle.Alloc(func_);
		tsControlTree_setClickedCallback(self, Base.getFunc(func_), data);
	}

	/// <summary>
	/// Uses the same ClickedCallback type as the plain and right-click setters. It registers
	/// through its own export and stores its handle in ClickedCallback_77, so it does not touch the
	/// fields of the other two.
	/// </summary>
	public void setClicked2Callback(ClickedCallback func, IntPtr data = new IntPtr()) {
		ClickedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) ClickedCallback_77 = GCHandle.Alloc(func_);
		tsControlTree_setClicked2Callback(self, Base.getFunc(func_), data);
	}

	public void setClickedRightCallback(ClickedCallback func, IntPtr data = new IntPtr()) {
		ClickedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) ClickedCallback_78 = GCHandle.Alloc(func_);
		tsControlTree_setClickedRightCallback(self, Base.getFunc(func_), data);
	}

	public void setExpandedCallback(ExpandedCallback func, IntPtr data = new IntPtr()) {
		ExpandedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, item, data_) => func(new ControlTree(a0), item, data_);
		}
		if(func_ != null) ExpandedCallback_82 = GCHandle.Alloc(func_);
		tsControlTree_setExpandedCallback(self, Base.getFunc(func_), data);
	}

	/// <summary>
	/// This adapter takes only the tree pointer and data_, with no item. A handler that needs the
	/// selection must query the tree, for example through getNumSelectedItems and getSelectedItem.
	/// </summary>
	public void setSelectedCallback(SelectedCallback func, IntPtr data = new IntPtr()) {
		SelectedCallback_ func_ = null;
		if(func != null) {
			func_ = (a0, data_) => func(new ControlTree(a0), data_);
		}
		if(func_ != null) SelectedCallback_84 = GCHandle.Alloc(func_);
		tsControlTree_setSelectedCallback(self, Base.getFunc(func_), data);
	}

	/// <summary>
	/// Every import below targets IxtevioC_x64.dll with an EntryPoint equal to its method name.
	/// HandleRef arguments keep the owning wrapper reachable until each call returns. Bool
	/// parameters and returns carry no MarshalAs attribute, so they use the default four-byte BOOL
	/// marshalling.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_new")]
	extern static private IntPtr tsControlTree_new();

	/// <summary>
	/// parent is declared ref, so the export receives a pointer to the constructor's IntPtr local.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_new_C")]
	extern static private IntPtr tsControlTree_new_C(ref IntPtr parent);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_delete")]
	extern static private void tsControlTree_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_equalPtr")]
	extern static private bool tsControlTree_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_copyPtr")]
	extern static private IntPtr tsControlTree_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_clonePtr")]
	extern static private IntPtr tsControlTree_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_clearPtr")]
	extern static private void tsControlTree_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_destroyPtr")]
	extern static private void tsControlTree_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_acquirePtr")]
	extern static private void tsControlTree_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_unacquirePtr")]
	extern static private void tsControlTree_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isValidPtr")]
	extern static private bool tsControlTree_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isOwnerPtr")]
	extern static private bool tsControlTree_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isConstPtr")]
	extern static private bool tsControlTree_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getCountPtr")]
	extern static private uint tsControlTree_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getInternalPtr")]
	extern static private IntPtr tsControlTree_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_equalControlTextPtr")]
	extern static private bool tsControlTree_equalControlTextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_castControlTextPtr")]
	extern static private IntPtr tsControlTree_castControlTextPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_baseControlTextPtr")]
	extern static private IntPtr tsControlTree_baseControlTextPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setSelectable")]
	extern static private void tsControlTree_setSelectable(HandleRef self, bool selectable);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isSelectable")]
	extern static private bool tsControlTree_isSelectable(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setMultiSelection")]
	extern static private void tsControlTree_setMultiSelection(HandleRef self, bool multi_selection);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isMultiSelection")]
	extern static private bool tsControlTree_isMultiSelection(HandleRef self);

	/// <summary>
	/// No CharSet is given on the attribute, so the string parameter is marshalled as a
	/// null-terminated ANSI copy of the managed text.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setFoldedText_s")]
	extern static private void tsControlTree_setFoldedText_s(HandleRef self, string text);

	/// <summary>
	/// The cS form takes the HandleRef of an existing native string, so no managed string
	/// marshalling happens for the text.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setFoldedText_cS")]
	extern static private void tsControlTree_setFoldedText_cS(HandleRef self, HandleRef text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getFoldedText")]
	extern static private IntPtr tsControlTree_getFoldedText(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setExpandedText_s")]
	extern static private void tsControlTree_setExpandedText_s(HandleRef self, string text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setExpandedText_cS")]
	extern static private void tsControlTree_setExpandedText_cS(HandleRef self, HandleRef text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getExpandedText")]
	extern static private IntPtr tsControlTree_getExpandedText(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setTexture")]
	extern static private void tsControlTree_setTexture(HandleRef self, HandleRef texture, uint rows, uint columns);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getTexture")]
	extern static private IntPtr tsControlTree_getTexture(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setTextureName_suu")]
	extern static private void tsControlTree_setTextureName_suu(HandleRef self, string name, uint rows, uint columns);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setTextureName_cSuu")]
	extern static private void tsControlTree_setTextureName_cSuu(HandleRef self, HandleRef name, uint rows, uint columns);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getTextureName")]
	extern static private IntPtr tsControlTree_getTextureName(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setTextureGrid")]
	extern static private void tsControlTree_setTextureGrid(HandleRef self, uint rows, uint columns);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getTextureRows")]
	extern static private uint tsControlTree_getTextureRows(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getTextureColumns")]
	extern static private uint tsControlTree_getTextureColumns(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_clearItems")]
	extern static private void tsControlTree_clearItems(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_addItem_sub")]
	extern static private uint tsControlTree_addItem_sub(HandleRef self, string text, uint parent, bool expanded);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_addItem_cSub")]
	extern static private uint tsControlTree_addItem_cSub(HandleRef self, HandleRef text, uint parent, bool expanded);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_removeItem")]
	extern static private void tsControlTree_removeItem(HandleRef self, uint item, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_viewItem")]
	extern static private void tsControlTree_viewItem(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getNumItems")]
	extern static private uint tsControlTree_getNumItems(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItem")]
	extern static private uint tsControlTree_getItem(HandleRef self, uint index);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_switchItemHidden")]
	extern static private bool tsControlTree_switchItemHidden(HandleRef self, uint item, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemHidden")]
	extern static private void tsControlTree_setItemHidden(HandleRef self, uint item, bool hidden, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isItemHidden")]
	extern static private bool tsControlTree_isItemHidden(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_switchItemExpanded")]
	extern static private bool tsControlTree_switchItemExpanded(HandleRef self, uint item, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemExpanded")]
	extern static private void tsControlTree_setItemExpanded(HandleRef self, uint item, bool expanded, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isItemExpanded")]
	extern static private bool tsControlTree_isItemExpanded(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_switchItemSelected")]
	extern static private bool tsControlTree_switchItemSelected(HandleRef self, uint item, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemSelected")]
	extern static private void tsControlTree_setItemSelected(HandleRef self, uint item, bool selected, bool children);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isItemSelected")]
	extern static private bool tsControlTree_isItemSelected(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemParent")]
	extern static private void tsControlTree_setItemParent(HandleRef self, uint item, uint parent);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemParent")]
	extern static private uint tsControlTree_getItemParent(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isItemParent")]
	extern static private bool tsControlTree_isItemParent(HandleRef self, uint item, uint parent, bool hierarchy);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_addItemChild")]
	extern static private void tsControlTree_addItemChild(HandleRef self, uint item, uint child);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_removeItemChild")]
	extern static private void tsControlTree_removeItemChild(HandleRef self, uint item, uint child);

	/// <summary>
	/// SizeParamIndex counts parameters from zero, so 3 names children_size, the fourth.
	/// ArraySubType U4 sends each element as a 32-bit unsigned value.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_addItemChildren")]
	extern static private void tsControlTree_addItemChildren(HandleRef self, uint item, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4, SizeParamIndex=3)] uint[] children, uint children_size);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_removeItemChildren")]
	extern static private void tsControlTree_removeItemChildren(HandleRef self, uint item, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4, SizeParamIndex=3)] uint[] children, uint children_size);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_findItemChild")]
	extern static private uint tsControlTree_findItemChild(HandleRef self, uint item, uint child);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_isItemChild")]
	extern static private bool tsControlTree_isItemChild(HandleRef self, uint item, uint child);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getNumItemChildren")]
	extern static private uint tsControlTree_getNumItemChildren(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemChild")]
	extern static private uint tsControlTree_getItemChild(HandleRef self, uint item, uint index);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemText_us")]
	extern static private void tsControlTree_setItemText_us(HandleRef self, uint item, string text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemText_ucS")]
	extern static private void tsControlTree_setItemText_ucS(HandleRef self, uint item, HandleRef text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemText")]
	extern static private IntPtr tsControlTree_getItemText(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_findItemText_cs")]
	extern static private uint tsControlTree_findItemText_cs(HandleRef self, string text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_findItemText_ccS")]
	extern static private uint tsControlTree_findItemText_ccS(HandleRef self, HandleRef text);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemColor")]
	extern static private void tsControlTree_setItemColor(HandleRef self, uint item, in Color color);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemColor")]
	extern static private Color tsControlTree_getItemColor(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemTexture")]
	extern static private void tsControlTree_setItemTexture(HandleRef self, uint item, uint row, uint column);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemTextureRow")]
	extern static private uint tsControlTree_getItemTextureRow(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemTextureColumn")]
	extern static private uint tsControlTree_getItemTextureColumn(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setItemData")]
	extern static private void tsControlTree_setItemData(HandleRef self, uint item, IntPtr data);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getItemData")]
	extern static private IntPtr tsControlTree_getItemData(HandleRef self, uint item);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setCurrentItem")]
	extern static private void tsControlTree_setCurrentItem(HandleRef self, uint item, bool select, bool view, bool callback);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getCurrentItem")]
	extern static private uint tsControlTree_getCurrentItem(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getCurrentText")]
	extern static private IntPtr tsControlTree_getCurrentText(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setSelection")]
	extern static private void tsControlTree_setSelection(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_clearSelection")]
	extern static private void tsControlTree_clearSelection(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_inverseSelection")]
	extern static private void tsControlTree_inverseSelection(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getNumSelectedItems")]
	extern static private uint tsControlTree_getNumSelectedItems(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_getSelectedItem")]
	extern static private uint tsControlTree_getSelectedItem(HandleRef self, uint index);

	/// <summary>
	/// All the callback exports take the function pointer as a plain IntPtr, followed by the data
	/// pointer the setter received.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setChangedCallback")]
	extern static private void tsControlTree_setChangedCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setDraggedCallback")]
	extern static private void tsControlTree_setDraggedCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setDroppedCallback")]
	extern static private void tsControlTree_setDroppedCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setClickedCallback")]
	extern static private void tsControlTree_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setClicked2Callback")]
	extern static private void tsControlTree_setClicked2Callback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setClickedRightCallback")]
	extern static private void tsControlTree_setClickedRightCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setExpandedCallback")]
	extern static private void tsControlTree_setExpandedCallback(HandleRef self, IntPtr func, IntPtr data_);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsControlTree_setSelectedCallback")]
	extern static private void tsControlTree_setSelectedCallback(HandleRef self, IntPtr func, IntPtr data_);

	/// <summary>
	/// Reports the native side through the isValid, isOwner, isConst, getCount and getInternal
	/// exports, and the managed side through the raw self handle and the owner field; that is why
	/// Owner appears twice. The x8 format pads to at least eight hex digits, so 0x1a2b prints as
	/// 0x00001a2b and a longer 64-bit value keeps all its digits.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlTree: Valid: " + tsControlTree_isValidPtr(self) + "; Owner: " +  tsControlTree_isOwnerPtr(self) + "; Const: " +  tsControlTree_isConstPtr(self) + "; Count: " +  tsControlTree_getCountPtr(self) + "; Internal: 0x" + tsControlTree_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// Lets a tree be used directly as a condition. A null reference yields false without any
	/// native call because &amp;&amp; short-circuits; otherwise validity comes from
	/// tsControlTree_isValidPtr on the handle.
	/// </summary>
	public static implicit operator bool(ControlTree ptr) {
		return ptr != null && tsControlTree_isValidPtr(ptr.getSelf());
	}

};

}
