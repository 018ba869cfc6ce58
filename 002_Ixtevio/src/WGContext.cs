using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// <para>
/// The WebGPU context class represents a WebGPU context.
/// </para>
/// </summary>
public sealed class WGContext : Context {

	/** @cond */

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsWGContext_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsWGContext_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsWGContext_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsWGContext_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsWGContext_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsWGContext_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_equalContextPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_castContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_baseContextPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_open(IntPtr instance, IntPtr adapter, IntPtr device);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsWGContext_create(HandleRef self, IntPtr instance, IntPtr adapter, IntPtr device);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_getInstance(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_getAdapter(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsWGContext_getDevice(HandleRef self);

	/** @endcond */


	/// <summary>
	/// <para>
	/// The default constructor creates an empty WebGPU context object.
	/// </para>
	/// </summary>
	public WGContext() {
		// The wrapper owns the native object created here.
		self = new HandleRef(this, tsWGContext_new());
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The copy constructor creates an owner object pointing to the same WebGPU context as the given one.
	/// </para>
	/// </summary>
	public WGContext(WGContext ptr) {
		// The new native handle shares the same WebGPU context and is owned by this wrapper.
		self = new HandleRef(this, tsWGContext_copyPtr(ptr.getSelf()));
		owner = true;
	}


	/// <summary>
	/// <para>
	/// The initialization by pointer constructor creates a new object from a pointer.
	/// Unlike the conversion constructor it doesn't take the ownership of the pointer.
	/// </para>
	/// </summary>
	public WGContext(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership comes from the native object, so a borrowed pointer is not released twice.
		owner = tsWGContext_isOwnerPtr(self);
	}


	/// <summary>
	/// <para>
	/// The conversion constructor creates an object from the Context pointer.
	/// Source object loses its ownership for internal API object but remains valid.
	/// </para>
	/// </summary>
	public WGContext(Context ptr) {
		// The owner flag is left unset for the cast result; the source stays valid.
		self = new HandleRef(this, tsWGContext_castContextPtr(ptr.getSelf()));
	}


	/// <summary>
	/// <para>
	/// The WebGPU context class can be converted to the Context.
	/// </para>
	/// </summary>
	public Context toContext() {
		// Wraps the base part of this same native object, not a copy.
		return new Context(tsWGContext_baseContextPtr(self));
	}


	/// <summary>
	/// <para>
	/// The static open() method opens a new WebGPU context with the platform-specific native instance, adapter and device handles.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- native instance handle</para>
	/// <para>- native adapter handle</para>
	/// <para>- native device handle</para>
	/// </summary>
	public static bool open(IntPtr instance, IntPtr adapter, IntPtr device) {
		// Static and takes no wrapper, unlike create(); it passes the three native handles
		// straight through, so they must belong together.
		return tsWGContext_open(instance, adapter, device);
	}


	/// <summary>
	/// <para>
	/// The create() method creates the WebGPU context with the platform-specific native instance, adapter and device handles.
	/// </para>
	/// <para>Arguments:</para>
	/// <para>- native instance handle</para>
	/// <para>- native adapter handle</para>
	/// <para>- native device handle</para>
	/// </summary>
	public bool create(IntPtr instance, IntPtr adapter, IntPtr device) {
		// The instance, adapter and device handles must come from the same WebGPU setup; a false
		// result means the context was not built.
		return tsWGContext_create(self, instance, adapter, device);
	}


	/// <summary>
	/// <para>
	/// The getInstance() method returns the platform-specific native instance handle.
	/// </para>
	/// </summary>
	public IntPtr getInstance() {
		return tsWGContext_getInstance(self);
	}


	/// <summary>
	/// <para>
	/// The getAdapter() method returns the platform-specific native adapter handle.
	/// </para>
	/// </summary>
	public IntPtr getAdapter() {
		return tsWGContext_getAdapter(self);
	}


	/// <summary>
	/// <para>
	/// The getDevice() method returns the platform-specific native device handle.
	/// </para>
	/// </summary>
	public IntPtr getDevice() {
		return tsWGContext_getDevice(self);
	}


	/** @cond */

	public override string ToString() {
		// Diagnostic only; the native Owner and the wrapper's owner flag are printed separately
		// and can disagree.
		return "Ixtevio.WGContext:" +
			" Valid: " + tsWGContext_isValidPtr(self) +
			"; Owner: " + tsWGContext_isOwnerPtr(self) +
			"; Const: " + tsWGContext_isConstPtr(self) +
			"; Count: " + tsWGContext_getCountPtr(self) +
			"; Internal: 0x" + tsWGContext_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
	}

	public static implicit operator bool(WGContext ptr) {
		// Null converts to false without touching native code.
		return (ptr != null && tsWGContext_isValidPtr(ptr.getSelf()));
	}

	/** @endcond */
}

}
