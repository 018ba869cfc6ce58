/*
 * Wraps a native VK context object as a sealed subclass of Context, with each instance call
 * forwarding the inherited self handle to a tsVKContext_ function in IxtevioC_arm64d.dll. A
 * wrapper is built by allocating, copying, adopting a raw pointer or casting a base Context.
 * create then supplies six values: four handles plus a family and an index number. Getters return
 * those handles and queue data as raw pointers or uint values. The static members take no
 * instance. They add extensions and features, hand out function pointers, and interpret result
 * codes, so their effects belong to the native library rather than to any one wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class VKContext : Context
	{
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_new();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsVKContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_baseContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_create(HandleRef self, IntPtr instance, IntPtr func, IntPtr adapter, IntPtr device, uint family, uint index);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getInstance(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getAdapter(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getQueue(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getCommand(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsVKContext_getFamily(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsVKContext_getNumQueues(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsVKContext_getQueueFlags(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsVKContext_getQueueFamily(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_addContextExtension(string name);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_addAdapterExtension(string name);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsVKContext_addAdapterFeatures(IntPtr features);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getInstanceProcAddress();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getDeviceProcAddress();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsVKContext_getProcAddress(string name);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsVKContext_error(uint result);
		public VKContext()
		{
			self = new HandleRef(this, tsVKContext_new());
			owner = true;
		}
		public VKContext(VKContext ptr)
		{
			self = new HandleRef(this, tsVKContext_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public VKContext(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			// Ownership comes from the native object instead of being set to true as the other
			// constructors do.
			owner = tsVKContext_isOwnerPtr(self);
		}
		public VKContext(Context ptr)
		{
			// The cast is done natively and owner is left as the base Context construction sets
			// it.
			self = new HandleRef(this, tsVKContext_castContextPtr(ptr.getSelf()));
		}
		public Context toContext()
		{
			return new Context(tsVKContext_baseContextPtr(self));
		}
		/// <summary>
		/// All six values reach the native side exactly as given. No range check is made here on
		/// family or index, so the returned bool is the only sign of success or failure.
		/// </summary>
		public bool create(IntPtr instance, IntPtr func, IntPtr adapter, IntPtr device, uint family, uint index)
		{
			return tsVKContext_create(self, instance, func, adapter, device, family, index);
		}
		public IntPtr getInstance()
		{
			return tsVKContext_getInstance(self);
		}
		public IntPtr getAdapter()
		{
			return tsVKContext_getAdapter(self);
		}
		public IntPtr getDevice()
		{
			return tsVKContext_getDevice(self);
		}
		public IntPtr getQueue()
		{
			return tsVKContext_getQueue(self);
		}
		public IntPtr getCommand()
		{
			return tsVKContext_getCommand(self);
		}
		public uint getFamily()
		{
			return tsVKContext_getFamily(self);
		}
		public uint getNumQueues()
		{
			return tsVKContext_getNumQueues(self);
		}
		/// <summary>
		/// index, here and in getQueueFamily, is passed to the native side with no managed bounds
		/// check; getNumQueues is the count reported alongside it.
		/// </summary>
		public uint getQueueFlags(uint index)
		{
			return tsVKContext_getQueueFlags(self, index);
		}
		public uint getQueueFamily(uint index)
		{
			return tsVKContext_getQueueFamily(self, index);
		}
		/// <summary>
		/// These static calls take no instance, so whatever they add is held by the native library,
		/// not by a wrapper. name is marshalled as an ANSI string by default.
		/// </summary>
		public static void addContextExtension(string name)
		{
			tsVKContext_addContextExtension(name);
		}
		public static void addAdapterExtension(string name)
		{
			tsVKContext_addAdapterExtension(name);
		}
		/// <summary>
		/// features is forwarded as a raw pointer; the managed side neither copies nor pins the
		/// memory it points to.
		/// </summary>
		public static void addAdapterFeatures(IntPtr features)
		{
			tsVKContext_addAdapterFeatures(features);
		}
		/// <summary>
		/// These return raw function pointers. Calling one from managed code needs a delegate made
		/// from it, for example with Marshal.GetDelegateForFunctionPointer.
		/// </summary>
		public static IntPtr getInstanceProcAddress()
		{
			return tsVKContext_getInstanceProcAddress();
		}
		public static IntPtr getDeviceProcAddress()
		{
			return tsVKContext_getDeviceProcAddress();
		}
		public static IntPtr getProcAddress(string name)
		{
			return tsVKContext_getProcAddress(name);
		}
		/// <summary>
		/// Passes a raw uint result code to the native side and returns its bool verdict; no
		/// instance is needed.
		/// </summary>
		public static bool error(uint result)
		{
			return tsVKContext_error(result);
		}
		public override string ToString()
		{
			// Internal comes from a native query, while Self is read straight from the HandleRef
			// held here.
			return "Ixtevio.VKContext: Valid: " + tsVKContext_isValidPtr(self).ToString() + "; Owner: " + tsVKContext_isOwnerPtr(self).ToString() + "; Const: " + tsVKContext_isConstPtr(self).ToString() + "; Count: " + tsVKContext_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// The null check comes first, so a null reference yields false before getSelf would be
		/// called on it.
		/// </summary>
		public static implicit operator bool(VKContext ptr) { return ptr != null && tsVKContext_isValidPtr(ptr.getSelf()); }
	}
}
