/*
 * Wraps a native compute object that exposes an encoder and two forms of flush, passing each call
 * to IxtevioC_arm64d.dll. self holds the native pointer and owner records whether this wrapper
 * owns it; all other state stays native. Callers can fetch the encoder pointer, flush with an
 * explicit encoder or by flags, and call update. Conversions to and from Compute run through
 * native cast and base calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class MTLCompute : Compute {

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLCompute_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLCompute_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLCompute_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLCompute_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMTLCompute_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLCompute_equalComputePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_castComputePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_baseComputePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLCompute_getEncoder(HandleRef self);
		/// <summary>
		/// The two flush entry points match the two overloads below: one takes an encoder pointer
		/// and a flag, the other takes two flags.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_flush_prb(HandleRef self, IntPtr encoder, bool enqueue);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_flush_bb(HandleRef self, bool create, bool enqueue);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLCompute_update(HandleRef self);

		public MTLCompute() {
			// HandleRef keeps this wrapper alive for the length of each native call that uses the
			// pointer.
			self = new HandleRef(this, tsMTLCompute_new());
			owner = true;
		}

		public MTLCompute(MTLCompute ptr) {
			// Wraps the pointer that copyPtr returns for the source's handle, and marks this
			// wrapper as its owner.
			self = new HandleRef(this, tsMTLCompute_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public MTLCompute(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// A raw pointer is taken as given, and its ownership is read from the native object.
			owner = tsMTLCompute_isOwnerPtr(self);
		}

		public MTLCompute(Compute ptr) : base() {
			// The native cast turns the Compute's handle into a pointer for this type.
			self = new HandleRef(this, tsMTLCompute_castComputePtr(ptr.getSelf()));
		}

		public Compute toCompute() {
			// Returns a new Compute wrapper around the native base pointer, not this instance.
			return new Compute(tsMTLCompute_baseComputePtr(self));
		}

		public IntPtr getEncoder() {
			// Returns the raw encoder pointer without wrapping it in a managed object.
			return tsMTLCompute_getEncoder(self);
		}
		/// <summary>
		/// This overload needs an encoder, so flush() and flush(true) bind to the two-flag
		/// overload, while flush(IntPtr.Zero) binds here because an IntPtr cannot convert to bool.
		/// </summary>
		public void flush(IntPtr encoder, bool enqueue = false) {
			tsMTLCompute_flush_prb(self, encoder, enqueue);
		}
		/// <summary>
		/// Both flags default to false and go straight to the native flush.
		/// </summary>
		public void flush(bool create = false, bool enqueue = false) {
			tsMTLCompute_flush_bb(self, create, enqueue);
		}
		public void update() {
			tsMTLCompute_update(self);
		}

		public override string ToString() {
			// Prints the native owner flag next to the managed owner field; x8 gives at least
			// eight hex digits per pointer.
			return "Ixtevio.MTLCompute: Valid: " + tsMTLCompute_isValidPtr(self) + "; Owner: " + tsMTLCompute_isOwnerPtr(self) + "; Const: " + tsMTLCompute_isConstPtr(self) + "; Count: " + tsMTLCompute_getCountPtr(self) + "; Internal: 0x" + tsMTLCompute_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8")+ "; Owner: " + owner;
		}

		public static implicit operator bool(MTLCompute ptr) {
			// The null check short-circuits before any native call.
			return ptr != null && tsMTLCompute_isValidPtr(ptr.getSelf());
		}
	}
}
