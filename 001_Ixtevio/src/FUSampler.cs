/*
 * Wraps a native fusion sampler object, exposing construction, a bit mask and read access to a
 * list of child samplers. Every managed call passes the stored handle `self` to a matching native
 * export. The native object holds all the state; the wrapper holds only the handle and the `owner`
 * field inherited from Sampler. A constructor must fill `self` before the mask, sampler, string
 * and bool members are used through it. Conversion to and from the base Sampler type goes through
 * native cast and base calls, not a managed cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	// Fusion sampler class
	public sealed class FUSampler : Sampler {

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Functions

		// DLL functions
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_new();
		/// <summary>
		/// The array of native pointers and its length are passed together, since a marshalled
		/// IntPtr[] carries no length to the native side.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_new_cASb(IntPtr[] samplers, uint samplers_size, bool owner);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsFUSampler_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsFUSampler_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsFUSampler_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsFUSampler_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern uint tsFUSampler_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern bool tsFUSampler_equalSamplerPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_castSamplerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_baseSamplerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern void tsFUSampler_setMask(HandleRef self, uint mask);
		[DllImport("IxtevioC_x64.dll")]
		static extern uint tsFUSampler_getMask(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern uint tsFUSampler_getNumSamplers(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		static extern IntPtr tsFUSampler_getSampler_cu(HandleRef self, uint index);

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Constructor

		// Constructor
		public FUSampler() {
			// The native object comes from the library's own allocator, so this wrapper marks
			// itself as its owner.
			self = new HandleRef(this, tsFUSampler_new());
			owner = true;
		}


		public FUSampler(Sampler[] samplers, bool owner = false) {
			// Each child Sampler is reduced to its raw native pointer, so only pointers reach
			// native code. For three samplers this builds a three-element IntPtr array sent with
			// size 3. An empty array sends size 0. A null array throws at samplers.Length before
			// any native call.
			IntPtr[] _samplers_ = new IntPtr[samplers.Length];
			for(int i = 0;i < samplers.Length;i++) _samplers_[i] = samplers[i].getSelfPtr();
			// The `owner` parameter goes to native code along with the children, while the next
			// line sets the wrapper's own field; the two flags are separate values.
			self = new HandleRef(this, tsFUSampler_new_cASb(_samplers_, (uint)samplers.Length, owner));
			this.owner = true;
		}

		// Copy constructor
		public FUSampler(FUSampler ptr) {
			// The native copy call gets the source's handle and returns a new pointer, which this
			// wrapper owns.
			self = new HandleRef(this, tsFUSampler_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps an existing native pointer, and asks the native object whether it owns itself
		/// rather than assuming it.
		/// </summary>
		public FUSampler(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsFUSampler_isOwnerPtr(self);
		}

		/// <summary>
		/// The cast from base sampler to fusion sampler is done natively on the source's handle.
		/// </summary>
		public FUSampler(Sampler ptr) {
			self = new HandleRef(this, tsFUSampler_castSamplerPtr(ptr.getSelf()));
		}

		// Cast to Sampler
		public Sampler toSampler() {
			// The returned Sampler wraps the pointer that the native base call gives back for this
			// same object.
			return new Sampler(tsFUSampler_baseSamplerPtr(self));
		}

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Functions

		///////////////////////////////////////////////////////////////////////////////
		// Mask
		///////////////////////////////////////////////////////////////////////////////

		// Set mask
		public void setMask(uint mask) {
			tsFUSampler_setMask(self, mask);
		}

		// Get mask
		public uint getMask() {
			return tsFUSampler_getMask(self);
		}

		///////////////////////////////////////////////////////////////////////////////
		// Samplers
		///////////////////////////////////////////////////////////////////////////////

		// Get number of samplers
		public uint getNumSamplers() {
			return tsFUSampler_getNumSamplers(self);
		}

		// Get sampler
		public Sampler getSampler(uint index) {
			// Each call wraps the returned pointer in a new Sampler, so repeated calls with one
			// index give distinct managed wrappers.
			return new Sampler(tsFUSampler_getSampler_cu(self, index));
		}

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////

		#region Operators

		// String
		public override string ToString() {
			// Format "x8" pads handles to at least eight hex digits, so 64-bit addresses can print
			// longer. The first Owner value is the native flag and the last is the managed field.
			return "Ixtevio.FUSampler: Valid: " + tsFUSampler_isValidPtr(self) + "; Owner: " + tsFUSampler_isOwnerPtr(self) + "; Const: " + tsFUSampler_isConstPtr(self) + "; Count: " + tsFUSampler_getCountPtr(self) + "; Internal: 0x" + tsFUSampler_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		// Cast to bool operator
		public static implicit operator bool(FUSampler ptr) {
			// The null test comes first, so a null reference yields false without calling getSelf
			// or native code. Otherwise the result is whatever the native object reports as its
			// validity.
			return (ptr != null) && tsFUSampler_isValidPtr(ptr.getSelf());
		}

		#endregion

	};

}
