/*
 * Wraps a native Direct3D 12 buffer object behind the managed Buffer type, routing every public
 * call through P/Invoke with the wrapper's HandleRef. Constructors bind the inherited self handle,
 * either by making, copying, adopting or casting a native object, and every later call operates on
 * that one handle. Unlike the Direct3D 11 wrapper, creation takes an extra state value, which can
 * later be read and replaced through the state accessors. Views and the buffer address come back
 * as 64-bit unsigned integers rather than pointers, while the resource and the handles come back
 * as IntPtr. Nothing returned is wrapped or owned by this class.
 */
namespace Ixtevio
{
	using System;
	using System.Runtime.InteropServices;

	public sealed class D3D12Buffer : Buffer
	{
		/// <summary>
		/// The HandleRef argument on each import keeps this wrapper alive for the length of the
		/// native call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Buffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_baseBufferPtr(HandleRef self);

		/// <summary>
		/// The state is a plain uint that is passed through with no checking on the managed side.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Buffer_create(HandleRef self, Buffer.Flags flags, IntPtr buffer, uint state);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_getD3D12Buffer(HandleRef self);
		/// <summary>
		/// Both view getters and the buffer address return ulong, so their width stays 64 bits
		/// whatever the process pointer size.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Buffer_getUnorderedAccessView(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Buffer_getShaderResourceView(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Buffer_getBufferAddress(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Buffer_setBufferState(HandleRef self, uint state);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Buffer_getBufferState(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_getSharedHandle(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Buffer_getInteropHandle(HandleRef self);

		#region Public Functions

		public D3D12Buffer() {
			// The native constructor supplies the pointer, and the wrapper owns what it made.
			self = new HandleRef(this, tsD3D12Buffer_new());
			owner = true;
		}
		public D3D12Buffer(D3D12Buffer ptr) {
			// Native code copies the source object, giving this wrapper its own owned pointer
			// rather than sharing the source's.
			self = new HandleRef(this, tsD3D12Buffer_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public D3D12Buffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Adopts the given pointer as is; the owner flag mirrors what the native object
			// reports.
			owner = tsD3D12Buffer_isOwnerPtr(self);
		}
		public D3D12Buffer(Buffer ptr) {
			// The native cast turns a base Buffer's handle into this type; this constructor leaves
			// owner unassigned.
			self = new HandleRef(this, tsD3D12Buffer_castBufferPtr(ptr.getSelf()));
		}

		public Buffer toBuffer() {
			// Returns a fresh Buffer around the native base pointer, whose ownership Buffer's
			// IntPtr constructor settles.
			return new Buffer(tsD3D12Buffer_baseBufferPtr(self));
		}

		/// <summary>
		/// Flags, the caller's pointer and the starting state all go straight to native code, and
		/// its success flag is returned.
		/// </summary>
		public bool create(Buffer.Flags flags, IntPtr buffer, uint state) {
			return tsD3D12Buffer_create(self, flags, buffer, state);
		}
		public IntPtr getD3D12Buffer() {
			return tsD3D12Buffer_getD3D12Buffer(self);
		}
		public ulong getUnorderedAccessView() {
			return tsD3D12Buffer_getUnorderedAccessView(self);
		}
		public ulong getShaderResourceView() {
			return tsD3D12Buffer_getShaderResourceView(self);
		}
		public ulong getBufferAddress() {
			return tsD3D12Buffer_getBufferAddress(self);
		}
		public void setBufferState(uint state) {
			// Stores the given value on the native object; this wrapper keeps no copy, so
			// getBufferState always asks native code.
			tsD3D12Buffer_setBufferState(self, state);
		}
		public uint getBufferState() {
			return tsD3D12Buffer_getBufferState(self);
		}
		public IntPtr getSharedHandle() {
			return tsD3D12Buffer_getSharedHandle(self);
		}
		public IntPtr getInteropHandle() {
			return tsD3D12Buffer_getInteropHandle(self);
		}

		public override string ToString() {
			// The two Owner entries compare the native object's ownership with the managed field.
			// Pointers are formatted x8, at least eight lowercase hex digits.
			return "Ixtevio.D3D12Buffer: Valid: " + tsD3D12Buffer_isValidPtr(self) + "; Owner: " + tsD3D12Buffer_isOwnerPtr(self) + "; Const: " + tsD3D12Buffer_isConstPtr(self) + "; Count: " + tsD3D12Buffer_getCountPtr(self) + "; Internal: 0x" + tsD3D12Buffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		#endregion

		#region Particular Operators

		public static implicit operator bool(D3D12Buffer ptr) {
			// Null is false before native code is reached, and otherwise the native validity check
			// decides.
			return (ptr != null) && tsD3D12Buffer_isValidPtr(ptr.getSelf());
		}

		#endregion
	}
}
