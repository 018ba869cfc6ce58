/*
 * Wraps a native dialog menu that lives in IxtevioC_x64.dll and is reached through P/Invoke. Every
 * public method forwards to an extern tsDialogMenu_ function and passes the HandleRef stored in
 * self. The menu's items, position and callbacks therefore live on the native side, and the
 * wrapper keeps only that handle and an owner flag. The owner flag decides whether the finalizer
 * deletes the native object. Managed delegates given to addItem or setUpdateCallback are converted
 * by Base.getFunc and rooted in GCHandle fields, so the GC cannot collect them while the native
 * side holds what was made from them.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{

/// <summary>
/// Sealed and without IDisposable, so the only call to tsDialogMenu_delete in this class is the one
/// in the finalizer.
/// </summary>
public sealed class DialogMenu
{
	/* Flags
	*/
	public enum Flags : UInt32 {
		None                           = 0,						/* None flags                  */
		/// <summary>
		/// Mouse is bit 0 (value 1) of a bit set that run receives as a UInt32.
		/// </summary>
		Mouse                          = 0x00000001,			/* Mouse callback              */
		
		/// <summary>
		/// DefaultFlags is an alias of None (value 0), which is also the default argument of run.
		/// </summary>
		DefaultFlags                   = None,					/* Default flags               */
		
		/// <summary>
		/// NumFlags equals Mouse numerically (both 1), so passing NumFlags to run cannot be told
		/// apart from passing Mouse.
		/// </summary>
		NumFlags                       = 1                      /* Number of flags             */
	}
	
	/* Result
	*/
	public enum Result : UInt32 {
		Cancel                         = 0,						/* Cancelled                   */
		Click                          = 1,						/* Clicked callback            */
		
		/// <summary>
		/// NumResults (2) counts the values rather than naming one; it is one past Click, the
		/// highest real result returned by tsDialogMenu_run.
		/// </summary>
		NumResults                     = 2                      /* Number of results           */
	}
	
	/* Delegates
	*/
	public delegate void ClickedCallback(IntPtr data_);
	/// <summary>
	/// These are the signatures native code calls back through. ClickedCallback gets only the data
	/// pointer given at registration. ChangedCallback gets a leading bool before that pointer, and
	/// UpdateCallback returns a bool to its native caller.
	/// </summary>
	public delegate void ChangedCallback(bool a0, IntPtr data_);
	public delegate bool UpdateCallback(IntPtr data_);
	
	/* Function pointers
	*/
	private GCHandle ClickedCallback_25 = new GCHandle();
	/// <summary>
	/// Together with ClickedCallback_25 above, the click handles map in order to the string,
	/// String, string+Image and String+Image click overloads of addItem. Each field holds the
	/// GCHandle from the latest non-null delegate passed to its one overload; a null delegate
	/// leaves the field as it was.
	/// </summary>
	private GCHandle ClickedCallback_26 = new GCHandle();
	private GCHandle ClickedCallback_27 = new GCHandle();
	private GCHandle ClickedCallback_28 = new GCHandle();
	/// <summary>
	/// ChangedCallback_30 through _33 follow the same order for the four addItem overloads that
	/// also take checked_.
	/// </summary>
	private GCHandle ChangedCallback_30 = new GCHandle();
	private GCHandle ChangedCallback_31 = new GCHandle();
	private GCHandle ChangedCallback_32 = new GCHandle();
	private GCHandle ChangedCallback_33 = new GCHandle();
	/// <summary>
	/// Set only by setUpdateCallback; a later call with a non-null delegate replaces the stored
	/// handle.
	/// </summary>
	private GCHandle UpdateCallback_35 = new GCHandle();
	
	/* Constructor
	*/
	public DialogMenu() {
		// Creates a fresh native menu that this wrapper owns. HandleRef ties the pointer to this
		// object, so the wrapper cannot be finalized during a P/Invoke call that uses self.
		self = new HandleRef(this, tsDialogMenu_new());
		owner = true;
	}
	
	/* Copy constructor
	*/
	public DialogMenu(DialogMenu ptr) {
		// Asks the native side to copy ptr's object, and owns the result whatever ptr's own owner
		// flag is. A null ptr throws NullReferenceException at getSelf.
		self = new HandleRef(this, tsDialogMenu_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/* Internal constructor
	*/
	public DialogMenu(IntPtr ptr) {
		// Wraps an existing pointer, such as the result of clonePtr. Ownership is asked of the
		// native side, not assumed, so a pointer it reports as not owned is never deleted by this
		// wrapper's finalizer.
		self = new HandleRef(this, ptr);
		owner = tsDialogMenu_isOwnerPtr(self);
	}
	
	/* Destructor
	*/
	~DialogMenu() {
		// owner is fixed at construction and no method reassigns it, so later native calls do not
		// change whether this deletes.
		if(owner) {
			tsDialogMenu_delete(self);
		}
	}
	
	/* Equal operator
	*/
	public bool equalPtr(DialogMenu ptr) {
		
		// Equality is decided by the native side, not by managed reference equality. A null ptr
		// throws at getSelf.
		return tsDialogMenu_equalPtr(self,ptr.getSelf());
	}
	
	/* Clone pointer
	*/
	public DialogMenu clonePtr() {
		
		// The clone goes through the IntPtr constructor, so its ownership comes from
		// tsDialogMenu_isOwnerPtr.
		return new DialogMenu(tsDialogMenu_clonePtr(self));
	}
	
	/* Clear pointer
	*/
	public void clearPtr() {
		
		// Acts only on the native object: self and owner are left as they were, and the finalizer
		// still calls delete if owner is true.
		tsDialogMenu_clearPtr(self);
	}
	
	/* Destroy pointer
	*/
	public void destroyPtr() {
		
		// Same as clearPtr: the managed handle and owner flag stay unchanged after this call.
		tsDialogMenu_destroyPtr(self);
	}
	
	/* Acquire pointer
	*/
	public void acquirePtr() {
		
		// acquirePtr and unacquirePtr only forward to the native side; neither touches the owner
		// field.
		tsDialogMenu_acquirePtr(self);
	}
	
	/* Unacquire pointer
	*/
	public void unacquirePtr() {
		
		tsDialogMenu_unacquirePtr(self);
	}
	
	/* Check pointer
	*/
	public bool isValidPtr() {
		
		// The implicit bool conversion also relies on this native check, after first returning
		// false for a null wrapper.
		return tsDialogMenu_isValidPtr(self);
	}
	
	/* Owner state
	*/
	public bool isOwnerPtr() {
		
		// Queries the native state on every call, so it can differ from the owner field that the
		// finalizer reads; ToString prints both.
		return tsDialogMenu_isOwnerPtr(self);
	}
	
	/* Const state
	*/
	public bool isConstPtr() {
		
		return tsDialogMenu_isConstPtr(self);
	}
	
	/* Reference count
	*/
	public UInt32 getCountPtr() {
		
		return tsDialogMenu_getCountPtr(self);
	}
	
	/* Internal pointer
	*/
	public IntPtr getInternalPtr() {
		
		return tsDialogMenu_getInternalPtr(self);
	}
	
	/* Self reference
	*/
	public HandleRef getSelf() {
		
		// Other wrappers' getSelf results, from Image and String, are passed the same way into the
		// native calls below.
		return self;
	}
	
	/* Self pointer
	*/
	public IntPtr getSelfPtr() {
		
		// Returns the raw pointer only; unlike getSelf, holding it does not keep this wrapper
		// alive.
		return self.Handle;
	}
	
	/* Set menu position
	*/
	public void setPosition(Int32 x,Int32 y) {
		
		// Coordinates are signed Int32 and are forwarded unchanged, negative values included.
		tsDialogMenu_setPosition(self,x,y);
	}
	
	/* Get menu x position
	*/
	public Int32 getPositionX() {
		
		return tsDialogMenu_getPositionX(self);
	}
	
	/* Get menu y position
	*/
	public Int32 getPositionY() {
		
		return tsDialogMenu_getPositionY(self);
	}
	
	/* Get number of items
	*/
	public UInt32 getNumItems() {
		
		// The per-item methods below take an index and forward it without any managed range check.
		return tsDialogMenu_getNumItems(self);
	}
	
	/* Set item text
	*/
	public void setItemText(UInt32 index,string text) {
		
		// The managed string is marshaled with default DllImport rules, which is ANSI because no
		// CharSet is given. The String overload below passes that wrapper's handle instead.
		tsDialogMenu_setItemText_us(self,index,text);
	}
	
	/* Set item text
	*/
	public void setItemText(UInt32 index,String text) {
		
		tsDialogMenu_setItemText_ucS(self,index,text.getSelf());
	}
	
	/* Get item text
	*/
	public string getItemText(UInt32 index) {
		
		// The native call returns a pointer, and Base.getString turns it into the managed string
		// handed back.
		return Base.getString(tsDialogMenu_getItemText(self,index));
	}
	
	/* Set item key
	*/
	public void setItemKey(UInt32 index,string key) {
		
		tsDialogMenu_setItemKey(self,index,key);
	}
	
	/* Get item key
	*/
	public string getItemKey(UInt32 index) {
		
		return Base.getString(tsDialogMenu_getItemKey(self,index));
	}
	
	/* Set item image
	*/
	public void setItemImage(UInt32 index,Image image) {
		
		tsDialogMenu_setItemImage(self,index,image.getSelf());
	}
	
	/* Get item image
	*/
	public Image getItemImage(UInt32 index) {
		
		// Builds a new Image wrapper on every call, so two calls give distinct managed objects
		// around the native result.
		return new Image(tsDialogMenu_getItemImage(self,index));
	}
	
	/* Set item checked
	*/
	public void setItemChecked(UInt32 index,bool checked_,bool callback = false) {
		
		// callback defaults to false and is forwarded together with checked_.
		tsDialogMenu_setItemChecked(self,index,checked_,callback);
	}
	
	/* Check item checked
	*/
	public bool isItemChecked(UInt32 index) {
		
		return tsDialogMenu_isItemChecked(self,index);
	}
	
	/* Set item enabled
	*/
	public void setItemEnabled(UInt32 index,bool enabled) {
		
		tsDialogMenu_setItemEnabled(self,index,enabled);
	}
	
	/* Check item enabled
	*/
	public bool isItemEnabled(UInt32 index) {
		
		return tsDialogMenu_isItemEnabled(self,index);
	}
	
	/* Set item hidden
	*/
	public void setItemHidden(UInt32 index,bool hidden) {
		
		tsDialogMenu_setItemHidden(self,index,hidden);
	}
	
	/* Check item hidden
	*/
	public bool isItemHidden(UInt32 index) {
		
		return tsDialogMenu_isItemHidden(self,index);
	}
	
	/* Set group of items
	*/
	public void setItemsGroup(UInt32 index,UInt32 size) {
		
		// Takes a start index and a size. The two getters below query, for a single item, its
		// group's index and size.
		tsDialogMenu_setItemsGroup(self,index,size);
	}
	
	/* Get item group index
	*/
	public UInt32 getItemGroupIndex(UInt32 index) {
		
		return tsDialogMenu_getItemGroupIndex(self,index);
	}
	
	/* Get item group size
	*/
	public UInt32 getItemGroupSize(UInt32 index) {
		
		return tsDialogMenu_getItemGroupSize(self,index);
	}
	
	/* Add menu item
	*/
	public UInt32 addItem(string text,string key = "") {
		
		// key defaults to the empty string, which is marshaled as a real string, not null. The
		// native UInt32 result is returned unchanged.
		return tsDialogMenu_addItem_ss(self,text,key);
	}
	
	/* Add menu item
	*/
	public UInt32 addItem(String text,string key = "") {
		
		return tsDialogMenu_addItem_cSs(self,text.getSelf(),key);
	}
	
	/* Add menu item with image
	*/
	public UInt32 addItem(string text,Image image,string key = "") {
		
		return tsDialogMenu_addItem_scIs(self,text,image.getSelf(),key);
	}
	
	/* Add menu item with image
	*/
	public UInt32 addItem(String text,Image image,string key = "") {
		
		return tsDialogMenu_addItem_cScIs(self,text.getSelf(),image.getSelf(),key);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(string text,ClickedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		// With a null func no handle is allocated, but the native call still runs with
		// Base.getFunc(null). data defaults to IntPtr.Zero and is forwarded as given.
		if(func != null) {
			// Without this root, the delegate could be collected while the native menu still holds
			// the IntPtr made from it.
			ClickedCallback_25 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_scDMCCs(self,text,Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(String text,ClickedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ClickedCallback_26 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_cScDMCCs(self,text.getSelf(),Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(string text,Image image,ClickedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ClickedCallback_27 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_scIcDMCCs(self,text,image.getSelf(),Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(String text,Image image,ClickedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ClickedCallback_28 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_cScIcDMCCs(self,text.getSelf(),image.getSelf(),Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(string text,bool checked_,ChangedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		// The changed-callback overloads also pass the item's starting checked_ state to the
		// native side.
		if(func != null) {
			ChangedCallback_30 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_sbcDMCCs(self,text,checked_,Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(String text,bool checked_,ChangedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ChangedCallback_31 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_cSbcDMCCs(self,text.getSelf(),checked_,Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(string text,Image image,bool checked_,ChangedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ChangedCallback_32 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_scIbcDMCCs(self,text,image.getSelf(),checked_,Base.getFunc(func),key,data);
	}
	
	/* Method callback
	*/
	public UInt32 addItem(String text,Image image,bool checked_,ChangedCallback func,string key = "",IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			ChangedCallback_33 = GCHandle.Alloc(func);
		}
		return tsDialogMenu_addItem_cScIbcDMCCs(self,text.getSelf(),image.getSelf(),checked_,Base.getFunc(func),key,data);
	}
	
	/* Set update callback
	*/
	public void setUpdateCallback(UpdateCallback func,IntPtr data = default(IntPtr)) {
		
		if(func != null) {
			// Rooted for the same reason as the item callbacks, because the native menu keeps the
			// IntPtr after this call returns.
			UpdateCallback_35 = GCHandle.Alloc(func);
		}
		tsDialogMenu_setUpdateCallback(self,Base.getFunc(func),data);
	}
	
	/* Run dialog
	*/
	public Result run(Flags flags = Flags.None) {
		
		// Flags and Result cross the boundary as their UInt32 underlying values.
		return tsDialogMenu_run(self,flags);
	}
	
	/* Dump object
	*/
	override public string ToString() {
		// Makes four native calls plus a read of the handle. "x8" pads to at least eight lowercase
		// hex digits: 0x1a2b prints as 0x00001a2b, and a wider 64-bit pointer prints in full. The
		// trailing Owner is the managed field, the earlier one the native report.
		return "Ixtevio.DialogMenu: " + "Valid: " + tsDialogMenu_isValidPtr(self) + "; Owner: " + tsDialogMenu_isOwnerPtr(self) + "; Const: " + tsDialogMenu_isConstPtr(self) + "; Count: " + tsDialogMenu_getCountPtr(self) + "; Internal: 0x" + tsDialogMenu_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	/* Check valid
	*/
	public static implicit operator bool(DialogMenu ptr) { return ptr != null && tsDialogMenu_isValidPtr(ptr.getSelf()); }
	
	/* Create and delete
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_new();
	
	/// <summary>
	/// Every extern here binds by name to IxtevioC_x64.dll with default marshaling: bool as a
	/// 4-byte Win32 BOOL, string as an ANSI copy, and HandleRef keeping its wrapper reachable
	/// during the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_delete(HandleRef self);
	
	/* Equal operator
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_equalPtr(HandleRef self,HandleRef ptr);
	
	/* Base methods
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_copyPtr(HandleRef self);
	
	/// <summary>
	/// copyPtr and clonePtr return raw pointers; the calling constructor decides ownership as
	/// described at each use.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_getInternalPtr(HandleRef self);
	
	/* Set menu position
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setPosition(HandleRef self,Int32 x,Int32 y);
	
	/* Get menu x position
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern Int32 tsDialogMenu_getPositionX(HandleRef self);
	
	/* Get menu y position
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern Int32 tsDialogMenu_getPositionY(HandleRef self);
	
	/* Get number of items
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_getNumItems(HandleRef self);
	
	/* Set item text
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemText_us(HandleRef self,UInt32 index,string text);
	
	/* Set item text
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemText_ucS(HandleRef self,UInt32 index,HandleRef text);
	
	/* Get item text
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_getItemText(HandleRef self,UInt32 index);
	
	/* Set item key
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemKey(HandleRef self,UInt32 index,string key);
	
	/* Get item key
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_getItemKey(HandleRef self,UInt32 index);
	
	/* Set item image
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemImage(HandleRef self,UInt32 index,HandleRef image);
	
	/* Get item image
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsDialogMenu_getItemImage(HandleRef self,UInt32 index);
	
	/* Set item checked
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemChecked(HandleRef self,UInt32 index,bool checked_,bool callback);
	
	/* Check item checked
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isItemChecked(HandleRef self,UInt32 index);
	
	/* Set item enabled
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemEnabled(HandleRef self,UInt32 index,bool enabled);
	
	/* Check item enabled
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isItemEnabled(HandleRef self,UInt32 index);
	
	/* Set item hidden
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemHidden(HandleRef self,UInt32 index,bool hidden);
	
	/* Check item hidden
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsDialogMenu_isItemHidden(HandleRef self,UInt32 index);
	
	/* Set group of items
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setItemsGroup(HandleRef self,UInt32 index,UInt32 size);
	
	/* Get item group index
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_getItemGroupIndex(HandleRef self,UInt32 index);
	
	/* Get item group size
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_getItemGroupSize(HandleRef self,UInt32 index);
	
	/* Add menu item
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_ss(HandleRef self,string text,string key);
	
	/* Add menu item
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cSs(HandleRef self,HandleRef text,string key);
	
	/* Add menu item with image
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_scIs(HandleRef self,string text,HandleRef image,string key);
	
	/* Add menu item with image
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cScIs(HandleRef self,HandleRef text,HandleRef image,string key);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_scDMCCs(HandleRef self,string text,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cScDMCCs(HandleRef self,HandleRef text,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_scIcDMCCs(HandleRef self,string text,HandleRef image,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cScIcDMCCs(HandleRef self,HandleRef text,HandleRef image,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_sbcDMCCs(HandleRef self,string text,bool checked_,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cSbcDMCCs(HandleRef self,HandleRef text,bool checked_,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_scIbcDMCCs(HandleRef self,string text,HandleRef image,bool checked_,IntPtr func,string key,IntPtr data);
	
	/* Method callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsDialogMenu_addItem_cScIbcDMCCs(HandleRef self,HandleRef text,HandleRef image,bool checked_,IntPtr func,string key,IntPtr data);
	
	/* Set update callback
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsDialogMenu_setUpdateCallback(HandleRef self,IntPtr func,IntPtr data);
	
	/* Run dialog
	*/
	[DllImport("IxtevioC_x64.dll")]
	private static extern Result tsDialogMenu_run(HandleRef self,Flags flags);
	
	/* Variables
	*/
	private HandleRef self;
	/// <summary>
	/// true for the parameterless and copy constructors, native-reported for the IntPtr
	/// constructor; read only by the finalizer and ToString.
	/// </summary>
	private bool owner;
};

}
