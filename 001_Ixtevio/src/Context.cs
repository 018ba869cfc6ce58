/*
 * Wraps native graphics contexts held in IxtevioC_x64.dll behind C# classes: a generic Context and
 * two Direct3D-specific subclasses. Each object keeps a HandleRef to a native handle plus a
 * managed owner flag. Constructors either allocate a new native object and set the flag, copy one
 * through the library, or adopt a raw pointer and ask the library whether it owns it. Finalizers
 * release the native object only when the flag is set. Subclasses skip the base allocation through
 * the protected bool constructor, and they convert to and from the generic type through native
 * cast and base calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// This is the managed wrapper over a native context handle. Every member forwards to
	/// IxtevioC_x64.dll, and lifetime follows the owner flag.
	/// </summary>
	public class Context {

		/// <summary>
		/// HandleRef pairs the native handle with this wrapper, so the garbage collector cannot
		/// finalize the wrapper while a P/Invoke call using the handle is still running.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// Managed record of ownership; only this flag decides whether a finalizer calls the native
		/// delete, and it is set once at construction rather than re-read from isOwnerPtr.
		/// </summary>
		protected bool owner;

		public Context() { self = new HandleRef(this, tsContext_new()); owner = true; }
		/// <summary>
		/// Leaves self as a default empty HandleRef and allocates nothing, so a subclass can store
		/// its own typed native handle; such a subclass must assign self before any member runs.
		/// </summary>
		protected Context(bool owner) { this.owner = owner; }
		/// <summary>
		/// platform and index go to the native constructor unchanged; the wrapper owns whatever
		/// handle comes back.
		/// </summary>
		public Context(Platform platform, uint index = uint.MaxValue) { self = new HandleRef(this, tsContext_new_Pu(platform, index)); owner = true; }
		/// <summary>
		/// Builds a new native reference from another wrapper's handle via tsContext_copyPtr; this
		/// wrapper owns the result whether or not ptr owns its own.
		/// </summary>
		public Context(Context ptr) { self = new HandleRef(this, tsContext_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing pointer without copying it, and ownership is asked of the library;
		/// clonePtr and toContext wrap returned pointers this way.
		/// </summary>
		public Context(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsContext_isOwnerPtr(self); }
		/// <summary>
		/// Runs on the finalizer thread; when owner is false the native object is left for another
		/// holder to release.
		/// </summary>
		~Context() { if(owner) tsContext_delete(self); }

		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_new();
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_new_Pu(Platform platform, uint index);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsContext_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_getInternalPtr(HandleRef self);

	 	/// <summary>
	 	/// Equality is decided by the library from the two native handles, not by the reference
	 	/// identity of the managed wrappers.
	 	/// </summary>
	 	public bool equalPtr(Context ptr) { return tsContext_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The cloned pointer is wrapped through the IntPtr constructor, so its owner flag comes
		/// from tsContext_isOwnerPtr.
		/// </summary>
		public Context clonePtr() { return new Context(tsContext_clonePtr(self)); }
		public void clearPtr() { tsContext_clearPtr(self); }
		public void destroyPtr() { tsContext_destroyPtr(self); }
		public void acquirePtr() { tsContext_acquirePtr(self); }
		public void unacquirePtr() { tsContext_unacquirePtr(self); }
		public bool isValidPtr() { return tsContext_isValidPtr(self); }
		public bool isOwnerPtr() { return tsContext_isOwnerPtr(self); }
		public bool isConstPtr() { return tsContext_isConstPtr(self); }
		public uint getCountPtr() { return tsContext_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsContext_getInternalPtr(self); }

		/// <summary>
		/// Exposes the HandleRef so other wrappers can pass this object to native calls and keep it
		/// alive for their duration.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		[DllImport("IxtevioC_x64.dll")] private static extern Platform tsContext_getPlatform(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsContext_getPlatformName(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsContext_getIndex(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_isCreated(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_create(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_flush(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsContext_finish(HandleRef self);

		public Platform getPlatform() { return tsContext_getPlatform(self); }
		/// <summary>
		/// The native call returns a pointer to a character string, and Base.getCString turns it
		/// into a managed string.
		/// </summary>
		public string getPlatformName() { return Base.getCString(tsContext_getPlatformName(self)); }
		public uint getIndex() { return tsContext_getIndex(self); }
		public bool isCreated() { return tsContext_isCreated(self); }
		public bool create() { return tsContext_create(self); }
		public bool flush() { return tsContext_flush(self); }
		public bool finish() { return tsContext_finish(self); }

		/// <summary>
		/// Formats native state for debugging; "x8" pads a pointer to at least eight hex digits, so
		/// a handle of 0x1A2B prints as 0x00001a2b while wider 64-bit values print in full. The
		/// first Owner field is the library's answer and the last is the managed flag.
		/// </summary>
		public override string ToString() { return "Ixtevio.Context:" +
				" Valid: " + tsContext_isValidPtr(self) + ";" +
				" Owner: " + tsContext_isOwnerPtr(self) + ";" +
				" Const: " + tsContext_isConstPtr(self) + ";" +
				" Count: " + tsContext_getCountPtr(self) + ";" +
				" Internal: 0x" + tsContext_getInternalPtr(self).ToString("x8") + ";" +
				" Self: 0x" + self.Handle.ToString("x8") + ";" +
				" Owner: " + owner; }
		/// <summary>
		/// Checks for null before touching the handle, so `if (ctx)` on a null reference yields
		/// false without a native call; otherwise tsContext_isValidPtr decides.
		/// </summary>
		public static implicit operator bool(Context ptr) { return ptr != null && tsContext_isValidPtr(ptr.getSelf()); }

	}

	/// <summary>
	/// Direct3D 12 variant holding its own native handle type, with create taking a device and a
	/// queue and getters for the native factory, device, queue and command objects.
	/// </summary>
	public sealed class D3D12Context : Context {

		/// <summary>
		/// Passing false to the base constructor skips tsContext_new, so only the D3D12 native
		/// object is allocated, and this wrapper then owns it.
		/// </summary>
		public D3D12Context() : base(false) { self = new HandleRef(this, tsD3D12Context_new()); owner = true; }
		public D3D12Context(D3D12Context ptr) : base(false) { self = new HandleRef(this, tsD3D12Context_copyPtr(ptr.getSelf())); owner = true; }
		public D3D12Context(IntPtr ptr) : base(false) { self = new HandleRef(this, ptr); owner = tsD3D12Context_isOwnerPtr(self); }
		/// <summary>
		/// Clearing owner after deleting matters because the base ~Context runs next in the
		/// finalizer chain; with the flag false it does not call tsContext_delete on the same
		/// handle.
		/// </summary>
		~D3D12Context() { if(owner) tsD3D12Context_delete(self); owner = false; }

		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Context_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Context_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Context_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Context_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Context_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsD3D12Context_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getInternalPtr(HandleRef self);

		/// <summary>
		/// The cast call turns a generic context handle into a D3D12 one, and the base call goes
		/// the other way; the constructor taking a Context and toContext use them.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_baseContextPtr(HandleRef self);

		/// <summary>
		/// The base constructor sets the owner flag to false, so the finalizer never
		/// deletes the cast handle.
		/// </summary>
		public D3D12Context(Context ptr) : base(false) { self = new HandleRef(this, tsD3D12Context_castContextPtr(ptr.getSelf())); }
		/// <summary>
		/// The returned Context adopts the base pointer through the IntPtr constructor, so it owns
		/// that pointer only if the library says so.
		/// </summary>
		public Context toContext() { return new Context(tsD3D12Context_baseContextPtr(self)); }

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_create(HandleRef self, IntPtr device, IntPtr queue);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getFactory(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getQueue(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getCommand(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Context_getProcAddress(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Context_error(uint result);

		/// <summary>
		/// device and queue are raw native pointers passed through untouched, and the library's
		/// bool is returned unchanged.
		/// </summary>
		public bool create(IntPtr device, IntPtr queue) { return tsD3D12Context_create(self, device, queue); }
		public IntPtr getFactory() { return tsD3D12Context_getFactory(self); }
		public IntPtr getDevice() { return tsD3D12Context_getDevice(self); }
		public IntPtr getQueue() { return tsD3D12Context_getQueue(self); }
		public IntPtr getCommand() { return tsD3D12Context_getCommand(self); }
		/// <summary>
		/// Static and independent of any context; the name is marshalled with the default DllImport
		/// string conversion, which is ANSI.
		/// </summary>
		public static IntPtr getProcAddress(string name) { return tsD3D12Context_getProcAddress(name); }
		/// <summary>
		/// Hands a numeric result code to the library and returns its verdict; no context handle is
		/// involved.
		/// </summary>
		public static bool error(uint result) { return tsD3D12Context_error(result); }

		public override string ToString() { return "Ixtevio.D3D12Context:" +
				" Valid: " + tsD3D12Context_isValidPtr(self) + ";" +
				" Owner: " + tsD3D12Context_isOwnerPtr(self) + ";" +
				" Const: " + tsD3D12Context_isConstPtr(self) + ";" +
				" Count: " + tsD3D12Context_getCountPtr(self) + ";" +
				" Internal: 0x" + tsD3D12Context_getInternalPtr(self).ToString("x8") + ";" +
				" Self: 0x" + self.Handle.ToString("x8") + ";" +
				" Owner: " + owner; }
		/// <summary>
		/// Same null-first check as the base operator, but validity is asked through the D3D12
		/// entry point.
		/// </summary>
		public static implicit operator bool(D3D12Context ptr) { return ptr != null && tsD3D12Context_isValidPtr(ptr.getSelf()); }

	}

	/// <summary>
	/// Direct3D 11 counterpart built like D3D12Context; create takes only a device, and
	/// getD3D11Context takes the place of the queue and command getters.
	/// </summary>
	public sealed class D3D11Context : Context {

		/// <summary>
		/// As in the D3D12 variant, base(false) avoids allocating a generic native context next to
		/// the D3D11 one.
		/// </summary>
		public D3D11Context() : base(false) { self = new HandleRef(this, tsD3D11Context_new()); owner = true; }
		public D3D11Context(D3D11Context ptr) : base(false) { self = new HandleRef(this, tsD3D11Context_copyPtr(ptr.getSelf())); owner = true; }
		public D3D11Context(IntPtr ptr) : base(false) { self = new HandleRef(this, ptr); owner = tsD3D11Context_isOwnerPtr(self); }
		/// <summary>
		/// Resetting owner keeps the base finalizer, which runs afterwards, from deleting the
		/// handle a second time.
		/// </summary>
		~D3D11Context() { if(owner) tsD3D11Context_delete(self); owner = false; }

		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D11Context_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D11Context_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D11Context_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D11Context_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D11Context_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsD3D11Context_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_baseContextPtr(HandleRef self);

		/// <summary>
		/// The base constructor sets the owner flag to false, so the finalizer never
		/// deletes the cast handle.
		/// </summary>
		public D3D11Context(Context ptr) : base(false) { self = new HandleRef(this, tsD3D11Context_castContextPtr(ptr.getSelf())); }
		/// <summary>
		/// Ownership of the returned base pointer is decided natively through the IntPtr
		/// constructor.
		/// </summary>
		public Context toContext() { return new Context(tsD3D11Context_baseContextPtr(self)); }

		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_create(HandleRef self, IntPtr device);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_getFactory(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_getD3D11Context(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D11Context_getProcAddress(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D11Context_error(uint result);

		/// <summary>
		/// The device pointer is forwarded as is; there is no separate queue argument in this
		/// variant.
		/// </summary>
		public bool create(IntPtr device) { return tsD3D11Context_create(self, device); }
		public IntPtr getFactory() { return tsD3D11Context_getFactory(self); }
		public IntPtr getDevice() { return tsD3D11Context_getDevice(self); }
		public IntPtr getD3D11Context() { return tsD3D11Context_getD3D11Context(self); }
		public static IntPtr getProcAddress(string name) { return tsD3D11Context_getProcAddress(name); }
		public static bool error(uint result) { return tsD3D11Context_error(result); }

		public override string ToString() { return "Ixtevio.D3D11Context:" +
				" Valid: " + tsD3D11Context_isValidPtr(self) + ";" +
				" Owner: " + tsD3D11Context_isOwnerPtr(self) + ";" +
				" Const: " + tsD3D11Context_isConstPtr(self) + ";" +
				" Count: " + tsD3D11Context_getCountPtr(self) + ";" +
				" Internal: 0x" + tsD3D11Context_getInternalPtr(self).ToString("x8") + ";" +
				" Self: 0x" + self.Handle.ToString("x8") + ";" +
				" Owner: " + owner; }
		/// <summary>
		/// Null is checked first, and validity then comes from tsD3D11Context_isValidPtr.
		/// </summary>
		public static implicit operator bool(D3D11Context ptr) { return ptr != null && tsD3D11Context_isValidPtr(ptr.getSelf()); }

	}

}
