using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// <para>
/// The CUDA context class represents a CUDA context.
/// </para>
/// </summary>
public sealed class CUContext : Context {

	/** @cond */

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCUContext_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCUContext_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCUContext_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCUContext_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCUContext_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsCUContext_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_equalContextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_castContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_baseContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern int tsCUContext_getDevice(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_getCUContext(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_getStream(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCUContext_getProcAddress(string name);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCUContext_error(uint result);

	/** @endcond */


	/// <summary>
	/// <para>
	/// The default constructor creates an empty CUDA context object.
	/// </para>
	/// </summary>
	public CUContext() {
		// The wrapper owns the native object created here.
		self = new HandleRef(this, tsCUContext_new());
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The copy constructor creates an owner object pointing to the same CUDA context as the given one.
	/// </para>
	/// </summary>
	public CUContext(CUContext ptr) {
		// The new native handle refers to the same CUDA context and is owned by this wrapper.
		self = new HandleRef(this, tsCUContext_copyPtr(ptr.getSelf()));
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The initialization by pointer constructor creates a new object from a pointer.
	/// Unlike the conversion constructor it doesn't take the ownership of the pointer.
	/// </para>
	/// </summary>
	public CUContext(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership is read from the native object so a borrowed pointer is not released by this
		// wrapper.
		owner = tsCUContext_isOwnerPtr(self);
	}


	/// <summary>
	/// <para>
	/// The conversion constructor creates an object from the Context pointer.
	/// Source object loses its ownership for internal API object but remains valid.
	/// </para>
	/// </summary>
	public CUContext(Context ptr) {
		// The owner flag is not set for the cast result; the source keeps working.
		self = new HandleRef(this, tsCUContext_castContextPtr(ptr.getSelf()));
	}


	/// <summary>
	/// <para>
	/// The CUDA context class can be converted to the Context.
	/// </para>
	/// </summary>
	public Context toContext() {
		// Wraps the base part of this same native object.
		return new Context(tsCUContext_baseContextPtr(self));
	}


	/// <summary>
	/// <para>
	/// The getDevice() method returns the current CUDA device.
	/// </para>
	/// </summary>
	public int getDevice() {
		// Returns a device index as an int, not a handle, unlike the other getters.
		return tsCUContext_getDevice(self);
	}


	/// <summary>
	/// <para>
	/// The getCUContext() method returns the CUDA context.
	/// </para>
	/// </summary>
	public IntPtr getCUContext() {
		return tsCUContext_getCUContext(self);
	}


	/// <summary>
	/// <para>
	/// The getStream() method returns the CUDA stream.
	/// </para>
	/// </summary>
	public IntPtr getStream() {
		return tsCUContext_getStream(self);
	}


	/// <summary>
	/// <para>
	/// The static getProcAddress() method returns the address of the specified CUDA command name.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- CUDA command name</para>
	/// </summary>
	public static IntPtr getProcAddress(string name) {
		// Static lookup by CUDA command name; a zero address means it was not found.
		return tsCUContext_getProcAddress(name);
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
		// Returns true on failure; there is no check() here, so results must be passed in
		// explicitly.
		return tsCUContext_error(result);
	}


	/** @cond */

	public override string ToString() {
		// Diagnostic only; the two Owner fields come from the native side and from this wrapper
		// and may differ.
		return "Ixtevio.CUContext:" +
			" Valid: " + tsCUContext_isValidPtr(self) +
			"; Owner: " + tsCUContext_isOwnerPtr(self) +
			"; Const: " + tsCUContext_isConstPtr(self) +
			"; Count: " + tsCUContext_getCountPtr(self) +
			"; Internal: 0x" + tsCUContext_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	public static implicit operator bool(CUContext ptr) {
		// Null converts to false before any native call.
		return (ptr != null && tsCUContext_isValidPtr(ptr.getSelf()));
	}

	/** @endcond */
}

}
