/*
 * Wraps a native Metal device object from IxtevioC_x64.dll with the same self handle and owner
 * flag pattern as the other device wrappers. Constructors choose a native creation or adoption
 * path, and every later member forwards self to one imported function. Besides casting and
 * diagnostics, it hands out raw pointers for the device, queue and command objects. It also hands
 * out general, render, compute, tracing and blit encoders and has a call to end the current
 * encoder. The managed side stores none of these returned pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class MTLDevice : Device {

		/* Native imports
		*/
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_new")]
		private static extern IntPtr tsMTLDevice_new();
		/// <summary>
		/// The _C, _S and _W entry points create the device from a context, surface or window
		/// handle for the matching constructors.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_new_C")]
		private static extern IntPtr tsMTLDevice_new_C(HandleRef context);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_new_S")]
		private static extern IntPtr tsMTLDevice_new_S(HandleRef surface);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_new_W")]
		private static extern IntPtr tsMTLDevice_new_W(HandleRef window);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_delete")]
		private static extern void tsMTLDevice_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_equalPtr")]
		private static extern bool tsMTLDevice_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_copyPtr")]
		private static extern IntPtr tsMTLDevice_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_clonePtr")]
		private static extern IntPtr tsMTLDevice_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_clearPtr")]
		private static extern void tsMTLDevice_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_destroyPtr")]
		private static extern void tsMTLDevice_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_acquirePtr")]
		private static extern void tsMTLDevice_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_unacquirePtr")]
		private static extern void tsMTLDevice_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_isValidPtr")]
		private static extern bool tsMTLDevice_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_isOwnerPtr")]
		private static extern bool tsMTLDevice_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_isConstPtr")]
		private static extern bool tsMTLDevice_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getCountPtr")]
		private static extern uint tsMTLDevice_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getInternalPtr")]
		private static extern IntPtr tsMTLDevice_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_equalDevicePtr")]
		private static extern bool tsMTLDevice_equalDevicePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_castDevicePtr")]
		private static extern IntPtr tsMTLDevice_castDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_baseDevicePtr")]
		private static extern IntPtr tsMTLDevice_baseDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getMTLDevice")]
		private static extern IntPtr tsMTLDevice_getMTLDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getQueue")]
		private static extern IntPtr tsMTLDevice_getQueue(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getCommand")]
		private static extern IntPtr tsMTLDevice_getCommand(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getEncoder")]
		private static extern IntPtr tsMTLDevice_getEncoder(HandleRef self);
		/// <summary>
		/// The only import here that takes an extra raw IntPtr. The descriptor is passed straight
		/// through without marshalling.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getRenderEncoder")]
		private static extern IntPtr tsMTLDevice_getRenderEncoder(HandleRef self, IntPtr descriptor);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getComputeEncoder")]
		private static extern IntPtr tsMTLDevice_getComputeEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getTracingEncoder")]
		private static extern IntPtr tsMTLDevice_getTracingEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_getBlitEncoder")]
		private static extern IntPtr tsMTLDevice_getBlitEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLDevice_endEncoder")]
		private static extern void tsMTLDevice_endEncoder(HandleRef self);

		/* Construction methods
		*/
		public MTLDevice() {
			// Devices created here are owned by this wrapper. HandleRef keeps the wrapper alive
			// while a native call that receives self runs.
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
			// Copies through copyPtr on the source's handle, and the new wrapper marks itself as
			// owner.
			self = new HandleRef(this, tsMTLDevice_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public MTLDevice(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Adopts an existing pointer, and ownership is read back from the native object rather
			// than assumed.
			owner = tsMTLDevice_isOwnerPtr(self);
		}

		public MTLDevice(Device ptr) {
			// Builds a Metal view of a generic Device by passing its handle to the native cast
			// function.
			self = new HandleRef(this, tsMTLDevice_castDevicePtr(ptr.getSelf()));
		}

		/* Device casting
		*/
		public Device toDevice() {
			// Wraps the native base pointer in a new Device through its IntPtr constructor.
			return new Device(tsMTLDevice_baseDevicePtr(self));
		}

		/* Native handle
		*/
		public IntPtr getMTLDevice() {
			// Returns the raw native device pointer unwrapped, with no HandleRef tied to it.
			return tsMTLDevice_getMTLDevice(self);
		}

		/* Queue and command
		*/
		public IntPtr getQueue() {
			return tsMTLDevice_getQueue(self);
		}

		public IntPtr getCommand() {
			return tsMTLDevice_getCommand(self);
		}

		public IntPtr getEncoder() {
			// Encoder getters return bare IntPtr values, and none of them is stored in this
			// wrapper. Pairing them with endEncoder is left to the caller and the native side.
			return tsMTLDevice_getEncoder(self);
		}

		public IntPtr getRenderEncoder(IntPtr descriptor) {
			// The descriptor is an opaque pointer the caller supplies. This method forwards it as
			// is together with self.
			return tsMTLDevice_getRenderEncoder(self, descriptor);
		}

		public IntPtr getComputeEncoder() {
			return tsMTLDevice_getComputeEncoder(self);
		}

		public IntPtr getTracingEncoder() {
			return tsMTLDevice_getTracingEncoder(self);
		}

		public IntPtr getBlitEncoder() {
			return tsMTLDevice_getBlitEncoder(self);
		}

		public void endEncoder() {
			// Takes no encoder argument, so which encoder ends is decided by the native device's
			// own state, not by anything passed from here.
			tsMTLDevice_endEncoder(self);
		}

		/* Object methods
		*/
		public override string ToString() {
			// The first Owner is the native flag and the last is the managed field, so a mismatch
			// shows. With "x8", a handle of 0x1A2B prints as 0x00001a2b, and longer 64-bit values
			// print in full.
			return "Ixtevio.MTLDevice: Valid: " + tsMTLDevice_isValidPtr(self).ToString() + "; Owner: " + tsMTLDevice_isOwnerPtr(self).ToString() + "; Const: " + tsMTLDevice_isConstPtr(self).ToString() + "; Count: " + tsMTLDevice_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLDevice_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		public static implicit operator bool(MTLDevice ptr) {
			// Enables if (device) checks. A null reference short-circuits to false before any
			// native call is made.
			return ptr != null && tsMTLDevice_isValidPtr(ptr.getSelf());
		}

	}

}
