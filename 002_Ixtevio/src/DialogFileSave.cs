/*
 * Wraps a native save-file dialog: each managed method passes the HandleRef in self to a
 * same-named IxtevioC export and returns its result. The constructors that take a title and name,
 * and the copy constructor, create a native object and mark this wrapper as its owner. The IntPtr
 * constructor asks the native side for ownership, and the finalizer deletes the object only when
 * owner is true. A typical flow is to set the title, filter and file, optionally register an
 * update callback, then call run, which by default passes the Overwrite flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {

	public sealed class DialogFileSave {

		/// <summary>
		/// Bit flags for run: Hidden is 1, Overwrite 2 and Mouse 4, so Overwrite | Mouse is 6.
		/// </summary>
		public enum Flags : uint {
			None,
			Hidden		= (1 << 0),
			Overwrite	= (1 << 1),
			Mouse		= (1 << 2),
			/// <summary>
			/// DefaultFlags is Overwrite (2); run uses the same value as its default argument.
			/// </summary>
			DefaultFlags = Overwrite,
			/// <summary>
			/// Has no explicit value, so it takes the previous member plus one: DefaultFlags 2 + 1
			/// = 3.
			/// </summary>
			NumFlags,
		};

		public enum Result : uint {
			Cancel,
			Ok,
			NumResults,
		};

		/// <summary>
		/// Signature of the update callback; it receives the data pointer supplied to
		/// setUpdateCallback.
		/// </summary>
		public delegate bool UpdateCallback(IntPtr data_);
		/// <summary>
		/// Stores a GCHandle for the most recent non-null callback delegate, keeping it reachable
		/// by the collector while native code can still call it.
		/// </summary>
		private GCHandle UpdateCallback_16 = new GCHandle();

		/// <summary>
		/// In the constructor exports, s marks a managed string parameter and cS marks a HandleRef
		/// to a String wrapper.
		/// </summary>
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_new_ss(string title, string name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_new_cSs(HandleRef title, string name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_new_scS(string title, HandleRef name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_new_cScS(HandleRef title, HandleRef name);

		/// <summary>
		/// Used only by the finalizer, and only for an owned native object.
		/// </summary>
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_delete(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileSave_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_copyPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_clonePtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_clearPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_destroyPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_acquirePtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileSave_isValidPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileSave_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileSave_isConstPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern uint tsDialogFileSave_getCountPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setPosition(HandleRef self, int x, int y);
		[DllImport("IxtevioC" + Base.native)] static extern int tsDialogFileSave_getPositionX(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern int tsDialogFileSave_getPositionY(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setTitle_s(HandleRef self, string title);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setTitle_cS(HandleRef self, HandleRef title);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_getTitle(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setFilter_s(HandleRef self, string filter);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setFilter_cS(HandleRef self, HandleRef filter);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_getFilter(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setFile_s(HandleRef self, string name);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setFile_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileSave_getFile(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileSave_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);

		[DllImport("IxtevioC" + Base.native)] static extern Result tsDialogFileSave_run(HandleRef self, Flags flags);

		/// <summary>
		/// Creates and owns a new native dialog; the title and name default to empty strings.
		/// </summary>
		public DialogFileSave(string title = "", string name = "") {
			self = new HandleRef(this, tsDialogFileSave_new_ss(title, name));
			owner = true;
		}
		/// <summary>
		/// Each String wrapper argument is passed as its native handle through getSelf.
		/// </summary>
		public DialogFileSave(String title, string name = "") {
			self = new HandleRef(this, tsDialogFileSave_new_cSs(title.getSelf(), name));
			owner = true;
		}
		public DialogFileSave(string title, String name) {
			self = new HandleRef(this, tsDialogFileSave_new_scS(title, name.getSelf()));
			owner = true;
		}
		public DialogFileSave(String title, String name) {
			self = new HandleRef(this, tsDialogFileSave_new_cScS(title.getSelf(), name.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Takes a native copy of another dialog through copyPtr; this wrapper owns the copy,
		/// independent of the source.
		/// </summary>
		public DialogFileSave(DialogFileSave ptr) {
			self = new HandleRef(this, tsDialogFileSave_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps an existing pointer; the native isOwnerPtr answer sets owner, which decides
		/// whether the finalizer deletes it.
		/// </summary>
		public DialogFileSave(IntPtr ptr){
			self = new HandleRef(this, ptr);
			owner = tsDialogFileSave_isOwnerPtr(self);
		}

		~DialogFileSave() {
			if(owner) tsDialogFileSave_delete(self);
		}

		public bool equalPtr(DialogFileSave ptr) {
			return tsDialogFileSave_equalPtr(self, ptr.getSelf());
		}

		/// <summary>
		/// Wraps the native clone through the IntPtr constructor, so the native side reports
		/// whether the new wrapper owns it.
		/// </summary>
		public DialogFileSave clonePtr() {
			return new DialogFileSave(tsDialogFileSave_clonePtr(self));
		}

		public void clearPtr() {
			tsDialogFileSave_clearPtr(self);
		}

		public void destroyPtr() {
			tsDialogFileSave_destroyPtr(self);
		}

		public void acquirePtr() {
			tsDialogFileSave_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsDialogFileSave_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsDialogFileSave_isValidPtr(self);
		}

		public bool isOwnerPtr() {
			return tsDialogFileSave_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsDialogFileSave_isConstPtr(self);
		}

		public uint getCountPtr() {
			return tsDialogFileSave_getCountPtr(self);
		}

		public IntPtr getInternalPtr() {
			return tsDialogFileSave_getInternalPtr(self);
		}

		public HandleRef getSelf() {
			return self;
		}

		public IntPtr getSelfPtr() {
			return self.Handle;
		}

		public void setPosition(int x, int y) {
			tsDialogFileSave_setPosition(self, x, y);
		}

		public int getPositionX() {
			return tsDialogFileSave_getPositionX(self);
		}

		public int getPositionY() {
			return tsDialogFileSave_getPositionY(self);
		}

		public void setTitle(string title) {
			tsDialogFileSave_setTitle_s(self, title);
		}
		public void setTitle(String title) {
			tsDialogFileSave_setTitle_cS(self, title.getSelf());
		}

		/// <summary>
		/// The native getter returns a pointer, which Base.getString turns into a managed string.
		/// </summary>
		public string getTitle() {
			return Base.getString(tsDialogFileSave_getTitle(self));
		}

		public void setFilter(string filter) {
			tsDialogFileSave_setFilter_s(self, filter);
		}
		public void setFilter(String filter) {
			tsDialogFileSave_setFilter_cS(self, filter.getSelf());
		}

		public string getFilter() {
			return Base.getString(tsDialogFileSave_getFilter(self));
		}

		public void setFile(string name) {
			tsDialogFileSave_setFile_s(self, name);
		}
		public void setFile(String name) {
			tsDialogFileSave_setFile_cS(self, name.getSelf());
		}

		public string getFile() {
			return Base.getString(tsDialogFileSave_getFile(self));
		}

		/// <summary>
		/// With a null func no GCHandle is allocated, yet the native setter still receives
		/// Base.getFunc(func) and data.
		/// </summary>
		public void setUpdateCallback(UpdateCallback func, IntPtr data = default(IntPtr)) {
			if(func != null) UpdateCallback_16 = GCHandle.Alloc(func);
			tsDialogFileSave_setUpdateCallback(self, Base.getFunc(func), data);
		}

		/// <summary>
		/// Runs the dialog and returns Cancel or Ok; calling it without arguments passes Overwrite.
		/// </summary>
		public Result run(Flags flags = Flags.Overwrite) {
			return tsDialogFileSave_run(self, flags);
		}

		/// <summary>
		/// Owner is reported twice: first from the native query, last from the managed owner field.
		/// Pointers are shown as lowercase hex with at least eight digits.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.DialogFileSave: Valid: " + tsDialogFileSave_isValidPtr(self).ToString() + "; Owner: " + tsDialogFileSave_isOwnerPtr(self).ToString() + "; Const: " + tsDialogFileSave_isConstPtr(self).ToString() + "; Count: " + tsDialogFileSave_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogFileSave_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		/// <summary>
		/// Returns false for a null reference without calling native code; otherwise it returns the
		/// native validity check.
		/// </summary>
		public static implicit operator bool(DialogFileSave ptr) {
			return ptr != null && tsDialogFileSave_isValidPtr(ptr.getSelf());
		}

		/// <summary>
		/// HandleRef keeps this wrapper reachable until each native call that receives it has
		/// returned.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Decides in the finalizer whether the native dialog is deleted.
		/// </summary>
		private bool owner;
	}
}
