/*
 * Wraps a native MTL context object as a sealed subclass of Context, forwarding each call through
 * the inherited self handle to a tsMTLContext_ function in IxtevioC_arm64d.dll. Construction
 * follows four paths that each set self: a new native object, a copy of another wrapper's, an
 * adopted raw pointer, or a native cast from a base Context. create passes a device and a queue
 * pointer in. The getters return raw native pointers: the device, the queue, a command object and
 * several kinds of encoder. endEncoder is the one call here that returns nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class MTLContext : Context
	{
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_new();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsMTLContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_baseContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsMTLContext_create(HandleRef self, IntPtr device, IntPtr queue);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getQueue(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getCommand(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getEncoder(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getRenderEncoder(HandleRef self, IntPtr descriptor);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getComputeEncoder(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getTracingEncoder(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsMTLContext_getBlitEncoder(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsMTLContext_endEncoder(HandleRef self);
		public MTLContext()
		{
			self = new HandleRef(this, tsMTLContext_new());
			owner = true;
		}
		public MTLContext(MTLContext ptr)
		{
			// ptr must be non-null, since getSelf is called on it; the copy comes from the native
			// side and this wrapper is marked as its owner.
			self = new HandleRef(this, tsMTLContext_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public MTLContext(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			// Ownership is asked of the native object, so wrapping a pointer the native side
			// reports as not owned leaves owner false.
			owner = tsMTLContext_isOwnerPtr(self);
		}
		public MTLContext(Context ptr)
		{
			// The cast happens natively and owner is not assigned here, so it keeps whatever value
			// the base Context construction leaves.
			self = new HandleRef(this, tsMTLContext_castContextPtr(ptr.getSelf()));
		}
		public Context toContext()
		{
			return new Context(tsMTLContext_baseContextPtr(self));
		}
		/// <summary>
		/// Both pointers go to the native side unchanged; the only feedback is the native success
		/// flag, and no managed field is updated.
		/// </summary>
		public bool create(IntPtr device, IntPtr queue)
		{
			return tsMTLContext_create(self, device, queue);
		}
		public IntPtr getDevice()
		{
			return tsMTLContext_getDevice(self);
		}
		public IntPtr getQueue()
		{
			return tsMTLContext_getQueue(self);
		}
		public IntPtr getCommand()
		{
			return tsMTLContext_getCommand(self);
		}
		public IntPtr getEncoder()
		{
			return tsMTLContext_getEncoder(self);
		}
		/// <summary>
		/// This is the only encoder getter that takes an argument. descriptor is passed through
		/// unchecked, so IntPtr.Zero reaches the native call as a null pointer.
		/// </summary>
		public IntPtr getRenderEncoder(IntPtr descriptor)
		{
			return tsMTLContext_getRenderEncoder(self, descriptor);
		}
		public IntPtr getComputeEncoder()
		{
			return tsMTLContext_getComputeEncoder(self);
		}
		public IntPtr getTracingEncoder()
		{
			return tsMTLContext_getTracingEncoder(self);
		}
		public IntPtr getBlitEncoder()
		{
			return tsMTLContext_getBlitEncoder(self);
		}
		/// <summary>
		/// It returns void, so nothing about the native outcome comes back to the caller.
		/// </summary>
		public void endEncoder()
		{
			tsMTLContext_endEncoder(self);
		}
		public override string ToString()
		{
			// Each field triggers its own native call through self, so building this string makes
			// five P/Invoke calls.
			return "Ixtevio.MTLContext: Valid: " + tsMTLContext_isValidPtr(self).ToString() + "; Owner: " + tsMTLContext_isOwnerPtr(self).ToString() + "; Const: " + tsMTLContext_isConstPtr(self).ToString() + "; Count: " + tsMTLContext_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// A non-null wrapper whose native object reports invalid still converts to false, so a
		/// plain if test checks both conditions at once.
		/// </summary>
		public static implicit operator bool(MTLContext ptr) { return ptr != null && tsMTLContext_isValidPtr(ptr.getSelf()); }
	}
}
