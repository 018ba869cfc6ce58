/*
 * Wraps a native GL context object from IxtevioC_x64.dll in a managed class derived from Context.
 * Each instance method forwards to a tsGLContext_ export, passing the HandleRef in self so the
 * managed wrapper stays alive for the duration of the native call. The display, visual, config,
 * surface and context handles come back as raw IntPtr values. A wrapper is made fresh, copied,
 * adopted from a native pointer or cast from a base Context, and toContext converts back. The
 * static members take no handle and forward straight to the library.
 */
namespace Ixtevio {

	using System;
	using System.Runtime.InteropServices;

	public sealed class GLContext : Context {
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_new();
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsGLContext_delete(HandleRef self);

		// smart ptr
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsGLContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsGLContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsGLContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsGLContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsGLContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_baseContextPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_create(HandleRef self, IntPtr context);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getGLDisplay(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getGLVisual(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getGLConfig(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getGLSurface(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getGLContext(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsGLContext_getProcAddress(string name);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_error(uint result);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsGLContext_check();

		/// <summary>
		/// Allocates a new native object, so this wrapper marks itself as owner.
		/// </summary>
		public GLContext() {
			self = new HandleRef(this, tsGLContext_new());
			owner = true;
		}

		/// <summary>
		/// Asks the native side to copy ptr's smart pointer instead of sharing ptr's handle, so
		/// this wrapper holds its own reference and is the owner; a null ptr throws at
		/// ptr.getSelf().
		/// </summary>
		public GLContext(GLContext ptr) {
			self = new HandleRef(this, tsGLContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing native pointer without copying it; ownership follows what the native
		/// side reports for that pointer.
		/// </summary>
		public GLContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Converts a base Context handle through the native cast export and wraps whatever pointer
		/// the cast returns.
		/// </summary>
		public GLContext(Context ptr) {
			self = new HandleRef(this, tsGLContext_castContextPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Does the reverse of the Context constructor: it wraps the base-class pointer of this
		/// same native object in a plain Context.
		/// </summary>
		public Context toContext() {
			return new Context(tsGLContext_baseContextPtr(self));
		}

		/// <summary>
		/// Builds the native state around a GL context handle supplied by the caller and returns
		/// the native success flag unchanged.
		/// </summary>
		public bool create(IntPtr context) {
			return tsGLContext_create(self, context);
		}

		public IntPtr getGLDisplay() {
			return tsGLContext_getGLDisplay(self);
		}

		public IntPtr getGLVisual() {
			return tsGLContext_getGLVisual(self);
		}

		public IntPtr getGLConfig() {
			return tsGLContext_getGLConfig(self);
		}

		public IntPtr getGLSurface() {
			return tsGLContext_getGLSurface(self);
		}

		public IntPtr getGLContext() {
			return tsGLContext_getGLContext(self);
		}

		/// <summary>
		/// Static lookup of a GL entry point by name; the string is marshalled with the DllImport
		/// default character set, which is ANSI.
		/// </summary>
		public static IntPtr getProcAddress(string name) {
			return tsGLContext_getProcAddress(name);
		}

		public static bool error(uint result) {
			return tsGLContext_error(result);
		}

		public static bool check() {
			return tsGLContext_check();
		}

		/// <summary>
		/// Reads the native valid, owner and const flags and the count, then prints the internal
		/// and wrapper addresses as hex with at least 8 digits; the second Owner is the managed
		/// flag.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.GLContext: Valid: " + tsGLContext_isValidPtr(self) + "; Owner: " + tsGLContext_isOwnerPtr(self) + "; Const: " + tsGLContext_isConstPtr(self) + "; Count: " + tsGLContext_getCountPtr(self) + "; Internal: 0x" + tsGLContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// Lets a wrapper be used in if tests. A null reference gives false without a native call;
		/// otherwise the native pointer decides validity.
		/// </summary>
		public static implicit operator bool(GLContext ptr) {
			return ptr != null && tsGLContext_isValidPtr(ptr.getSelf());
		}
	}
}
