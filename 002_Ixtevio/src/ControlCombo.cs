/*
 * Wraps a native combo box control through P/Invoke and exposes its items, selection, texts,
 * colors, spacing and callbacks as instance methods. Each public method passes the handle stored
 * in self to the matching exported function. Native string results are converted through
 * Base.getString, and returned object pointers are wrapped in new managed wrappers. A constructor
 * can create a native object, copy one, adopt a raw pointer or cast from a ControlText, and sets
 * ownership differently in each case. The two callback setters wrap user delegates in adapters and
 * keep those adapters alive with GCHandle fields while native code holds their function pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Derives from ControlText, so inherited members act on the same self handle; toControlText
	/// and the ControlText constructor cross between the two views through the native base and cast
	/// functions.
	/// </summary>
	public sealed class ControlCombo : ControlText {
		/// <summary>
		/// Every import takes the wrapper as a HandleRef, which keeps the managed object reachable
		/// until the native call returns, so the handle cannot be finalized mid-call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_new();
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_new_C(ref IntPtr parent);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_copyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_equalControlTextPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_castControlTextPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_baseControlTextPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setTextEnabled(HandleRef self, bool enabled);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isTextEnabled(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setMultiSelection(HandleRef self, bool multi_selection);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isMultiSelection(HandleRef self);

		/// <summary>
		/// Text setters come in pairs: one lets the marshaller convert a managed string, the other
		/// passes the handle of an Ixtevio String wrapper.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setComboText_s(HandleRef self, string text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setComboText_cS(HandleRef self, HandleRef text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_getComboText(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setComboColor(HandleRef self, in Color color);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Color tsControlCombo_getComboColor(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setItemsSpacing(HandleRef self, float spacing);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern float tsControlCombo_getItemsSpacing(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_clearItems(HandleRef self);
		
		/// <summary>
		/// The appending overloads return a uint from the native side, while the overloads that
		/// take an index return nothing.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_addItem_s(HandleRef self, string text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_addItem_cS(HandleRef self, HandleRef text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_addItem_us(HandleRef self, uint index, string text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_addItem_ucS(HandleRef self, uint index, HandleRef text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_removeItem(HandleRef self, uint index);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_getNumItems(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_switchItemSelected(HandleRef self, uint index);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setItemSelected(HandleRef self, uint index, bool selected);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isItemSelected(HandleRef self, uint index);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setItemText_us(HandleRef self, uint index, string text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setItemText_ucS(HandleRef self, uint index, HandleRef text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_getItemText(HandleRef self, uint index);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_findItemText_cs(HandleRef self, string text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_findItemText_ccS(HandleRef self, HandleRef text);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setItemColor(HandleRef self, uint index, in Color color);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Color tsControlCombo_getItemColor(HandleRef self, uint index);
		
		/// <summary>
		/// The callback flag is forwarded unchanged to the native setter; the public wrappers
		/// default it to false.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setCurrentIndex(HandleRef self, uint index, bool callback);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_setCurrentText_sb(HandleRef self, string text, bool callback);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_setCurrentText_cSb(HandleRef self, HandleRef text, bool callback);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsControlCombo_getCurrentIndex(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_getCurrentText(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isClicked(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsControlCombo_setChangedCallback(HandleRef self, IntPtr func, IntPtr data_);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsControlCombo_isChanged(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsControlCombo_getCanvasMesh(HandleRef self);
		
		/// <summary>
		/// Creates a fresh native combo with no parent and marks this wrapper as its owner.
		/// </summary>
		public ControlCombo() { self = new HandleRef(this, tsControlCombo_new()); owner = true; }
		
		public ControlCombo(in Control parent) {
			// A null parent is sent as IntPtr.Zero rather than failing, so the same native
			// constructor serves both cases.
			var temp0 = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
			self = new HandleRef(this, tsControlCombo_new_C(ref temp0)); owner = true;
		}
		
		/// <summary>
		/// Asks the native side for a copy of ptr's object, and this wrapper owns that copy.
		/// </summary>
		public ControlCombo(ControlCombo ptr) { self = new HandleRef(this, tsControlCombo_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing native pointer and takes ownership from the native isOwner query
		/// instead of assuming it, so wrapping a borrowed pointer does not claim it.
		/// </summary>
		public ControlCombo(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsControlCombo_isOwnerPtr(self); }
		
		/// <summary>
		/// Unlike the other constructors, this one leaves owner unassigned and stores only the cast
		/// result.
		/// </summary>
		public ControlCombo(ControlText ptr) { self = new HandleRef(this, tsControlCombo_castControlTextPtr(ptr.getSelf())); }

		/// <summary>
		/// Returns a new ControlText wrapper on every call, built from the native base pointer of
		/// this object.
		/// </summary>
		public ControlText toControlText() { return new ControlText(tsControlCombo_baseControlTextPtr(self)); }

		public void setTextEnabled(bool enabled) { tsControlCombo_setTextEnabled(self, enabled); }
		public bool isTextEnabled() { return tsControlCombo_isTextEnabled(self); }

		public void setMultiSelection(bool multi_selection) { tsControlCombo_setMultiSelection(self, multi_selection); }
		public bool isMultiSelection() { return tsControlCombo_isMultiSelection(self); }
		
		public void setComboText(string text) { tsControlCombo_setComboText_s(self, text); }
		/// <summary>
		/// Calls text.getSelf(), so text must not be null; the plain string overload has no such
		/// dereference in the managed code.
		/// </summary>
		public void setComboText(String text) { tsControlCombo_setComboText_cS(self, text.getSelf()); }
		/// <summary>
		/// The native function returns a pointer, and Base.getString turns it into a managed
		/// string.
		/// </summary>
		public string getComboText() { return Base.getString(tsControlCombo_getComboText(self)); }
		
		public void setComboColor(in Color color) { tsControlCombo_setComboColor(self, color); }
		public Color getComboColor() { return tsControlCombo_getComboColor(self); }
		
		public void setItemsSpacing(float spacing) { tsControlCombo_setItemsSpacing(self, spacing); }
		public float getItemsSpacing() { return tsControlCombo_getItemsSpacing(self); }
		
		public void clearItems() { tsControlCombo_clearItems(self); }
		/// <summary>
		/// Items can be appended or inserted at an index, with either managed strings or String
		/// wrappers as text.
		/// </summary>
		public uint addItem(string text) { return tsControlCombo_addItem_s(self, text); }
		public uint addItem(String text) { return tsControlCombo_addItem_cS(self, text.getSelf()); }
		public void addItem(uint index, string text) { tsControlCombo_addItem_us(self, index, text); }
		public void addItem(uint index, String text) { tsControlCombo_addItem_ucS(self, index, text.getSelf()); }
		public void removeItem(uint index) { tsControlCombo_removeItem(self, index); }
		public uint getNumItems() { return tsControlCombo_getNumItems(self); }
		
		/// <summary>
		/// Returns the bool reported by the native toggle for the item at index.
		/// </summary>
		public bool switchItemSelected(uint index) { return tsControlCombo_switchItemSelected(self, index); }
		
		public void setItemSelected(uint index, bool selected) { tsControlCombo_setItemSelected(self, index, selected); }
		public bool isItemSelected(uint index) { return tsControlCombo_isItemSelected(self, index); }

		public void setItemText(uint index, string text) { tsControlCombo_setItemText_us(self, index, text); }
		public void setItemText(uint index, String text) { tsControlCombo_setItemText_ucS(self, index, text.getSelf()); }
		/// <summary>
		/// Reads the item text through a native pointer that Base.getString converts, as
		/// getComboText does.
		/// </summary>
		public string getItemText(uint index) { return Base.getString(tsControlCombo_getItemText(self, index)); }
		/// <summary>
		/// Returns the native uint result directly, with no managed check on it.
		/// </summary>
		public uint findItemText(string text) { return tsControlCombo_findItemText_cs(self, text); }
		public uint findItemText(String text) { return tsControlCombo_findItemText_ccS(self, text.getSelf()); }
		
		public void setItemColor(uint index, in Color color) { tsControlCombo_setItemColor(self, index, color); }
		public Color getItemColor(uint index) { return tsControlCombo_getItemColor(self, index); }
		
		/// <summary>
		/// callback defaults to false, so plain calls pass false unless the caller asks otherwise.
		/// </summary>
		public void setCurrentIndex(uint index, bool callback = false) { tsControlCombo_setCurrentIndex(self, index, callback); }
		/// <summary>
		/// Both text overloads return the bool from the native setter, unlike setCurrentIndex,
		/// which returns nothing.
		/// </summary>
		public bool setCurrentText(string text, bool callback = false) { return tsControlCombo_setCurrentText_sb(self, text, callback); }
		public bool setCurrentText(String text, bool callback = false) { return tsControlCombo_setCurrentText_cSb(self, text.getSelf(), callback); }
		public uint getCurrentIndex() { return tsControlCombo_getCurrentIndex(self); }
		public string getCurrentText() { return Base.getString(tsControlCombo_getCurrentText(self)); }
		
		/// <summary>
		/// ClickedCallback is the public signature; ClickedCallback_ is the raw shape the native
		/// side calls with a bare pointer.
		/// </summary>
		public delegate void ClickedCallback(ControlCombo a0, IntPtr data_);
		public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);
		/// <summary>
		/// Holds a GCHandle to the adapter so the garbage collector cannot reclaim it while native
		/// code keeps the function pointer made from it.
		/// </summary>
		GCHandle ClickedCallback_38;
		public void setClickedCallback(ClickedCallback func, IntPtr data = default) {
			// The adapter builds a new ControlCombo from the raw pointer through the IntPtr
			// constructor, so the user callback receives a fresh wrapper whose ownership comes
			// from the native query, not this instance.
			ClickedCallback_ temp0 = null; if(func != null) temp0 = (a0_, data_) => { func(new ControlCombo(a0_), data_);};
			// With a null func, no adapter is created, the field keeps its previous handle, and
			// Base.getFunc receives null; otherwise each call allocates a new handle and
			// overwrites the field.
			if(temp0 != null) ClickedCallback_38 = GCHandle.Alloc(temp0); tsControlCombo_setClickedCallback(self, Base.getFunc(temp0), (IntPtr)data);
		}
		public bool isClicked() { return tsControlCombo_isClicked(self); }
		
		public delegate void ChangedCallback(ControlCombo a0, IntPtr data_);
		public delegate void ChangedCallback_(IntPtr a0, IntPtr data_);
		/// <summary>
		/// Does for the changed callback what ClickedCallback_38 does for clicks, keeping the
		/// adapter reachable from native code.
		/// </summary>
		GCHandle ChangedCallback_41;
		public void setChangedCallback(ChangedCallback func, IntPtr data = default) {
			// Same adapter pattern as setClickedCallback: a raw pointer in, a new ControlCombo
			// wrapper out to the user delegate.
			ChangedCallback_ temp0 = null; if(func != null) temp0 = (a0_, data_) => { func(new ControlCombo(a0_), data_);};
			if(temp0 != null) ChangedCallback_41 = GCHandle.Alloc(temp0); tsControlCombo_setChangedCallback(self, Base.getFunc(temp0), (IntPtr)data);
		}
		public bool isChanged() { return tsControlCombo_isChanged(self); }

		/// <summary>
		/// Wraps the returned pointer in a new CanvasMesh on each call.
		/// </summary>
		public CanvasMesh getCanvasMesh() { return new CanvasMesh(tsControlCombo_getCanvasMesh(self)); }
		
		/// <summary>
		/// Builds a diagnostic line from the native validity, owner, const and count queries, the
		/// internal and self pointers in hexadecimal with at least eight digits, and the managed
		/// owner flag.
		/// </summary>
		public override string ToString() { return "Ixtevio.ControlCombo: Valid: " + tsControlCombo_isValidPtr(self) + "; Owner: " + tsControlCombo_isOwnerPtr(self) + "; Const: " + tsControlCombo_isConstPtr(self) + "; Count: " + tsControlCombo_getCountPtr(self) + "; Internal: 0x" + tsControlCombo_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Yields false for a null reference without calling native code; otherwise yields the
		/// native validity check, so one test covers both.
		/// </summary>
		public static implicit operator bool(ControlCombo ptr) { return ptr != null && tsControlCombo_isValidPtr(ptr.getSelf()); }
	};
}
