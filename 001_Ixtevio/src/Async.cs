/*
 * Wraps a native async object from IxtevioC_x64.dll, with each method forwarding its HandleRef to
 * a tsAsync_ export. One group of methods manages the native pointer itself: compare, clone,
 * clear, destroy, acquire and count. Another runs the object's lifecycle through init,
 * isInitialized and shutdown, and queries work through getNumThreads, getNumTasks, check and wait.
 * For raw pointers, ownership is taken from the native side rather than assumed, which decides
 * whether the finalizer deletes the object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class Async {
		
		/// <summary>
		/// The owner flag alone controls whether the finalizer calls tsAsync_delete. It can differ
		/// from what isOwnerPtr reports later.
		/// </summary>
		HandleRef self; bool owner;
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsAsync_new();
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsAsync_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsAsync_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsAsync_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsAsync_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_init(HandleRef self, UInt32 num);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_shutdown(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_isInitialized(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsAsync_getNumCores();
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsAsync_getNumThreads(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsAsync_clear(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsAsync_getNumTasks(HandleRef self, bool check);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_check_c(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsAsync_wait_c(HandleRef self);
		
		public Async() { self = new HandleRef(this, tsAsync_new()); owner = true; }
		/// <summary>
		/// Builds a new native pointer from the source through tsAsync_copyPtr and owns it. Each
		/// such wrapper therefore deletes its own pointer and leaves the source's alone.
		/// </summary>
		public Async(Async ptr) { self = new HandleRef(this, tsAsync_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Asks the native object whether it owns itself, so a pointer that reports no ownership is
		/// never deleted by this wrapper.
		/// </summary>
		public Async(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsAsync_isOwnerPtr(self); }
		~Async() { if (owner) tsAsync_delete(self); }
		
		public bool equalPtr(Async ptr) { return tsAsync_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The clone goes through the IntPtr constructor, so its owner flag comes from the native
		/// isOwnerPtr result.
		/// </summary>
		public Async clonePtr() { return new Async(tsAsync_clonePtr(self)); }
		public void clearPtr() { tsAsync_clearPtr(self); }
		public void destroyPtr() { tsAsync_destroyPtr(self); }
		public void acquirePtr() { tsAsync_acquirePtr(self); }
		public void unacquirePtr() { tsAsync_unacquirePtr(self); }
		public bool isValidPtr() { return tsAsync_isValidPtr(self); }
		public bool isOwnerPtr() { return tsAsync_isOwnerPtr(self); }
		public bool isConstPtr() { return tsAsync_isConstPtr(self); }
		public UInt32 getCountPtr() { return tsAsync_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsAsync_getInternalPtr(self); }
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
		
		/// <summary>
		/// A num of 0 is passed through unchanged when the caller gives nothing.
		/// </summary>
		public bool init(UInt32 num = 0) { return tsAsync_init(self, num); }
		public bool shutdown() { return tsAsync_shutdown(self); }
		public bool isInitialized() { return tsAsync_isInitialized(self); }
		
		/// <summary>
		/// This is static and reads no handle, so it can be called before any Async exists.
		/// </summary>
		public static UInt32 getNumCores() { return tsAsync_getNumCores(); }
		public UInt32 getNumThreads() { return tsAsync_getNumThreads(self); }
		
		public void clear() { tsAsync_clear(self); }
		/// <summary>
		/// The check flag defaults to false and goes straight to the native count.
		/// </summary>
		public UInt32 getNumTasks(bool check = false) { return tsAsync_getNumTasks(self, check); }
		public bool check() { return tsAsync_check_c(self); }
		public bool wait() { return tsAsync_wait_c(self); }
		
		/// <summary>
		/// Makes five native calls. The first Owner shows the native isOwnerPtr result, and the
		/// last shows the managed owner flag that governs finalization.
		/// </summary>
		public override string ToString() { return "Ixtevio.Async: Valid: " + tsAsync_isValidPtr(self).ToString() + "; Owner: " + tsAsync_isOwnerPtr(self).ToString() + "; Const: " + tsAsync_isConstPtr(self).ToString() + "; Count: " + tsAsync_getCountPtr(self).ToString() + "; Internal: 0x" + tsAsync_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// A null wrapper is false, and otherwise tsAsync_isValidPtr decides. The native side
		/// judges validity, unlike App, which only checks for a zero pointer.
		/// </summary>
		public static implicit operator bool(Async ptr) { return ptr != null && tsAsync_isValidPtr(ptr.getSelf()); }
	}
}
