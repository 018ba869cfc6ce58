/*
 * Wraps a native directory dialog in a managed object that holds a handle to it and forwards each
 * call through platform invoke. Constructors create or copy the native object and record whether
 * this wrapper owns it, and the finalizer deletes it only in that case. Title, starting directory,
 * position and an optional update callback are set on the same handle that run later uses, and run
 * returns a Result of Cancel or Ok. Overloads taking the String type pass that object's native
 * handle from getSelf instead of marshalling a managed string.
 */
namespace Ixtevio {
	//
	//	Directory dialog
	//
	public sealed class DialogDirectory {
		
		/* Result */
		public enum Result : uint {
			/// <summary>
			/// Cancel is 0, so any native run result of 0 reads as Cancel.
			/// </summary>
			Cancel = 0,
			Ok,
			/// <summary>
			/// NumResults follows Ok and so equals 2, the count of the values before it.
			/// </summary>
			NumResults
		};
		
		/* Callbacks */
		public delegate bool UpdateCallback(nint data_);
		
		/* Run flags */
		public enum Flags : uint {
			None = 0,
			/// <summary>
			/// Mouse is bit 0, value 1; the flags value is passed unchanged to the native run.
			/// </summary>
			Mouse = (1U << 0),
			/// <summary>
			/// DefaultFlags aliases None, so both are 0 and equal run's default argument.
			/// </summary>
			DefaultFlags = None,
			/// <summary>
			/// NumFlags evaluates to 1, the same numeric value as Mouse.
			/// </summary>
			NumFlags = (1 << 0)
		};
		
		/// <summary>
		/// Each entry point's suffix matches its argument kinds: s for a managed string and cS for
		/// a HandleRef taken from a String, so _ss takes two strings and _cScS two handles. Each
		/// constructor import returns the new native object as an nint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_new_ss")] static extern nint tsDialogDirectory_new_ss(string title, string name);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_new_cSs")] static extern nint tsDialogDirectory_new_cSs(System.Runtime.InteropServices.HandleRef title, string name);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_new_scS")] static extern nint tsDialogDirectory_new_scS(string title, System.Runtime.InteropServices.HandleRef name);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_new_cScS")] static extern nint tsDialogDirectory_new_cScS(System.Runtime.InteropServices.HandleRef title, System.Runtime.InteropServices.HandleRef name);
		/// <summary>
		/// Only the finalizer calls delete, and only when the owner field is true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_delete")] static extern void tsDialogDirectory_delete(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returned bools use default P/Invoke marshalling, which reads a four-byte native value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_equalPtr")] static extern bool tsDialogDirectory_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		/// <summary>
		/// copyPtr backs the copy constructor, which sets owner to true; clonePtr's result goes
		/// through the nint constructor, which takes ownership from native isOwnerPtr instead.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_copyPtr")] static extern nint tsDialogDirectory_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_clonePtr")] static extern nint tsDialogDirectory_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_clearPtr")] static extern void tsDialogDirectory_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_destroyPtr")] static extern void tsDialogDirectory_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_acquirePtr")] static extern void tsDialogDirectory_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_unacquirePtr")] static extern void tsDialogDirectory_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_isValidPtr")] static extern bool tsDialogDirectory_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_isOwnerPtr")] static extern bool tsDialogDirectory_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_isConstPtr")] static extern bool tsDialogDirectory_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getCountPtr")] static extern uint tsDialogDirectory_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getInternalPtr")] static extern nint tsDialogDirectory_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Position goes in as two ints and comes back through separate X and Y calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setPosition")] static extern void tsDialogDirectory_setPosition(System.Runtime.InteropServices.HandleRef self, int x, int y);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getPositionX")] static extern int tsDialogDirectory_getPositionX(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getPositionY")] static extern int tsDialogDirectory_getPositionY(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setTitle_s")] static extern void tsDialogDirectory_setTitle_s(System.Runtime.InteropServices.HandleRef self, string title);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setTitle_cS")] static extern void tsDialogDirectory_setTitle_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef title);
		/// <summary>
		/// Text getters return a native pointer that the wrapper turns into a managed string
		/// through Base.getString.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getTitle")] static extern nint tsDialogDirectory_getTitle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setDirectory_s")] static extern void tsDialogDirectory_setDirectory_s(System.Runtime.InteropServices.HandleRef self, string name);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setDirectory_cS")] static extern void tsDialogDirectory_setDirectory_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef name);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_getDirectory")] static extern nint tsDialogDirectory_getDirectory(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The callback reaches native code as an nint function value plus an opaque nint that is
		/// passed through as data_.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_setUpdateCallback")] static extern void tsDialogDirectory_setUpdateCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
		/// <summary>
		/// Result and Flags both have a uint underlying type, so they cross the native boundary as
		/// plain unsigned values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogDirectory_run")] static extern Result tsDialogDirectory_run(System.Runtime.InteropServices.HandleRef self, Flags flags);
		
		/* Constructors */
		public DialogDirectory(string title = "", string name = "") { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogDirectory_new_ss(title, name)); owner = true; }
		/// <summary>
		/// A String argument is dereferenced with getSelf before the native call, so passing null
		/// throws NullReferenceException in managed code; only the constructor taking two strings
		/// defaults both to empty strings.
		/// </summary>
		public DialogDirectory(String title, string name = "") { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogDirectory_new_cSs(title.getSelf(), name)); owner = true; }
		public DialogDirectory(string title, String name) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogDirectory_new_scS(title, name.getSelf())); owner = true; }
		public DialogDirectory(String title, String name) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogDirectory_new_cScS(title.getSelf(), name.getSelf())); owner = true; }
		
		/* Copy constructor */
		public DialogDirectory(DialogDirectory ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogDirectory_copyPtr(ptr.getSelf())); owner = true; }
		
		/* IntPtr constructor */
		public DialogDirectory(nint ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsDialogDirectory_isOwnerPtr(self); }
		
		/* Destructor */
		~DialogDirectory() { if(owner) tsDialogDirectory_delete(self); }
		
		/* Compare method */
		public bool equalPtr(DialogDirectory ptr) { return tsDialogDirectory_equalPtr(self, ptr.getSelf()); }
		
		/* Clone method */
		public DialogDirectory clonePtr() { return new DialogDirectory(tsDialogDirectory_clonePtr(self)); }
		
		/* Clear method */
		public void clearPtr() { tsDialogDirectory_clearPtr(self); }
		
		/* Destroy method */
		public void destroyPtr() { tsDialogDirectory_destroyPtr(self); }
		
		/* Acquire methods */
		public void acquirePtr() { tsDialogDirectory_acquirePtr(self); }
		/// <summary>
		/// Acquire and unacquire forward straight to native code; the wrapper keeps no count of its
		/// own, so getCountPtr reports only the native value.
		/// </summary>
		public void unacquirePtr() { tsDialogDirectory_unacquirePtr(self); }
		
		/* Check methods */
		public bool isValidPtr() { return tsDialogDirectory_isValidPtr(self); }
		/// <summary>
		/// isOwnerPtr asks the native side, while the owner field is the managed flag that decides
		/// deletion; the two are read separately and ToString prints both.
		/// </summary>
		public bool isOwnerPtr() { return tsDialogDirectory_isOwnerPtr(self); }
		public bool isConstPtr() { return tsDialogDirectory_isConstPtr(self); }
		
		/* Acquisition counting */
		public uint getCountPtr() { return tsDialogDirectory_getCountPtr(self); }
		
		/* Internal object */
		public nint getInternalPtr() { return tsDialogDirectory_getInternalPtr(self); }
		
		/* Self handle */
		public System.Runtime.InteropServices.HandleRef getSelf() { return self; }
		/// <summary>
		/// getSelfPtr returns the raw handle without the HandleRef, so the caller must keep this
		/// wrapper reachable while using it, or an owning wrapper's finalizer may delete the native
		/// object.
		/// </summary>
		public nint getSelfPtr() { return self.Handle; }
		
		/* Set position */
		public void setPosition(int x, int y) { tsDialogDirectory_setPosition(self, x, y); }
		
		/* Get position */
		public int getPositionX() { return tsDialogDirectory_getPositionX(self); }
		public int getPositionY() { return tsDialogDirectory_getPositionY(self); }
		
		/* Set title */
		public  void setTitle(string title) { tsDialogDirectory_setTitle_s(self, title); }
		/// <summary>
		/// The String overload hands over the String's handle rather than marshalling text.
		/// </summary>
		public  void setTitle(String title) { tsDialogDirectory_setTitle_cS(self, title.getSelf()); }
		
		/* Get title */
		public string getTitle() { return Base.getString(tsDialogDirectory_getTitle(self)); }
		
		/* Current directory */
		public void setDirectory(string name) { tsDialogDirectory_setDirectory_s(self, name); }
		public void setDirectory(String name) { tsDialogDirectory_setDirectory_cS(self, name.getSelf()); }
		/// <summary>
		/// The directory text is read back fresh from the native dialog on each call and converted
		/// through Base.getString.
		/// </summary>
		public string getDirectory() { return Base.getString(tsDialogDirectory_getDirectory(self)); }
		
		/* Set update callback */
		public void setUpdateCallback(UpdateCallback func, nint data = default(nint)) { if(func != null) UpdateCallback_13 = System.Runtime.InteropServices.GCHandle.Alloc(func); tsDialogDirectory_setUpdateCallback(self, Base.getFunc(func), data); }
		
		/* Run dialog */
		public Result run(Flags flags = Flags.None) { return tsDialogDirectory_run(self, flags); }
		
		/// <summary>
		/// Owner appears twice: first the native isOwnerPtr, last the managed owner field. Pointers
		/// use the "x8" format, which pads to at least eight hex digits, so a handle of 0x1a prints
		/// as 0000001a while a wider 64-bit value prints in full.
		/// </summary>
		public override string ToString() { return "Ixtevio.DialogDirectory: Valid: " + tsDialogDirectory_isValidPtr(self).ToString() + "; Owner: " + tsDialogDirectory_isOwnerPtr(self).ToString() + "; Const: " + tsDialogDirectory_isConstPtr(self).ToString() + "; Count: " + tsDialogDirectory_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogDirectory_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		
		/* Check operator */
		public static implicit operator bool(DialogDirectory ptr) { return ptr != null && tsDialogDirectory_isValidPtr(ptr.getSelf()); }
		
		/// <summary>
		/// self pairs the native pointer with this wrapper in a HandleRef, which keeps the wrapper
		/// from being finalized while a native call receiving it runs.
		/// </summary>
		System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// owner is true after the creating constructors and the copy constructor, and comes from
		/// native isOwnerPtr for the nint constructor that clonePtr uses; the finalizer deletes
		/// only when it is true.
		/// </summary>
		bool owner;
		
		/// <summary>
		/// setUpdateCallback stores here a GCHandle allocated for a non-null delegate, which keeps
		/// the delegate reachable after that call returns so it is not collected while native code
		/// holds the value from Base.getFunc. A later non-null call replaces the stored handle.
		/// </summary>
		System.Runtime.InteropServices.GCHandle UpdateCallback_13;
	}
}
