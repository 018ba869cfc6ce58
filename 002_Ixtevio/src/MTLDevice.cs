/*
 * Wraps a native Metal device behind a managed class derived from Device, calling tsMTLDevice_
 * exports in IxtevioC_arm64d.dll through P/Invoke with the handle kept in self. Constructors
 * create, copy, adopt or cast that handle. Beyond the device, queue and command pointers, the
 * class exposes one getter per kind of encoder plus endEncoder. All of these take only the device
 * handle except the render encoder, which also takes a descriptor. Every native object comes back
 * as a bare IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MTLDevice : Device {
		
	#region public

	public MTLDevice() {
		// Each creating constructor calls its own native export, taking no argument or the handle
		// of a Context, Surface or Window. Every one of them marks the wrapper as owner.
		self = new HandleRef(this, tsMTLDevice_new());
		owner = true;
	}
	
	public MTLDevice(Context context) {
		self = new HandleRef(this, tsMTLDevice_new_C(context.getSelf()));
		owner = true;
	}
	
	public MTLDevice(Surface surface) {
		self = new HandleRef(this, tsMTLDevice_new_S(surface.getSelf()));
		owner = true;
	}
	
	public MTLDevice(Window window) {
		self = new HandleRef(this, tsMTLDevice_new_W(window.getSelf()));
		owner = true;
	}
	
	public MTLDevice(MTLDevice ptr) {
		// Stores the pointer from the native copy export rather than reusing ptr's HandleRef.
		self = new HandleRef(this, tsMTLDevice_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public MTLDevice(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// For a raw pointer, native code reports whether this wrapper owns it, so owner can end up
		// false.
		owner = tsMTLDevice_isOwnerPtr(self);
	}
	
	public MTLDevice(Device ptr) {
		// Converts a base Device handle through the native cast export and leaves owner
		// unassigned. A null ptr throws at getSelf.
		self = new HandleRef(this, tsMTLDevice_castDevicePtr(ptr.getSelf()));
	}
	
	public Device toDevice() {
		// Wraps the native base pointer in a new Device through its IntPtr constructor.
		return new Device(tsMTLDevice_baseDevicePtr(self));
	}
	
	public System.IntPtr getMTLDevice() {
		// Returns the native device pointer as an IntPtr, which keeps no reference to this
		// wrapper.
		return tsMTLDevice_getMTLDevice(self);
	}
	
	public System.IntPtr getQueue() {
		return tsMTLDevice_getQueue(self);
	}
	
	public System.IntPtr getCommand() {
		return tsMTLDevice_getCommand(self);
	}
	
	public System.IntPtr getEncoder() {
		// This getter and the compute, tracing and blit ones below pass only the device handle.
		// Native code decides which encoder object to return.
		return tsMTLDevice_getEncoder(self);
	}
	
	public System.IntPtr getRenderEncoder(System.IntPtr descriptor) {
		// descriptor is forwarded as a raw IntPtr; this wrapper neither checks it nor keeps it.
		return tsMTLDevice_getRenderEncoder(self, descriptor);
	}
	
	public System.IntPtr getComputeEncoder() {
		return tsMTLDevice_getComputeEncoder(self);
	}

	public System.IntPtr getTracingEncoder() {
		return tsMTLDevice_getTracingEncoder(self);
	}

	public System.IntPtr getBlitEncoder() {
		return tsMTLDevice_getBlitEncoder(self);
	}

	public void endEncoder() {
		// Takes no encoder argument, so native code decides from the device handle alone which
		// encoder it ends.
		tsMTLDevice_endEncoder(self);
	}
	
	public override string ToString() {
		// The first Owner value comes from native code and the final one is the managed field. x8
		// pads short hex values to eight digits, for example 0x1a becomes 0x0000001a.
		return "Ixtevio.MTLDevice: Valid: " + tsMTLDevice_isValidPtr(self) + "; Owner: " + tsMTLDevice_isOwnerPtr(self) + "; Const: " + tsMTLDevice_isConstPtr(self) + "; Count: " + tsMTLDevice_getCountPtr(self) + "; Internal: 0x" + tsMTLDevice_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	// global operators
	public static implicit operator bool(MTLDevice ptr) {
		// Short-circuits on null, so no native call happens for a null reference.
		return ptr != null && tsMTLDevice_isValidPtr(ptr.getSelf());
	}
	#endregion

	// pinvoke
	#region private

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_new();
	/// <summary>
	/// HandleRef keeps the wrapper alive for the length of each call. bool returns use the default
	/// 4-byte Win32 BOOL marshalling.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_new_C(HandleRef context);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_new_S(HandleRef surface);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_new_W(HandleRef window);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLDevice_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLDevice_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLDevice_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLDevice_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMTLDevice_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLDevice_equalDevicePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_castDevicePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_baseDevicePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getMTLDevice(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getQueue(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getCommand(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getEncoder(HandleRef self);
	/// <summary>
	/// descriptor is declared as IntPtr, not HandleRef, so it is marshalled as a plain pointer and
	/// no managed object is kept alive for it.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getRenderEncoder(HandleRef self, System.IntPtr descriptor);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getComputeEncoder(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getTracingEncoder(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLDevice_getBlitEncoder(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLDevice_endEncoder(HandleRef self);
	#endregion
}
} // namespace Ixtevio
