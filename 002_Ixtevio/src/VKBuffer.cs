/*
 * Wraps one native buffer object that, besides the common buffer handle, exposes an underlying
 * buffer handle, a view, an address, an access value, a shared pointer and an interop handle. Each
 * method passes the inherited handle `self` to an export of the native library. A wrapper is built
 * from a new object, a copy, an adopted pointer or a cast from a Buffer. create then supplies
 * flags, size, an existing buffer pointer and an access value, and setBufferAccess passes a new
 * access value to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	#pragma warning disable CS0108
	/// <summary>
	/// The new members hide the Buffer ones rather than override them, so which version runs
	/// depends on the static type of the reference.
	/// </summary>
	public sealed class VKBuffer : Buffer {
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsVKBuffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_baseBufferPtr(HandleRef self);
		/// <summary>
		/// size is a 64-bit count and buffer a raw pointer; both reach the native call exactly as
		/// given.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsVKBuffer_create(HandleRef self, Buffer.Flags flags, ulong size, IntPtr buffer, uint access);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_getVKBuffer(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_getBufferView(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern ulong tsVKBuffer_getBufferAddress(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsVKBuffer_setBufferAccess(HandleRef self, uint access);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsVKBuffer_getBufferAccess(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_getSharedPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsVKBuffer_getInteropHandle(HandleRef self);
		public VKBuffer() {
			self = new HandleRef(this, tsVKBuffer_new());
			owner = true;
		}
		public VKBuffer(VKBuffer ptr) {
			self = new HandleRef(this, tsVKBuffer_copyPtr(ptr.getSelf()));
			// The copy belongs to this wrapper whatever the ownership of ptr.
			owner = true;
		}
		public VKBuffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsVKBuffer_isOwnerPtr(self);
		}
		public VKBuffer(Buffer ptr) {
			// Cast from a general Buffer; owner is left at the value Buffer gives it.
			self = new HandleRef(this, tsVKBuffer_castBufferPtr(ptr.getSelf()));
		}
		new public Buffer toBuffer() {
			// A new Buffer wrapper around the base pointer is made on each call.
			return new Buffer(tsVKBuffer_baseBufferPtr(self));
		}
		new public bool create(Buffer.Flags flags, ulong size, IntPtr buffer, uint access) {
			// Returns the native success flag unchanged; no argument is checked on the managed
			// side.
			return tsVKBuffer_create(self, flags, size, buffer, access);
		}
		new public IntPtr getVKBuffer() {
			return tsVKBuffer_getVKBuffer(self);
		}
		new public IntPtr getBufferView() {
			return tsVKBuffer_getBufferView(self);
		}
		new public ulong getBufferAddress() {
			return tsVKBuffer_getBufferAddress(self);
		}
		new public void setBufferAccess(uint access) {
			tsVKBuffer_setBufferAccess(self, access);
		}
		new public uint getBufferAccess() {
			return tsVKBuffer_getBufferAccess(self);
		}
		new public IntPtr getSharedPtr() {
			return tsVKBuffer_getSharedPtr(self);
		}
		new public IntPtr getInteropHandle() {
			return tsVKBuffer_getInteropHandle(self);
		}
		override public string ToString() {
			// x8 formats the internal pointer and the handle as lowercase hex padded to eight
			// digits, so 0xab becomes 0x000000ab.
			return "Ixtevio.VKBuffer: Valid: " + tsVKBuffer_isValidPtr(self).ToString() + "; Owner: " + tsVKBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsVKBuffer_isConstPtr(self).ToString() + "; Count: " + tsVKBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		public static implicit operator bool(VKBuffer ptr) {
			// Null-safe: null gives false with no native call; otherwise the native validity check
			// decides.
			return ptr != null && tsVKBuffer_isValidPtr(ptr.getSelf());
		}
	}
	#pragma warning restore CS0108
			
} // namespace Ixtevio
