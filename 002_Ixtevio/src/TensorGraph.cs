/*
 * Wraps a native tensor graph object from the IxtevioC_arm64d library behind a HandleRef and
 * exposes its tensor operations to managed code. create takes a Device, a Flags set, and a Masks
 * set whose bits line up with Operation values. The dispatch overloads then pass work along with a
 * Compute: an operation on a single tensor, an operation with one to three source tensors and a
 * dest, or a transfer between a Texture and a Tensor in either direction, optionally with a Region
 * and a Slice. As in FourierTransform, owner decides whether the finalizer deletes the native
 * object, and every method forwards self first.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class TensorGraph {

		/* This enumeration defines TensorGraph flags.
		 */
		public enum Flags : uint {
			None        = 0,				/* no flags */
			/// <summary>
			/// SizeQuery is bit 0 and is left out of All, so the default flags of create never
			/// include it.
			/// </summary>
			SizeQuery   = 1 << 0,			/* query kernel size */
			FormatRf32  = 1 << 1,			/* 32-bit float format */
			FormatRf16  = 1 << 2,			/* 16-bit float format */
			Transpose   = 1 << 3,			/* transpose kernel */
			WrapClamp   = 1 << 4,			/* clamp wrapping */
			WrapRepeat  = 1 << 5,			/* repeat wrapping  */
			ReadScale   = 1 << 6,			/* apply read scale */
			ReadBias    = 1 << 7,			/* apply read bias */
			Convert     = 1 << 8,			/* convert type */
			Kernel      = 1 << 9,			/* use kernel */
			GELU        = 1 << 10,			/* convert GELU */
			ReLU        = 1 << 11,			/* convert ReLU */
			SiLU        = 1 << 12,			/* convert SiLU */
			Sigm        = 1 << 13,			/* convert Sigmoid */
			Tanh        = 1 << 14,			/* convert Tanh */
			Sin         = 1 << 15,			/* convert Sin */
			Cos         = 1 << 16,			/* convert Cos */
			Exp         = 1 << 17,			/* convert Exp */

			/// <summary>
			/// Group masks: Format is 2|4 = 6, Wrap is 16|32 = 48 and Read is 64|128 = 192. Unit
			/// covers bits 10 to 12, and Math covers bits 13 to 17.
			/// </summary>
			Format      = FormatRf32 | FormatRf16,
			Wrap        = WrapClamp | WrapRepeat,
			Read        = ReadScale | ReadBias,
			Unit        = GELU | ReLU | SiLU,
			Math        = Sigm | Tanh | Sin | Cos | Exp,
			/// <summary>
			/// All joins every named bit from 1 through 17, which is (1 &lt;&lt; 18) - 2 = 262142
			/// (0x3FFFE).
			/// </summary>
			All         = Format | Transpose | Wrap | Read | Convert | Kernel | Unit | Math,
		}

		/* This enumeration defines TensorGraph masks.
		 */
		public enum Masks : uint {
			MaskNone      = 0,			/* no mask */
			/// <summary>
			/// Each mask bit sits at its Operation's value: MaskClear is 1, MaskCopy is 4 and
			/// MaskMatMul is 1 &lt;&lt; 5 = 32. The 1U literal keeps the values uint, matching the
			/// enum base.
			/// </summary>
			MaskClear     = 1U << (int)Operation.Clear,
			MaskRange     = 1U << (int)Operation.Range,
			MaskCopy      = 1U << (int)Operation.Copy,
			MaskCat       = 1U << (int)Operation.Cat,
			MaskTranspose = 1U << (int)Operation.Transpose,
			MaskMatMul    = 1U << (int)Operation.MatMul,
			MaskMul       = 1U << (int)Operation.Mul,
			MaskMad       = 1U << (int)Operation.Mad,
			MaskDiv       = 1U << (int)Operation.Div,
			MaskAdd       = 1U << (int)Operation.Add,
			MaskConv      = 1U << (int)Operation.Conv,
			MaskDeConv    = 1U << (int)Operation.DeConv,
			MaskBatchNorm = 1U << (int)Operation.BatchNorm,
			MaskBatchMad  = 1U << (int)Operation.BatchMad,
			MaskSoftMin   = 1U << (int)Operation.SoftMin,
			MaskSoftMax   = 1U << (int)Operation.SoftMax,
			MaskMaxPool   = 1U << (int)Operation.MaxPool,
			MaskAvgPool   = 1U << (int)Operation.AvgPool,
			MaskGELU      = 1U << (int)Operation.GELU,
			MaskReLU      = 1U << (int)Operation.ReLU,
			MaskSiLU      = 1U << (int)Operation.SiLU,
			MaskSigm      = 1U << (int)Operation.Sigm,
			MaskTanh      = 1U << (int)Operation.Tanh,
			MaskSin       = 1U << (int)Operation.Sin,
			MaskCos       = 1U << (int)Operation.Cos,
			MaskExp       = 1U << (int)Operation.Exp,
			/// <summary>
			/// Sets the low NumOperations bits. With 26 operations this is (1 &lt;&lt; 26) - 1 =
			/// 67108863, covering MaskClear through MaskExp. Because Masks is a uint, this scheme
			/// has room for at most 32 operations.
			/// </summary>
			All           = (1U << (int)Operation.NumOperations) - 1,
		}

		/* This enumeration defines TensorGraph operations.
		 */
		public enum Operation : uint {
			/// <summary>
			/// Operation values double as bit positions in Masks, so reordering or inserting
			/// entries here changes every mask value.
			/// </summary>
			Clear,				/* clear tensor */
			Range,				/* memory range */
			Copy,				/* copy tensor */
			Cat,				/* concatenate tensors */
			Transpose,			/* transpose tensor */
			MatMul,				/* matrix multiplication */
			Mul,				/* multiplication */
			Mad,				/* multiply-add */
			Div,				/* division */
			Add,				/* addition */
			Conv,				/* convolution */
			DeConv,				/* deconvolution */
			BatchNorm,			/* batch normalization */
			BatchMad,			/* batch multiply-add */
			SoftMin,			/* SoftMin */
			SoftMax,			/* SoftMax */
			MaxPool,			/* max pooling */
			AvgPool,			/* average pooling */
			GELU,				/* GELU unit */
			ReLU,				/* ReLU unit */
			SiLU,				/* SiLU unit */
			Sigm,				/* sigmoid unit */
			Tanh,				/* tangent unit */
			Sin,				/* sinus unit */
			Cos,				/* cosine unit */
			Exp,				/* exponent unit */
			/// <summary>
			/// NumOperations is 26, and Masks.All is derived from it.
			/// </summary>
			NumOperations,		/* number of operations */
		}

		/* Allocation.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsTensorGraph_new();

		/* Destruction.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_delete(HandleRef self);

		/* Pointer.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsTensorGraph_copyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsTensorGraph_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_clearPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsTensorGraph_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsTensorGraph_getInternalPtr(HandleRef self);

		/* Clear.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsTensorGraph_clear(HandleRef self);

		/* TensorGraph properties.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_isCreated(HandleRef self);

		/* Create TensorGraph.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_create(HandleRef self, HandleRef device, Flags flags, Masks masks, ref IntPtr async);

		/* Dispatch weights normalization.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTGOcTTGF(HandleRef self, HandleRef compute, Operation op, in Tensor dest, Flags flags);

		/* Dispatch unit scaling.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTGOTcTTGF(HandleRef self, HandleRef compute, Operation op, ref Tensor dest, in Tensor src_0, Flags flags);

		/* Dispatch simple inference.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTGOTcTcTTGF(HandleRef self, HandleRef compute, Operation op, ref Tensor dest, in Tensor src_0, in Tensor src_1, Flags flags);
		
		/* Dispatch simple inference.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTGOTcTcTcTTGF(HandleRef self, HandleRef compute, Operation op, ref Tensor dest, in Tensor src_0, in Tensor src_1, in Tensor src_2, Flags flags);

		/* Dispatch input tensor.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCcTTcRcS(HandleRef self, HandleRef compute, in Tensor dest, HandleRef src, in Region region, in Slice slice);

		/// <summary>
		/// Input transfer without a Region: the Texture is the source and the Tensor the
		/// destination.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCcTTcS(HandleRef self, HandleRef compute, in Tensor dest, HandleRef src, in Slice slice);
		
		/* Dispatch output tensor.
		 */
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTcTcRcS(HandleRef self, HandleRef compute, HandleRef dest, in Tensor src, in Region region, in Slice slice);
		
		/// <summary>
		/// Output transfer without a Region: the Texture is the destination and the Tensor the
		/// source, mirroring the input pair.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsTensorGraph_dispatch_cCTcTcS(HandleRef self, HandleRef compute, HandleRef dest, in Tensor src, in Slice slice);

		/* Create class.
		 */
		public TensorGraph() {
			// Allocates a fresh native graph and owns it, so the finalizer deletes it.
			self = new HandleRef(this, tsTensorGraph_new());
			owner = true;
		}

		public TensorGraph(TensorGraph ptr) {
			// Owns the native copy of ptr's handle. ptr must be non-null.
			self = new HandleRef(this, tsTensorGraph_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public TensorGraph(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Ownership of an existing pointer is taken from the native isOwnerPtr answer at this
			// moment and never rechecked.
			owner = tsTensorGraph_isOwnerPtr(self);
		}

		~TensorGraph() {
			// Only owning wrappers release the native object.
			if (owner) tsTensorGraph_delete(self);
		}

		public bool equalPtr(TensorGraph ptr) {
			// Identity is decided natively, not by managed reference equality.
			return tsTensorGraph_equalPtr(self, ptr.getSelf());
		}

		public TensorGraph clonePtr() {
			// The clone's ownership comes from the IntPtr constructor's native query.
			return new TensorGraph(tsTensorGraph_clonePtr(self));
		}

		public void clearPtr() {
			tsTensorGraph_clearPtr(self);
		}

		public void destroyPtr() {
			tsTensorGraph_destroyPtr(self);
		}

		public void acquirePtr() {
			tsTensorGraph_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsTensorGraph_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsTensorGraph_isValidPtr(self);
		}

		public bool isOwnerPtr() {
			return tsTensorGraph_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsTensorGraph_isConstPtr(self);
		}

		public uint getCountPtr() {
			return tsTensorGraph_getCountPtr(self);
		}

		public IntPtr getInternalPtr() {
			return tsTensorGraph_getInternalPtr(self);
		}

		public HandleRef getSelf() {
			// Passing the HandleRef keeps this wrapper alive until the native call returns.
			return self;
		}

		public IntPtr getSelfPtr() {
			// Returns a bare pointer, with no keep-alive for this wrapper.
			return self.Handle;
		}

		/* Clear.
		 */
		public void clear() {
			tsTensorGraph_clear(self);
		}

		/* TensorGraph properties.
		 */
		public bool isCreated() {
			// A single graph-wide query, with no per-mode argument as in FourierTransform.
			return tsTensorGraph_isCreated(self);
		}

		/* Create TensorGraph.
		 */
		public bool create(Device device, Flags flags = Flags.All, Masks masks = Masks.All, in Async async = null) {
			// With all defaults, flags is 0x3FFFE and masks is 0x3FFFFFF, so every operation and
			// every option except SizeQuery is passed. async_ is a local, so a value written back
			// through the ref does not reach the caller.
			IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsTensorGraph_create(self, device.getSelf(), flags, masks, ref async_);
		}

		/* Dispatch weights normalization.
		 */
		public bool dispatch(Compute compute, Operation op, in Tensor dest, Flags flags = Flags.None) {
			// dest is passed by in, a readonly reference, so this overload's signature gives no
			// way to update the caller's Tensor.
			return tsTensorGraph_dispatch_cCTGOcTTGF(self, compute.getSelf(), op, in dest, flags);
		}

		/* Dispatch unit scaling.
		 */
		public bool dispatch(Compute compute, Operation op, ref Tensor dest, in Tensor src_0, Flags flags = Flags.None) {
			// Here dest is passed by ref and the source by in, so by signature only dest can be
			// written through the call. flags defaults to None (0).
			return tsTensorGraph_dispatch_cCTGOTcTTGF(self, compute.getSelf(), op, ref dest, in src_0, flags);
		}

		/* Dispatch simple inference.
		 */
		public bool dispatch(Compute compute, Operation op, ref Tensor dest, in Tensor src_0, in Tensor src_1, Flags flags = Flags.None) {
			// Two-source form; its native entry point differs from the one-source form only by the
			// extra in Tensor.
			return tsTensorGraph_dispatch_cCTGOTcTcTTGF(self, compute.getSelf(), op, ref dest, in src_0, in src_1, flags);
		}

		/* Dispatch simple inference.
		 */
		public bool dispatch(Compute compute, Operation op, ref Tensor dest, in Tensor src_0, in Tensor src_1, in Tensor src_2, Flags flags = Flags.None) {
			// Three-source form; src_0, src_1 and src_2 reach the native call in that order.
			return tsTensorGraph_dispatch_cCTGOTcTcTcTTGF(self, compute.getSelf(), op, ref dest, in src_0, in src_1, in src_2, flags);
		}

		/* Dispatch input tensor.
		 */
		public bool dispatch(Compute compute, in Tensor dest, Texture src, in Region region, in Slice slice) {
			// Texture-to-tensor transfer, the reverse of the output overloads below: dest is an in
			// Tensor and src a Texture. The region and slice are passed by in reference.
			return tsTensorGraph_dispatch_cCcTTcRcS(self, compute.getSelf(), in dest, src.getSelf(), in region, in slice);
		}

		public bool dispatch(Compute compute, in Tensor dest, Texture src, in Slice slice) {
			// The same transfer without a Region argument, through a separate native entry point.
			return tsTensorGraph_dispatch_cCcTTcS(self, compute.getSelf(), in dest, src.getSelf(), in slice);
		}

		/* Dispatch output tensor.
		 */
		public bool dispatch(Compute compute, Texture dest, in Tensor src, in Region region, in Slice slice) {
			// Tensor-to-texture transfer: the Texture is now the destination and the Tensor the
			// source.
			return tsTensorGraph_dispatch_cCTcTcRcS(self, compute.getSelf(), dest.getSelf(), in src, in region, in slice);
		}

		public bool dispatch(Compute compute, Texture dest, in Tensor src, in Slice slice) {
			// The output transfer without a Region argument.
			return tsTensorGraph_dispatch_cCTcTcS(self, compute.getSelf(), dest.getSelf(), in src, in slice);
		}

		/* Get string.
		 */
		public override string ToString() {
			// The first Owner value is queried natively now, and the last is the flag cached at
			// construction.
			return "Ixtevio.TensorGraph: Valid: " + tsTensorGraph_isValidPtr(self) + "; Owner: " + tsTensorGraph_isOwnerPtr(self) + "; Const: " + tsTensorGraph_isConstPtr(self) + "; Count: " + tsTensorGraph_getCountPtr(self) + "; Internal: 0x" + tsTensorGraph_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/* Implicit bool operator.
		 */
		public static implicit operator bool(TensorGraph ptr) {
			// Null-safe validity test: if (graph) is false both for a null reference and for an
			// object the native side reports as invalid.
			return ptr != null && tsTensorGraph_isValidPtr(ptr.getSelf());
		}

		/* Object.
		 */
		private HandleRef self;
		/// <summary>
		/// Fixed at construction; only the finalizer and ToString read it.
		/// </summary>
		private bool owner;
	}
}
