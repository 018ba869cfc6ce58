using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// <para>
/// The OpenGL context class represents an OpenGL context.
/// </para>
/// </summary>
public sealed class GLContext : Context {

	/** @cond */

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLContext_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLContext_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLContext_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLContext_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLContext_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLContext_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_equalContextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_castContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_baseContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_create(HandleRef self, IntPtr context);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getGLDisplay(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getGLVisual(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getGLConfig(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getGLSurface(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getGLContext(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLContext_getProcAddress(string name);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_error(uint result);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLContext_check();

	/** @endcond */


	/// <summary>
	/// <para>
	/// The default constructor creates an empty OpenGL context object.
	/// </para>
	/// </summary>
	public GLContext() {
		// The wrapper owns the native object made here, so the base class is expected to release
		// it when this object goes away.
		self = new HandleRef(this, tsGLContext_new());
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The copy constructor creates an owner object pointing to the same OpenGL context as the given one.
	/// </para>
	/// </summary>
	public GLContext(GLContext ptr) {
		// The native copy shares the same OpenGL context, and this wrapper becomes an owner of
		// that new native handle.
		self = new HandleRef(this, tsGLContext_copyPtr(ptr.getSelf()));
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The initialization by pointer constructor creates a new object from a pointer.
	/// Unlike the conversion constructor it doesn't take the ownership of the pointer.
	/// </para>
	/// </summary>
	public GLContext(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership is read back from the native side instead of assumed, because a pointer passed
		// in may belong to someone else; setting it to true here would let two wrappers release
		// one object.
		owner = tsGLContext_isOwnerPtr(self);
	}


	/// <summary>
	/// <para>
	/// The conversion constructor creates an object from the Context pointer.
	/// Source object loses its ownership for internal API object but remains valid.
	/// </para>
	/// </summary>
	public GLContext(Context ptr) {
		// The owner flag is left at its default, so this wrapper does not release the cast result;
		// the native cast moves internal ownership away from the source, which stays usable.
		self = new HandleRef(this, tsGLContext_castContextPtr(ptr.getSelf()));
	}


	/// <summary>
	/// <para>
	/// The OpenGL context class can be converted to the Context.
	/// </para>
	/// </summary>
	public Context toContext() {
		// The returned Context wraps the base pointer of this same native object rather than a
		// separate copy.
		return new Context(tsGLContext_baseContextPtr(self));
	}


	/// <summary>
	/// <para>
	/// The create() method creates the OpenGL context using the platform-specific native context handle.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- native context handle</para>
	/// </summary>
	public bool create(IntPtr context) {
		// Returns false when the native handle cannot be wrapped; callers should check the result
		// before using the getters.
		return tsGLContext_create(self, context);
	}


	/// <summary>
	/// <para>
	/// The getGLDisplay() method returns the platform-specific native display handle.
	/// </para>
	/// </summary>
	public IntPtr getGLDisplay() {
		return tsGLContext_getGLDisplay(self);
	}


	/// <summary>
	/// <para>
	/// The getGLVisual() method returns the platform-specific native visual handle.
	/// </para>
	/// </summary>
	public IntPtr getGLVisual() {
		return tsGLContext_getGLVisual(self);
	}


	/// <summary>
	/// <para>
	/// The getGLConfig() method returns the native config handle.
	/// </para>
	/// </summary>
	public IntPtr getGLConfig() {
		return tsGLContext_getGLConfig(self);
	}


	/// <summary>
	/// <para>
	/// The getGLSurface() method returns the native surface instance associated with the context.
	/// </para>
	/// </summary>
	public IntPtr getGLSurface() {
		return tsGLContext_getGLSurface(self);
	}


	/// <summary>
	/// <para>
	/// The getGLContext() method returns the platform-specific native context handle.
	/// </para>
	/// </summary>
	public IntPtr getGLContext() {
		return tsGLContext_getGLContext(self);
	}


	/// <summary>
	/// <para>
	/// The static getProcAddress() method returns the address of the specified OpenGL command name.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- OpenGL command name</para>
	/// </summary>
	public static IntPtr getProcAddress(string name) {
		// Static, so it needs no instance; the name is marshalled as a native string and a zero
		// address means the command was not found.
		return tsGLContext_getProcAddress(name);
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
		// Returns true on failure, the reverse of create(); a zero result is not assumed to mean
		// success here, the native side decides.
		return tsGLContext_error(result);
	}


	/// <summary>
	/// <para>
	/// The static check() method checks for errors in the last OpenGL command.
	/// This method shouldn't be used in the release code as it blocks parallel operation of the CPU and GPU.
	/// </para>
	/// </summary>
	public static bool check() {
		// Returns true when an error is pending; because it forces a GPU sync, keep it out of
		// per-frame paths.
		return tsGLContext_check();
	}


	/** @cond */

	public override string ToString() {
		// Each field is a separate native call, so this is meant for diagnostics only; the first
		// Owner comes from the native object and the second from this wrapper's flag, and the two
		// may differ.
		return "Ixtevio.GLContext:" +
			" Valid: " + tsGLContext_isValidPtr(self) +
			"; Owner: " + tsGLContext_isOwnerPtr(self) +
			"; Const: " + tsGLContext_isConstPtr(self) +
			"; Count: " + tsGLContext_getCountPtr(self) +
			"; Internal: 0x" + tsGLContext_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	public static implicit operator bool(GLContext ptr) {
		// A null reference converts to false without calling native code, so "if (ctx)" is usable
		// on null variables.
		return (ptr != null && tsGLContext_isValidPtr(ptr.getSelf()));
	}

	/** @endcond */

}

}
