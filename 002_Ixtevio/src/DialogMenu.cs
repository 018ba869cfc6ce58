/*
 * Wraps a native menu dialog object behind a managed class: each public method forwards to one
 * imported entry point, passing the wrapper's HandleRef and converting results back into managed
 * strings, Image wrappers or enums. The native object is created, copied or adopted in a
 * constructor, and the owner flag set there decides whether the finalizer deletes it. Items are
 * added with text, an optional image, a key and an optional delegate. The delegates are kept alive
 * in a list of GCHandles until finalization, so they are not collected while the native side may
 * still hold their function pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixtevio {
	public sealed class DialogMenu {
		/// <summary>
		/// Every entry point is bound to the same native library; passing HandleRef instead of a
		/// bare IntPtr keeps this wrapper reachable until each call returns.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_new();
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setPosition(HandleRef self, int x, int y);
		[DllImport("IxtevioC_arm64d.dll")] extern static int tsDialogMenu_getPositionX(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static int tsDialogMenu_getPositionY(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_getNumItems(HandleRef self);
		/// <summary>
		/// The _us form sends a managed string for the runtime to marshal, while the _ucS form
		/// sends the handle of an already-built String wrapper.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemText_us(HandleRef self, uint index, string text);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemText_ucS(HandleRef self, uint index, HandleRef text);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_getItemText(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemKey(HandleRef self, uint index, string key);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_getItemKey(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemImage(HandleRef self, uint index, HandleRef image);
		[DllImport("IxtevioC_arm64d.dll")] extern static IntPtr tsDialogMenu_getItemImage(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemChecked(HandleRef self, uint index, bool checked_, bool callback);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isItemChecked(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemEnabled(HandleRef self, uint index, bool enabled);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isItemEnabled(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemHidden(HandleRef self, uint index, bool hidden);
		[DllImport("IxtevioC_arm64d.dll")] extern static bool tsDialogMenu_isItemHidden(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setItemsGroup(HandleRef self, uint index, uint size);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_getItemGroupIndex(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_getItemGroupSize(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_ss(HandleRef self, string text, string key);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cSs(HandleRef self, HandleRef text, string key);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_scIs(HandleRef self, string text, HandleRef image, string key);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cScIs(HandleRef self, HandleRef text, HandleRef image, string key);
		/// <summary>
		/// These overloads take the delegate as a raw function pointer plus a caller-chosen IntPtr,
		/// matching the data_ parameter each delegate type declares.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_scDMCCs(HandleRef self, string text, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cScDMCCs(HandleRef self, HandleRef text, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_scIcDMCCs(HandleRef self, string text, HandleRef image, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cScIcDMCCs(HandleRef self, HandleRef text, HandleRef image, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_sbcDMCCs(HandleRef self, string text, bool checked_, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cSbcDMCCs(HandleRef self, HandleRef text, bool checked_, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_scIbcDMCCs(HandleRef self, string text, HandleRef image, bool checked_, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static uint tsDialogMenu_addItem_cScIbcDMCCs(HandleRef self, HandleRef text, HandleRef image, bool checked_, IntPtr func, string key, IntPtr data_);
		[DllImport("IxtevioC_arm64d.dll")] extern static void tsDialogMenu_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);
		/// <summary>
		/// The native uint return is marshaled straight into the Result enum.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] extern static Result tsDialogMenu_run(HandleRef self, Flags flags);

		/// <summary>
		/// DefaultFlags shares the value 0 with None, and NumFlags is a count rather than a flag to
		/// pass, so Mouse (1) is the only bit here.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			Mouse = 1,
			DefaultFlags = 0,
			NumFlags = 1,
		};

		/// <summary>
		/// NumResults (2) counts the two real outcomes, Cancel (0) and Click (1).
		/// </summary>
		public enum Result : uint {
			Cancel = 0,
			Click = 1,
			NumResults = 2,
		};

		/// <summary>
		/// A freshly created native object is always owned, so the finalizer will delete it.
		/// </summary>
		public DialogMenu() {
			self = new HandleRef(this, tsDialogMenu_new());
			owner = true;
		}

		/// <summary>
		/// Copies through the native side and owns the copy whatever the source's ownership; a null
		/// ptr throws NullReferenceException before any native call.
		/// </summary>
		public DialogMenu(DialogMenu ptr) {
			self = new HandleRef(this, tsDialogMenu_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing native pointer and asks the native side whether this wrapper owns it,
		/// so a non-owning wrapper leaves deletion to someone else.
		/// </summary>
		public DialogMenu(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsDialogMenu_isOwnerPtr(self);
		}

		/// <summary>
		/// Runs only for owners: the native object is deleted first, then the delegate handles are
		/// freed. For a non-owning wrapper neither step happens, so any handles it allocated stay
		/// allocated.
		/// </summary>
		~DialogMenu() {
			if(owner) {
				tsDialogMenu_delete(self);
				foreach(GCHandle handle in handles) handle.Free();
				handles.Clear();
			}
		}

		public bool equalPtr(DialogMenu ptr) { return tsDialogMenu_equalPtr(self,ptr.getSelf()); }

		/// <summary>
		/// The clone goes through the IntPtr constructor, so its owner flag comes from the native
		/// side.
		/// </summary>
		public DialogMenu clonePtr() { return new DialogMenu(tsDialogMenu_clonePtr(self)); }
		public void clearPtr() { tsDialogMenu_clearPtr(self); }
		public void destroyPtr() { tsDialogMenu_destroyPtr(self); }
		public void acquirePtr() { tsDialogMenu_acquirePtr(self); }
		public void unacquirePtr() { tsDialogMenu_unacquirePtr(self); }

		public bool isValidPtr() { return tsDialogMenu_isValidPtr(self); }
		public bool isOwnerPtr() { return tsDialogMenu_isOwnerPtr(self); }
		public bool isConstPtr() { return tsDialogMenu_isConstPtr(self); }

		public uint getCountPtr() { return tsDialogMenu_getCountPtr(self); }

		public IntPtr getInternalPtr() { return tsDialogMenu_getInternalPtr(self); }

		/// <summary>
		/// Other wrappers use this to pass the object into native calls, as the copy constructor
		/// and equalPtr do.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		public void setPosition(int x, int y) { tsDialogMenu_setPosition(self,x,y); }
		public int getPositionX() { return tsDialogMenu_getPositionX(self); }
		public int getPositionY() { return tsDialogMenu_getPositionY(self); }

		public uint getNumItems() { return tsDialogMenu_getNumItems(self); }

		public void setItemText(uint index, string text) { tsDialogMenu_setItemText_us(self,index,text); }
		/// <summary>
		/// This String is the library's wrapper type with getSelf, so only its native handle
		/// crosses the boundary.
		/// </summary>
		public void setItemText(uint index, String text) { tsDialogMenu_setItemText_ucS(self,index,text.getSelf()); }
		/// <summary>
		/// The native call returns a pointer that Base.getString turns into a managed string.
		/// </summary>
		public string getItemText(uint index) { return Base.getString(tsDialogMenu_getItemText(self,index)); }

		public void setItemKey(uint index, string key) { tsDialogMenu_setItemKey(self,index,key); }
		public string getItemKey(uint index) { return Base.getString(tsDialogMenu_getItemKey(self,index)); }

		public void setItemImage(uint index, Image image) { tsDialogMenu_setItemImage(self,index,image.getSelf()); }
		/// <summary>
		/// Each call builds a new Image wrapper around the returned pointer, whose ownership that
		/// wrapper's own constructor decides.
		/// </summary>
		public Image getItemImage(uint index) { return new Image(tsDialogMenu_getItemImage(self,index)); }

		/// <summary>
		/// callback defaults to false, so a plain call passes false through to the native setter.
		/// </summary>
		public void setItemChecked(uint index, bool checked_, bool callback = false) { tsDialogMenu_setItemChecked(self,index,checked_,callback); }
		public bool isItemChecked(uint index) { return tsDialogMenu_isItemChecked(self,index); }

		public void setItemEnabled(uint index, bool enabled) { tsDialogMenu_setItemEnabled(self,index,enabled); }
		public bool isItemEnabled(uint index) { return tsDialogMenu_isItemEnabled(self,index); }

		public void setItemHidden(uint index, bool hidden) { tsDialogMenu_setItemHidden(self,index,hidden); }
		public bool isItemHidden(uint index) { return tsDialogMenu_isItemHidden(self,index); }

		/// <summary>
		/// Passes a start index and a size for a group of items; the two getters below report a
		/// given item's group.
		/// </summary>
		public void setItemsGroup(uint index, uint size) { tsDialogMenu_setItemsGroup(self,index,size); }
		public uint getItemGroupIndex(uint index) { return tsDialogMenu_getItemGroupIndex(self,index); }
		public uint getItemGroupSize(uint index) { return tsDialogMenu_getItemGroupSize(self,index); }

		/// <summary>
		/// Returns whatever uint the native add call gives back.
		/// </summary>
		public uint addItem(string text, string key = "") { return tsDialogMenu_addItem_ss(self,text,key); }
		public uint addItem(String text, string key = "") { return tsDialogMenu_addItem_cSs(self,text.getSelf(),key); }

		public uint addItem(string text, Image image, string key = "") { return tsDialogMenu_addItem_scIs(self,text,image.getSelf(),key); }
		public uint addItem(String text, Image image, string key = "") { return tsDialogMenu_addItem_cScIs(self,text.getSelf(),image.getSelf(),key); }

		/// <summary>
		/// The signature must stay in step with the native function pointer type, since
		/// Base.getFunc hands it over unchanged in shape.
		/// </summary>
		public delegate void ClickedCallback(IntPtr data_);

		/// <summary>
		/// The GCHandle keeps the delegate reachable, so the garbage collector cannot collect it
		/// while native code still holds the function pointer from Base.getFunc. Every handle is
		/// kept in handles until the finalizer frees it. A null func allocates no handle and is
		/// passed on as Base.getFunc(null) gives it.
		/// </summary>
		public uint addItem(string text, ClickedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_scDMCCs(self,text,Base.getFunc(func),key,data); }
		/// <summary>
		/// Same pattern as the string overload: the handle is allocated before the native call, so
		/// the pointer is already protected when the native side receives it.
		/// </summary>
		public uint addItem(String text, ClickedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_cScDMCCs(self,text.getSelf(),Base.getFunc(func),key,data); }

		public uint addItem(string text, Image image, ClickedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_scIcDMCCs(self,text,image.getSelf(),Base.getFunc(func),key,data); }
		public uint addItem(String text, Image image, ClickedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_cScIcDMCCs(self,text.getSelf(),image.getSelf(),Base.getFunc(func),key,data); }

		/// <summary>
		/// The bool argument comes first, followed by the caller's data pointer.
		/// </summary>
		public delegate void ChangedCallback(bool a0, IntPtr data_);

		/// <summary>
		/// checked_ sets the item's initial checked state alongside its change callback.
		/// </summary>
		public uint addItem(string text, bool checked_, ChangedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_sbcDMCCs(self,text,checked_,Base.getFunc(func),key,data); }
		public uint addItem(String text, bool checked_, ChangedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_cSbcDMCCs(self,text.getSelf(),checked_,Base.getFunc(func),key,data); }

		public uint addItem(string text, Image image, bool checked_, ChangedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_scIbcDMCCs(self,text,image.getSelf(),checked_,Base.getFunc(func),key,data); }
		public uint addItem(String text, Image image, bool checked_, ChangedCallback func, string key = "", IntPtr data = default(IntPtr)) { if(func != null) alloc(func); return tsDialogMenu_addItem_cScIbcDMCCs(self,text.getSelf(),image.getSelf(),checked_,Base.getFunc(func),key,data); }

		/// <summary>
		/// Unlike the item callbacks, this delegate returns a bool to its native caller.
		/// </summary>
		public delegate bool UpdateCallback(IntPtr data_);

		/// <summary>
		/// Each call allocates another handle without releasing earlier ones: calling it three
		/// times leaves three handles in the list until the finalizer frees them.
		/// </summary>
		public void setUpdateCallback(UpdateCallback func, IntPtr data = default(IntPtr)) { if(func != null) alloc(func); tsDialogMenu_setUpdateCallback(self,Base.getFunc(func),data); }

		/// <summary>
		/// With no argument, flags is Flags.None (0).
		/// </summary>
		public Result run(Flags flags = Flags.None) { return tsDialogMenu_run(self,flags); }

		/// <summary>
		/// Queries the native side five times; "x8" pads to at least eight hex digits, so a handle
		/// value of 0x1a2b prints as 0x00001a2b, and longer 64-bit values print in full.
		/// </summary>
		public override string ToString() { return "Ixtevio.DialogMenu: Valid: " + tsDialogMenu_isValidPtr(self) + "; Owner: " + tsDialogMenu_isOwnerPtr(self) + "; Const: " + tsDialogMenu_isConstPtr(self) + "; Count: " + tsDialogMenu_getCountPtr(self) + "; Internal: 0x" + tsDialogMenu_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// The null test short-circuits, so a null reference yields false without touching native
		/// code.
		/// </summary>
		public static implicit operator bool(DialogMenu ptr) { return ptr != null && tsDialogMenu_isValidPtr(ptr.getSelf()); }

		/// <summary>
		/// Holds one GCHandle per non-null delegate passed to addItem or setUpdateCallback; the
		/// finalizer empties it, and only for owners.
		/// </summary>
		List<GCHandle> handles = new List<GCHandle>();

		/// <summary>
		/// GCHandle.Alloc without a type argument makes a Normal handle, which keeps the delegate
		/// alive but does not pin it.
		/// </summary>
		private void alloc(Delegate func) {
			handles.Add(GCHandle.Alloc(func));
		}

		/// <summary>
		/// Wraps the native pointer together with this object, so the pointer is never passed
		/// without the wrapper staying alive.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// Set once in a constructor; only this value, not a later native ownership query, decides
		/// whether the finalizer deletes anything.
		/// </summary>
		bool owner;
	}
}
