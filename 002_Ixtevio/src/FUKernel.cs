/*
 * Wraps a native object that groups several Kernel handles behind one kernel, calling the native
 * library through P/Invoke with the handle held in self. It can be built empty, or from an array
 * of Kernel wrappers whose native pointers are collected and passed with a count. It can also be
 * built by copying another FUKernel, from a raw pointer, or by casting a base Kernel. After
 * construction, a 32-bit mask can be set and read, and the grouped kernels can be counted and
 * fetched by index as new Kernel wrappers.
 */
namespace Ixtevio {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>The FU subclass of the <see cref="Kernel"/> class provides interface for operations with multiple GPU kernels.</para>
	/// </summary>
	public sealed class FUKernel : Kernel {

		///////////////////////////////////////////////////////////////////////
		// DLL Import
		///////////////////////////////////////////////////////////////////////

		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_new();
		/// <summary>
		/// This takes a plain array of native kernel pointers, its length as an unsigned count, and
		/// a flag forwarded unchanged from the managed constructor's owner parameter.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_new_cAKb(IntPtr[] kernels, uint kernels_size, bool owner);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_delete(HandleRef self);


		/// <summary>
		/// These are the pointer-management entry points shared by the kernel wrappers. HandleRef
		/// keeps this wrapper alive for the duration of each native call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsFUKernel_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsFUKernel_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsFUKernel_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsFUKernel_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsFUKernel_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_getInternalPtr(HandleRef self);

		/// <summary>
		/// These entry points convert between this grouping type and the Kernel base: cast goes
		/// from a base handle to this type, and base goes back.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsFUKernel_equalKernelPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_castKernelPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_baseKernelPtr(HandleRef self);

		/// <summary>
		/// The mask is passed through and returned as a raw 32-bit value; the managed side
		/// interprets no bits.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsFUKernel_setMask(HandleRef self, uint mask);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsFUKernel_getMask(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsFUKernel_getNumKernels(HandleRef self);
		/// <summary>
		/// The index is an unsigned 32-bit value, and the managed side does no bounds check before
		/// the native call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsFUKernel_getKernel_cu(HandleRef self, uint index);

		/// <summary>
		/// <para>Class constructor.</para>
		/// </summary>
		public FUKernel() {
			// A fresh native object belongs to this wrapper, so owner is set to true.
			this.self = new HandleRef(this, tsFUKernel_new()); owner = true;
		}

		/// <summary>
		/// <para>Initializing constructor.</para>
		/// </summary>
		public FUKernel(Kernel[] kernels, bool owner = false) {
			// Copies each wrapper's native pointer into a parallel IntPtr array in the same order,
			// so three kernels give a three-element array. A null array throws on kernels.Length,
			// and a null element throws when getSelfPtr is called on it. An empty array produces a
			// zero-length array and a count of 0.
			IntPtr[] kernels_cd = new IntPtr[kernels.Length]; for (int kernels_n = 0; kernels_n < kernels.Length; kernels_n++) { kernels_cd[kernels_n] = kernels[kernels_n].getSelfPtr(); }
			// The parameter named owner shadows the field, so this.owner is needed here. The
			// parameter only goes to the native constructor, while the wrapper's own flag is set
			// to true because the grouping object itself was just created.
			this.self = new HandleRef(this, tsFUKernel_new_cAKb(kernels_cd, (uint )kernels.Length, owner)); this.owner = true;
		}

		/// <summary>
		/// <para>Copy constructor.</para>
		/// </summary>
		public FUKernel(FUKernel ptr) { this.self = new HandleRef(this, tsFUKernel_copyPtr(ptr.getSelf())); owner = true; }

		/// <summary>
		/// <para>Pointer constructor.</para>
		/// </summary>
		public FUKernel(IntPtr ptr) { this.self = new HandleRef(this, ptr); owner = tsFUKernel_isOwnerPtr(self); }

		/// <summary>
		/// <para>Cast pointer constructor (const).</para>
		/// </summary>
		public FUKernel(Kernel ptr) { this.self = new HandleRef(this, tsFUKernel_castKernelPtr(ptr.getSelf())); }

		/// <summary>
		/// <para>Base pointer constructor.</para>
		/// </summary>
		public Kernel toKernel() { return new Kernel(tsFUKernel_baseKernelPtr(self)); }

		/////////////////////////////////////////////////////////////////////////////////
		// Methods
		/////////////////////////////////////////////////////////////////////////////////

		public void setMask(uint mask) { tsFUKernel_setMask(self, mask); }
		/// <summary>
		/// Reads the mask back from the native object on every call rather than from a cached copy.
		/// </summary>
		public uint getMask() { return tsFUKernel_getMask(self); }
		/// <summary>
		/// Also read fresh from the native side on each call; getKernel takes its index as the same
		/// unsigned 32-bit type.
		/// </summary>
		public uint getNumKernels() { return tsFUKernel_getNumKernels(self); }
		/// <summary>
		/// <para>Get kernel.</para>
		/// </summary>
		public Kernel getKernel(uint index) { return new Kernel(tsFUKernel_getKernel_cu(self, index)); }

		/////////////////////////////////////////////////////////////////////////////////
		// Miscellaneous
		/////////////////////////////////////////////////////////////////////////////////

		public override string ToString() { return "Ixtevio.FUKernel: Valid: " + tsFUKernel_isValidPtr(self).ToString() + "; Owner: " + tsFUKernel_isOwnerPtr(self).ToString() + "; Const: " + tsFUKernel_isConstPtr(self).ToString() + "; Count: " + tsFUKernel_getCountPtr(self).ToString() + "; Internal: 0x" + tsFUKernel_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// A null reference returns false before any native call. Otherwise the native validity
		/// check decides, so callers can write if (kernel).
		/// </summary>
		public static implicit operator bool(FUKernel ptr) { return (ptr != null) && tsFUKernel_isValidPtr(ptr.getSelf()); }
	}
}
