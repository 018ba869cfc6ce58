/*
 * Wraps a native file-open dialog object from IxtevioC_x64.dll through P/Invoke. Each constructor
 * gets a native pointer, stores it in a HandleRef bound to this wrapper, and records whether the
 * wrapper owns it. The finalizer deletes the native object only when the wrapper owns it. Setters
 * forward position, title, filter, file and an update callback to native code, and getters read
 * values back. run passes the chosen flags to native code and returns its Result.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{

public sealed class DialogFileOpen
{
	/// <summary>
	/// The four constructor entry points differ only in whether title and name arrive as marshalled
	/// C# strings or as HandleRefs from the library's String wrapper.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_new_ss(string title, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_new_cSs(HandleRef title, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_new_scS(string title, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_new_cScS(HandleRef title, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileOpen_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileOpen_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileOpen_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsDialogFileOpen_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsDialogFileOpen_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setPosition(HandleRef self, int x, int y);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsDialogFileOpen_getPositionX(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsDialogFileOpen_getPositionY(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setTitle_s(HandleRef self, string title);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setTitle_cS(HandleRef self, HandleRef title);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_getTitle(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setFilter_s(HandleRef self, string filter);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setFilter_cS(HandleRef self, HandleRef filter);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_getFilter(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setFile_s(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setFile_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDialogFileOpen_getFile(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsDialogFileOpen_setUpdateCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_x64.dll")] private static extern Result tsDialogFileOpen_run(HandleRef self, Flags flags);

	/// <summary>
	/// Native code calls this with the data pointer given to setUpdateCallback, and the bool it
	/// returns goes back to native code.
	/// </summary>
	public delegate bool UpdateCallback(IntPtr data_);
	/// <summary>
	/// Holds a GCHandle on the last non-null delegate passed to setUpdateCallback, so the garbage
	/// collector cannot reclaim it while native code may still call through its pointer.
	/// </summary>
	GCHandle UpdateCallback_16;

	/// <summary>
	/// Bit flags for run that combine with |. Hidden is 1 and Mouse is 2, so Hidden | Mouse is 3.
	/// DefaultFlags equals None, and NumFlags counts the two bits rather than being a flag itself.
	/// </summary>
	public enum Flags : uint
	{
		None = 0,
		Hidden = (1u << 0),
		Mouse = (1u << 1),
		DefaultFlags = 0,
		NumFlags = 2,
	};

	/// <summary>
	/// Returned by run as a uint: Cancel is 0 and Ok is 1.
	/// </summary>
	public enum Result : uint
	{
		Cancel = 0,
		Ok = 1,
		NumResults = 2,
	};

	/// <summary>
	/// Creates a new native dialog and marks it owned, so the finalizer deletes it. Omitted
	/// arguments are passed as empty strings.
	/// </summary>
	public DialogFileOpen(string title = "", string name = "") { self = new HandleRef(this, tsDialogFileOpen_new_ss(title, name)); owner = true; }
	/// <summary>
	/// String here is the library's wrapper type, not System.String, since its getSelf handle is
	/// what gets passed. A null String throws before any native call.
	/// </summary>
	public DialogFileOpen(String title, string name = "") { self = new HandleRef(this, tsDialogFileOpen_new_cSs(title.getSelf(), name)); owner = true; }
	public DialogFileOpen(string title, String name) { self = new HandleRef(this, tsDialogFileOpen_new_scS(title, name.getSelf())); owner = true; }
	public DialogFileOpen(String title, String name) { self = new HandleRef(this, tsDialogFileOpen_new_cScS(title.getSelf(), name.getSelf())); owner = true; }
	/// <summary>
	/// Wraps the result of native copyPtr and always marks it owned, unlike clonePtr, whose result
	/// goes through the IntPtr constructor below.
	/// </summary>
	public DialogFileOpen(DialogFileOpen ptr) { self = new HandleRef(this, tsDialogFileOpen_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Wraps an existing native pointer and takes ownership from what the native object reports, so
	/// a borrowed pointer is not deleted by this wrapper's finalizer.
	/// </summary>
	public DialogFileOpen(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsDialogFileOpen_isOwnerPtr(self); }
	/// <summary>
	/// Runs on the finalizer thread. Non-owning wrappers skip the delete.
	/// </summary>
	~DialogFileOpen() { if (owner) tsDialogFileOpen_delete(self); }
	public bool equalPtr(DialogFileOpen ptr) { return tsDialogFileOpen_equalPtr(self, ptr.getSelf()); }
	public DialogFileOpen clonePtr() { return new DialogFileOpen(tsDialogFileOpen_clonePtr(self)); }
	public void clearPtr() { tsDialogFileOpen_clearPtr(self); }
	public void destroyPtr() { tsDialogFileOpen_destroyPtr(self); }
	public void acquirePtr() { tsDialogFileOpen_acquirePtr(self); }
	public void unacquirePtr() { tsDialogFileOpen_unacquirePtr(self); }
	public bool isValidPtr() { return tsDialogFileOpen_isValidPtr(self); }
	public bool isOwnerPtr() { return tsDialogFileOpen_isOwnerPtr(self); }
	public bool isConstPtr() { return tsDialogFileOpen_isConstPtr(self); }
	public uint getCountPtr() { return tsDialogFileOpen_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsDialogFileOpen_getInternalPtr(self); }
	/// <summary>
	/// Lets other wrappers pass this object to native calls. The HandleRef keeps this wrapper alive
	/// until such a call returns.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }
	public void setPosition(int x, int y) { tsDialogFileOpen_setPosition(self, x, y); }
	public int getPositionX() { return tsDialogFileOpen_getPositionX(self); }
	public int getPositionY() { return tsDialogFileOpen_getPositionY(self); }
	public void setTitle(string title) { tsDialogFileOpen_setTitle_s(self, title); }
	public void setTitle(String title) { tsDialogFileOpen_setTitle_cS(self, title.getSelf()); }
	/// <summary>
	/// Base.getString turns the returned native pointer into a managed string. getFilter and
	/// getFile read their values the same way.
	/// </summary>
	public string getTitle() { return Base.getString(tsDialogFileOpen_getTitle(self)); }
	public void setFilter(string filter) { tsDialogFileOpen_setFilter_s(self, filter); }
	public void setFilter(String filter) { tsDialogFileOpen_setFilter_cS(self, filter.getSelf()); }
	public string getFilter() { return Base.getString(tsDialogFileOpen_getFilter(self)); }
	public void setFile(string name) { tsDialogFileOpen_setFile_s(self, name); }
	public void setFile(String name) { tsDialogFileOpen_setFile_cS(self, name.getSelf()); }
	public string getFile() { return Base.getString(tsDialogFileOpen_getFile(self)); }
	/// <summary>
	/// A null func allocates no handle and leaves any earlier handle in the field. data is handed
	/// to native code unchanged and comes back as the callback's argument.
	/// </summary>
	public void setUpdateCallback(UpdateCallback func, IntPtr data = default) { if (func != null) { UpdateCallback_16 = GCHandle.Alloc(func); } tsDialogFileOpen_setUpdateCallback(self, Base.getFunc(func), data); }
	public Result run(Flags flags = Flags.None) { return tsDialogFileOpen_run(self, flags); }

	/// <summary>
	/// The first Owner comes from native isOwnerPtr, and the last comes from this wrapper's own
	/// field. x8 pads hex to at least eight digits, so 64-bit pointers may print longer.
	/// </summary>
	public override string ToString() { return "Ixtevio.DialogFileOpen: " + "Valid: " + tsDialogFileOpen_isValidPtr(self).ToString() + "; Owner: " + tsDialogFileOpen_isOwnerPtr(self).ToString() + "; Const: " + tsDialogFileOpen_isConstPtr(self).ToString() + "; Count: " + tsDialogFileOpen_getCountPtr(self).ToString() + "; Internal: 0x" + tsDialogFileOpen_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	/// <summary>
	/// Allows a wrapper to be tested in if statements. A null reference gives false without calling
	/// native code.
	/// </summary>
	public static implicit operator bool(DialogFileOpen ptr) { return ptr != null && tsDialogFileOpen_isValidPtr(ptr.getSelf()); }

	HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object.
	/// </summary>
	bool owner;
}

} // namespace 
