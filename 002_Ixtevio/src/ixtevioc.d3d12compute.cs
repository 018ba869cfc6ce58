/*
 * Wraps a native compute object from IxtevioC_arm64d.dll in a managed Compute subclass. Each
 * constructor stores a native pointer in self through a HandleRef. Each public method passes that
 * handle to its matching P/Invoke entry point, so the native object holds the state and this class
 * keeps only the pointer and the owner flag. Conversions to and from Compute use native cast and
 * base calls, not managed casts.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class D3D12Compute : Compute {

		/// <summary>
		/// Each entry point is bound by name in the native library on its first call. A bool return
		/// is marshalled by default as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Compute_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Compute_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Compute_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Compute_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Compute_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Compute_equalComputePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_castComputePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_baseComputePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Compute_getCommand(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Compute_update(HandleRef self);

		public D3D12Compute() {
			// HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a
			// native call that uses it is still running.
			self = new HandleRef(this, tsD3D12Compute_new());
			owner = true;
		}

		public D3D12Compute(D3D12Compute ptr) {
			// Wraps the pointer that copyPtr returns for the source's handle, and marks this
			// wrapper as its owner.
			self = new HandleRef(this, tsD3D12Compute_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public D3D12Compute(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// A raw pointer is taken as given, so ownership is not assumed but read back from the
			// native object.
			owner = tsD3D12Compute_isOwnerPtr(self);
		}

		public D3D12Compute(Compute ptr) : base() {
			// The native cast turns the Compute's handle into a pointer for this type.
			self = new HandleRef(this, tsD3D12Compute_castComputePtr(ptr.getSelf()));
		}

		public Compute toCompute() {
			// Returns a new Compute wrapper around the native base pointer, not this instance.
			return new Compute(tsD3D12Compute_baseComputePtr(self));
		}

		public IntPtr getCommand() {
			return tsD3D12Compute_getCommand(self);
		}
		public void update() {
			tsD3D12Compute_update(self);
		}

		public override string ToString() {
			// Prints both the native owner flag and the managed owner field, which can differ. x8
			// pads to at least eight hex digits, so handle 0x1a2b prints as 0x00001a2b, and a
			// 64-bit pointer can print up to sixteen.
			return "Ixtevio.D3D12Compute: Valid: " + tsD3D12Compute_isValidPtr(self) + "; Owner: " + tsD3D12Compute_isOwnerPtr(self) + "; Const: " + tsD3D12Compute_isConstPtr(self) + "; Count: " + tsD3D12Compute_getCountPtr(self) + "; Internal: 0x" + tsD3D12Compute_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8")+ "; Owner: " + owner;
		}

		public static implicit operator bool(D3D12Compute ptr) {
			// The null test short-circuits, so a null reference gives false with no native call;
			// otherwise the native side decides validity.
			return ptr != null && tsD3D12Compute_isValidPtr(ptr.getSelf());
		}
	}
}
