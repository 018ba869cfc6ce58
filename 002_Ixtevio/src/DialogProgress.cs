/*
 * Wraps a native progress dialog behind a managed handle and forwards each call through platform
 * invoke. Constructors create or copy the native dialog and set whether this wrapper owns it, and
 * the finalizer deletes it only then. Title, message, position and an unsigned progress value are
 * each written and read through paired native calls on the same handle. run passes flags and
 * returns a Result of Cancel or Ok, and close is a separate native call on that handle. Overloads
 * with the String type pass its handle from getSelf rather than marshalling a managed string.
 */
namespace Ixtevio {
	//
	//	Progress dialog
	//
	public sealed class DialogProgress {
		
		/* Result */
		public enum Result : uint {
			/// <summary>
			/// Cancel is 0, so a native run result of 0 maps to it.
			/// </summary>
			Cancel = 0,
			Ok,
			/// <summary>
			/// NumResults equals 2, the count of Cancel and Ok.
			/// </summary>
			NumResults
		};
		
		/* Run flags */
		public enum Flags : uint {
			None = 0,
			/// <summary>
			/// Mouse occupies bit 0, value 1, and reaches native run unchanged.
			/// </summary>
			Mouse = (1U << 0),
			/// <summary>
			/// DefaultFlags equals None, 0, the same as run's default argument.
			/// </summary>
			DefaultFlags = None,
			/// <summary>
			/// NumFlags evaluates to 1, numerically equal to Mouse.
			/// </summary>
			NumFlags = (1 << 0)
		};
		
		/// <summary>
		/// Suffixes match argument kinds: s for a managed string, cS for a HandleRef from a String.
		/// Each constructor import returns the new dialog as an nint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_new_ss")] static extern nint tsDialogProgress_new_ss(string title, string message);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_new_cSs")] static extern nint tsDialogProgress_new_cSs(System.Runtime.InteropServices.HandleRef title, string message);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_new_scS")] static extern nint tsDialogProgress_new_scS(string title, System.Runtime.InteropServices.HandleRef message);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_new_cScS")] static extern nint tsDialogProgress_new_cScS(System.Runtime.InteropServices.HandleRef title, System.Runtime.InteropServices.HandleRef message);
		/// <summary>
		/// Called only by the finalizer, and only when the owner field is true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_delete")] static extern void tsDialogProgress_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_equalPtr")] static extern bool tsDialogProgress_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		/// <summary>
		/// copyPtr backs the copy constructor, which forces owner to true; clonePtr's pointer is
		/// wrapped by the nint constructor, which asks native isOwnerPtr.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_copyPtr")] static extern nint tsDialogProgress_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_clonePtr")] static extern nint tsDialogProgress_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_clearPtr")] static extern void tsDialogProgress_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_destroyPtr")] static extern void tsDialogProgress_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_acquirePtr")] static extern void tsDialogProgress_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_unacquirePtr")] static extern void tsDialogProgress_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// bool returns use default P/Invoke marshalling of a four-byte native value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_isValidPtr")] static extern bool tsDialogProgress_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_isOwnerPtr")] static extern bool tsDialogProgress_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_isConstPtr")] static extern bool tsDialogProgress_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The acquisition count is returned as an unsigned 32-bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getCountPtr")] static extern uint tsDialogProgress_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getInternalPtr")] static extern nint tsDialogProgress_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// x and y go in together but come back through separate X and Y getters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setPosition")] static extern void tsDialogProgress_setPosition(System.Runtime.InteropServices.HandleRef self, int x, int y);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getPositionX")] static extern int tsDialogProgress_getPositionX(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getPositionY")] static extern int tsDialogProgress_getPositionY(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setTitle_s")] static extern void tsDialogProgress_setTitle_s(System.Runtime.InteropServices.HandleRef self, string title);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setTitle_cS")] static extern void tsDialogProgress_setTitle_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef title);
		/// <summary>
		/// Text getters return a native pointer that Base.getString converts to a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getTitle")] static extern nint tsDialogProgress_getTitle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setMessage_s")] static extern void tsDialogProgress_setMessage_s(System.Runtime.InteropServices.HandleRef self, string message);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setMessage_cS")] static extern void tsDialogProgress_setMessage_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef message);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getMessage")] static extern nint tsDialogProgress_getMessage(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Progress crosses as a uint with no managed range check, so any value up to uint.MaxValue
		/// reaches native code as given.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_setProgress")] static extern void tsDialogProgress_setProgress(System.Runtime.InteropServices.HandleRef self, uint progress);
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_getProgress")] static extern uint tsDialogProgress_getProgress(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Result and Flags share a uint underlying type, so they pass as plain unsigned values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_run")] static extern Result tsDialogProgress_run(System.Runtime.InteropServices.HandleRef self, Flags flags);
		/// <summary>
		/// close takes only the handle and returns nothing, unlike run, which returns a Result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDialogProgress_close")] static extern void tsDialogProgress_close(System.Runtime.InteropServices.HandleRef self);
		
		/* Constructors */
		public DialogProgress(string title = "", string message = "") { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogProgress_new_ss(title, message)); owner = true; }
		/// <summary>
		/// getSelf is called on a String argument before any native call, so a null String throws
		/// NullReferenceException here; only the two-string constructor defaults both arguments to
		/// empty strings.
		/// </summary>
		public DialogProgress(String title, string message = "") { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogProgress_new_cSs(title.getSelf(), message)); owner = true; }
		public DialogProgress(string title, String message) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogProgress_new_scS(title, message.getSelf())); owner = true; }
		public DialogProgress(String title, String message) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogProgress_new_cScS(title.getSelf(), message.getSelf())); owner = true; }
		
		/* Copy constructor */
		public DialogProgress(DialogProgress ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsDialogProgress_copyPtr(ptr.getSelf())); owner = true; }
		
		/* IntPtr constructor */
		public DialogProgress(nint ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsDialogProgress_isOwnerPtr(self); }
		
		/* Destructor */
		~DialogProgress() { if(owner) tsDialogProgress_delete(self); }
		
		/* Compare method */
		public bool equalPtr(DialogProgress ptr) { return tsDialogProgress_equalPtr(self, ptr.getSelf()); }
		
		/* Clone method */
		public DialogProgress clonePtr() { return new DialogProgress(tsDialogProgress_clonePtr(self)); }
		
		/* Clear method */
		public void clearPtr() { tsDialogProgress_clearPtr(self); }
		
		/* Destroy method */
		public void destroyPtr() { tsDialogProgress_destroyPtr(self); }
		
		/* Acquire methods */
		public void acquirePtr() { tsDialogProgress_acquirePtr(self); }
		/// <summary>
		/// Acquire and unacquire go straight to native code with no managed bookkeeping, so
		/// getCountPtr reflects only the native count.
		/// </summary>
		public void unacquirePtr() { tsDialogProgress_unacquirePtr(self); }
		
		/* Check methods */
		public bool isValidPtr() { return tsDialogProgress_isValidPtr(self); }
		/// <summary>
		/// isOwnerPtr reports native ownership, while the owner field alone decides whether the
		/// finalizer deletes; ToString prints both.
		/// </summary>
		public bool isOwnerPtr() { return tsDialogProgress_isOwnerPtr(self); }
		public bool isConstPtr() { return tsDialogProgress_isConstPtr(self); }
		
		/* Acquisition counting */
		public uint getCountPtr() { return tsDialogProgress_getCountPtr(self); }
		
		/* Internal object */
		public nint getInternalPtr() { return tsDialogProgress_getInternalPtr(self); }
		
		/* Self handle */
		public System.Runtime.InteropServices.HandleRef getSelf() { return self; }
		/// <summary>
		/// The raw handle carries no reference to this wrapper, so the wrapper must stay reachable
		/// while the value is used, or an owning wrapper's finalizer may delete the native dialog.
		/// </summary>
		public nint getSelfPtr() { return self.Handle; }
		
		/* Set position */
		public void setPosition(int x, int y) { tsDialogProgress_setPosition(self, x, y); }
		
		/* Get position */
		public int getPositionX() { return tsDialogProgress_getPositionX(self); }
		public int getPositionY() { return tsDialogProgress_getPositionY(self); }
		
		/* Set title */
		public  void setTitle(string title) { tsDialogProgress_setTitle_s(self, title); }
		/// <summary>
		/// The String overload sends the String's native handle.
		/// </summary>
		public  void setTitle(String title) { tsDialogProgress_setTitle_cS(self, title.getSelf()); }
		
		/* Get title */
		public string getTitle() { return Base.getString(tsDialogProgress_getTitle(self)); }
		
		/* Set message */
		public  void setMessage(string message) { tsDialogProgress_setMessage_s(self, message); }
		/// <summary>
		/// Like the title setters, the String overload passes a handle while the other marshals a
		/// managed string.
		/// </summary>
		public  void setMessage(String message) { tsDialogProgress_setMessage_cS(self, message.getSelf()); }
		
		/* Get message */
		public string getMessage() { return Base.getString(tsDialogProgress_getMessage(self)); }
		
		/* Progress value */
		public void setProgress(uint progress) { tsDialogProgress_setProgress(self, progress); }
		/// <summary>
		/// Each call reads the value from the native dialog; nothing is cached in the wrapper.
		/// </summary>
		public uint getProgress() { return tsDialogProgress_getProgress(self); }
		
		/* Run dialog */
		public Result run(Flags flags = Flags.None) { return tsDialogProgress_run(self, flags); }
		
		/* Close dialog */
		public void close() { tsDialogProgress_close(self); }
		
		/// <summary>
		/// The first Owner is native isOwnerPtr and the last is the managed owner field. Pointers
		/// use "x8", which pads to at least eight hex digits, so 0x1a prints as 0000001a and a
		/// wider 64-bit value prints in full.
		/// </summary>
		public override string ToString() { return "Ixtevio.DialogProgress: Valid: " + tsDialogProgress_isValidPtr(self).ToString() + "; Owner: " + tsDialogProgress_isOwnerPtr(self).ToString() + "; Const: " + tsDialogProgress_isConstPtr(self).ToString() + "; Count: " + tsDialogProgress_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogProgress_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		
		/* Check operator */
		public static implicit operator bool(DialogProgress ptr) { return ptr != null && tsDialogProgress_isValidPtr(ptr.getSelf()); }
		
		/// <summary>
		/// The HandleRef ties the native pointer to this wrapper, so the wrapper cannot be
		/// finalized while a native call that receives it is running.
		/// </summary>
		System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// true after the creating constructors and the copy constructor; taken from native
		/// isOwnerPtr for the nint constructor; the finalizer calls delete only when true.
		/// </summary>
		bool owner;
	}
}
