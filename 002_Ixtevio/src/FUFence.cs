/*
 * Wraps a native fence object built from other fences, reaching it only through P/Invoke calls on
 * the handle kept in the inherited self field. Each constructor first runs the implicit base
 * Fence() constructor and then replaces self with its own native pointer. Because of that, the
 * inherited owner flag and the Fence finalizer decide whether the native object is deleted. Fence
 * arrays go in as raw handles, and fences read back come out as new Fence wrappers. The mask and
 * fence count are read and written straight on the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
//
//	FUFence wrapper class
//
public sealed class FUFence : Fence {
	
	// native methods
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_new")]				private extern static IntPtr tsFUFence_new();
	/// <summary>
	/// The native side takes a plain pointer array and its length, so the managed array length has
	/// to be passed separately as fences_size.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_new_cAFb")]			private extern static IntPtr tsFUFence_new_cAFb(IntPtr[] fences, uint fences_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_delete")]			private extern static void tsFUFence_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_equalPtr")]		private extern static bool tsFUFence_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_copyPtr")]		private extern static IntPtr tsFUFence_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_clonePtr")]		private extern static IntPtr tsFUFence_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_clearPtr")]		private extern static void tsFUFence_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_destroyPtr")]		private extern static void tsFUFence_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_acquirePtr")]		private extern static void tsFUFence_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_unacquirePtr")]	private extern static void tsFUFence_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_isValidPtr")]		private extern static bool tsFUFence_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_isOwnerPtr")]		private extern static bool tsFUFence_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_isConstPtr")]		private extern static bool tsFUFence_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_getCountPtr")]	private extern static uint tsFUFence_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_getInternalPtr")]	private extern static IntPtr tsFUFence_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_equalFencePtr")]	private extern static bool tsFUFence_equalFencePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_castFencePtr")]	private extern static IntPtr tsFUFence_castFencePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_baseFencePtr")]	private extern static IntPtr tsFUFence_baseFencePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_setMask")]		private extern static void tsFUFence_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_getMask")]		private extern static uint tsFUFence_getMask(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_getNumFences")]	private extern static uint tsFUFence_getNumFences(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFUFence_getFence_cu")]	private extern static IntPtr tsFUFence_getFence_cu(HandleRef self, uint index);
	
	
	// constructors
	public FUFence() {
		self = new HandleRef(this, tsFUFence_new());
		owner = true;
	}
	/// <summary>
	/// Copies each fence's raw handle into temp_0 in the same order, so element i of fences becomes
	/// element i of the native array. An empty array passes a size of 0, and a null element throws
	/// NullReferenceException before any native call. The owner argument goes only to the native
	/// constructor, while the wrapper's own owner field is set to true.
	/// </summary>
	public FUFence(Fence[] fences, bool owner = false) {
		IntPtr[] temp_0 = new IntPtr[fences.Length];
		for(int i = 0; i < fences.Length; i++) temp_0[i] = fences[i].getSelfPtr();
		self = new HandleRef(this, tsFUFence_new_cAFb(temp_0, (uint)fences.Length, owner));
		this.owner = true;
	}
	/// <summary>
	/// Builds a new native handle from ptr's handle through tsFUFence_copyPtr, and this wrapper
	/// owns it.
	/// </summary>
	public FUFence(FUFence ptr) {
		self = new HandleRef(this, tsFUFence_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Adopts an existing native pointer without creating anything. Ownership is taken from the
	/// native isOwnerPtr answer, which replaces the true set by the base constructor.
	/// </summary>
	public FUFence(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFUFence_isOwnerPtr(self);
	}
	/// <summary>
	/// Converts a base Fence handle with tsFUFence_castFencePtr. Owner is not assigned here, so it
	/// keeps the true value set by the implicit base Fence() constructor.
	/// </summary>
	public FUFence(Fence ptr) {
		self = new HandleRef(this, tsFUFence_castFencePtr(ptr.getSelf()));
	}
	
	// cast to base
	public Fence toFence() { return new Fence(tsFUFence_baseFencePtr(self)); }
	
	// setters
	public void setMask(uint mask) { tsFUFence_setMask(self, mask); }
	
	// getters
	public uint getMask() { return tsFUFence_getMask(self); }
	public uint getNumFences() { return tsFUFence_getNumFences(self); }
	/// <summary>
	/// Each call wraps the returned pointer in a new Fence through its IntPtr constructor. That
	/// wrapper's ownership is whatever the native side reports for the pointer.
	/// </summary>
	public Fence getFence(uint index) { return new Fence(tsFUFence_getFence_cu(self, index)); }
	
	// generated string
	public override string ToString() {
		// The first Owner entry is the native owner state and the last is the managed owner field,
		// so the two can differ. The format x8 pads pointers to at least eight hex digits.
		return "Ixtevio.FUFence: " +
		"Valid: " + tsFUFence_isValidPtr(self).ToString() + "; " +
		"Owner: " + tsFUFence_isOwnerPtr(self).ToString() + "; " +
		"Const: " + tsFUFence_isConstPtr(self).ToString() + "; " +
		"Count: " + tsFUFence_getCountPtr(self).ToString() + "; " +
		"Internal: 0x" + tsFUFence_getInternalPtr(self).ToString("x8") + "; " +
		"Self: 0x" + self.Handle.ToString("x8") + "; " +
		"Owner: " + owner.ToString();
	}
	
	// boolean conversion
	public static implicit operator bool(FUFence ptr) { return ptr != null && tsFUFence_isValidPtr(ptr.getSelf()); }
}

}
