/*
 * Wraps a native tree control from IxtevioC_arm64d.dll in a managed class, and each public method
 * forwards to a matching P/Invoke entry point with the HandleRef in self as its first argument.
 * The constructors decide where that handle comes from (a new control, a parented one, a copy, an
 * adopted pointer or a cast from ControlText) and whether this wrapper is marked as owner. Items
 * are plain uint values returned by addItem and passed back into the item, state, hierarchy, text
 * and attribute calls. Each callback setter wraps the user delegate in an IntPtr-based adapter,
 * keeps the adapter alive through a GCHandle stored in a per-event field, and registers it
 * natively.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Sealed subclass of ControlText. The self handle and owner flag assigned in the constructors
	/// are not declared here, so they come from the base class chain and are shared with its
	/// methods.
	/// </summary>
	public sealed class ControlTree : ControlText {
		/// <summary>
		/// Only the two creation imports return a fresh native tree without taking one. Every other
		/// import receives self as a HandleRef, which keeps this wrapper reachable until the native
		/// call returns, so the object cannot be finalized mid-call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_new();
		/// <summary>
		/// The parent pointer is passed by reference, so the constructor stores it in a local
		/// first. A null parent arrives here as IntPtr.Zero.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_new_C(ref IntPtr parent);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_unacquirePtr(HandleRef self);
		/// <summary>
		/// The validity, owner, const, count and internal-pointer queries back ToString and the
		/// implicit bool conversion at the end of the class.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_equalControlTextPtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// Used by the ControlText constructor to turn a base handle into a tree handle. The base
		/// import below goes the other way for toControlText.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_castControlTextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_baseControlTextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setSelectable(HandleRef self, bool selectable);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isSelectable(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setMultiSelection(HandleRef self, bool multi_selection);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isMultiSelection(HandleRef self);
		/// <summary>
		/// Text setters come in pairs: one marshals a managed string directly, and the other takes
		/// the HandleRef of the library's own String object.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setFoldedText_s(HandleRef self, string text);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setFoldedText_cS(HandleRef self, HandleRef text);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getFoldedText(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setExpandedText_s(HandleRef self, string text);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setExpandedText_cS(HandleRef self, HandleRef text);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getExpandedText(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setTexture(HandleRef self, HandleRef texture, uint rows, uint columns);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getTexture(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setTextureName_suu(HandleRef self, string name, uint rows, uint columns);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setTextureName_cSuu(HandleRef self, HandleRef name, uint rows, uint columns);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getTextureName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setTextureGrid(HandleRef self, uint rows, uint columns);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getTextureRows(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getTextureColumns(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_clearItems(HandleRef self);
		/// <summary>
		/// Both addItem imports return the uint that the native side assigns to the new item. The
		/// wrapper passes that value back unchanged to the per-item calls.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_addItem_sub(HandleRef self, string text, uint parent, bool expanded);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_addItem_cSub(HandleRef self, HandleRef text, uint parent, bool expanded);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_removeItem(HandleRef self, uint item, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_viewItem(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getNumItems(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getItem(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_switchItemHidden(HandleRef self, uint item, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemHidden(HandleRef self, uint item, bool hidden, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isItemHidden(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_switchItemExpanded(HandleRef self, uint item, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemExpanded(HandleRef self, uint item, bool expanded, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isItemExpanded(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_switchItemSelected(HandleRef self, uint item, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemSelected(HandleRef self, uint item, bool selected, bool children);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isItemSelected(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemParent(HandleRef self, uint item, uint parent);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getItemParent(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isItemParent(HandleRef self, uint item, uint parent, bool hierarchy);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_addItemChild(HandleRef self, uint item, uint child);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_removeItemChild(HandleRef self, uint item, uint child);
		/// <summary>
		/// Arrays are passed together with an explicit element count, because the native side gets
		/// no length from the marshaled pointer.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_addItemChildren(HandleRef self, uint item, uint[] children, uint children_size);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_removeItemChildren(HandleRef self, uint item, uint[] children, uint children_size);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_findItemChild(HandleRef self, uint item, uint child);
		[DllImport("IxtevioC_arm64d.dll")] static extern bool tsControlTree_isItemChild(HandleRef self, uint item, uint child);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getNumItemChildren(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getItemChild(HandleRef self, uint item, uint index);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemText_us(HandleRef self, uint item, string text);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemText_ucS(HandleRef self, uint item, HandleRef text);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getItemText(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_findItemText_cs(HandleRef self, string text);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_findItemText_ccS(HandleRef self, HandleRef text);
		/// <summary>
		/// Color is passed by readonly reference on the way in and returned by value on the way
		/// out.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemColor(HandleRef self, uint item, in Color color);
		[DllImport("IxtevioC_arm64d.dll")] static extern Color tsControlTree_getItemColor(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemTexture(HandleRef self, uint item, uint row, uint column);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getItemTextureRow(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getItemTextureColumn(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setItemData(HandleRef self, uint item, IntPtr data);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getItemData(HandleRef self, uint item);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setCurrentItem(HandleRef self, uint item, bool select, bool view, bool callback);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getCurrentItem(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsControlTree_getCurrentText(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setSelection(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_clearSelection(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_inverseSelection(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getNumSelectedItems(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] static extern uint tsControlTree_getSelectedItem(HandleRef self, uint index);
		/// <summary>
		/// Each registration takes a native function pointer plus an opaque data pointer. The data
		/// pointer is handed back as the last argument of every invocation.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setChangedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setDraggedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setDroppedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setClicked2Callback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setClickedRightCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setExpandedCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] static extern void tsControlTree_setSelectedCallback(HandleRef self, IntPtr func, IntPtr data_);

		/// <summary>
		/// Creates a new native tree with no parent and marks this wrapper as owner.
		/// </summary>
		public ControlTree() : base() { self = new HandleRef(this, tsControlTree_new()); owner = true; }
		/// <summary>
		/// A null parent becomes IntPtr.Zero before the by-reference call. Otherwise the parent's
		/// raw pointer from getSelfPtr is used. Either way this wrapper owns the new tree.
		/// </summary>
		public ControlTree(in Control parent) : base() { IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlTree_new_C(ref parent_)); owner = true; }
		/// <summary>
		/// Wraps a new handle obtained from copyPtr on the other wrapper's handle and marks it
		/// owned. The copy-versus-share behaviour is decided natively. A null argument throws at
		/// ptr.getSelf().
		/// </summary>
		public ControlTree(ControlTree ptr) : base() { self = new HandleRef(this, tsControlTree_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing native pointer and asks the native side whether it owns it, rather
		/// than assuming ownership. The callback adapters rely on this constructor to wrap the
		/// pointer each event supplies.
		/// </summary>
		public ControlTree(IntPtr ptr) : base() { self = new HandleRef(this, ptr); owner = tsControlTree_isOwnerPtr(self); }
		/// <summary>
		/// Casts a ControlText handle to a tree handle. owner is not assigned here, so it keeps
		/// whatever the base constructor left in it.
		/// </summary>
		public ControlTree(ControlText ptr) : base() { self = new HandleRef(this, tsControlTree_castControlTextPtr(ptr.getSelf())); }

		/// <summary>
		/// Returns a new ControlText wrapper around the base-class pointer of this tree, built
		/// through ControlText's IntPtr constructor.
		/// </summary>
		public ControlText toControlText() { return new ControlText(tsControlTree_baseControlTextPtr(self)); }
		
		/* control */
		public void setSelectable(bool selectable) { tsControlTree_setSelectable(self, selectable); }
		/// <summary>
		/// All plain accessors below are one-line forwards. Their behaviour, including range checks
		/// on item values, lives entirely in the native library.
		/// </summary>
		public bool isSelectable() { return tsControlTree_isSelectable(self); }
		public void setMultiSelection(bool multi_selection) { tsControlTree_setMultiSelection(self, multi_selection); }
		public bool isMultiSelection() { return tsControlTree_isMultiSelection(self); }
		/// <summary>
		/// The managed string overload relies on default P/Invoke string marshaling.
		/// </summary>
		public void setFoldedText(string text) { tsControlTree_setFoldedText_s(self, text); }
		/// <summary>
		/// String here resolves to a type in the Ixtevio namespace that has getSelf, not
		/// System.String, because types in the enclosing namespace take precedence over the using
		/// directive. A null argument throws before the native call.
		/// </summary>
		public void setFoldedText(String text) { tsControlTree_setFoldedText_cS(self, text.getSelf()); }
		/// <summary>
		/// The native getter returns a pointer, and Base.getString converts it to a managed string.
		/// The other text getters in this class use the same path.
		/// </summary>
		public string getFoldedText() { return Base.getString(tsControlTree_getFoldedText(self)); }
		public void setExpandedText(string text) { tsControlTree_setExpandedText_s(self, text); }
		public void setExpandedText(String text) { tsControlTree_setExpandedText_cS(self, text.getSelf()); }
		public string getExpandedText() { return Base.getString(tsControlTree_getExpandedText(self)); }
		/// <summary>
		/// rows and columns default to 1, so a call with only a texture sends a 1 by 1 grid. The
		/// texture argument must be non-null because getSelf is called on it.
		/// </summary>
		public void setTexture(Texture texture, uint rows = 1, uint columns = 1) { tsControlTree_setTexture(self, texture.getSelf(), rows, columns); }
		/// <summary>
		/// Each call wraps the returned pointer in a new Texture, so two calls give two distinct
		/// managed objects.
		/// </summary>
		public Texture getTexture() { return new Texture(tsControlTree_getTexture(self)); }
		/// <summary>
		/// Same defaults as setTexture, with the texture given by name instead of by object.
		/// </summary>
		public void setTextureName(string name, uint rows = 1, uint columns = 1) { tsControlTree_setTextureName_suu(self, name, rows, columns); }
		public void setTextureName(String name, uint rows = 1, uint columns = 1) { tsControlTree_setTextureName_cSuu(self, name.getSelf(), rows, columns); }
		public string getTextureName() { return Base.getString(tsControlTree_getTextureName(self)); }
		
		/* items */
		public void setTextureGrid(uint rows, uint columns) { tsControlTree_setTextureGrid(self, rows, columns); }
		public uint getTextureRows() { return tsControlTree_getTextureRows(self); }
		public uint getTextureColumns() { return tsControlTree_getTextureColumns(self); }
		/// <summary>
		/// Clears items only. Texture and text settings are separate calls and are not sent again
		/// here.
		/// </summary>
		public void clearItems() { tsControlTree_clearItems(self); }
		/// <summary>
		/// The default parent is ~(uint)0, which is all bits set (4294967295), and expanded
		/// defaults to true. Both are forwarded unchanged, and the returned uint is the value later
		/// calls take as item.
		/// </summary>
		public uint addItem(string text, uint parent = ~(uint)0, bool expanded = true) { return tsControlTree_addItem_sub(self, text, parent, expanded); }
		/// <summary>
		/// Same defaults as the string overload, passing the String object's handle instead.
		/// </summary>
		public uint addItem(String text, uint parent = ~(uint)0, bool expanded = true) { return tsControlTree_addItem_cSub(self, text.getSelf(), parent, expanded); }
		/// <summary>
		/// children defaults to false and is forwarded as-is to the native remove.
		/// </summary>
		public void removeItem(uint item, bool children = false) { tsControlTree_removeItem(self, item, children); }
		public void viewItem(uint item) { tsControlTree_viewItem(self, item); }
		public uint getNumItems() { return tsControlTree_getNumItems(self); }
		/// <summary>
		/// Takes an index argument, while most methods in this class take an item argument. Both
		/// are uint and are forwarded without conversion.
		/// </summary>
		public uint getItem(uint index) { return tsControlTree_getItem(self, index); }

		/* states */
		public bool switchItemHidden(uint item, bool children = false) { return tsControlTree_switchItemHidden(self, item, children); }
		/// <summary>
		/// hidden is the target state. Unlike switchItemHidden, the call does not depend on the
		/// current state at this layer.
		/// </summary>
		public void setItemHidden(uint item, bool hidden, bool children = false) { tsControlTree_setItemHidden(self, item, hidden, children); }
		public bool isItemHidden(uint item) { return tsControlTree_isItemHidden(self, item); }
		/// <summary>
		/// Same pattern as the hidden pair, applied to the expanded state.
		/// </summary>
		public bool switchItemExpanded(uint item, bool children = false) { return tsControlTree_switchItemExpanded(self, item, children); }
		public void setItemExpanded(uint item, bool expanded, bool children = false) { tsControlTree_setItemExpanded(self, item, expanded, children); }
		public bool isItemExpanded(uint item) { return tsControlTree_isItemExpanded(self, item); }
		/// <summary>
		/// Same pattern again, for the selected state.
		/// </summary>
		public bool switchItemSelected(uint item, bool children = false) { return tsControlTree_switchItemSelected(self, item, children); }
		public void setItemSelected(uint item, bool selected, bool children = false) { tsControlTree_setItemSelected(self, item, selected, children); }
		public bool isItemSelected(uint item) { return tsControlTree_isItemSelected(self, item); }
		
		/* hierarchy */
		public void setItemParent(uint item, uint parent) { tsControlTree_setItemParent(self, item, parent); }
		public uint getItemParent(uint item) { return tsControlTree_getItemParent(self, item); }
		/// <summary>
		/// hierarchy defaults to false and is forwarded together with the item and parent values.
		/// </summary>
		public bool isItemParent(uint item, uint parent, bool hierarchy = false) { return tsControlTree_isItemParent(self, item, parent, hierarchy); }
		/// <summary>
		/// The single-child calls pass one item value. The plural forms below pass an array.
		/// </summary>
		public void addItemChild(uint item, uint child) { tsControlTree_addItemChild(self, item, child); }
		public void removeItemChild(uint item, uint child) { tsControlTree_removeItemChild(self, item, child); }
		/// <summary>
		/// The length is cast from int to uint for the count argument. For example, new uint[] { 4,
		/// 7 } sends the pointer and 2. A null array throws NullReferenceException on
		/// children.Length before any native call.
		/// </summary>
		public void addItemChildren(uint item, uint[] children) { tsControlTree_addItemChildren(self, item, children, (uint)children.Length); }
		/// <summary>
		/// Same marshaling as addItemChildren, with the same null-array behaviour.
		/// </summary>
		public void removeItemChildren(uint item, uint[] children) { tsControlTree_removeItemChildren(self, item, children, (uint)children.Length); }
		/// <summary>
		/// Returns the native uint result directly, with no translation of a not-found value.
		/// </summary>
		public uint findItemChild(uint item, uint child) { return tsControlTree_findItemChild(self, item, child); }
		public bool isItemChild(uint item, uint child) { return tsControlTree_isItemChild(self, item, child); }
		/// <summary>
		/// getNumItemChildren and getItemChild form an index pair: indices are meant to run from 0
		/// to the count minus one, though this wrapper enforces no bound.
		/// </summary>
		public uint getNumItemChildren(uint item) { return tsControlTree_getNumItemChildren(self, item); }
		public uint getItemChild(uint item, uint index) { return tsControlTree_getItemChild(self, item, index); }
		
		/* text */
		public void setItemText(uint item, string text) { tsControlTree_setItemText_us(self, item, text); }
		/// <summary>
		/// Overload for the library String type, which passes its handle.
		/// </summary>
		public void setItemText(uint item, String text) { tsControlTree_setItemText_ucS(self, item, text.getSelf()); }
		/// <summary>
		/// Converts the native text pointer through Base.getString.
		/// </summary>
		public string getItemText(uint item) { return Base.getString(tsControlTree_getItemText(self, item)); }
		/// <summary>
		/// Searches by text and returns the native uint result unchanged. The String overload below
		/// sends a handle instead of a marshaled string.
		/// </summary>
		public uint findItemText(string text) { return tsControlTree_findItemText_cs(self, text); }
		public uint findItemText(String text) { return tsControlTree_findItemText_ccS(self, text.getSelf()); }
		
		/* attributes */
		public void setItemColor(uint item, in Color color) { tsControlTree_setItemColor(self, item, in color); }
		public Color getItemColor(uint item) { return tsControlTree_getItemColor(self, item); }
		/// <summary>
		/// column defaults to 0 here, while the texture grid setters default rows and columns to 1.
		/// The two refer to a cell position and a grid size respectively.
		/// </summary>
		public void setItemTexture(uint item, uint row, uint column = 0) { tsControlTree_setItemTexture(self, item, row, column); }
		public uint getItemTextureRow(uint item) { return tsControlTree_getItemTextureRow(self, item); }
		public uint getItemTextureColumn(uint item) { return tsControlTree_getItemTextureColumn(self, item); }
		/// <summary>
		/// Stores a raw pointer per item. The wrapper neither allocates, pins nor frees the memory
		/// it refers to, so its lifetime is the caller's concern.
		/// </summary>
		public void setItemData(uint item, IntPtr data) { tsControlTree_setItemData(self, item, data); }
		public IntPtr getItemData(uint item) { return tsControlTree_getItemData(self, item); }
		
		/* current item */
		public void setCurrentItem(uint item, bool select = false, bool view = false, bool callback = false) { tsControlTree_setCurrentItem(self, item, select, view, callback); }
		public uint getCurrentItem() { return tsControlTree_getCurrentItem(self); }
		/// <summary>
		/// Returns text through Base.getString, like the other text getters.
		/// </summary>
		public string getCurrentText() { return Base.getString(tsControlTree_getCurrentText(self)); }
		
		/* selection */
		public void setSelection() { tsControlTree_setSelection(self); }
		public void clearSelection() { tsControlTree_clearSelection(self); }
		public void inverseSelection() { tsControlTree_inverseSelection(self); }
		public uint getNumSelectedItems() { return tsControlTree_getNumSelectedItems(self); }
		/// <summary>
		/// Pairs with getNumSelectedItems as an index loop, for example for i from 0 up to the
		/// count minus one.
		/// </summary>
		public uint getSelectedItem(uint index) { return tsControlTree_getSelectedItem(self, index); }
		
		#region callbacks
		/// <summary>
		/// Each event has a public delegate over ControlTree and a trailing-underscore twin over
		/// IntPtr. The twin is the signature native code actually calls.
		/// </summary>
		public delegate void ChangedCallback(ControlTree a0, uint item, IntPtr data_);
		public delegate void ChangedCallback_(IntPtr a0, uint item, IntPtr data_);
		/// <summary>
		/// Holds the GCHandle of the adapter registered for the changed event. Without it the
		/// adapter could be collected while native code still holds its function pointer.
		/// </summary>
		GCHandle ChangedCallback_70;
		/// <summary>
		/// When func is non-null, an adapter wraps each native call's pointer in a new ControlTree
		/// through the IntPtr constructor, then calls func with the item and data. The adapter is
		/// kept alive through the handle field. When func is null, no adapter or handle is created
		/// and null is passed to Base.getFunc.
		/// </summary>
		public void setChangedCallback(ControlTree.ChangedCallback func, IntPtr data = default(IntPtr)) { ControlTree.ChangedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) ChangedCallback_70 = GCHandle.Alloc(f); tsControlTree_setChangedCallback(self, Base.getFunc(f), data); }

		/// <summary>
		/// The dragged event is the only one whose delegates return bool. The adapter returns
		/// func's result to the native caller.
		/// </summary>
		public delegate bool DraggedCallback(ControlTree a0, uint item, IntPtr data_);
		public delegate bool DraggedCallback_(IntPtr a0, uint item, IntPtr data_);
		GCHandle DraggedCallback_72;
		/// <summary>
		/// Same adapter and handle pattern as setChangedCallback, except that the return value
		/// flows back to native code.
		/// </summary>
		public void setDraggedCallback(ControlTree.DraggedCallback func, IntPtr data = default(IntPtr)) { ControlTree.DraggedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { return func(new ControlTree(a0_), item_, data_); }; if (f != null) DraggedCallback_72 = GCHandle.Alloc(f); tsControlTree_setDraggedCallback(self, Base.getFunc(f), data); }

		public delegate void DroppedCallback(ControlTree a0, uint item, IntPtr data_);
		public delegate void DroppedCallback_(IntPtr a0, uint item, IntPtr data_);
		GCHandle DroppedCallback_74;
		/// <summary>
		/// Same pattern, for the dropped event.
		/// </summary>
		public void setDroppedCallback(ControlTree.DroppedCallback func, IntPtr data = default(IntPtr)) { ControlTree.DroppedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) DroppedCallback_74 = GCHandle.Alloc(f); tsControlTree_setDroppedCallback(self, Base.getFunc(f), data); }

		public delegate void ClickedCallback(ControlTree a0, uint item, IntPtr data_);
		public delegate void ClickedCallback_(IntPtr a0, uint item, IntPtr data_);
		GCHandle ClickedCallback_76;
		/// <summary>
		/// Same pattern, for the clicked event.
		/// </summary>
		public void setClickedCallback(ControlTree.ClickedCallback func, IntPtr data = default(IntPtr)) { ControlTree.ClickedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) ClickedCallback_76 = GCHandle.Alloc(f); tsControlTree_setClickedCallback(self, Base.getFunc(f), data); }

		/// <summary>
		/// setClicked2Callback reuses the ClickedCallback delegate types but keeps its own handle
		/// field, so its adapter stays alive independently of the other click events.
		/// </summary>
		GCHandle ClickedCallback_77;
		public void setClicked2Callback(ControlTree.ClickedCallback func, IntPtr data = default(IntPtr)) { ControlTree.ClickedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) ClickedCallback_77 = GCHandle.Alloc(f); tsControlTree_setClicked2Callback(self, Base.getFunc(f), data); }

		/// <summary>
		/// The right-click setter also reuses the ClickedCallback types, with a third separate
		/// handle field.
		/// </summary>
		GCHandle ClickedCallback_78;
		public void setClickedRightCallback(ControlTree.ClickedCallback func, IntPtr data = default(IntPtr)) { ControlTree.ClickedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) ClickedCallback_78 = GCHandle.Alloc(f); tsControlTree_setClickedRightCallback(self, Base.getFunc(f), data); }

		public delegate void ExpandedCallback(ControlTree a0, uint item, IntPtr data_);
		public delegate void ExpandedCallback_(IntPtr a0, uint item, IntPtr data_);
		GCHandle ExpandedCallback_82;
		public void setExpandedCallback(ControlTree.ExpandedCallback func, IntPtr data = default(IntPtr)) { ControlTree.ExpandedCallback_ f = null; if (func != null) f = (IntPtr a0_, uint item_, IntPtr data_) => { func(new ControlTree(a0_), item_, data_); }; if (f != null) ExpandedCallback_82 = GCHandle.Alloc(f); tsControlTree_setExpandedCallback(self, Base.getFunc(f), data); }

		/// <summary>
		/// The selected event carries no item argument. The adapter passes only the wrapped tree
		/// and the data pointer.
		/// </summary>
		public delegate void SelectedCallback(ControlTree a0, IntPtr data_);
		public delegate void SelectedCallback_(IntPtr a0, IntPtr data_);
		GCHandle SelectedCallback_84;
		/// <summary>
		/// Same adapter and handle pattern, for the two-argument selected event.
		/// </summary>
		public void setSelectedCallback(ControlTree.SelectedCallback func, IntPtr data = default(IntPtr)) { ControlTree.SelectedCallback_ f = null; if (func != null) f = (IntPtr a0_, IntPtr data_) => { func(new ControlTree(a0_), data_); }; if (f != null) SelectedCallback_84 = GCHandle.Alloc(f); tsControlTree_setSelectedCallback(self, Base.getFunc(f), data); }

		#endregion

		/// <summary>
		/// Builds a diagnostic line from native validity, ownership, const and count queries, plus
		/// the native internal pointer and the handle in self in hex. x8 pads to at least eight
		/// digits, so a handle of 0x1A2B prints as 0x00001a2b, and longer 64-bit values print in
		/// full. The last field is the managed owner flag, which can differ from the native owner
		/// query.
		/// </summary>
		public override string ToString() { return "Ixtevio.ControlTree: Valid: " + tsControlTree_isValidPtr(self).ToString() + "; Owner: " + tsControlTree_isOwnerPtr(self).ToString() + "; Const: " + tsControlTree_isConstPtr(self).ToString() + "; Count: " + tsControlTree_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlTree_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }

		/// <summary>
		/// A null reference yields false without a native call. Otherwise the result is the native
		/// validity check, so `if (tree)` tests both conditions.
		/// </summary>
		public static implicit operator bool(ControlTree ptr) { return ptr != null && tsControlTree_isValidPtr(ptr.getSelf()); }
	}
}
