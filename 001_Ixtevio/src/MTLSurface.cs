/*
 * Exposes the native Metal device, command queue, command object, descriptor and pixel formats as
 * raw IntPtr and UInt32 values, with no managed wrappers. Construction follows one of five routes:
 * fresh, from an MTLContext, copied, adopted from a pointer, or cast from a base Surface. After
 * that, every member is a single forwarding call on self, so the descriptor set through
 * setDescriptor is held only by the native object and is read back from there. The class is a
 * sealed leaf that converts to its base only through toSurface.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Managed wrapper over a native Metal surface held through the "self" handle. Every call passes
/// that handle to IxtevioC_x64.dll, so the DLL must be loadable from the process search path.
/// </summary>
public sealed class MTLSurface : Surface {

	/// <summary>
	/// Every import below takes the wrapper's HandleRef as its first argument. The default bool
	/// marshaling applies, a four-byte BOOL.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_new_M(HandleRef context);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsMTLSurface_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsMTLSurface_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsMTLSurface_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsMTLSurface_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsMTLSurface_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsMTLSurface_equalSurfacePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_castSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_baseSurfacePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_getDevice(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_getQueue(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_getCommand(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsMTLSurface_setDescriptor(HandleRef self, IntPtr descriptor);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsMTLSurface_getDescriptor(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsMTLSurface_getColorPixelFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern UInt32 tsMTLSurface_getDepthPixelFormat(HandleRef self);

	public MTLSurface() {
		// The native object is created by the DLL and owned by this wrapper from the start.
		self = new HandleRef(this, tsMTLSurface_new());
		owner = true;
	}

	public MTLSurface(MTLContext context) {
		// Passes the context's native handle, so the surface is created for that context's native
		// state.
		self = new HandleRef(this, tsMTLSurface_new_M(context.getSelf()));
		owner = true;
	}

	public MTLSurface(MTLSurface ptr) {
		// Duplicates ptr's native object through copyPtr instead of aliasing its handle, so both
		// wrappers can be owners independently.
		self = new HandleRef(this, tsMTLSurface_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public MTLSurface(IntPtr ptr) {
		// Wraps an existing pointer unchanged and asks the native object whether it owns itself,
		// instead of assuming ownership.
		self = new HandleRef(this, ptr);
		owner = tsMTLSurface_isOwnerPtr(self);
	}

	public MTLSurface(Surface ptr) {
		// Converts the base pointer through the DLL. This route does not set owner.
		self = new HandleRef(this, tsMTLSurface_castSurfacePtr(ptr.getSelf()));
	}

	public Surface toSurface() {
		// The native base pointer is wrapped in a fresh Surface, so equality between the two
		// wrappers is a matter of handles, not references.
		return new Surface(tsMTLSurface_baseSurfacePtr(self));
	}

	public IntPtr getDevice() {
		// The device, queue and command getters return bare native pointers. They stay usable only
		// while the native surface holding them is alive.
		return tsMTLSurface_getDevice(self);
	}

	public IntPtr getQueue() {
		return tsMTLSurface_getQueue(self);
	}

	public IntPtr getCommand() {
		return tsMTLSurface_getCommand(self);
	}

	public void setDescriptor(IntPtr descriptor) {
		// The descriptor pointer is passed through as is. getDescriptor later returns what the
		// native side then holds.
		tsMTLSurface_setDescriptor(self, descriptor);
	}

	public IntPtr getDescriptor() {
		return tsMTLSurface_getDescriptor(self);
	}

	public UInt32 getColorPixelFormat() {
		// Returns the native pixel format value unchanged as UInt32. No mapping to a managed enum
		// is done here.
		return tsMTLSurface_getColorPixelFormat(self);
	}

	public UInt32 getDepthPixelFormat() {
		return tsMTLSurface_getDepthPixelFormat(self);
	}

	public override string ToString() {
		// The first four fields come from native queries and the last field from the managed owner
		// flag, so the two Owner entries can be compared. The "x8" format zero-pads to eight hex
		// digits and does not truncate longer pointers.
		return "Ixtevio.MTLSurface: Valid: " + tsMTLSurface_isValidPtr(self) + "; Owner: " + tsMTLSurface_isOwnerPtr(self) + "; Const: " + tsMTLSurface_isConstPtr(self) + "; Count: " + tsMTLSurface_getCountPtr(self) + "; Internal: 0x" + tsMTLSurface_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(MTLSurface ptr) {
		// The null check comes first, so a null reference gives false without touching the DLL.
		return ptr != null && tsMTLSurface_isValidPtr(ptr.getSelf());
	}
}}
