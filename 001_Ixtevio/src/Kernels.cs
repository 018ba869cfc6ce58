/*
 * Wraps native kernel objects from the IxtevioC_x64 library in managed handles: Direct3D 12,
 * Metal, and a kernel type built from several other kernels. Each class keeps the native pointer
 * in the inherited self HandleRef and records in the inherited owner flag whether this wrapper
 * holds its own reference. Every public call forwards self to a matching ts<Type>_ export.
 * Conversions between a derived wrapper and the base Kernel wrapper go through the native cast and
 * base exports, never through a managed cast, so the native side decides how the pointer is
 * adjusted.
 */
namespace Ixtevio {
	/// <summary>
	/// Sealed wrapper for a native Direct3D 12 kernel; every instance method works on the handle
	/// stored in self.
	/// </summary>
	public sealed class D3D12Kernel : Kernel {

		/// <summary>
		/// All imports target the same 64-bit native library, and each entry point name matches the
		/// C# method name. Passing a HandleRef instead of a bare IntPtr keeps the wrapper object
		/// alive until the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_new")]			private static extern System.IntPtr tsD3D12Kernel_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_delete")]			private static extern void tsD3D12Kernel_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_equalPtr")]		private static extern bool tsD3D12Kernel_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		/// <summary>
		/// Returns a new native pointer taken from an existing object; the copy constructor stores
		/// the result and marks it owned.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_copyPtr")]		private static extern System.IntPtr tsD3D12Kernel_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_clonePtr")]		private static extern System.IntPtr tsD3D12Kernel_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_clearPtr")]		private static extern void tsD3D12Kernel_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_destroyPtr")]		private static extern void tsD3D12Kernel_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_acquirePtr")]		private static extern void tsD3D12Kernel_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_unacquirePtr")]	private static extern void tsD3D12Kernel_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_isValidPtr")]		private static extern bool tsD3D12Kernel_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_isOwnerPtr")]		private static extern bool tsD3D12Kernel_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_isConstPtr")]		private static extern bool tsD3D12Kernel_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_getCountPtr")]		private static extern uint tsD3D12Kernel_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_getInternalPtr")]	private static extern System.IntPtr tsD3D12Kernel_getInternalPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_equalKernelPtr")]		private static extern bool tsD3D12Kernel_equalKernelPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		/// <summary>
		/// Converts a base Kernel handle into a pointer typed for this derived class; used by the
		/// constructor that takes a Kernel.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_castKernelPtr")]	private static extern System.IntPtr tsD3D12Kernel_castKernelPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Gives the base Kernel view of this object; toKernel wraps the result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_baseKernelPtr")]	private static extern System.IntPtr tsD3D12Kernel_baseKernelPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsD3D12Kernel_getRootSignature")]	private static extern System.IntPtr tsD3D12Kernel_getRootSignature(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Creates a new native object and marks this wrapper as its owner.
		/// </summary>
		public D3D12Kernel() {
			self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Kernel_new());
			owner = true;
		}

		/// <summary>
		/// Stores a pointer returned by copyPtr on the source's handle, so this wrapper and the
		/// source hold separate handles; owner is set true for the new one.
		/// </summary>
		public D3D12Kernel(D3D12Kernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Kernel_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts a pointer that already exists. Ownership is read back from the native object
		/// instead of being assumed, so wrapping a borrowed pointer leaves owner false.
		/// </summary>
		public D3D12Kernel(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsD3D12Kernel_isOwnerPtr(self);
		}

		/// <summary>
		/// Obtains the pointer through the native cast export. This constructor does not assign
		/// owner, so the flag keeps whatever value it had before the constructor body ran.
		/// </summary>
		public D3D12Kernel(Kernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsD3D12Kernel_castKernelPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Each call allocates a new Kernel wrapper around the pointer from baseKernelPtr;
		/// ownership of that wrapper is settled by the Kernel(IntPtr) constructor.
		/// </summary>
		public Kernel toKernel() {
			return new Kernel(tsD3D12Kernel_baseKernelPtr(self));
		}

		/// <summary>
		/// Returns the native value as a bare IntPtr with no wrapper around it, so nothing in this
		/// class manages its lifetime.
		/// </summary>
		public System.IntPtr getRootSignature() {
			return tsD3D12Kernel_getRootSignature(self);
		}

		/// <summary>
		/// Builds a diagnostic string from native queries and managed fields. "x8" prints hex with
		/// at least 8 digits, so a 64-bit address can show more. Owner appears twice: first the
		/// native isOwnerPtr result, then the managed flag, which lets the two be compared when
		/// they differ.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.D3D12Kernel: Valid: " + tsD3D12Kernel_isValidPtr(self).ToString() +
				"; Owner: " + tsD3D12Kernel_isOwnerPtr(self).ToString() +
				"; Const: " + tsD3D12Kernel_isConstPtr(self).ToString() +
				"; Count: " + tsD3D12Kernel_getCountPtr(self).ToString() +
				"; Internal: 0x" + tsD3D12Kernel_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
		}

		/// <summary>
		/// Allows code such as if (kernel). It returns false for a null reference without any
		/// native call, and otherwise returns whatever isValidPtr reports for the handle.
		/// </summary>
		public static implicit operator bool(D3D12Kernel ptr) {
			return ptr != null && tsD3D12Kernel_isValidPtr(ptr.getSelf());
		}
	}

	/// <summary>
	/// Metal counterpart of D3D12Kernel with the same construction, conversion and diagnostic
	/// pattern, plus access to the indirect flag and the compute function.
	/// </summary>
	public sealed class MTLKernel : Kernel {

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_new")]			private static extern System.IntPtr tsMTLKernel_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_delete")]		private static extern void tsMTLKernel_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_equalPtr")]		private static extern bool tsMTLKernel_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_copyPtr")]		private static extern System.IntPtr tsMTLKernel_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_clonePtr")]		private static extern System.IntPtr tsMTLKernel_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_clearPtr")]		private static extern void tsMTLKernel_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_destroyPtr")]	private static extern void tsMTLKernel_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_acquirePtr")]	private static extern void tsMTLKernel_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_unacquirePtr")]	private static extern void tsMTLKernel_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_isValidPtr")]	private static extern bool tsMTLKernel_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_isOwnerPtr")]	private static extern bool tsMTLKernel_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_isConstPtr")]	private static extern bool tsMTLKernel_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_getCountPtr")]	private static extern uint tsMTLKernel_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_getInternalPtr")]	private static extern System.IntPtr tsMTLKernel_getInternalPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_equalKernelPtr")]	private static extern bool tsMTLKernel_equalKernelPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_castKernelPtr")]	private static extern System.IntPtr tsMTLKernel_castKernelPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_baseKernelPtr")]	private static extern System.IntPtr tsMTLKernel_baseKernelPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Adds three exports specific to Metal: one pair sets and reads a boolean, and one returns
		/// a function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_setIndirect")]	private static extern void tsMTLKernel_setIndirect(System.Runtime.InteropServices.HandleRef self, bool enabled);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_isIndirect")]	private static extern bool tsMTLKernel_isIndirect(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsMTLKernel_getComputeFunction")]	private static extern System.IntPtr tsMTLKernel_getComputeFunction(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Creates a new native Metal kernel that this wrapper owns.
		/// </summary>
		public MTLKernel() {
			self = new System.Runtime.InteropServices.HandleRef(this, tsMTLKernel_new());
			owner = true;
		}

		public MTLKernel(MTLKernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsMTLKernel_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Ownership comes from the native isOwnerPtr query, as in the other IntPtr constructors.
		/// </summary>
		public MTLKernel(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsMTLKernel_isOwnerPtr(self);
		}

		/// <summary>
		/// Casts through the native export; owner is not assigned here.
		/// </summary>
		public MTLKernel(Kernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsMTLKernel_castKernelPtr(ptr.getSelf()));
		}

		public Kernel toKernel() {
			return new Kernel(tsMTLKernel_baseKernelPtr(self));
		}

		/// <summary>
		/// Forwards the flag unchanged. isIndirect reads the value back from the native object, not
		/// from any managed copy.
		/// </summary>
		public void setIndirect(bool enabled) {
			tsMTLKernel_setIndirect(self, enabled);
		}

		public bool isIndirect() {
			return tsMTLKernel_isIndirect(self);
		}

		/// <summary>
		/// Returned as a raw IntPtr; callers must not expect a managed wrapper or any lifetime
		/// handling from this class.
		/// </summary>
		public System.IntPtr getComputeFunction() {
			return tsMTLKernel_getComputeFunction(self);
		}

		public override string ToString() {
			return "Ixtevio.MTLKernel: Valid: " + tsMTLKernel_isValidPtr(self).ToString() +
				"; Owner: " + tsMTLKernel_isOwnerPtr(self).ToString() +
				"; Const: " + tsMTLKernel_isConstPtr(self).ToString() +
				"; Count: " + tsMTLKernel_getCountPtr(self).ToString() +
				"; Internal: 0x" + tsMTLKernel_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
		}

		/// <summary>
		/// Null-safe truth test. Validity is decided on the native side through isValidPtr.
		/// </summary>
		public static implicit operator bool(MTLKernel ptr) {
			return ptr != null && tsMTLKernel_isValidPtr(ptr.getSelf());
		}
	}

	/// <summary>
	/// Wraps a native kernel that is built from an array of other kernels. It exposes a uint mask,
	/// the number of contained kernels and indexed access to each one.
	/// </summary>
	public sealed class FUKernel : Kernel {

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_new")]			private static extern System.IntPtr tsFUKernel_new();
		/// <summary>
		/// Takes a C array of kernel pointers, its length as uint, and an ownership flag that the
		/// native side interprets.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_new_cAKb")]		private static extern System.IntPtr tsFUKernel_new_cAKb(System.IntPtr[] kernels, uint kernels_size, bool owner);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_delete")]			private static extern void tsFUKernel_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_equalPtr")]		private static extern bool tsFUKernel_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_copyPtr")]		private static extern System.IntPtr tsFUKernel_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_clonePtr")]		private static extern System.IntPtr tsFUKernel_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_clearPtr")]		private static extern void tsFUKernel_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_destroyPtr")]	private static extern void tsFUKernel_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_acquirePtr")]	private static extern void tsFUKernel_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_unacquirePtr")]	private static extern void tsFUKernel_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_isValidPtr")]	private static extern bool tsFUKernel_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_isOwnerPtr")]	private static extern bool tsFUKernel_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_isConstPtr")]	private static extern bool tsFUKernel_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_getCountPtr")]	private static extern uint tsFUKernel_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_getInternalPtr")]	private static extern System.IntPtr tsFUKernel_getInternalPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_equalKernelPtr")]	private static extern bool tsFUKernel_equalKernelPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_castKernelPtr")]	private static extern System.IntPtr tsFUKernel_castKernelPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_baseKernelPtr")]	private static extern System.IntPtr tsFUKernel_baseKernelPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Mask accessors and indexed kernel lookup; the _cu suffix is the import's own entry point
		/// name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_setMask")]		private static extern void tsFUKernel_setMask(System.Runtime.InteropServices.HandleRef self, uint mask);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_getMask")]		private static extern uint tsFUKernel_getMask(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_getNumKernels")]	private static extern uint tsFUKernel_getNumKernels(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsFUKernel_getKernel_cu")]	private static extern System.IntPtr tsFUKernel_getKernel_cu(System.Runtime.InteropServices.HandleRef self, uint index);

		/// <summary>
		/// Creates an empty native object that this wrapper owns.
		/// </summary>
		public FUKernel() {
			self = new System.Runtime.InteropServices.HandleRef(this, tsFUKernel_new());
			owner = true;
		}

		/// <summary>
		/// Passes each kernel's own pointer down to native code. A null array or a null element
		/// throws a NullReferenceException here, before any native call. An empty array sends a
		/// zero-length array with size 0.
		/// </summary>
		public FUKernel(Kernel[] kernels, bool owner = false) {
			// Temporary array of raw pointers, one per input. For example, three kernels give a
			// three-element IntPtr array and a size of 3.
			System.IntPtr[] tmp_kernels = new System.IntPtr[kernels.Length];
			for(int i = 0; i < kernels.Length; i++) {
				tmp_kernels[i] = kernels[i].getSelfPtr();
			}
			// The owner parameter is forwarded to the native constructor unchanged and tells it
			// how to treat the passed kernels. It is separate from the wrapper's own ownership.
			self = new System.Runtime.InteropServices.HandleRef(this, tsFUKernel_new_cAKb(tmp_kernels, (uint)kernels.Length, owner));
			// this.owner is needed because the parameter named owner hides the field. The new
			// wrapper always owns its native object, whatever the parameter says.
			this.owner = true;
		}

		/// <summary>
		/// Stores the result of copyPtr on the source handle and marks this wrapper as owner.
		/// </summary>
		public FUKernel(FUKernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsFUKernel_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps an existing pointer; the owner flag mirrors the native isOwnerPtr result.
		/// </summary>
		public FUKernel(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsFUKernel_isOwnerPtr(self);
		}

		/// <summary>
		/// Casts a base Kernel handle through the native export; owner is not assigned here.
		/// </summary>
		public FUKernel(Kernel ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, tsFUKernel_castKernelPtr(ptr.getSelf()));
		}

		public Kernel toKernel() {
			return new Kernel(tsFUKernel_baseKernelPtr(self));
		}

		/// <summary>
		/// The mask is sent to native code as is, with no range or bit checks on the managed side.
		/// </summary>
		public void setMask(uint mask) {
			tsFUKernel_setMask(self, mask);
		}

		public uint getMask() {
			return tsFUKernel_getMask(self);
		}

		/// <summary>
		/// Count reported by the native object. Valid indexes for getKernel run from 0 to this
		/// value minus 1.
		/// </summary>
		public uint getNumKernels() {
			return tsFUKernel_getNumKernels(self);
		}

		/// <summary>
		/// No bounds check is made on the managed side, so index handling is left to native code.
		/// Each call wraps the returned pointer in a new Kernel, and two calls with the same index
		/// produce two separate wrapper objects.
		/// </summary>
		public Kernel getKernel(uint index) {
			return new Kernel(tsFUKernel_getKernel_cu(self, index));
		}

		/// <summary>
		/// Same diagnostic layout as the other wrappers, with native and managed ownership shown
		/// side by side.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.FUKernel: Valid: " + tsFUKernel_isValidPtr(self).ToString() +
				"; Owner: " + tsFUKernel_isOwnerPtr(self).ToString() +
				"; Const: " + tsFUKernel_isConstPtr(self).ToString() +
				"; Count: " + tsFUKernel_getCountPtr(self).ToString() +
				"; Internal: 0x" + tsFUKernel_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
		}

		/// <summary>
		/// Returns false for null without touching native code; otherwise the result is native
		/// validity.
		/// </summary>
		public static implicit operator bool(FUKernel ptr) {
			return ptr != null && tsFUKernel_isValidPtr(ptr.getSelf());
		}
	}
}
