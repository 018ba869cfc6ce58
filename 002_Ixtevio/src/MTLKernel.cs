/*
 * Wraps a native MTL compute kernel, forwarding each call through P/Invoke with the handle kept in
 * self. The default and copy constructors create a native object and set owner to true. The
 * pointer constructor reads ownership from the native side, and the cast constructor converts a
 * base Kernel handle without setting owner. Besides pointer management and base-type conversion,
 * it sets and queries an indirection flag on the native object, and returns the native compute
 * function as a raw pointer.
 */
namespace Ixtevio {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>The MTL subclass of the <see cref="Kernel"/> class provides interface for operations with the GPU compute kernel.</para>
	/// </summary>
	public sealed class MTLKernel : Kernel {

		///////////////////////////////////////////////////////////////////////
		// DLL Import
		///////////////////////////////////////////////////////////////////////

		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_delete(HandleRef self);


		/// <summary>
		/// These are the pointer-management entry points. HandleRef keeps the wrapper reachable
		/// until each call returns, and the bool results use the default 4-byte BOOL marshaling.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsMTLKernel_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_getInternalPtr(HandleRef self);

		/// <summary>
		/// These convert between this subtype and Kernel. toKernel wraps the result of the base
		/// entry point in a new Kernel.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_equalKernelPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_castKernelPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_baseKernelPtr(HandleRef self);

		/// <summary>
		/// The enabled flag is stored on the native object; isIndirect reads it back from there,
		/// not from a managed copy.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMTLKernel_setIndirect(HandleRef self, bool enabled);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMTLKernel_isIndirect(HandleRef self);
		/// <summary>
		/// getComputeFunction hands back this pointer without wrapping it, so the managed side
		/// records no ownership for it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMTLKernel_getComputeFunction(HandleRef self);

		/// <summary>
		/// <para>Class constructor.</para>
		/// </summary>
		public MTLKernel() {
			// The native object was created here for this wrapper, so owner is set to true.
			this.self = new HandleRef(this, tsMTLKernel_new()); owner = true;
		}

		/// <summary>
		/// <para>Copy constructor.</para>
		/// </summary>
		public MTLKernel(MTLKernel ptr) { this.self = new HandleRef(this, tsMTLKernel_copyPtr(ptr.getSelf())); owner = true; }

		/// <summary>
		/// <para>Pointer constructor.</para>
		/// </summary>
		public MTLKernel(IntPtr ptr) { this.self = new HandleRef(this, ptr); owner = tsMTLKernel_isOwnerPtr(self); }

		/// <summary>
		/// <para>Cast pointer constructor (const).</para>
		/// </summary>
		public MTLKernel(Kernel ptr) { this.self = new HandleRef(this, tsMTLKernel_castKernelPtr(ptr.getSelf())); }

		/// <summary>
		/// <para>Base pointer constructor.</para>
		/// </summary>
		public Kernel toKernel() { return new Kernel(tsMTLKernel_baseKernelPtr(self)); }

		/////////////////////////////////////////////////////////////////////////////////
		// Methods
		/////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// <para>Setup compute function indirection capability.</para>
		/// </summary>
		public void setIndirect(bool enabled) { tsMTLKernel_setIndirect(self, enabled); }

		/// <summary>
		/// <para>Check if the compute function is indirect.</para>
		/// </summary>
		public bool isIndirect() { return tsMTLKernel_isIndirect(self); }

		/// <summary>
		/// <para>Return a compute function.</para>
		/// </summary>
		public IntPtr getComputeFunction() { return tsMTLKernel_getComputeFunction(self); }

		/////////////////////////////////////////////////////////////////////////////////
		// Miscellaneous
		/////////////////////////////////////////////////////////////////////////////////

		public override string ToString() { return "Ixtevio.MTLKernel: Valid: " + tsMTLKernel_isValidPtr(self).ToString() + "; Owner: " + tsMTLKernel_isOwnerPtr(self).ToString() + "; Const: " + tsMTLKernel_isConstPtr(self).ToString() + "; Count: " + tsMTLKernel_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLKernel_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// The null check comes first, so a null reference yields false with no native call.
		/// Otherwise the native validity check decides. ToString, just above, prints the handle
		/// with at least eight hex digits, so 0x1A2B shows as 00001a2b.
		/// </summary>
		public static implicit operator bool(MTLKernel ptr) { return (ptr != null) && tsMTLKernel_isValidPtr(ptr.getSelf()); }
	}
}
