/*
 * Wraps a native Direct3D 11 buffer object behind the managed Buffer type by forwarding each
 * public call through P/Invoke, passing the wrapper's HandleRef. A constructor fills the inherited
 * self handle and, in three of the four, the owner flag. Every later call reads that handle, so
 * create and the getters act only on the native object a constructor bound. The getters hand back
 * raw native pointers as IntPtr without wrapping them. toBuffer and the Buffer constructor move
 * between this type and its base view through native base and cast calls.
 */
namespace Ixtevio
{
	using System;
	using System.Runtime.InteropServices;

	public sealed class D3D11Buffer : Buffer
	{
		/// <summary>
		/// Each entry point takes the wrapper's HandleRef, which keeps the managed object reachable
		/// until the native call returns, so the garbage collector cannot collect it mid-call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Buffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Buffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Buffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Buffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D11Buffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D11Buffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_baseBufferPtr(HandleRef self);

		/// <summary>
		/// Default bool marshaling reads this native result as a 4-byte value.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D11Buffer_create(HandleRef self, Buffer.Flags flags, IntPtr buffer);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_getD3D11Buffer(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_getUnorderedAccessView(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_getShaderResourceView(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D11Buffer_getInteropHandle(HandleRef self);

		#region Public Functions

		public D3D11Buffer() {
			// The pointer from the native constructor becomes the handle, and the wrapper marks
			// itself owner because it made the object.
			self = new HandleRef(this, tsD3D11Buffer_new());
			owner = true;
		}
		public D3D11Buffer(D3D11Buffer ptr) {
			// Asks native code for a copy of the other wrapper's object, so this wrapper holds a
			// separate pointer and owns it.
			self = new HandleRef(this, tsD3D11Buffer_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public D3D11Buffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Wraps an existing pointer without copying it; ownership is taken from what the
			// native object reports rather than assumed.
			owner = tsD3D11Buffer_isOwnerPtr(self);
		}
		public D3D11Buffer(Buffer ptr) {
			// Converts a base Buffer's handle to this type through the native cast; owner is not
			// assigned in this constructor.
			self = new HandleRef(this, tsD3D11Buffer_castBufferPtr(ptr.getSelf()));
		}

		public Buffer toBuffer() {
			// The native base pointer goes to Buffer's own IntPtr constructor, which decides that
			// wrapper's ownership.
			return new Buffer(tsD3D11Buffer_baseBufferPtr(self));
		}

		/// <summary>
		/// Flags and the caller's pointer pass through unchanged, and the native success flag is
		/// returned.
		/// </summary>
		public bool create(Buffer.Flags flags, IntPtr buffer) {
			return tsD3D11Buffer_create(self, flags, buffer);
		}
		public IntPtr getD3D11Buffer() {
			return tsD3D11Buffer_getD3D11Buffer(self);
		}
		public IntPtr getUnorderedAccessView() {
			return tsD3D11Buffer_getUnorderedAccessView(self);
		}
		public IntPtr getShaderResourceView() {
			return tsD3D11Buffer_getShaderResourceView(self);
		}
		public IntPtr getInteropHandle() {
			return tsD3D11Buffer_getInteropHandle(self);
		}

		public override string ToString() {
			// Owner is printed twice, first as the native object reports it and then as the
			// managed field holds it, so a mismatch is visible. The x8 format pads to at least
			// eight hex digits, e.g. 0x1A2B prints as 00001a2b, and wider pointers print in full.
			return "Ixtevio.D3D11Buffer: Valid: " + tsD3D11Buffer_isValidPtr(self) + "; Owner: " + tsD3D11Buffer_isOwnerPtr(self) + "; Const: " + tsD3D11Buffer_isConstPtr(self) + "; Count: " + tsD3D11Buffer_getCountPtr(self) + "; Internal: 0x" + tsD3D11Buffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		#endregion

		#region Particular Operators

		public static implicit operator bool(D3D11Buffer ptr) {
			// The null test short-circuits, so a null reference converts to false without any
			// native call.
			return (ptr != null) && tsD3D11Buffer_isValidPtr(ptr.getSelf());
		}

		#endregion
	}
}
