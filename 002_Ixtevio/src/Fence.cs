/*
 * Base wrapper around a native fence handle: it holds a HandleRef and an owner flag and forwards
 * every query and command through P/Invoke to the native library. Derived wrappers reuse self and
 * owner and swap in their own handle in their constructors. A wrapper is constructed first and
 * then given native resources by create with a Flags mask, after which the getters report its
 * state. The finalizer deletes the native object only when owner is true, so wrappers whose owner
 * is false never delete it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
//
//	Fence wrapper class
//
public class Fence {
	
	/// <summary>
	/// Single-bit values meant to be combined with bitwise OR, for example Semaphore | Shared = 1 |
	/// 4 = 5.
	/// </summary>
	public enum Flags : uint {
		
		None			=  0,
		Semaphore		=  1,
		Signaled		=  2,
		Shared			=  4,
		Extern			=  8,
		
		/// <summary>
		/// DefaultFlags has the same value as None. NumFlags counts the four single-bit flags above
		/// and is not itself a flag to pass in.
		/// </summary>
		DefaultFlags	=  0,
		NumFlags		=  4
	}
	
	// self pointer
	protected HandleRef self;
	/// <summary>
	/// When true, the finalizer calls tsFence_delete on self. Constructors set it either to true or
	/// to the native owner answer.
	/// </summary>
	protected bool owner;
	
	// native methods
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_new")]				private extern static IntPtr tsFence_new();
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_delete")]			private extern static void tsFence_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_equalPtr")]			private extern static bool tsFence_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_copyPtr")]			private extern static IntPtr tsFence_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_clonePtr")]			private extern static IntPtr tsFence_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_clearPtr")]			private extern static void tsFence_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_destroyPtr")]		private extern static void tsFence_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_acquirePtr")]		private extern static void tsFence_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_unacquirePtr")]		private extern static void tsFence_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_isValidPtr")]		private extern static bool tsFence_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_isOwnerPtr")]		private extern static bool tsFence_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_isConstPtr")]		private extern static bool tsFence_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getCountPtr")]		private extern static uint tsFence_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getInternalPtr")]		private extern static IntPtr tsFence_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getPlatform")]		private extern static Platform tsFence_getPlatform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getPlatformName")]		private extern static IntPtr tsFence_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getIndex")]			private extern static uint tsFence_getIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_clear")]			private extern static void tsFence_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_isCreated")]		private extern static bool tsFence_isCreated(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_create")]			private extern static bool tsFence_create(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getFlags")]			private extern static Flags tsFence_getFlags(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_hasFlag")]			private extern static bool tsFence_hasFlag(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_hasFlags")]			private extern static bool tsFence_hasFlags(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getFlagsName")]		private extern static IntPtr tsFence_getFlagsName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFence_getDescription")]		private extern static IntPtr tsFence_getDescription(HandleRef self);
	
	
	// constructors
	public Fence() {
		// Creates a fresh native fence that this wrapper owns. Derived classes run this
		// constructor before replacing self with their own handle.
		self = new HandleRef(this, tsFence_new());
		owner = true;
	}
	/// <summary>
	/// Copies ptr's handle natively via tsFence_copyPtr. A null ptr throws before the native call.
	/// </summary>
	public Fence(Fence ptr) {
		self = new HandleRef(this, tsFence_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Adopts a raw pointer as is. Owner mirrors the native ownership state, so a pointer the
	/// native side marks as not owned is never deleted when this wrapper is finalized.
	/// </summary>
	public Fence(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFence_isOwnerPtr(self);
	}
	
	// destructor
	~Fence() {
		// Runs on the finalizer thread at a time chosen by the garbage collector. Skipping the
		// delete when owner is false keeps this wrapper from releasing a handle it only
		// references.
		if(owner) tsFence_delete(self);
	}
	
	// equality operator
	public bool equalPtr(Fence ptr) { return tsFence_equalPtr(self, ptr.getSelf()); }
	
	// pointer methods
	public Fence clonePtr() { return new Fence(tsFence_clonePtr(self)); }
	/// <summary>
	/// These forward straight to the native pointer operations and never touch the managed owner
	/// field. After clearPtr or destroyPtr, the finalizer still acts on owner as set at
	/// construction.
	/// </summary>
	public void clearPtr() { tsFence_clearPtr(self); }
	public void destroyPtr() { tsFence_destroyPtr(self); }
	public void acquirePtr() { tsFence_acquirePtr(self); }
	public void unacquirePtr() { tsFence_unacquirePtr(self); }
	public bool isValidPtr() { return tsFence_isValidPtr(self); }
	public bool isOwnerPtr() { return tsFence_isOwnerPtr(self); }
	public bool isConstPtr() { return tsFence_isConstPtr(self); }
	public uint getCountPtr() { return tsFence_getCountPtr(self); }
	
	// internal pointer
	public IntPtr getInternalPtr() { return tsFence_getInternalPtr(self); }
	
	// self pointer
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// The HandleRef from getSelf keeps this wrapper alive until a native call using it returns.
	/// The raw IntPtr from getSelfPtr carries no such guarantee, so the caller must keep the
	/// wrapper referenced while the pointer is in use, as the FUFence array constructor does.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }
	
	// platform
	public Platform getPlatform() { return tsFence_getPlatform(self); }
	/// <summary>
	/// The platform name pointer is converted with Base.getCString, whereas getFlagsName and
	/// getDescription go through Base.getString.
	/// </summary>
	public string getPlatformName() { return Base.getCString(tsFence_getPlatformName(self)); }
	
	// getters
	public uint getIndex() { return tsFence_getIndex(self); }
	
	// clear object
	public void clear() { tsFence_clear(self); }
	
	// check if object is created
	public bool isCreated() { return tsFence_isCreated(self); }
	
	// create Fence
	public bool create(Flags flags = Flags.None) { return tsFence_create(self, flags); }
	
	// getters
	public Flags getFlags() { return tsFence_getFlags(self); }
	/// <summary>
	/// Both hasFlag and hasFlags take a Flags mask and leave the whole test to the native library.
	/// </summary>
	public bool hasFlag(Flags flags) { return tsFence_hasFlag(self, flags); }
	public bool hasFlags(Flags flags) { return tsFence_hasFlags(self, flags); }
	public string getFlagsName() { return Base.getString(tsFence_getFlagsName(self)); }
	public string getDescription() { return Base.getString(tsFence_getDescription(self)); }
	
	// generated string
	public override string ToString() {
		// Most fields are queried live from the native object on each call. The trailing Owner
		// entry is the managed field, which can differ from the native owner state shown earlier.
		return "Ixtevio.Fence: " +
		"Valid: " + tsFence_isValidPtr(self).ToString() + "; " +
		"Owner: " + tsFence_isOwnerPtr(self).ToString() + "; " +
		"Const: " + tsFence_isConstPtr(self).ToString() + "; " +
		"Count: " + tsFence_getCountPtr(self).ToString() + "; " +
		"Internal: 0x" + tsFence_getInternalPtr(self).ToString("x8") + "; " +
		"Self: 0x" + self.Handle.ToString("x8") + "; " +
		"Owner: " + owner.ToString();
	}
	
	// boolean conversion
	public static implicit operator bool(Fence ptr) { return ptr != null && tsFence_isValidPtr(ptr.getSelf()); }
}

}
