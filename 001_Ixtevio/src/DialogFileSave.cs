/*
 * Wraps a native file-save dialog from IxtevioC_x64.dll through P/Invoke, adding an Overwrite
 * flag. Constructors store a native pointer in a HandleRef bound to this object and set an owner
 * flag that decides whether the finalizer deletes it. Title, filter, file and position are
 * forwarded to native setters and read back through getters. An update callback is registered with
 * native code while a GCHandle kept in a field holds the delegate. run passes flags to native code
 * and returns a Result.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{

public sealed class DialogFileSave
{
	/// <summary>
	/// Constructor entry points vary only in whether title and name are marshalled C# strings or
	/// HandleRefs taken from the library's String wrapper.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_new_ss(string title, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_new_cSs(HandleRef title, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_new_scS(string title, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_new_cScS(HandleRef title, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileSave_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileSave_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileSave_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileSave_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsDialogFileSave_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setPosition(HandleRef self, int x, int y);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsDialogFileSave_getPositionX(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsDialogFileSave_getPositionY(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setTitle_s(HandleRef self, string title);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setTitle_cS(HandleRef self, HandleRef title);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_getTitle(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setFilter_s(HandleRef self, string filter);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setFilter_cS(HandleRef self, HandleRef filter);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_getFilter(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setFile_s(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setFile_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileSave_getFile(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileSave_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_x64.dll")] private static extern Result tsDialogFileSave_run(HandleRef self, Flags flags);

	/// <summary>
	/// Called by native code with the data pointer registered alongside it. Its bool result is
	/// returned to native code.
	/// </summary>
	public delegate bool UpdateCallback(IntPtr data_);
	/// <summary>
	/// Pins the last non-null delegate given to setUpdateCallback against collection while native
	/// code may still hold its function pointer.
	/// </summary>
	GCHandle UpdateCallback_16;

	/// <summary>
	/// Bit flags for run: Hidden is 1, Overwrite 2 and Mouse 4, so Hidden | Mouse is 5.
	/// DefaultFlags has the same value as Overwrite, and NumFlags counts the three bits.
	/// </summary>
	public enum Flags : uint
	{
		None = 0,
		Hidden = (1u << 0),
		Overwrite = (1u << 1),
		Mouse = (1u << 2),
		DefaultFlags = (1u << 1),
		NumFlags = 3,
	};

	/// <summary>
	/// Native run returns this as a uint: Cancel is 0 and Ok is 1.
	/// </summary>
	public enum Result : uint
	{
		Cancel = 0,
		Ok = 1,
		NumResults = 2,
	};

	/// <summary>
	/// Allocates a native dialog and owns it, so the finalizer deletes it. Missing arguments become
	/// empty strings.
	/// </summary>
	public DialogFileSave(string title = "", string name = "") { self = new HandleRef(this, tsDialogFileSave_new_ss(title, name)); owner = true; }
	/// <summary>
	/// String is the library's wrapper type, since getSelf is called on it. A null argument throws
	/// before native code runs.
	/// </summary>
	public DialogFileSave(String title, string name = "") { self = new HandleRef(this, tsDialogFileSave_new_cSs(title.getSelf(), name)); owner = true; }
	public DialogFileSave(string title, String name) { self = new HandleRef(this, tsDialogFileSave_new_scS(title, name.getSelf())); owner = true; }
	public DialogFileSave(String title, String name) { self = new HandleRef(this, tsDialogFileSave_new_cScS(title.getSelf(), name.getSelf())); owner = true; }
	/// <summary>
	/// Always owns the native object returned by copyPtr. clonePtr instead asks native code about
	/// ownership through the IntPtr constructor.
	/// </summary>
	public DialogFileSave(DialogFileSave ptr) { self = new HandleRef(this, tsDialogFileSave_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Does not assume ownership of an existing pointer. It asks native isOwnerPtr, so a borrowed
	/// object survives this wrapper's finalizer.
	/// </summary>
	public DialogFileSave(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsDialogFileSave_isOwnerPtr(self); }
	/// <summary>
	/// Called by the garbage collector. Skipping delete for non-owners leaves borrowed native
	/// objects untouched.
	/// </summary>
	~DialogFileSave() { if (owner) tsDialogFileSave_delete(self); }
	public bool equalPtr(DialogFileSave ptr) { return tsDialogFileSave_equalPtr(self, ptr.getSelf()); }
	public DialogFileSave clonePtr() { return new DialogFileSave(tsDialogFileSave_clonePtr(self)); }
	public void clearPtr() { tsDialogFileSave_clearPtr(self); }
	public void destroyPtr() { tsDialogFileSave_destroyPtr(self); }
	public void acquirePtr() { tsDialogFileSave_acquirePtr(self); }
	public void unacquirePtr() { tsDialogFileSave_unacquirePtr(self); }
	public bool isValidPtr() { return tsDialogFileSave_isValidPtr(self); }
	public bool isOwnerPtr() { return tsDialogFileSave_isOwnerPtr(self); }
	public bool isConstPtr() { return tsDialogFileSave_isConstPtr(self); }
	public uint getCountPtr() { return tsDialogFileSave_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsDialogFileSave_getInternalPtr(self); }
	/// <summary>
	/// Used when this dialog is passed to another native call. HandleRef keeps the wrapper
	/// reachable for the duration of that call.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }
	public void setPosition(int x, int y) { tsDialogFileSave_setPosition(self, x, y); }
	public int getPositionX() { return tsDialogFileSave_getPositionX(self); }
	public int getPositionY() { return tsDialogFileSave_getPositionY(self); }
	public void setTitle(string title) { tsDialogFileSave_setTitle_s(self, title); }
	public void setTitle(String title) { tsDialogFileSave_setTitle_cS(self, title.getSelf()); }
	/// <summary>
	/// Converts the native pointer into a managed string through Base.getString, as getFilter and
	/// getFile also do.
	/// </summary>
	public string getTitle() { return Base.getString(tsDialogFileSave_getTitle(self)); }
	public void setFilter(string filter) { tsDialogFileSave_setFilter_s(self, filter); }
	public void setFilter(String filter) { tsDialogFileSave_setFilter_cS(self, filter.getSelf()); }
	public string getFilter() { return Base.getString(tsDialogFileSave_getFilter(self)); }
	public void setFile(string name) { tsDialogFileSave_setFile_s(self, name); }
	public void setFile(String name) { tsDialogFileSave_setFile_cS(self, name.getSelf()); }
	public string getFile() { return Base.getString(tsDialogFileSave_getFile(self)); }
	/// <summary>
	/// Passing null allocates no handle and keeps whatever handle was stored before. data goes to
	/// native code as given and is returned as the callback's argument.
	/// </summary>
	public void setUpdateCallback(UpdateCallback func, IntPtr data = default) { if (func != null) { UpdateCallback_16 = GCHandle.Alloc(func); } tsDialogFileSave_setUpdateCallback(self, Base.getFunc(func), data); }
	/// <summary>
	/// Unlike the open dialog, the default here is Overwrite, matching DefaultFlags. Pass None to
	/// leave that bit clear, or Overwrite | Hidden (3) to add Hidden.
	/// </summary>
	public Result run(Flags flags = Flags.Overwrite) { return tsDialogFileSave_run(self, flags); }

	/// <summary>
	/// The first Owner shown is native isOwnerPtr, and the last is the managed owner field.
	/// Pointers format with x8, at least eight hex digits, so 64-bit addresses may be longer.
	/// </summary>
	public override string ToString() { return "Ixtevio.DialogFileSave: " + "Valid: " + tsDialogFileSave_isValidPtr(self).ToString() + "; Owner: " + tsDialogFileSave_isOwnerPtr(self).ToString() + "; Const: " + tsDialogFileSave_isConstPtr(self).ToString() + "; Count: " + tsDialogFileSave_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogFileSave_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	/// <summary>
	/// Makes a wrapper usable as a condition. A null reference yields false with no native call.
	/// </summary>
	public static implicit operator bool(DialogFileSave ptr) { return ptr != null && tsDialogFileSave_isValidPtr(ptr.getSelf()); }

	HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object.
	/// </summary>
	bool owner;
}

} // namespace 
