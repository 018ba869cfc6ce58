using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// <para>
/// The OpenGL ES context class represents an OpenGL ES context.
/// </para>
/// </summary>
public sealed class GLESContext : Context {

	/** @cond */

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESContext_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESContext_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESContext_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESContext_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESContext_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLESContext_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_equalContextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_castContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_baseContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_create(HandleRef self, IntPtr context);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_getGLESDisplay(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_getGLESConfig(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_getGLESContext(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESContext_getProcAddress(string name);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_error(uint result);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESContext_check();

	/** @endcond */


	/// <summary>
	/// <para>
	/// The default constructor creates an empty OpenGL ES context object.
	/// </para>
	/// </summary>
	public GLESContext() {
		// The wrapper owns the native object made here, so the base class is expected to release
		// it.
		self = new HandleRef(this, tsGLESContext_new());
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The copy constructor creates an owner object pointing to the same OpenGL ES context as the given one.
	/// </para>
	/// </summary>
	public GLESContext(GLESContext ptr) {
		// The native copy refers to the same OpenGL ES context, and this wrapper owns the new
		// handle.
		self = new HandleRef(this, tsGLESContext_copyPtr(ptr.getSelf()));
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The initialization by pointer constructor creates a new object from a pointer.
	/// Unlike the conversion constructor it doesn't take the ownership of the pointer.
	/// </para>
	/// </summary>
	public GLESContext(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership is queried from the native object, because a borrowed pointer must not be
		// released by this wrapper.
		owner = tsGLESContext_isOwnerPtr(self);
	}


	/// <summary>
	/// <para>
	/// The conversion constructor creates an object from the Context pointer.
	/// Source object loses its ownership for internal API object but remains valid.
	/// </para>
	/// </summary>
	public GLESContext(Context ptr) {
		// The owner flag is not set, so this wrapper does not release the cast result; the source
		// keeps working after losing internal ownership.
		self = new HandleRef(this, tsGLESContext_castContextPtr(ptr.getSelf()));
	}


	/// <summary>
	/// <para>
	/// The OpenGL ES context class can be converted to the Context.
	/// </para>
	/// </summary>
	public Context toContext() {
		// The returned Context wraps the base part of this same native object.
		return new Context(tsGLESContext_baseContextPtr(self));
	}


	/// <summary>
	/// <para>
	/// The create() method creates the OpenGL ES context using the platform-specific native context handle.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- native context handle</para>
	/// </summary>
	public bool create(IntPtr context) {
		// Returns false if the native handle cannot be adopted; check it before calling the
		// getters.
		return tsGLESContext_create(self, context);
	}


	/// <summary>
	/// <para>
	/// The getGLESDisplay() method returns the platform-specific native display handle.
	/// </para>
	/// </summary>
	public IntPtr getGLESDisplay() {
		return tsGLESContext_getGLESDisplay(self);
	}


	/// <summary>
	/// <para>
	/// The getGLESConfig() method returns the native config handle.
	/// </para>
	/// </summary>
	public IntPtr getGLESConfig() {
		return tsGLESContext_getGLESConfig(self);
	}


	/// <summary>
	/// <para>
	/// The getGLESContext() method returns the platform-specific native context handle.
	/// </para>
	/// </summary>
	public IntPtr getGLESContext() {
		return tsGLESContext_getGLESContext(self);
	}


	/// <summary>
	/// <para>
	/// The static getProcAddress() method returns the address of the specified OpenGL ES command name.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- OpenGL ES command name</para>
	/// </summary>
	public static IntPtr getProcAddress(string name) {
		// Static lookup by name; a zero address means the command is unavailable.
		return tsGLESContext_getProcAddress(name);
	}


	/// <summary>
	/// <para>
	/// The static error() method checks the given result and prints an error if it means a failure.
	/// The method fetches an error message and returns true if the result doesn't mean a success.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- command result code</para>
	/// </summary>
	public static bool error(uint result) {
		// Returns true on failure, unlike create(), which returns true on success.
		return tsGLESContext_error(result);
	}


	/// <summary>
	/// <para>
	/// The static check() method checks for errors in the last OpenGL ES command.
	/// This method shouldn't be used in the release code as it blocks parallel operation of the CPU and GPU.
	/// </para>
	/// </summary>
	public static bool check() {
		// Forces the CPU to wait for the GPU, so keep it to debug paths.
		return tsGLESContext_check();
	}


	/** @cond */

	public override string ToString() {
		// Diagnostic only; the first Owner is the native flag and the last is this wrapper's own
		// flag.
		return "Ixtevio.GLESContext:" +
			" Valid: " + tsGLESContext_isValidPtr(self) +
			"; Owner: " + tsGLESContext_isOwnerPtr(self) +
			"; Const: " + tsGLESContext_isConstPtr(self) +
			"; Count: " + tsGLESContext_getCountPtr(self) +
			"; Internal: 0x" + tsGLESContext_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	public static implicit operator bool(GLESContext ptr) {
		// Null converts to false before any native call is made.
		return (ptr != null && tsGLESContext_isValidPtr(ptr.getSelf()));
	}

	/** @endcond */
}

}
