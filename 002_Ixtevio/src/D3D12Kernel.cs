/*
 * Wraps a native D3D12 compute kernel and forwards each operation through P/Invoke, passing the
 * handle stored in self. The constructors decide who owns that handle. The default and copy
 * constructors get a new native object and mark the wrapper as owner. The pointer constructor asks
 * the native side whether the given pointer is an owner. The cast constructor turns a base Kernel
 * handle into this subtype without setting owner. toKernel and the implicit bool conversion move
 * the object back to the base type and test its validity.
 */
namespace Ixtevio {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>The D3D12 subclass of the <see cref="Kernel"/> class provides interface for operations with the D3D12 compute kernel.</para>
	/// </summary>
	public sealed class D3D12Kernel : Kernel {

		///////////////////////////////////////////////////////////////////////
		// DLL Import
		///////////////////////////////////////////////////////////////////////

		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsD3D12Kernel_delete(HandleRef self);


		/// <summary>
		/// These are the pointer-management entry points. Each takes a HandleRef, which keeps the
		/// managed wrapper alive until the native call returns. The bool results use the default
		/// 4-byte BOOL marshaling.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsD3D12Kernel_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsD3D12Kernel_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsD3D12Kernel_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsD3D12Kernel_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsD3D12Kernel_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsD3D12Kernel_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsD3D12Kernel_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsD3D12Kernel_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsD3D12Kernel_getCountPtr(HandleRef self);
		/// <summary>
		/// ToString prints this value and the handle with format x8, which gives at least eight
		/// lowercase hex digits. For example, 0x1A2B prints as 00001a2b. Owner appears twice in
		/// that text: first the native flag, then the wrapper's own field.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_getInternalPtr(HandleRef self);

		/// <summary>
		/// The cast entry point turns a base Kernel handle into this subtype's handle. The base
		/// entry point goes the other way; toKernel uses it to build a plain Kernel wrapper.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsD3D12Kernel_equalKernelPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_castKernelPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_baseKernelPtr(HandleRef self);

		/// <summary>
		/// getRootSignature returns this pointer to the caller without wrapping it, so the managed
		/// side records no ownership for it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsD3D12Kernel_getRootSignature(HandleRef self);

		/// <summary>
		/// <para>Class constructor.</para>
		/// </summary>
		public D3D12Kernel() {
			// The native object was just created for this wrapper, so owner is set to true.
			this.self = new HandleRef(this, tsD3D12Kernel_new()); owner = true;
		}

		/// <summary>
		/// <para>Copy constructor.</para>
		/// </summary>
		public D3D12Kernel(D3D12Kernel ptr) { this.self = new HandleRef(this, tsD3D12Kernel_copyPtr(ptr.getSelf())); owner = true; }

		/// <summary>
		/// <para>Pointer constructor.</para>
		/// </summary>
		public D3D12Kernel(IntPtr ptr) { this.self = new HandleRef(this, ptr); owner = tsD3D12Kernel_isOwnerPtr(self); }

		/// <summary>
		/// <para>Cast pointer constructor (const).</para>
		/// </summary>
		public D3D12Kernel(Kernel ptr) { this.self = new HandleRef(this, tsD3D12Kernel_castKernelPtr(ptr.getSelf())); }

		/// <summary>
		/// <para>Base pointer constructor.</para>
		/// </summary>
		public Kernel toKernel() { return new Kernel(tsD3D12Kernel_baseKernelPtr(self)); }

		/////////////////////////////////////////////////////////////////////////////////
		// Methods
		/////////////////////////////////////////////////////////////////////////////////

		public IntPtr getRootSignature() { return tsD3D12Kernel_getRootSignature(self); }

		/////////////////////////////////////////////////////////////////////////////////
		// Miscellaneous
		/////////////////////////////////////////////////////////////////////////////////

		public override string ToString() { return "Ixtevio.D3D12Kernel: Valid: " + tsD3D12Kernel_isValidPtr(self).ToString() + "; Owner: " + tsD3D12Kernel_isOwnerPtr(self).ToString() + "; Const: " + tsD3D12Kernel_isConstPtr(self).ToString() + "; Count: " + tsD3D12Kernel_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D12Kernel_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// The null check short-circuits, so a null reference yields false without any native call.
		/// Otherwise validity comes from the native side, which lets callers write if (kernel).
		/// </summary>
		public static implicit operator bool(D3D12Kernel ptr) { return (ptr != null) && tsD3D12Kernel_isValidPtr(ptr.getSelf()); }
	}
}
