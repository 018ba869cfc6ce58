/*
 * Wraps a native combo-box control so managed code can drive it through the IxtevioC_x64 library.
 * Every public method forwards to one private P/Invoke import and passes the HandleRef in self,
 * which a constructor must set before any other member is used. Text crosses the boundary in two
 * ways: as a managed string marshalled per call, or as the handle of a library String object.
 * Native text results come back as pointers and are turned into managed strings by Base.getString.
 * Clicked and changed callbacks are bridged by wrapper delegates that rebuild a ControlCombo from
 * the raw pointer the library hands back, and each wrapper is held in a GCHandle field.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class ControlCombo : ControlText
	{
		/// <summary>
		/// Each import binds one exported entry point by its exact name through EntryPoint, so the
		/// managed method names can differ from the export names. The suffixes on overloaded
		/// exports mark which argument types each variant takes.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_new")]
		private static extern System.IntPtr tsControlCombo_new();
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_new_C")]
		private static extern System.IntPtr tsControlCombo_new_C(ref System.IntPtr parent);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_delete")]
		private static extern void tsControlCombo_delete(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_equalPtr")]
		private static extern bool tsControlCombo_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_copyPtr")]
		private static extern System.IntPtr tsControlCombo_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_clonePtr")]
		private static extern System.IntPtr tsControlCombo_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_clearPtr")]
		private static extern void tsControlCombo_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_destroyPtr")]
		private static extern void tsControlCombo_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_acquirePtr")]
		private static extern void tsControlCombo_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_unacquirePtr")]
		private static extern void tsControlCombo_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isValidPtr")]
		private static extern bool tsControlCombo_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isOwnerPtr")]
		private static extern bool tsControlCombo_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isConstPtr")]
		private static extern bool tsControlCombo_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getCountPtr")]
		private static extern uint tsControlCombo_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getInternalPtr")]
		private static extern System.IntPtr tsControlCombo_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_equalControlTextPtr")]
		private static extern bool tsControlCombo_equalControlTextPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_castControlTextPtr")]
		private static extern System.IntPtr tsControlCombo_castControlTextPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_baseControlTextPtr")]
		private static extern System.IntPtr tsControlCombo_baseControlTextPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setTextEnabled")]
		private static extern void tsControlCombo_setTextEnabled(System.Runtime.InteropServices.HandleRef self, bool enabled);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isTextEnabled")]
		private static extern bool tsControlCombo_isTextEnabled(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setMultiSelection")]
		private static extern void tsControlCombo_setMultiSelection(System.Runtime.InteropServices.HandleRef self, bool multi_selection);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isMultiSelection")]
		private static extern bool tsControlCombo_isMultiSelection(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setComboText_s")]
		private static extern void tsControlCombo_setComboText_s(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setComboText_cS")]
		private static extern void tsControlCombo_setComboText_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getComboText")]
		private static extern System.IntPtr tsControlCombo_getComboText(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setComboColor")]
		private static extern void tsControlCombo_setComboColor(System.Runtime.InteropServices.HandleRef self, in Color color);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getComboColor")]
		private static extern Color tsControlCombo_getComboColor(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setItemsSpacing")]
		private static extern void tsControlCombo_setItemsSpacing(System.Runtime.InteropServices.HandleRef self, float spacing);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getItemsSpacing")]
		private static extern float tsControlCombo_getItemsSpacing(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_clearItems")]
		private static extern void tsControlCombo_clearItems(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_addItem_s")]
		private static extern uint tsControlCombo_addItem_s(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_addItem_cS")]
		private static extern uint tsControlCombo_addItem_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_addItem_us")]
		private static extern void tsControlCombo_addItem_us(System.Runtime.InteropServices.HandleRef self, uint index, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_addItem_ucS")]
		private static extern void tsControlCombo_addItem_ucS(System.Runtime.InteropServices.HandleRef self, uint index, System.Runtime.InteropServices.HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_removeItem")]
		private static extern void tsControlCombo_removeItem(System.Runtime.InteropServices.HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getNumItems")]
		private static extern uint tsControlCombo_getNumItems(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_switchItemSelected")]
		private static extern bool tsControlCombo_switchItemSelected(System.Runtime.InteropServices.HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setItemSelected")]
		private static extern void tsControlCombo_setItemSelected(System.Runtime.InteropServices.HandleRef self, uint index, bool selected);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isItemSelected")]
		private static extern bool tsControlCombo_isItemSelected(System.Runtime.InteropServices.HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setItemText_us")]
		private static extern void tsControlCombo_setItemText_us(System.Runtime.InteropServices.HandleRef self, uint index, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setItemText_ucS")]
		private static extern void tsControlCombo_setItemText_ucS(System.Runtime.InteropServices.HandleRef self, uint index, System.Runtime.InteropServices.HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getItemText")]
		private static extern System.IntPtr tsControlCombo_getItemText(System.Runtime.InteropServices.HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_findItemText_cs")]
		private static extern uint tsControlCombo_findItemText_cs(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_findItemText_ccS")]
		private static extern uint tsControlCombo_findItemText_ccS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setItemColor")]
		private static extern void tsControlCombo_setItemColor(System.Runtime.InteropServices.HandleRef self, uint index, in Color color);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getItemColor")]
		private static extern Color tsControlCombo_getItemColor(System.Runtime.InteropServices.HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setCurrentIndex")]
		private static extern void tsControlCombo_setCurrentIndex(System.Runtime.InteropServices.HandleRef self, uint index, bool callback);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setCurrentText_sb")]
		private static extern bool tsControlCombo_setCurrentText_sb(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string text, bool callback);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setCurrentText_cSb")]
		private static extern bool tsControlCombo_setCurrentText_cSb(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text, bool callback);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getCurrentIndex")]
		private static extern uint tsControlCombo_getCurrentIndex(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getCurrentText")]
		private static extern System.IntPtr tsControlCombo_getCurrentText(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setClickedCallback")]
		private static extern void tsControlCombo_setClickedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr data_);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isClicked")]
		private static extern bool tsControlCombo_isClicked(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_setChangedCallback")]
		private static extern void tsControlCombo_setChangedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr data_);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_isChanged")]
		private static extern bool tsControlCombo_isChanged(System.Runtime.InteropServices.HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlCombo_getCanvasMesh")]
		private static extern System.IntPtr tsControlCombo_getCanvasMesh(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Creates a new native combo with no parent and marks this wrapper as its owner.
		/// </summary>
		public ControlCombo() {
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlCombo_new());
			owner = true;
		}
		
		/// <summary>
		/// A null parent becomes IntPtr.Zero, so the native constructor still gets a valid address
		/// to read, just one holding a zero pointer. The wrapper is marked as owner whichever
		/// branch is taken.
		/// </summary>
		public ControlCombo(in Control parent) {
			System.IntPtr parent_ptr = parent != null ? parent.getSelfPtr() : System.IntPtr.Zero;
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlCombo_new_C(ref parent_ptr));
			owner = true;
		}
		
		/// <summary>
		/// Builds a second wrapper from whatever tsControlCombo_copyPtr returns for the source
		/// handle, and marks it as owner. A null ptr throws NullReferenceException at ptr.getSelf()
		/// before any native call is made.
		/// </summary>
		public ControlCombo(ControlCombo ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlCombo_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Wraps an existing native pointer. Ownership is not assumed but asked of the native side,
		/// so a pointer borrowed from elsewhere (such as the one a callback receives) does not
		/// claim ownership just by being wrapped.
		/// </summary>
		public ControlCombo(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsControlCombo_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Converts a ControlText handle through the native cast export. This constructor leaves
		/// owner unassigned, so it keeps whatever value the field starts with.
		/// </summary>
		public ControlCombo(ControlText ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlCombo_castControlTextPtr(ptr.getSelf()));
		}
		
		/// <summary>
		/// Returns a fresh ControlText wrapper around the base-class pointer from the native side;
		/// the combo and the new object refer to the same native object through separate managed
		/// wrappers.
		/// </summary>
		public ControlText toControlText() {
			return new ControlText(tsControlCombo_baseControlTextPtr(self));
		}
		
		/// <summary>
		/// A plain forwarder like the other setters and getters below it; the managed side stores
		/// no copy of the value.
		/// </summary>
		public void setTextEnabled(bool enabled) {
			tsControlCombo_setTextEnabled(self,enabled);
		}
		
		public bool isTextEnabled() {
			return tsControlCombo_isTextEnabled(self);
		}
		
		public void setMultiSelection(bool multi_selection) {
			tsControlCombo_setMultiSelection(self,multi_selection);
		}
		
		public bool isMultiSelection() {
			return tsControlCombo_isMultiSelection(self);
		}
		
		/// <summary>
		/// Takes a System.String, which is marshalled per call as noted on the import.
		/// </summary>
		public void setComboText(string text) {
			tsControlCombo_setComboText_s(self,text);
		}
		
		/// <summary>
		/// String here is not System.String, since getSelf() is called on it; only its native
		/// handle is sent, and a null argument throws before the native call.
		/// </summary>
		public void setComboText(String text) {
			tsControlCombo_setComboText_cS(self,text.getSelf());
		}
		
		/// <summary>
		/// The native side returns a pointer, and Base.getString turns it into the managed result.
		/// </summary>
		public string getComboText() {
			return Base.getString(tsControlCombo_getComboText(self));
		}
		
		public void setComboColor(in Color color) {
			tsControlCombo_setComboColor(self,color);
		}
		
		public Color getComboColor() {
			return tsControlCombo_getComboColor(self);
		}
		
		/// <summary>
		/// The spacing float is forwarded as is; no range is checked on the managed side.
		/// </summary>
		public void setItemsSpacing(float spacing) {
			tsControlCombo_setItemsSpacing(self,spacing);
		}
		
		public float getItemsSpacing() {
			return tsControlCombo_getItemsSpacing(self);
		}
		
		public void clearItems() {
			tsControlCombo_clearItems(self);
		}
		
		/// <summary>
		/// Appends using a managed string and returns the uint the native side reports.
		/// </summary>
		public uint addItem(string text) {
			return tsControlCombo_addItem_s(self,text);
		}
		
		public uint addItem(String text) {
			return tsControlCombo_addItem_cS(self,text.getSelf());
		}
		
		/// <summary>
		/// The overloads taking an index return nothing, unlike the appending ones above that
		/// return a uint.
		/// </summary>
		public void addItem(uint index, string text) {
			tsControlCombo_addItem_us(self,index,text);
		}
		
		public void addItem(uint index, String text) {
			tsControlCombo_addItem_ucS(self,index,text.getSelf());
		}
		
		/// <summary>
		/// The index is forwarded unchecked, so its range is enforced, if at all, only by the
		/// native side.
		/// </summary>
		public void removeItem(uint index) {
			tsControlCombo_removeItem(self,index);
		}
		
		/// <summary>
		/// Together with the index-based methods this gives a count to loop over, for example
		/// indices 0 through getNumItems() - 1 when items are addressed from zero.
		/// </summary>
		public uint getNumItems() {
			return tsControlCombo_getNumItems(self);
		}
		
		/// <summary>
		/// Returns the bool the native side reports for the given index.
		/// </summary>
		public bool switchItemSelected(uint index) {
			return tsControlCombo_switchItemSelected(self,index);
		}
		
		public void setItemSelected(uint index, bool selected) {
			tsControlCombo_setItemSelected(self,index,selected);
		}
		
		public bool isItemSelected(uint index) {
			return tsControlCombo_isItemSelected(self,index);
		}
		
		public void setItemText(uint index, string text) {
			tsControlCombo_setItemText_us(self,index,text);
		}
		
		public void setItemText(uint index, String text) {
			tsControlCombo_setItemText_ucS(self,index,text.getSelf());
		}
		
		/// <summary>
		/// Converts the native text pointer for the given index to a managed string via
		/// Base.getString.
		/// </summary>
		public string getItemText(uint index) {
			return Base.getString(tsControlCombo_getItemText(self,index));
		}
		
		/// <summary>
		/// Returns the native search result unchanged as a uint, so the managed side defines no
		/// sentinel of its own for text that is not found.
		/// </summary>
		public uint findItemText(string text) {
			return tsControlCombo_findItemText_cs(self,text);
		}
		
		public uint findItemText(String text) {
			return tsControlCombo_findItemText_ccS(self,text.getSelf());
		}
		
		public void setItemColor(uint index, in Color color) {
			tsControlCombo_setItemColor(self,index,color);
		}
		
		public Color getItemColor(uint index) {
			return tsControlCombo_getItemColor(self,index);
		}
		
		/// <summary>
		/// callback defaults to false, so a call like setCurrentIndex(2) passes false to the native
		/// side unless the caller asks otherwise.
		/// </summary>
		public void setCurrentIndex(uint index, bool callback = false) {
			tsControlCombo_setCurrentIndex(self,index,callback);
		}
		
		/// <summary>
		/// Returns the native bool result, letting the caller tell whether setting the text
		/// succeeded.
		/// </summary>
		public bool setCurrentText(string text, bool callback = false) {
			return tsControlCombo_setCurrentText_sb(self,text,callback);
		}
		
		public bool setCurrentText(String text, bool callback = false) {
			return tsControlCombo_setCurrentText_cSb(self,text.getSelf(),callback);
		}
		
		public uint getCurrentIndex() {
			return tsControlCombo_getCurrentIndex(self);
		}
		
		/// <summary>
		/// Reads the current item's text through the same pointer-to-string conversion as
		/// getComboText.
		/// </summary>
		public string getCurrentText() {
			return Base.getString(tsControlCombo_getCurrentText(self));
		}
		
		/// <summary>
		/// The public delegate receives a ControlCombo, while the underscored one matches the raw
		/// native signature that receives only a pointer.
		/// </summary>
		public delegate void ClickedCallback(ControlCombo a0, System.IntPtr data_);
		public delegate void ClickedCallback_(System.IntPtr a0, System.IntPtr data_);
		/// <summary>
		/// Holds the GCHandle for the most recent clicked wrapper, which keeps that delegate
		/// reachable by the garbage collector while native code may still call it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle ClickedCallback_38;
		
		/// <summary>
		/// When func is set, a wrapper translates each native call by wrapping the pointer through
		/// the IntPtr constructor, so the handler gets a new ControlCombo on every invocation. The
		/// data pointer given here is passed through to the native side untouched. When func is
		/// null, no wrapper or GCHandle is made and Base.getFunc receives null.
		/// </summary>
		public void setClickedCallback(ClickedCallback func, System.IntPtr data = default(System.IntPtr)) {
			ClickedCallback_ func_ = null;
			if(func != null) func_ = delegate (System.IntPtr a0_, System.IntPtr data_) { func(new ControlCombo(a0_),data_); };
			if(func_ != null) ClickedCallback_38 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
			// Registration happens after the GCHandle is taken, so the wrapper is already held
			// when the native side first gets its pointer.
			tsControlCombo_setClickedCallback(self,Base.getFunc(func_),data);
		}
		
		/// <summary>
		/// Queries the clicked state directly, an alternative to registering a callback.
		/// </summary>
		public bool isClicked() {
			return tsControlCombo_isClicked(self);
		}
		
		public delegate void ChangedCallback(ControlCombo a0, System.IntPtr data_);
		public delegate void ChangedCallback_(System.IntPtr a0, System.IntPtr data_);
		/// <summary>
		/// Same role as the clicked handle field, for the changed callback.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle ChangedCallback_41;
		
		/// <summary>
		/// Mirrors setClickedCallback: a non-null func is wrapped, the wrapper is held in
		/// ChangedCallback_41, and its pointer is handed to the native side with the data value.
		/// </summary>
		public void setChangedCallback(ChangedCallback func, System.IntPtr data = default(System.IntPtr)) {
			ChangedCallback_ func_ = null;
			if(func != null) func_ = delegate (System.IntPtr a0_, System.IntPtr data_) { func(new ControlCombo(a0_),data_); };
			if(func_ != null) ChangedCallback_41 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
			tsControlCombo_setChangedCallback(self,Base.getFunc(func_),data);
		}
		
		/// <summary>
		/// Queries the changed state directly, an alternative to registering a callback.
		/// </summary>
		public bool isChanged() {
			return tsControlCombo_isChanged(self);
		}
		
		/// <summary>
		/// Wraps the native canvas mesh pointer in a new CanvasMesh each time this is called.
		/// </summary>
		public CanvasMesh getCanvasMesh() {
			return new CanvasMesh(tsControlCombo_getCanvasMesh(self));
		}
		
		/// <summary>
		/// "Owner" appears twice: first the flag the native side reports, then the managed owner
		/// field, so any mismatch between them is visible in the output. The x8 format pads
		/// hexadecimal to at least eight digits, for example a handle of 0x1A2B prints as
		/// 0x00001a2b, while larger 64-bit values print all their digits.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.ControlCombo: Valid: " + tsControlCombo_isValidPtr(self).ToString() + "; Owner: " + tsControlCombo_isOwnerPtr(self).ToString() + "; Const: " + tsControlCombo_isConstPtr(self).ToString() + "; Count: " + tsControlCombo_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlCombo_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		/// <summary>
		/// The null check short-circuits, so a null reference yields false without a native call;
		/// otherwise validity comes from the native side, letting code write if (combo) to test
		/// both at once.
		/// </summary>
		public static implicit operator bool(ControlCombo ptr) {
			return ptr != null && tsControlCombo_isValidPtr(ptr.getSelf());
		}
	}
}
