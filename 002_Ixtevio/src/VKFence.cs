/*
 * Wraps a native fence of another backend type, reaching it through P/Invoke calls on the
 * inherited self handle and owner flag. Construction follows the same pattern as the other
 * wrappers: the implicit base Fence() constructor runs first, then self is replaced by a new,
 * copied, adopted or cast native pointer. toFence goes back to a base Fence wrapper. Three getters
 * expose backend handles as raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
//
//	VKFence wrapper class
//
public sealed class VKFence : Fence {
	
	// native methods
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_new")]				private extern static IntPtr tsVKFence_new();
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_delete")]			private extern static void tsVKFence_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_equalPtr")]		private extern static bool tsVKFence_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_copyPtr")]			private extern static IntPtr tsVKFence_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_clonePtr")]		private extern static IntPtr tsVKFence_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_clearPtr")]		private extern static void tsVKFence_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_destroyPtr")]		private extern static void tsVKFence_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_acquirePtr")]		private extern static void tsVKFence_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_unacquirePtr")]	private extern static void tsVKFence_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_isValidPtr")]		private extern static bool tsVKFence_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_isOwnerPtr")]		private extern static bool tsVKFence_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_isConstPtr")]		private extern static bool tsVKFence_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_getCountPtr")]	private extern static uint tsVKFence_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_getInternalPtr")]	private extern static IntPtr tsVKFence_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_equalFencePtr")]	private extern static bool tsVKFence_equalFencePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_castFencePtr")]	private extern static IntPtr tsVKFence_castFencePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_baseFencePtr")]	private extern static IntPtr tsVKFence_baseFencePtr(HandleRef self);
	/// <summary>
	/// These return plain IntPtr values that are not wrapped, so no owner flag or finalizer applies
	/// to them.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_getVKFence")]		private extern static IntPtr tsVKFence_getVKFence(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_getSemaphore")]	private extern static IntPtr tsVKFence_getSemaphore(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsVKFence_getSharedHandle")]	private extern static IntPtr tsVKFence_getSharedHandle(HandleRef self);
	
	
	// constructors
	public VKFence() {
		// Replaces the handle made by the base constructor with a new native object of this type,
		// owned by this wrapper.
		self = new HandleRef(this, tsVKFence_new());
		owner = true;
	}
	public VKFence(VKFence ptr) {
		// Copies ptr's native handle through tsVKFence_copyPtr; a null ptr throws before the call.
		self = new HandleRef(this, tsVKFence_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public VKFence(IntPtr ptr) {
		// Ownership of an adopted pointer comes from the native isOwnerPtr answer, overriding the
		// base constructor's true.
		self = new HandleRef(this, ptr);
		owner = tsVKFence_isOwnerPtr(self);
	}
	public VKFence(Fence ptr) {
		// Casts a base Fence handle natively. Owner is left at the true set by the implicit base
		// constructor.
		self = new HandleRef(this, tsVKFence_castFencePtr(ptr.getSelf()));
	}
	
	// cast to base
	public Fence toFence() { return new Fence(tsVKFence_baseFencePtr(self)); }
	
	// getters
	public IntPtr getVKFence() { return tsVKFence_getVKFence(self); }
	/// <summary>
	/// Like getVKFence, each call queries the native object again, and the result is only
	/// meaningful while this wrapper keeps its native object.
	/// </summary>
	public IntPtr getSemaphore() { return tsVKFence_getSemaphore(self); }
	public IntPtr getSharedHandle() { return tsVKFence_getSharedHandle(self); }
	
	// generated string
	public override string ToString() {
		// Reports the native state live, and ends with the managed owner flag as a separate Owner
		// entry.
		return "Ixtevio.VKFence: " +
		"Valid: " + tsVKFence_isValidPtr(self).ToString() + "; " +
		"Owner: " + tsVKFence_isOwnerPtr(self).ToString() + "; " +
		"Const: " + tsVKFence_isConstPtr(self).ToString() + "; " +
		"Count: " + tsVKFence_getCountPtr(self).ToString() + "; " +
		"Internal: 0x" + tsVKFence_getInternalPtr(self).ToString("x8") + "; " +
		"Self: 0x" + self.Handle.ToString("x8") + "; " +
		"Owner: " + owner.ToString();
	}
	
	// boolean conversion
	public static implicit operator bool(VKFence ptr) { return ptr != null && tsVKFence_isValidPtr(ptr.getSelf()); }
}

}
