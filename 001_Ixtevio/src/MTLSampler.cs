/*
 * Wraps a native Metal sampler object, adding a single native flag for indirect access on top of
 * the base Sampler. Each method passes the stored handle `self` to a matching native export. All
 * state other than the handle and the inherited `owner` field lives on the native side. A
 * constructor must fill `self` before setIndirect, isIndirect, ToString or the bool conversion are
 * used. Moving between this type and Sampler is done by native cast and base calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	// Metal sampler class
	public sealed class MTLSampler : Sampler {

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Functions

		// DLL functions
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_new();
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern uint tsMTLSampler_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_equalSamplerPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_castSamplerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsMTLSampler_baseSamplerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsMTLSampler_setIndirect(HandleRef self, bool enabled);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsMTLSampler_isIndirect(HandleRef self);

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Constructor

		// Constructor
		public MTLSampler() {
			// A freshly created native object is owned by this wrapper.
			self = new HandleRef(this, tsMTLSampler_new());
			owner = true;
		}

		// Copy constructor
		public MTLSampler(MTLSampler ptr) {
			// Copies the source natively through its handle; the copy is a new native object that
			// this wrapper owns.
			self = new HandleRef(this, tsMTLSampler_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public MTLSampler(IntPtr ptr) {
			// Ownership of an adopted pointer is read from the native object rather than assumed.
			self = new HandleRef(this, ptr);
			owner = tsMTLSampler_isOwnerPtr(self);
		}

		public MTLSampler(Sampler ptr) {
			// The cast from base sampler to Metal sampler is performed natively on the source's
			// handle.
			self = new HandleRef(this, tsMTLSampler_castSamplerPtr(ptr.getSelf()));
		}

		// Cast to Sampler
		public Sampler toSampler() {
			// Wraps the pointer returned by the native base call in a new Sampler.
			return new Sampler(tsMTLSampler_baseSamplerPtr(self));
		}

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Functions

		///////////////////////////////////////////////////////////////////////////////
		// Indirect
		///////////////////////////////////////////////////////////////////////////////

		// Enable indirect access
		public void setIndirect(bool enabled) {
			// The flag is stored natively, and isIndirect reads it back through the same handle.
			tsMTLSampler_setIndirect(self, enabled);
		}

		// Indirect access
		public bool isIndirect() {
			return tsMTLSampler_isIndirect(self);
		}

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Operators

		// String
		public override string ToString() {
			// "x8" gives at least eight hex digits, so 64-bit handles can print longer. Owner
			// appears twice: the native flag first and the managed field last.
			return "Ixtevio.MTLSampler: Valid: " + tsMTLSampler_isValidPtr(self) + "; Owner: " + tsMTLSampler_isOwnerPtr(self) + "; Const: " + tsMTLSampler_isConstPtr(self) + "; Count: " + tsMTLSampler_getCountPtr(self) + "; Internal: 0x" + tsMTLSampler_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		// Cast to bool operator
		public static implicit operator bool(MTLSampler ptr) {
			// Short-circuiting on null keeps a null reference from reaching getSelf and the native
			// call. Otherwise the result is true only when the native object reports itself valid.
			return (ptr != null) && tsMTLSampler_isValidPtr(ptr.getSelf());
		}

		#endregion

	};

}
