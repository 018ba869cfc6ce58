/*
 * Wraps a native Fourier transform object from the IxtevioC_arm64d library, held as a HandleRef
 * over a native pointer, so managed code can set up and run FFT passes on textures. A caller first
 * calls create with a Device, either one Mode or a Flags mask, and a width and height. It may then
 * check isCreated, and after that calls dispatch with a Compute, a Mode, an Operation and
 * destination and source textures, optionally narrowed by slices. Each public method forwards to
 * one imported function, with self as the first argument. The owner field decides whether the
 * finalizer releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class FourierTransform {

		/* This enumeration defines FourierTransform flags.
		 */
		public enum Flags : uint {
			None        = 0,			/* no flags */
			/// <summary>
			/// Each flag bit sits at the position of its Mode value: Rf16i is 1, Rf32i is 2 and
			/// RGf16i is 4, up to RGBf32p at 128. A Mode m therefore maps to its flag as 1 &lt;&lt;
			/// m.
			/// </summary>
			Rf16i       = 1 << (int)Mode.Rf16i,
			Rf32i       = 1 << (int)Mode.Rf32i,
			RGf16i      = 1 << (int)Mode.RGf16i,
			RGf32i      = 1 << (int)Mode.RGf32i,
			RGBf16c     = 1 << (int)Mode.RGBf16c,
			RGBf21c     = 1 << (int)Mode.RGBf21c,
			RGBf16p     = 1 << (int)Mode.RGBf16p,
			RGBf32p     = 1 << (int)Mode.RGBf32p,
			/// <summary>
			/// Group masks: Interleaved is 1|2|4|8 = 15, Complex is 16|32 = 48 and Planar is 64|128
			/// = 192, so All is 255 and covers every mode below NumModes.
			/// </summary>
			Interleaved = Rf16i | Rf32i | RGf16i | RGf32i,
			Complex     = RGBf16c | RGBf21c,
			Planar      = RGBf16p | RGBf32p,
			All         = Interleaved | Complex | Planar,
		}

		/* This enumeration defines FFT modes.
		 */
		public enum Mode : uint {
			Rf16i,			/* Fourier transform of 16-bit real float data */
			Rf32i,			/* Fourier transform of 32-bit real float data */
			RGf16i,			/* Fourier transform of 16-bit real float data */
			RGf32i,			/* Fourier transform of 32-bit real float data */
			RGBf16c,		/* Fourier transform of real complex 16-bit per channel data */
			RGBf21c,		/* Fourier transform of real complex 27-bit (21-bit mantissa) per channel data */
			RGBf16p,		/* Fourier transform of 16-bit planar RGB data */
			RGBf32p,		/* Fourier transform of 32-bit planar RGB data */
			/// <summary>
			/// NumModes equals the count of the entries above (8) and has no matching bit in Flags.
			/// </summary>
			NumModes,		/* number of modes */
		}

		/* This enumeration defines FFT operations.
		 */
		public enum Operation : uint {
			ForwardCtoC,	/* forward complex-to-complex Fourier transform */
			BackwardCtoC,	/* backward complex-to-complex Fourier transform */
			ForwardRtoC,	/* forward real-to-complex Fourier transform */
			BackwardCtoR,	/* backward complex-to-real Fourier transform */
			/// <summary>
			/// NumOperations equals the count of the entries above (4).
			/// </summary>
			NumOperations,	/* number of operations */
		}

		/* Allocation.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFourierTransform_new();

		/* Destruction.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_delete(HandleRef self);

		/* Pointer.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFourierTransform_copyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFourierTransform_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_clearPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFourierTransform_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsFourierTransform_getInternalPtr(HandleRef self);

		/* Clear.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsFourierTransform_clear(HandleRef self);

		/* FFT properties.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_isCreated_cFTM(HandleRef self, Mode mode);

		/// <summary>
		/// The Flags overload can pass several mode bits in one call, for example Flags.Planar
		/// (192); the Mode overload passes a single mode.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_isCreated_cFTF(HandleRef self, Flags flags);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFourierTransform_getMaxWidth(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsFourierTransform_getMaxHeight(HandleRef self);

		/* Create FFT transform.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_create_cDFTMuuA(HandleRef self, HandleRef device, Mode mode, uint width, uint height, ref IntPtr async);

		/// <summary>
		/// Both create imports take the async handle by ref, pointing at the local that create
		/// builds.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_create_cDFTFuuA(HandleRef self, HandleRef device, Flags flags, uint width, uint height, ref IntPtr async);

		/* Dispatch FFT.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_dispatch_cCFTMFTOTTcScS(HandleRef self, HandleRef compute, Mode mode, Operation op, HandleRef dest, HandleRef src, in Slice dest_slice, in Slice src_slice);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_dispatch_cCFTMFTOTTcS(HandleRef self, HandleRef compute, Mode mode, Operation op, HandleRef dest, HandleRef src, in Slice src_slice);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsFourierTransform_dispatch_cCFTMFTOTT(HandleRef self, HandleRef compute, Mode mode, Operation op, HandleRef dest, HandleRef src);

		/* Create class.
		 */
		public FourierTransform() {
			// Allocates a fresh native object and marks this wrapper as its owner, so the
			// finalizer will delete it.
			self = new HandleRef(this, tsFourierTransform_new());
			owner = true;
		}

		public FourierTransform(FourierTransform ptr) {
			// Asks the native side for a copy of ptr's handle and owns the result. ptr must be
			// non-null, since getSelf is called on it.
			self = new HandleRef(this, tsFourierTransform_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public FourierTransform(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// No allocation happens here. Ownership is read from the native object once, so the
			// finalizer deletes it only if the native side reported this handle as owning.
			owner = tsFourierTransform_isOwnerPtr(self);
		}

		~FourierTransform() {
			// Non-owning wrappers leave the native object alone.
			if (owner) tsFourierTransform_delete(self);
		}

		public bool equalPtr(FourierTransform ptr) {
			// Compares through the native call rather than by managed reference. ptr must not be
			// null.
			return tsFourierTransform_equalPtr(self, ptr.getSelf());
		}
		
		public FourierTransform clonePtr() {
			// The cloned pointer goes through the IntPtr constructor, so whether the clone is
			// deleted at finalization depends on what isOwnerPtr reports for it.
			return new FourierTransform(tsFourierTransform_clonePtr(self));
		}

		public void clearPtr() {
			tsFourierTransform_clearPtr(self);
		}

		public void destroyPtr() {
			tsFourierTransform_destroyPtr(self);
		}

		public void acquirePtr() {
			tsFourierTransform_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsFourierTransform_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsFourierTransform_isValidPtr(self);
		}

		public bool isOwnerPtr() {
			return tsFourierTransform_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsFourierTransform_isConstPtr(self);
		}

		public uint getCountPtr() {
			return tsFourierTransform_getCountPtr(self);
		}

		public IntPtr getInternalPtr() {
			return tsFourierTransform_getInternalPtr(self);
		}

		public HandleRef getSelf() {
			// HandleRef keeps this wrapper reachable until a P/Invoke call that receives it
			// returns, which is why other wrappers pass this instead of the raw pointer.
			return self;
		}

		public IntPtr getSelfPtr() {
			// Returns the raw handle without the keep-alive that HandleRef gives, so the caller
			// must keep this object alive while using the pointer.
			return self.Handle;
		}

		/* Clear.
		 */
		public void clear() {
			tsFourierTransform_clear(self);
		}

		/* FFT properties.
		 */
		public bool isCreated(Mode mode) {
			return tsFourierTransform_isCreated_cFTM(self, mode);
		}

		public bool isCreated(Flags flags) {
			return tsFourierTransform_isCreated_cFTF(self, flags);
		}

		public uint getMaxWidth() {
			return tsFourierTransform_getMaxWidth(self);
		}

		public uint getMaxHeight() {
			return tsFourierTransform_getMaxHeight(self);
		}

		/* Create FFT transform.
		 */
		public bool create(Device device, Mode mode, uint width, uint height, in Async async = null) {
			// A null async becomes IntPtr.Zero. async_ is a local, so whatever the native call
			// writes back through the ref is not returned to the caller.
			IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsFourierTransform_create_cDFTMuuA(self, device.getSelf(), mode, width, height, ref async_);
		}

		public bool create(Device device, Flags flags, uint width, uint height, in Async async = null) {
			IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;
			// Works like the Mode overload but takes a mask. For example, Flags.Interleaved (15)
			// passes all four interleaved mode bits at once.
			return tsFourierTransform_create_cDFTFuuA(self, device.getSelf(), flags, width, height, ref async_);
		}

		/* Dispatch FFT.
		 */
		public bool dispatch(Compute compute, Mode mode, Operation op, Texture dest, Texture src, in Slice dest_slice, in Slice src_slice) {
			// This is the fullest form, with both slices passed by in reference. The shorter
			// overloads drop dest_slice, then src_slice, and each uses its own native entry point.
			return tsFourierTransform_dispatch_cCFTMFTOTTcScS(self, compute.getSelf(), mode, op, dest.getSelf(), src.getSelf(), in dest_slice, in src_slice);
		}

		public bool dispatch(Compute compute, Mode mode, Operation op, Texture dest, Texture src, in Slice src_slice) {
			return tsFourierTransform_dispatch_cCFTMFTOTTcS(self, compute.getSelf(), mode, op, dest.getSelf(), src.getSelf(), in src_slice);
		}

		public bool dispatch(Compute compute, Mode mode, Operation op, Texture dest, Texture src) {
			return tsFourierTransform_dispatch_cCFTMFTOTT(self, compute.getSelf(), mode, op, dest.getSelf(), src.getSelf());
		}

		/* Get string.
		 */
		public override string ToString() {
			// The first Owner value is queried from the native object now, while the last is the
			// managed flag cached at construction. The format x8 pads the hex handles to at least
			// eight digits.
			return "Ixtevio.FourierTransform: Valid: " + tsFourierTransform_isValidPtr(self) + "; Owner: " + tsFourierTransform_isOwnerPtr(self) + "; Const: " + tsFourierTransform_isConstPtr(self) + "; Count: " + tsFourierTransform_getCountPtr(self) + "; Internal: 0x" + tsFourierTransform_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/* Implicit bool operator.
		 */
		public static implicit operator bool(FourierTransform ptr) {
			// Lets callers write if (transform). A null reference yields false without any native
			// call; otherwise the native validity check decides.
			return ptr != null && tsFourierTransform_isValidPtr(ptr.getSelf());
		}

		/* Object.
		 */
		private HandleRef self;
		/// <summary>
		/// Set only in the constructors and read by the finalizer and ToString.
		/// </summary>
		private bool owner;
	}
}
