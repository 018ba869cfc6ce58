/*
 * Wraps a native progress dialog from the IxtevioC_x64 library, which carries a title, a message
 * and an unsigned progress value. Each instance keeps its native pointer in a HandleRef and
 * forwards each method to a Cdecl P/Invoke function. An owner flag, fixed at construction, decides
 * whether the finalizer deletes the native object. Text can be passed as managed strings or as
 * String-wrapper handles. The caller sets the title, message and position, then calls run for a
 * Result; setProgress, getProgress and close go to the same native object.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
namespace Ixtevio {
	public sealed class DialogProgress {
		/// <summary>
		/// Mirrors the native result codes; NumResults is the count of real results (Cancel, Ok),
		/// not a value that run is meant to report.
		/// </summary>
		public enum Result : uint {
			Cancel = 0,
			Ok = 1,
			NumResults = 2
		}
		/// <summary>
		/// Forwarded unchanged to the native run; DefaultFlags is an alias of None, and NumFlags is
		/// a count rather than a flag.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			Mouse = 1,
			DefaultFlags = None,
			NumFlags = 1
		}
		/// <summary>
		/// Pairs the native pointer with this wrapper, so that each HandleRef passed to a native
		/// call keeps the wrapper reachable and its finalizer cannot delete the object during that
		/// call.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// True when the finalizer must delete the native object: set by the creating constructors,
		/// or taken from the native owner query when a raw pointer is adopted.
		/// </summary>
		private bool owner;
		/// <summary>
		/// Constructor entry points for each mix of a managed string (s) and a String handle (cS),
		/// in title-then-message order.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_new_ss(string title, string message);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_new_cSs(HandleRef title, string message);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_new_scS(string title, HandleRef message);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_new_cScS(HandleRef title, HandleRef message);
		/// <summary>
		/// Reached only from the finalizer, when owner is true.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogProgress_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogProgress_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogProgress_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogProgress_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogProgress_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern bool tsDialogProgress_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern uint tsDialogProgress_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern IntPtr tsDialogProgress_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_setPosition(HandleRef self, int x, int y);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern int tsDialogProgress_getPositionX(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern int tsDialogProgress_getPositionY(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogProgress_setTitle_s(HandleRef self, string title);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogProgress_setTitle_cS(HandleRef self, HandleRef title);
		/// <summary>
		/// Yields a native string pointer; getTitle turns it into a managed string through
		/// Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_getTitle(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogProgress_setMessage_s(HandleRef self, string message);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern void tsDialogProgress_setMessage_cS(HandleRef self, HandleRef message);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=Base.CompilerCharSet)] static extern IntPtr tsDialogProgress_getMessage(HandleRef self);
		/// <summary>
		/// The value crosses as an unsigned 32-bit integer, so a caller holding a signed count must
		/// convert it before the call.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_setProgress(HandleRef self, uint progress);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern uint tsDialogProgress_getProgress(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern Result tsDialogProgress_run(HandleRef self, Flags flags);
		[DllImport("IxtevioC_x64.dll", CallingConvention=CallingConvention.Cdecl)] static extern void tsDialogProgress_close(HandleRef self);
		/// <summary>
		/// new DialogProgress() creates an owned dialog with an empty title and message; two
		/// managed strings bind here rather than to the String overloads.
		/// </summary>
		public DialogProgress(string title="", string message="") { self = new HandleRef(this, tsDialogProgress_new_ss(title, message)); owner = true; }
		/// <summary>
		/// The String argument must not be null, because its handle is read through getSelf before
		/// the native call.
		/// </summary>
		public DialogProgress(String title, string message="") { self = new HandleRef(this, tsDialogProgress_new_cSs(title.getSelf(), message)); owner = true; }
		public DialogProgress(string title, String message) { self = new HandleRef(this, tsDialogProgress_new_scS(title, message.getSelf())); owner = true; }
		public DialogProgress(String title, String message) { self = new HandleRef(this, tsDialogProgress_new_cScS(title.getSelf(), message.getSelf())); owner = true; }
		/// <summary>
		/// Copies ptr's native object through copyPtr and always owns the copy; ptr itself must not
		/// be null.
		/// </summary>
		public DialogProgress(DialogProgress ptr) { self = new HandleRef(this, tsDialogProgress_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts a pointer that was created elsewhere; ownership comes from the native side, so a
		/// non-owning wrapper never deletes in its finalizer.
		/// </summary>
		public DialogProgress(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsDialogProgress_isOwnerPtr(self); }
		~DialogProgress() { if(owner) tsDialogProgress_delete(self); }
		public bool equalPtr(DialogProgress ptr) { return tsDialogProgress_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// Wraps the clone through the IntPtr constructor, so the native owner query on the clone
		/// decides whether the new wrapper frees it.
		/// </summary>
		public DialogProgress clonePtr() { return new DialogProgress(tsDialogProgress_clonePtr(self)); }
		public void clearPtr() { tsDialogProgress_clearPtr(self); }
		public void destroyPtr() { tsDialogProgress_destroyPtr(self); }
		public void acquirePtr() { tsDialogProgress_acquirePtr(self); }
		public void unacquirePtr() { tsDialogProgress_unacquirePtr(self); }
		public bool isValidPtr() { return tsDialogProgress_isValidPtr(self); }
		public bool isOwnerPtr() { return tsDialogProgress_isOwnerPtr(self); }
		public bool isConstPtr() { return tsDialogProgress_isConstPtr(self); }
		public uint getCountPtr() { return tsDialogProgress_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsDialogProgress_getInternalPtr(self); }
		public HandleRef getSelf() { return self; }
		/// <summary>
		/// Exposes the bare pointer without the HandleRef keep-alive; this wrapper must outlive any
		/// use of the value.
		/// </summary>
		public IntPtr getSelfPtr() { return self.Handle; }
		public void setPosition(int x, int y) { tsDialogProgress_setPosition(self, x, y); }
		public int getPositionX() { return tsDialogProgress_getPositionX(self); }
		public int getPositionY() { return tsDialogProgress_getPositionY(self); }
		public void setTitle(string title) { tsDialogProgress_setTitle_s(self, title); }
		public void setTitle(String title) { tsDialogProgress_setTitle_cS(self, title.getSelf()); }
		public string getTitle() { return Base.getString(tsDialogProgress_getTitle(self)); }
		public void setMessage(string message) { tsDialogProgress_setMessage_s(self, message); }
		public void setMessage(String message) { tsDialogProgress_setMessage_cS(self, message.getSelf()); }
		public string getMessage() { return Base.getString(tsDialogProgress_getMessage(self)); }
		/// <summary>
		/// Passes the value straight through with no range check on the managed side; any limit is
		/// applied natively.
		/// </summary>
		public void setProgress(uint progress) { tsDialogProgress_setProgress(self, progress); }
		public uint getProgress() { return tsDialogProgress_getProgress(self); }
		/// <summary>
		/// Blocks on the native run and returns its result code as a Result.
		/// </summary>
		public Result run(Flags flags=Flags.None) { return tsDialogProgress_run(self, flags); }
		/// <summary>
		/// Forwards to the native close on the same object that run uses; no managed state changes.
		/// </summary>
		public void close() { tsDialogProgress_close(self); }
		/// <summary>
		/// Shows both the native owner query and the managed owner field, which can disagree for an
		/// adopted pointer; each pointer is printed as at least eight hex digits.
		/// </summary>
		public override string ToString() { return "Ixtevio.DialogProgress: Valid: " + tsDialogProgress_isValidPtr(self) + "; Owner: " + tsDialogProgress_isOwnerPtr(self) + "; Const: " + tsDialogProgress_isConstPtr(self) + "; Count: " + tsDialogProgress_getCountPtr(self) + "; Internal: 0x" + tsDialogProgress_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Allows if(dialog): a null reference short-circuits to false before getSelf, and
		/// otherwise the native validity query decides.
		/// </summary>
		public static implicit operator bool(DialogProgress ptr) { return ptr != null && tsDialogProgress_isValidPtr(ptr.getSelf()); }
	}
}
