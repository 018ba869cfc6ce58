/*
 * Wraps a native Metal buffer object behind the managed Buffer type, forwarding each public call
 * through P/Invoke with the wrapper's HandleRef. One of four constructors binds the inherited self
 * handle by making, copying, adopting or casting a native object. create, getMTLBuffer and
 * getSharedPtr then all act on that handle. Both getters return raw IntPtr values that this class
 * neither wraps nor owns.
 */
namespace Ixtevio
{
	using System;
	using System.Runtime.InteropServices;

	public sealed class MTLBuffer : Buffer
	{
		/// <summary>
		/// Every import receives the wrapper's HandleRef so the managed object stays alive until
		/// the native call completes.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLBuffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLBuffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLBuffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLBuffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMTLBuffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_baseBufferPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLBuffer_create(HandleRef self, Buffer.Flags flags, IntPtr buffer);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_getMTLBuffer(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLBuffer_getSharedPtr(HandleRef self);

		#region Public Functions

		public MTLBuffer() {
			// Creates a new native object whose pointer this wrapper owns.
			self = new HandleRef(this, tsMTLBuffer_new());
			owner = true;
		}
		public MTLBuffer(MTLBuffer ptr) {
			// A native copy of the other wrapper's object gives this wrapper an owned pointer of
			// its own.
			self = new HandleRef(this, tsMTLBuffer_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public MTLBuffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Wraps the pointer without copying and asks the native object whether it owns itself.
			owner = tsMTLBuffer_isOwnerPtr(self);
		}
		public MTLBuffer(Buffer ptr) {
			// Uses the native cast to view a base Buffer's handle as this type; owner is not set
			// in this constructor.
			self = new HandleRef(this, tsMTLBuffer_castBufferPtr(ptr.getSelf()));
		}

		public Buffer toBuffer() {
			// Ownership of the returned wrapper is left to Buffer's IntPtr constructor.
			return new Buffer(tsMTLBuffer_baseBufferPtr(self));
		}

		public bool create(Buffer.Flags flags, IntPtr buffer) {
			// Passes flags and the caller's pointer through and returns the native success flag.
			return tsMTLBuffer_create(self, flags, buffer);
		}
		public IntPtr getMTLBuffer() {
			return tsMTLBuffer_getMTLBuffer(self);
		}
		public IntPtr getSharedPtr() {
			return tsMTLBuffer_getSharedPtr(self);
		}

		public override string ToString() {
			// Reports native validity, ownership, constness, count and internal pointer, then the
			// managed handle and owner field; x8 pads each pointer to at least eight hex digits.
			return "Ixtevio.MTLBuffer: Valid: " + tsMTLBuffer_isValidPtr(self) + "; Owner: " + tsMTLBuffer_isOwnerPtr(self) + "; Const: " + tsMTLBuffer_isConstPtr(self) + "; Count: " + tsMTLBuffer_getCountPtr(self) + "; Internal: 0x" + tsMTLBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		#endregion

		#region Particular Operators

		public static implicit operator bool(MTLBuffer ptr) {
			// Short-circuits on null so native code never receives a null wrapper's handle.
			return (ptr != null) && tsMTLBuffer_isValidPtr(ptr.getSelf());
		}

		#endregion
	}
}
