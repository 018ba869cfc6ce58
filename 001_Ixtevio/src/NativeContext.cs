/*
 * Wraps four kinds of native context objects from IxtevioC_x64.dll as sealed subclasses of
 * Context, each reaching its native object through a HandleRef stored in the inherited self field.
 * Every class follows the same pattern: a block of P/Invoke declarations under a type-specific
 * prefix; constructors that allocate, copy, adopt or cast a native pointer; toContext for the way
 * back to the base type; thin getters that forward self to native accessors; a diagnostic
 * ToString; and an implicit bool test. Instance methods all pass self straight to native code, so
 * they depend on the pointer that the chosen constructor stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Managed view of a native GLES context; the instance methods hand self to the native library
	/// and return its result without checking it.
	/// </summary>
	public sealed class GLESContext : Context {
		/// <summary>
		/// Each entry point takes a HandleRef rather than a bare IntPtr, so the wrapping object
		/// stays reachable until the native call returns. The bool returns use the default P/Invoke
		/// marshaling, which reads a 4-byte value.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsGLESContext_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsGLESContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsGLESContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsGLESContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsGLESContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsGLESContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_baseContextPtr(HandleRef self);
		/// <summary>
		/// The context argument is an opaque pointer passed through unchanged; only the native side
		/// interprets it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_create(HandleRef self, IntPtr context);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_getGLESDisplay(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_getGLESConfig(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_getGLESContext(HandleRef self);
		/// <summary>
		/// The name is marshaled with the default string conversion for DllImport, because no
		/// CharSet is given.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsGLESContext_getProcAddress(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_error(uint result);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsGLESContext_check();

		/// <summary>
		/// Allocates a fresh native object and marks this wrapper as its owner.
		/// </summary>
		public GLESContext() {
			self = new HandleRef(this, tsGLESContext_new());
			owner = true;
		}

		/// <summary>
		/// Asks the native side for a copy of the other wrapper's object, and this wrapper owns the
		/// copy. A null argument throws here, when getSelf is called on it.
		/// </summary>
		public GLESContext(GLESContext ptr) {
			self = new HandleRef(this, tsGLESContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing native pointer; ownership is not assumed but queried from the native
		/// object.
		/// </summary>
		public GLESContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLESContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Converts a base Context into this type through the native cast function. Unlike the
		/// other constructors, this one leaves owner unassigned.
		/// </summary>
		public GLESContext(Context ptr) {
			self = new HandleRef(this, tsGLESContext_castContextPtr(ptr.getSelf()));
		}

		/// <summary>
		/// The reverse of the Context constructor; the result wraps the native base pointer for
		/// this object in a new Context.
		/// </summary>
		public Context toContext() {
			return new Context(tsGLESContext_baseContextPtr(self));
		}

		/// <summary>
		/// Returns the native success flag as is, so callers must check it themselves.
		/// </summary>
		public bool create(IntPtr context) {
			return tsGLESContext_create(self, context);
		}

		public IntPtr getGLESDisplay() {
			return tsGLESContext_getGLESDisplay(self);
		}

		public IntPtr getGLESConfig() {
			return tsGLESContext_getGLESConfig(self);
		}

		public IntPtr getGLESContext() {
			return tsGLESContext_getGLESContext(self);
		}

		/// <summary>
		/// Static: resolves a function by name without touching any context instance.
		/// </summary>
		public static IntPtr getProcAddress(string name) {
			return tsGLESContext_getProcAddress(name);
		}

		/// <summary>
		/// Static helper that passes a raw result code to the native side and returns its verdict
		/// as a bool.
		/// </summary>
		public static bool error(uint result) {
			return tsGLESContext_error(result);
		}

		/// <summary>
		/// Static, takes no handle, and reports the native library's own check result.
		/// </summary>
		public static bool check() {
			return tsGLESContext_check();
		}

		/// <summary>
		/// Diagnostic dump. IntPtr.ToString("x8") pads to at least eight hex digits, so a 64-bit
		/// pointer such as 0x1234 prints as 00001234, while wider values print in full. Owner
		/// appears twice: first the native isOwnerPtr answer, then the managed owner field, which
		/// can differ for a wrapper built through the Context constructor.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.GLESContext: Valid: " + tsGLESContext_isValidPtr(self) + "; Owner: " + tsGLESContext_isOwnerPtr(self) + "; Const: " + tsGLESContext_isConstPtr(self) + "; Count: " + tsGLESContext_getCountPtr(self) + "; Internal: 0x" + tsGLESContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// The null check comes first and short-circuits, so a null reference yields false without
		/// calling getSelf; otherwise the result is the native validity flag.
		/// </summary>
		public static implicit operator bool(GLESContext ptr) {
			return ptr != null && tsGLESContext_isValidPtr(ptr.getSelf());
		}
	}

	/// <summary>
	/// Same wrapper pattern as GLESContext for a native WG context, with an instance, adapter and
	/// device instead of a display, config and context.
	/// </summary>
	public sealed class WGContext : Context {
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsWGContext_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsWGContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsWGContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsWGContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsWGContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsWGContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_baseContextPtr(HandleRef self);
		/// <summary>
		/// Static form of the setup call: it takes the three pointers but no handle of this object.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_open(IntPtr instance, IntPtr adapter, IntPtr device);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsWGContext_create(HandleRef self, IntPtr instance, IntPtr adapter, IntPtr device);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_getInstance(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_getAdapter(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsWGContext_getDevice(HandleRef self);

		/// <summary>
		/// Creates and owns a new native object, as in the GLES wrapper.
		/// </summary>
		public WGContext() {
			self = new HandleRef(this, tsWGContext_new());
			owner = true;
		}

		public WGContext(WGContext ptr) {
			self = new HandleRef(this, tsWGContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Ownership for an adopted pointer comes from the native isOwnerPtr, not from the caller.
		/// </summary>
		public WGContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsWGContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Cast from the base type; owner is not set by this constructor.
		/// </summary>
		public WGContext(Context ptr) {
			self = new HandleRef(this, tsWGContext_castContextPtr(ptr.getSelf()));
		}

		public Context toContext() {
			return new Context(tsWGContext_baseContextPtr(self));
		}

		/// <summary>
		/// Does not affect any existing WGContext instance, since no self handle is passed.
		/// </summary>
		public static bool open(IntPtr instance, IntPtr adapter, IntPtr device) {
			return tsWGContext_open(instance, adapter, device);
		}

		/// <summary>
		/// Binds the three opaque pointers to this object's native context and returns the native
		/// success flag unchecked.
		/// </summary>
		public bool create(IntPtr instance, IntPtr adapter, IntPtr device) {
			return tsWGContext_create(self, instance, adapter, device);
		}

		public IntPtr getInstance() {
			return tsWGContext_getInstance(self);
		}

		public IntPtr getAdapter() {
			return tsWGContext_getAdapter(self);
		}

		public IntPtr getDevice() {
			return tsWGContext_getDevice(self);
		}

		/// <summary>
		/// The first Owner field comes from native code and the second from the managed owner
		/// field.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.WGContext: Valid: " + tsWGContext_isValidPtr(self) + "; Owner: " + tsWGContext_isOwnerPtr(self) + "; Const: " + tsWGContext_isConstPtr(self) + "; Count: " + tsWGContext_getCountPtr(self) + "; Internal: 0x" + tsWGContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// Null-safe truth test: false for a null reference, otherwise the native validity result.
		/// </summary>
		public static implicit operator bool(WGContext ptr) {
			return ptr != null && tsWGContext_isValidPtr(ptr.getSelf());
		}
	}

	/// <summary>
	/// Same wrapper pattern for a native CU context, exposing a device number, the inner context
	/// pointer and a stream pointer.
	/// </summary>
	public sealed class CUContext : Context {
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsCUContext_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsCUContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsCUContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsCUContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsCUContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsCUContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_baseContextPtr(HandleRef self);
		/// <summary>
		/// The device is returned as an int, unlike the pointer-valued getters next to it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern int tsCUContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_getCUContext(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_getStream(HandleRef self);
		/// <summary>
		/// Static lookup by name, marshaled with the default string conversion, with no context
		/// handle involved.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCUContext_getProcAddress(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsCUContext_error(uint result);

		public CUContext() {
			self = new HandleRef(this, tsCUContext_new());
			owner = true;
		}

		public CUContext(CUContext ptr) {
			self = new HandleRef(this, tsCUContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts a pointer, and the native object reports whether this wrapper owns it.
		/// </summary>
		public CUContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsCUContext_isOwnerPtr(self);
		}

		/// <summary>
		/// The cast path leaves owner unassigned here, unlike the other three constructors.
		/// </summary>
		public CUContext(Context ptr) {
			self = new HandleRef(this, tsCUContext_castContextPtr(ptr.getSelf()));
		}

		public Context toContext() {
			return new Context(tsCUContext_baseContextPtr(self));
		}

		/// <summary>
		/// Forwards the native int without validating it.
		/// </summary>
		public int getDevice() {
			return tsCUContext_getDevice(self);
		}

		public IntPtr getCUContext() {
			return tsCUContext_getCUContext(self);
		}

		public IntPtr getStream() {
			return tsCUContext_getStream(self);
		}

		/// <summary>
		/// Static, so it can run before any CUContext exists.
		/// </summary>
		public static IntPtr getProcAddress(string name) {
			return tsCUContext_getProcAddress(name);
		}

		/// <summary>
		/// Converts a raw result code into a bool via the native library and does not throw.
		/// </summary>
		public static bool error(uint result) {
			return tsCUContext_error(result);
		}

		/// <summary>
		/// Prints the native owner flag and then the managed owner field, in that order.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.CUContext: Valid: " + tsCUContext_isValidPtr(self) + "; Owner: " + tsCUContext_isOwnerPtr(self) + "; Const: " + tsCUContext_isConstPtr(self) + "; Count: " + tsCUContext_getCountPtr(self) + "; Internal: 0x" + tsCUContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// Returns false for null before any native call; otherwise it returns the native validity
		/// flag.
		/// </summary>
		public static implicit operator bool(CUContext ptr) {
			return ptr != null && tsCUContext_isValidPtr(ptr.getSelf());
		}
	}

	/// <summary>
	/// Same wrapper pattern as CUContext for a native HIP context, with matching device, context
	/// and stream getters.
	/// </summary>
	public sealed class HIPContext : Context {
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsHIPContext_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsHIPContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsHIPContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsHIPContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsHIPContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsHIPContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_baseContextPtr(HandleRef self);
		/// <summary>
		/// Int-valued device getter; the stream and context getters return opaque pointers.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern int tsHIPContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_getHIPContext(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_getStream(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsHIPContext_getProcAddress(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsHIPContext_error(uint result);

		public HIPContext() {
			self = new HandleRef(this, tsHIPContext_new());
			owner = true;
		}

		public HIPContext(HIPContext ptr) {
			self = new HandleRef(this, tsHIPContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Ownership of an adopted pointer is read back from the native object.
		/// </summary>
		public HIPContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsHIPContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Converts a base Context through the native cast; owner is not assigned here.
		/// </summary>
		public HIPContext(Context ptr) {
			self = new HandleRef(this, tsHIPContext_castContextPtr(ptr.getSelf()));
		}

		public Context toContext() {
			return new Context(tsHIPContext_baseContextPtr(self));
		}

		public int getDevice() {
			return tsHIPContext_getDevice(self);
		}

		public IntPtr getHIPContext() {
			return tsHIPContext_getHIPContext(self);
		}

		public IntPtr getStream() {
			return tsHIPContext_getStream(self);
		}

		/// <summary>
		/// Static name lookup that does not depend on any HIPContext instance.
		/// </summary>
		public static IntPtr getProcAddress(string name) {
			return tsHIPContext_getProcAddress(name);
		}

		/// <summary>
		/// Passes a raw result code to native code and returns its bool verdict.
		/// </summary>
		public static bool error(uint result) {
			return tsHIPContext_error(result);
		}

		/// <summary>
		/// The Internal and Self pointers are padded to at least eight hex digits, and the two
		/// Owner entries show the native and managed flags in turn.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.HIPContext: Valid: " + tsHIPContext_isValidPtr(self) + "; Owner: " + tsHIPContext_isOwnerPtr(self) + "; Const: " + tsHIPContext_isConstPtr(self) + "; Count: " + tsHIPContext_getCountPtr(self) + "; Internal: 0x" + tsHIPContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// The short-circuit on null keeps getSelf from being called on a missing reference.
		/// </summary>
		public static implicit operator bool(HIPContext ptr) {
			return ptr != null && tsHIPContext_isValidPtr(ptr.getSelf());
		}
	}
}
