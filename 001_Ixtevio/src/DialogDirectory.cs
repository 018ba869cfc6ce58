/*
 * Wraps a native directory-selection dialog from the IxtevioC_x64 library. Each instance holds a
 * native pointer in a HandleRef and forwards every method to a Cdecl P/Invoke entry point of
 * matching name. A constructor either creates a new native object, copies one, or adopts a raw
 * pointer, and the owner flag decides whether the finalizer deletes it. The title and directory
 * can be given as managed strings or as the library's String wrapper, which crosses over as its
 * own handle. Position, title, directory and callback are pushed to the native object before run
 * returns a Result.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
namespace Ixtevio {
	public sealed class DialogDirectory {
		/// <summary>
		/// Mirrors the native result codes; NumResults counts the two real results (Cancel, Ok) and
		/// is not itself a result to compare against.
		/// </summary>
		public enum Result : uint {
			Cancel = 0,
			Ok = 1,
			NumResults = 2
		}
		/// <summary>
		/// Passed unchanged to the native run; DefaultFlags is an alias of None, and NumFlags is a
		/// count rather than a flag to pass.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			Mouse = 1,
			DefaultFlags = None,
			NumFlags = 1
		}
		/// <summary>
		/// Delegate type for setUpdateCallback: it takes a raw IntPtr of user data and returns a
		/// bool to its native caller.
		/// </summary>
		public delegate bool UpdateCallback(IntPtr data_);
		/// <summary>
		/// Holds a GCHandle to the last non-null delegate given to setUpdateCallback, so the
		/// garbage collector cannot reclaim it while native code holds only a function pointer to
		/// it.
		/// </summary>
		private GCHandle UpdateCallback_13;
		/// <summary>
		/// Pairs the native pointer with this wrapper; passing a HandleRef keeps the wrapper
		/// reachable until each P/Invoke call returns, so the finalizer cannot delete the native
		/// object in the middle of a call.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// True when the finalizer must delete the native object; each creating constructor sets
		/// it, and the raw-pointer constructor takes it from the native owner query.
		/// </summary>
		private bool owner;
		/// <summary>
		/// The four constructor entry points cover every mix of argument kinds, and the suffix
		/// tracks them in order: s for a managed string, cS for a String handle.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_new_ss(string title, string name);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_new_cSs(HandleRef title, string name);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_new_scS(string title, HandleRef name);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_new_cScS(HandleRef title, HandleRef name);
		/// <summary>
		/// Called only from the finalizer, and only when owner is true.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogDirectory_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogDirectory_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogDirectory_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogDirectory_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogDirectory_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogDirectory_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern uint tsDialogDirectory_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogDirectory_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_setPosition(HandleRef self, int x, int y);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern int tsDialogDirectory_getPositionX(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern int tsDialogDirectory_getPositionY(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogDirectory_setTitle_s(HandleRef self, string title);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogDirectory_setTitle_cS(HandleRef self, HandleRef title);
		/// <summary>
		/// Returns a native string pointer rather than a string; getTitle converts it with
		/// Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_getTitle(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogDirectory_setDirectory_s(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogDirectory_setDirectory_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogDirectory_getDirectory(HandleRef self);
		/// <summary>
		/// Receives a raw function pointer, so the managed delegate behind it must stay reachable
		/// (see UpdateCallback_13).
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogDirectory_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern Result tsDialogDirectory_run(HandleRef self, Flags flags);
		/// <summary>
		/// With the defaults, new DialogDirectory() creates a dialog with an empty title and name;
		/// like every creating constructor, it owns the new native object.
		/// </summary>
		public DialogDirectory(string title="", string name="") { self = new HandleRef(this, tsDialogDirectory_new_ss(title, name)); owner = true; }
		/// <summary>
		/// Selected when the title is a String wrapper; title must not be null, because getSelf is
		/// called on it.
		/// </summary>
		public DialogDirectory(String title, string name="") { self = new HandleRef(this, tsDialogDirectory_new_cSs(title.getSelf(), name)); owner = true; }
		public DialogDirectory(string title, String name) { self = new HandleRef(this, tsDialogDirectory_new_scS(title, name.getSelf())); owner = true; }
		public DialogDirectory(String title, String name) { self = new HandleRef(this, tsDialogDirectory_new_cScS(title.getSelf(), name.getSelf())); owner = true; }
		/// <summary>
		/// Makes a new native object through copyPtr and owns it, independent of whether ptr owns
		/// its own; ptr must not be null.
		/// </summary>
		public DialogDirectory(DialogDirectory ptr) { self = new HandleRef(this, tsDialogDirectory_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing pointer without creating anything; if the native side reports it is
		/// not the owner, this wrapper's finalizer leaves the object alone.
		/// </summary>
		public DialogDirectory(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsDialogDirectory_isOwnerPtr(self); }
		~DialogDirectory() { if(owner) tsDialogDirectory_delete(self); }
		public bool equalPtr(DialogDirectory ptr) { return tsDialogDirectory_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The cloned pointer goes through the IntPtr constructor, so whether the returned wrapper
		/// deletes it is decided by the native owner query on the clone.
		/// </summary>
		public DialogDirectory clonePtr() { return new DialogDirectory(tsDialogDirectory_clonePtr(self)); }
		public void clearPtr() { tsDialogDirectory_clearPtr(self); }
		public void destroyPtr() { tsDialogDirectory_destroyPtr(self); }
		public void acquirePtr() { tsDialogDirectory_acquirePtr(self); }
		public void unacquirePtr() { tsDialogDirectory_unacquirePtr(self); }
		public bool isValidPtr() { return tsDialogDirectory_isValidPtr(self); }
		public bool isOwnerPtr() { return tsDialogDirectory_isOwnerPtr(self); }
		public bool isConstPtr() { return tsDialogDirectory_isConstPtr(self); }
		public uint getCountPtr() { return tsDialogDirectory_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsDialogDirectory_getInternalPtr(self); }
		public HandleRef getSelf() { return self; }
		/// <summary>
		/// Gives the bare pointer without the HandleRef keep-alive, so the caller must keep this
		/// wrapper alive for as long as the pointer is used.
		/// </summary>
		public IntPtr getSelfPtr() { return self.Handle; }
		public void setPosition(int x, int y) { tsDialogDirectory_setPosition(self, x, y); }
		public int getPositionX() { return tsDialogDirectory_getPositionX(self); }
		public int getPositionY() { return tsDialogDirectory_getPositionY(self); }
		public void setTitle(string title) { tsDialogDirectory_setTitle_s(self, title); }
		public void setTitle(String title) { tsDialogDirectory_setTitle_cS(self, title.getSelf()); }
		public string getTitle() { return Base.getString(tsDialogDirectory_getTitle(self)); }
		public void setDirectory(string name) { tsDialogDirectory_setDirectory_s(self, name); }
		public void setDirectory(String name) { tsDialogDirectory_setDirectory_cS(self, name.getSelf()); }
		public string getDirectory() { return Base.getString(tsDialogDirectory_getDirectory(self)); }
		/// <summary>
		/// A null func allocates no handle and leaves UpdateCallback_13 as it was, but the native
		/// setter still runs with whatever Base.getFunc returns for null. The data defaults to
		/// IntPtr.Zero and is forwarded as given.
		/// </summary>
		public void setUpdateCallback(UpdateCallback func, IntPtr data = new IntPtr()) { if(func != null) UpdateCallback_13 = GCHandle.Alloc(func); tsDialogDirectory_setUpdateCallback(self, Base.getFunc(func), data); }
		public Result run(Flags flags=Flags.None) { return tsDialogDirectory_run(self, flags); }
		/// <summary>
		/// Places the native owner query and the managed owner field side by side, so the two Owner
		/// entries can differ for an adopted pointer; x8 pads each pointer to at least eight hex
		/// digits.
		/// </summary>
		public override string ToString() { return "Ixtevio.DialogDirectory: Valid: " + tsDialogDirectory_isValidPtr(self) + "; Owner: " + tsDialogDirectory_isOwnerPtr(self) + "; Const: " + tsDialogDirectory_isConstPtr(self) + "; Count: " + tsDialogDirectory_getCountPtr(self) + "; Internal: 0x" + tsDialogDirectory_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Lets a wrapper be tested as a condition: it is false for a null reference or an invalid
		/// native object, and the null check comes first so that getSelf is never called on null.
		/// </summary>
		public static implicit operator bool(DialogDirectory ptr) { return ptr != null && tsDialogDirectory_isValidPtr(ptr.getSelf()); }
	}
}
