/*
 * Wraps a native Metal surface object from the IxtevioC_arm64d library. Every public member
 * forwards to a `tsMTLSurface_*` export through the HandleRef `self` that Surface holds. The
 * constructors create, copy, adopt or cast a native handle, and only the create and copy paths set
 * `owner` to true outright. The device, queue, command and descriptor accessors pass raw IntPtr
 * values through unchanged, and the pixel formats come back as plain uints.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MTLSurface : Surface {

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_new();

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_new_M(HandleRef context);

	public MTLSurface() {
		// HandleRef ties the native pointer to this object, so the wrapper cannot be collected
		// while a call that uses `self` is running.
		self = new HandleRef(this,tsMTLSurface_new());
		owner = true;
	}

	public MTLSurface(MTLContext context) {
		// Only the context's handle crosses to native code; this wrapper keeps no reference to the
		// MTLContext object.
		self = new HandleRef(this,tsMTLSurface_new_M(context.getSelf()));
		owner = true;
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsMTLSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsMTLSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsMTLSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsMTLSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsMTLSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_getInternalPtr(HandleRef self);

	public MTLSurface(MTLSurface ptr) {
		// The handle returned by `copyPtr` belongs to this wrapper, so `owner` is true even when
		// the source did not own its object.
		self = new HandleRef(this,tsMTLSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public MTLSurface(System.IntPtr ptr) {
		self = new HandleRef(this,ptr);
		// Whether this wrapper owns an adopted pointer is asked of the native object, so wrapping
		// a borrowed pointer does not claim it.
		owner = tsMTLSurface_isOwnerPtr(self);
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern bool tsMTLSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_baseSurfacePtr(HandleRef self);

	public MTLSurface(Surface ptr) {
		// Whether a base Surface converts to a Metal one is decided natively in `castSurfacePtr`;
		// check the result with the bool operator.
		self = new HandleRef(this,tsMTLSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// The result is a new Surface wrapper around the native base pointer, made through
		// Surface's IntPtr constructor.
		return new Surface(tsMTLSurface_baseSurfacePtr(self));
	}

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_getDevice(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_getQueue(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_getCommand(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern void tsMTLSurface_setDescriptor(HandleRef self, System.IntPtr descriptor);

	[DllImport("IxtevioC_arm64d")]
	private static extern System.IntPtr tsMTLSurface_getDescriptor(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsMTLSurface_getColorPixelFormat(HandleRef self);

	[DllImport("IxtevioC_arm64d")]
	private static extern uint tsMTLSurface_getDepthPixelFormat(HandleRef self);

	public System.IntPtr getDevice() {
		return tsMTLSurface_getDevice(self);
	}

	public System.IntPtr getQueue() {
		return tsMTLSurface_getQueue(self);
	}

	public System.IntPtr getCommand() {
		return tsMTLSurface_getCommand(self);
	}

	public void setDescriptor(System.IntPtr descriptor) {
		// The descriptor pointer is forwarded unchanged; this wrapper neither checks it nor keeps
		// it.
		tsMTLSurface_setDescriptor(self,descriptor);
	}

	public System.IntPtr getDescriptor() {
		return tsMTLSurface_getDescriptor(self);
	}

	public uint getColorPixelFormat() {
		return tsMTLSurface_getColorPixelFormat(self);
	}

	public uint getDepthPixelFormat() {
		return tsMTLSurface_getDepthPixelFormat(self);
	}

	public override string ToString() {
		// The first Owner entry is the native flag and the last is the managed field. Hex uses at
		// least eight digits, so 0x1A shows as 0000001a.
		return "Ixtevio.MTLSurface: " +
			   "Valid: " + tsMTLSurface_isValidPtr(self).ToString() + "; " +
			   "Owner: " + tsMTLSurface_isOwnerPtr(self).ToString() + "; " +
			   "Const: " + tsMTLSurface_isConstPtr(self).ToString() + "; " +
			   "Count: " + tsMTLSurface_getCountPtr(self).ToString() + "; " +
			   "Internal: 0x" + tsMTLSurface_getInternalPtr(self).ToString("x8") + "; " +
			   "Self: 0x" + self.Handle.ToString("x8") + "; " +
			   "Owner: " + owner.ToString();
	}

	public static implicit operator bool(MTLSurface ptr) {
		// A null reference gives false without reaching native code.
		return ptr != null && tsMTLSurface_isValidPtr(ptr.getSelf());
	}
}

}
