/*
 * Wraps a native open-file dialog in a managed class, and every method forwards the HandleRef in
 * self to a matching entry point of the IxtevioC library. A constructor either allocates a new
 * native dialog, which this wrapper then owns, or adopts an existing pointer and asks the native
 * side whether it owns it. The finalizer deletes the native object only when owner is set. Callers
 * set the title, filter, file and position, may register an update callback, then call run, which
 * returns Cancel or Ok.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {

	public sealed class DialogFileOpen {

		/// <summary>
		/// Flags passed to run; members are single bits, so they combine with bitwise OR, for
		/// example Hidden | Mouse is 1 | 2 = 3.
		/// </summary>
		public enum Flags : uint {
			None,
			Hidden		= (1 << 0),
			Mouse		= (1 << 1),
			/// <summary>
			/// DefaultFlags equals None, which matches the default argument of run.
			/// </summary>
			DefaultFlags = None,
			NumFlags = 2,
		};

		/// <summary>
		/// NumResults follows the two real results, so its value is 2.
		/// </summary>
		public enum Result : uint {
			Cancel,
			Ok,
			NumResults,
		};

		/// <summary>
		/// Signature of the update callback; it receives the data pointer given to
		/// setUpdateCallback.
		/// </summary>
		public delegate bool UpdateCallback(IntPtr data_);
		/// <summary>
		/// Holds a GCHandle on the last non-null delegate passed to setUpdateCallback, which keeps
		/// it from being garbage collected while native code may still call it.
		/// </summary>
		private GCHandle UpdateCallback_16 = new GCHandle();

		/// <summary>
		/// Constructor entry points: an s slot takes a managed string and a cS slot takes the
		/// HandleRef of a String wrapper, giving four combinations for title and name.
		/// </summary>
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_new_ss(string title, string name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_new_cSs(HandleRef title, string name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_new_scS(string title, HandleRef name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_new_cScS(HandleRef title, HandleRef name);

		/// <summary>
		/// Called only from the finalizer, and only when this wrapper owns the native object.
		/// </summary>
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_delete(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileOpen_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_copyPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_clonePtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_clearPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_destroyPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_acquirePtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileOpen_isValidPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileOpen_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern bool tsDialogFileOpen_isConstPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern uint tsDialogFileOpen_getCountPtr(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setPosition(HandleRef self, int x, int y);
		[DllImport("IxtevioC" + Base.native)] static extern int tsDialogFileOpen_getPositionX(HandleRef self);
		[DllImport("IxtevioC" + Base.native)] static extern int tsDialogFileOpen_getPositionY(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setTitle_s(HandleRef self, string title);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setTitle_cS(HandleRef self, HandleRef title);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_getTitle(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setFilter_s(HandleRef self, string filter);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setFilter_cS(HandleRef self, HandleRef filter);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_getFilter(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setFile_s(HandleRef self, string name);
		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setFile_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC" + Base.native)] static extern IntPtr tsDialogFileOpen_getFile(HandleRef self);

		[DllImport("IxtevioC" + Base.native)] static extern void tsDialogFileOpen_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);

		[DllImport("IxtevioC" + Base.native)] static extern Result tsDialogFileOpen_run(HandleRef self, Flags flags);

		/// <summary>
		/// Allocates a fresh native dialog and owns it; by default the title and name are empty
		/// strings.
		/// </summary>
		public DialogFileOpen(string title = "", string name = "") {
			self = new HandleRef(this, tsDialogFileOpen_new_ss(title, name));
			owner = true;
		}
		/// <summary>
		/// The overloads that take String wrappers pass each wrapper's native handle in place of a
		/// marshalled managed string.
		/// </summary>
		public DialogFileOpen(String title, string name = "") {
			self = new HandleRef(this, tsDialogFileOpen_new_cSs(title.getSelf(), name));
			owner = true;
		}
		public DialogFileOpen(string title, String name) {
			self = new HandleRef(this, tsDialogFileOpen_new_scS(title, name.getSelf()));
			owner = true;
		}
		public DialogFileOpen(String title, String name) {
			self = new HandleRef(this, tsDialogFileOpen_new_cScS(title.getSelf(), name.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Makes a native copy through copyPtr and owns it, so each wrapper's finalizer deletes
		/// only its own handle.
		/// </summary>
		public DialogFileOpen(DialogFileOpen ptr) {
			self = new HandleRef(this, tsDialogFileOpen_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts a pointer without assuming ownership: owner comes from the native isOwnerPtr
		/// query, so wrapping a borrowed pointer does not lead to a delete in the finalizer.
		/// </summary>
		public DialogFileOpen(IntPtr ptr){
			self = new HandleRef(this, ptr);
			owner = tsDialogFileOpen_isOwnerPtr(self);
		}

		~DialogFileOpen() {
			if(owner) tsDialogFileOpen_delete(self);
		}

		public bool equalPtr(DialogFileOpen ptr) {
			return tsDialogFileOpen_equalPtr(self, ptr.getSelf());
		}

		/// <summary>
		/// The clone goes through the IntPtr constructor, so whether the new wrapper owns it is
		/// decided by the native side.
		/// </summary>
		public DialogFileOpen clonePtr() {
			return new DialogFileOpen(tsDialogFileOpen_clonePtr(self));
		}

		public void clearPtr() {
			tsDialogFileOpen_clearPtr(self);
		}

		public void destroyPtr() {
			tsDialogFileOpen_destroyPtr(self);
		}

		public void acquirePtr() {
			tsDialogFileOpen_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsDialogFileOpen_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsDialogFileOpen_isValidPtr(self);
		}

		public bool isOwnerPtr() {
			return tsDialogFileOpen_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsDialogFileOpen_isConstPtr(self);
		}

		public uint getCountPtr() {
			return tsDialogFileOpen_getCountPtr(self);
		}

		public IntPtr getInternalPtr() {
			return tsDialogFileOpen_getInternalPtr(self);
		}

		/// <summary>
		/// Other wrappers use this handle to pass the dialog to native calls.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}

		public IntPtr getSelfPtr() {
			return self.Handle;
		}

		public void setPosition(int x, int y) {
			tsDialogFileOpen_setPosition(self, x, y);
		}

		public int getPositionX() {
			return tsDialogFileOpen_getPositionX(self);
		}

		public int getPositionY() {
			return tsDialogFileOpen_getPositionY(self);
		}

		public void setTitle(string title) {
			tsDialogFileOpen_setTitle_s(self, title);
		}
		public void setTitle(String title) {
			tsDialogFileOpen_setTitle_cS(self, title.getSelf());
		}

		/// <summary>
		/// The native getter returns a pointer that Base.getString turns into a managed string.
		/// </summary>
		public string getTitle() {
			return Base.getString(tsDialogFileOpen_getTitle(self));
		}

		public void setFilter(string filter) {
			tsDialogFileOpen_setFilter_s(self, filter);
		}
		public void setFilter(String filter) {
			tsDialogFileOpen_setFilter_cS(self, filter.getSelf());
		}

		public string getFilter() {
			return Base.getString(tsDialogFileOpen_getFilter(self));
		}

		public void setFile(string name) {
			tsDialogFileOpen_setFile_s(self, name);
		}
		public void setFile(String name) {
			tsDialogFileOpen_setFile_cS(self, name.getSelf());
		}

		public string getFile() {
			return Base.getString(tsDialogFileOpen_getFile(self));
		}

		/// <summary>
		/// A null func skips the GCHandle step, but the native setter is still called with
		/// Base.getFunc(func) and data.
		/// </summary>
		public void setUpdateCallback(UpdateCallback func, IntPtr data = default(IntPtr)) {
			if(func != null) UpdateCallback_16 = GCHandle.Alloc(func);
			tsDialogFileOpen_setUpdateCallback(self, Base.getFunc(func), data);
		}

		/// <summary>
		/// Shows the dialog with the given flags and returns Cancel or Ok.
		/// </summary>
		public Result run(Flags flags = Flags.None) {
			return tsDialogFileOpen_run(self, flags);
		}

		/// <summary>
		/// The first Owner value comes from the native query and the last from the managed owner
		/// field; pointers print as lowercase hex padded to eight digits.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.DialogFileOpen: Valid: " + tsDialogFileOpen_isValidPtr(self).ToString() + "; Owner: " + tsDialogFileOpen_isOwnerPtr(self).ToString() + "; Const: " + tsDialogFileOpen_isConstPtr(self).ToString() + "; Count: " + tsDialogFileOpen_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogFileOpen_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		/// <summary>
		/// A null reference is false without any native call; otherwise the native validity check
		/// decides, which allows tests such as if (dialog).
		/// </summary>
		public static implicit operator bool(DialogFileOpen ptr) {
			return ptr != null && tsDialogFileOpen_isValidPtr(ptr.getSelf());
		}

		/// <summary>
		/// HandleRef keeps this wrapper alive until each native call that receives it returns.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Set at construction; decides whether the finalizer deletes the native object.
		/// </summary>
		private bool owner;
	}
}
