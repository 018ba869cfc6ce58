/*
 * Wraps a native VK context object from IxtevioC_x64.dll in a managed class derived from Context,
 * with the same construction and smart-pointer pattern as the other context wrappers. The
 * six-argument create binds the object to caller-supplied instance, function pointer, adapter,
 * device, family and index values. The getters then return those handles plus the queue and
 * command handles, and the queue getters query per-index queue flags and families. The static
 * members take no handle, so they cannot target any one VKContext: they add context or adapter
 * extensions and features, return the native instance and device proc-address pointers, look up
 * entry points by name, and test result codes.
 */
namespace Ixtevio {

	using System;
	using System.Runtime.InteropServices;

	public sealed class VKContext : Context {
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_new();
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_delete(HandleRef self);

		// smart ptr
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsVKContext_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_baseContextPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_create(HandleRef self, IntPtr instance, IntPtr func, IntPtr adapter, IntPtr device, uint family, uint index);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getInstance(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getAdapter(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getQueue(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getCommand(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsVKContext_getFamily(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsVKContext_getNumQueues(HandleRef self);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsVKContext_getQueueFlags(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsVKContext_getQueueFamily(HandleRef self, uint index);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_addContextExtension(string name);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_addAdapterExtension(string name);
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsVKContext_addAdapterFeatures(IntPtr features);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getInstanceProcAddress();
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getDeviceProcAddress();
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsVKContext_getProcAddress(string name);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsVKContext_error(uint result);

		/// <summary>
		/// Allocates a new native object, so this wrapper marks itself as owner.
		/// </summary>
		public VKContext() {
			self = new HandleRef(this, tsVKContext_new());
			owner = true;
		}

		/// <summary>
		/// Copies ptr's native smart pointer so each wrapper holds its own reference; the new
		/// wrapper owns it. A null ptr throws at ptr.getSelf().
		/// </summary>
		public VKContext(VKContext ptr) {
			self = new HandleRef(this, tsVKContext_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts a native pointer without copying; ownership comes from the native owner flag for
		/// that pointer.
		/// </summary>
		public VKContext(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsVKContext_isOwnerPtr(self);
		}

		/// <summary>
		/// Casts a base Context handle to a VK one in native code and wraps the returned pointer.
		/// </summary>
		public VKContext(Context ptr) {
			self = new HandleRef(this, tsVKContext_castContextPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Wraps the base-class pointer of this same native object as a plain Context.
		/// </summary>
		public Context toContext() {
			return new Context(tsVKContext_baseContextPtr(self));
		}

		/// <summary>
		/// Passes the caller's handles and the two queue numbers through unchanged; the native side
		/// decides success and returns it as the bool.
		/// </summary>
		public bool create(IntPtr instance, IntPtr func, IntPtr adapter, IntPtr device, uint family, uint index) {
			return tsVKContext_create(self, instance, func, adapter, device, family, index);
		}

		public IntPtr getInstance() {
			return tsVKContext_getInstance(self);
		}

		public IntPtr getAdapter() {
			return tsVKContext_getAdapter(self);
		}

		public IntPtr getDevice() {
			return tsVKContext_getDevice(self);
		}

		public IntPtr getQueue() {
			return tsVKContext_getQueue(self);
		}

		public IntPtr getCommand() {
			return tsVKContext_getCommand(self);
		}

		public uint getFamily() {
			return tsVKContext_getFamily(self);
		}

		/// <summary>
		/// With getQueueFlags and getQueueFamily below, this lets callers walk queues by index; the
		/// range check, if any, happens in native code, since nothing is checked here.
		/// </summary>
		public uint getNumQueues() {
			return tsVKContext_getNumQueues(self);
		}

		public uint getQueueFlags(uint index) {
			return tsVKContext_getQueueFlags(self, index);
		}

		public uint getQueueFamily(uint index) {
			return tsVKContext_getQueueFamily(self, index);
		}

		/// <summary>
		/// Static, with no handle argument, so the extension name goes to the library rather than
		/// to any instance; the string is marshalled as ANSI by default.
		/// </summary>
		public static void addContextExtension(string name) {
			tsVKContext_addContextExtension(name);
		}

		public static void addAdapterExtension(string name) {
			tsVKContext_addAdapterExtension(name);
		}

		/// <summary>
		/// Takes a raw pointer to a features block whose layout is defined by the native side; it
		/// is passed as is.
		/// </summary>
		public static void addAdapterFeatures(IntPtr features) {
			tsVKContext_addAdapterFeatures(features);
		}

		/// <summary>
		/// Returns native function pointers as IntPtr values; turning them into callable delegates
		/// is left to the caller.
		/// </summary>
		public static IntPtr getInstanceProcAddress() {
			return tsVKContext_getInstanceProcAddress();
		}

		public static IntPtr getDeviceProcAddress() {
			return tsVKContext_getDeviceProcAddress();
		}

		/// <summary>
		/// Looks up an entry point by name, with the name marshalled as ANSI under the DllImport
		/// default.
		/// </summary>
		public static IntPtr getProcAddress(string name) {
			return tsVKContext_getProcAddress(name);
		}

		/// <summary>
		/// Returns the native verdict on a raw result code without adding any managed checking.
		/// </summary>
		public static bool error(uint result) {
			return tsVKContext_error(result);
		}

		public override string ToString() {
			// Reads the native valid, owner and const flags and the count, and prints both
			// addresses in hex padded to 8 digits; the last Owner is the managed flag.
			return "Ixtevio.VKContext: Valid: " + tsVKContext_isValidPtr(self) + "; Owner: " + tsVKContext_isOwnerPtr(self) + "; Const: " + tsVKContext_isConstPtr(self) + "; Count: " + tsVKContext_getCountPtr(self) + "; Internal: 0x" + tsVKContext_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// A null reference yields false before any native call; otherwise the native pointer
		/// decides validity.
		/// </summary>
		public static implicit operator bool(VKContext ptr) {
			return ptr != null && tsVKContext_isValidPtr(ptr.getSelf());
		}
	}
}
