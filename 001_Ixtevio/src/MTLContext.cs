/*
 * Wraps a native MTL context object from IxtevioC_x64.dll in a managed class derived from Context,
 * with the same construction and smart-pointer pattern as the other context wrappers. Once create
 * has been given a device and a queue, the getters return the native device, queue and command
 * handles. The encoder getters return render, compute, tracing or blit encoder handles, and
 * endEncoder is paired with them. Every call passes the HandleRef in self, and all results are raw
 * IntPtr values owned and interpreted by the native side.
 */
namespace Ixtevio {

	using System;
	using System.Runtime.InteropServices;

	public sealed class MTLContext : Context {
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_new();
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_delete(HandleRef self);

		// smart ptr
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMTLContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_baseContextPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMTLContext_create(HandleRef self, IntPtr device, IntPtr queue);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getQueue(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getCommand(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getRenderEncoder(HandleRef self, IntPtr descriptor);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getComputeEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getTracingEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMTLContext_getBlitEncoder(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMTLContext_endEncoder(HandleRef self);

		/// <summary>
		/// Allocates a new native object, so this wrapper marks itself as owner.
		/// </summary>
		public MTLContext() {
			self = new HandleRef(this, tsMTLContext_new());
			owner = true;
		}

		/// <summary>
		/// Copies ptr's smart pointer on the native side so both wrappers hold separate references;
		/// the new one is the owner. A null ptr throws at ptr.getSelf().
		/// </summary>
		public MTLContext(MTLContext ptr) {
			self = new HandleRef(this, tsMTLContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts a native pointer as is; whether this wrapper owns it comes from the native owner
		/// flag.
		/// </summary>
		public MTLContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMTLContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Casts a base Context handle to an MTL one in native code and wraps the pointer the cast
		/// returns.
		/// </summary>
		public MTLContext(Context ptr) {
			self = new HandleRef(this, tsMTLContext_castContextPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Wraps the base-class pointer of this same native object in a plain Context, the reverse
		/// of the constructor above.
		/// </summary>
		public Context toContext() {
			return new Context(tsMTLContext_baseContextPtr(self));
		}

		/// <summary>
		/// Hands a caller-made device and queue to the native object; the bool is the native
		/// success flag.
		/// </summary>
		public bool create(IntPtr device, IntPtr queue) {
			return tsMTLContext_create(self, device, queue);
		}

		public IntPtr getDevice() {
			return tsMTLContext_getDevice(self);
		}

		public IntPtr getQueue() {
			return tsMTLContext_getQueue(self);
		}

		public IntPtr getCommand() {
			return tsMTLContext_getCommand(self);
		}

		public IntPtr getEncoder() {
			return tsMTLContext_getEncoder(self);
		}

		/// <summary>
		/// Unlike the other encoder getters, this one takes a descriptor handle that is passed
		/// through untouched.
		/// </summary>
		public IntPtr getRenderEncoder(IntPtr descriptor) {
			return tsMTLContext_getRenderEncoder(self, descriptor);
		}

		public IntPtr getComputeEncoder() {
			return tsMTLContext_getComputeEncoder(self);
		}

		public IntPtr getTracingEncoder() {
			return tsMTLContext_getTracingEncoder(self);
		}

		public IntPtr getBlitEncoder() {
			return tsMTLContext_getBlitEncoder(self);
		}

		/// <summary>
		/// Forwards to the native end call; the managed side does not track which encoder, if any,
		/// is open.
		/// </summary>
		public void endEncoder() {
			tsMTLContext_endEncoder(self);
		}

		public override string ToString() {
			// Shows the native valid, owner and const flags and the count, then the internal and
			// wrapper addresses in hex with at least 8 digits; the final Owner is the managed
			// flag.
			return "Ixtevio.MTLContext: Valid: " + tsMTLContext_isValidPtr(self) + "; Owner: " + tsMTLContext_isOwnerPtr(self) + "; Const: " + tsMTLContext_isConstPtr(self) + "; Count: " + tsMTLContext_getCountPtr(self) + "; Internal: 0x" + tsMTLContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// Null-safe truth test: a null reference gives false and skips the native validity call.
		/// </summary>
		public static implicit operator bool(MTLContext ptr) {
			return ptr != null && tsMTLContext_isValidPtr(ptr.getSelf());
		}
	}
}
