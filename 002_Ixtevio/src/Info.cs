/*
 * Wraps a native system-information object from a C library and forwards every query to it through
 * P/Invoke, passing the stored handle as the first argument. Which constructor runs decides
 * whether the wrapper owns the native object, and the finalizer deletes the object only when it
 * does. The pointer-management calls (copy, clone, clear, destroy, acquire, validity and ownership
 * checks) pass straight through to the native side. Numeric results come back unchanged. String
 * results come back as native pointers that Base.getString turns into managed strings. The CPU and
 * GPU getters take an index that is handed to native code as is, and the shown code checks no
 * range on it.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	public sealed class Info {
		/// <summary>
		/// Passed to every native call. HandleRef pairs the raw pointer with this wrapper, so the
		/// garbage collector cannot finalize the wrapper, and delete the native object, while a
		/// call that uses it is still running.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Set only in the constructors and read by the finalizer and ToString. Later native calls
		/// such as acquirePtr or unacquirePtr do not update it.
		/// </summary>
		private bool owner;
		/// <summary>
		/// Every import binds to the same native library by entry point name. The bool returns
		/// carry no MarshalAs, so they use the default marshalling, a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_new")]
		private static extern IntPtr tsInfo_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_delete")]
		private static extern void tsInfo_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_equalPtr")]
		private static extern bool tsInfo_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_copyPtr")]
		private static extern IntPtr tsInfo_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_clonePtr")]
		private static extern IntPtr tsInfo_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_clearPtr")]
		private static extern void tsInfo_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_destroyPtr")]
		private static extern void tsInfo_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_acquirePtr")]
		private static extern void tsInfo_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_unacquirePtr")]
		private static extern void tsInfo_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_isValidPtr")]
		private static extern bool tsInfo_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_isOwnerPtr")]
		private static extern bool tsInfo_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_isConstPtr")]
		private static extern bool tsInfo_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCountPtr")]
		private static extern uint tsInfo_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getInternalPtr")]
		private static extern IntPtr tsInfo_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getSystemMemory")]
		private static extern ulong tsInfo_getSystemMemory(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getSystemUptime")]
		private static extern ulong tsInfo_getSystemUptime(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getSystemName")]
		private static extern IntPtr tsInfo_getSystemName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getSystemVersion")]
		private static extern IntPtr tsInfo_getSystemVersion(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getKernelVersion")]
		private static extern IntPtr tsInfo_getKernelVersion(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUCount")]
		private static extern uint tsInfo_getCPUCount(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUName")]
		private static extern IntPtr tsInfo_getCPUName(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUVendor")]
		private static extern IntPtr tsInfo_getCPUVendor(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUCores")]
		private static extern uint tsInfo_getCPUCores(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUThreads")]
		private static extern uint tsInfo_getCPUThreads(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUFrequency")]
		private static extern ulong tsInfo_getCPUFrequency(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUTemperature")]
		private static extern uint tsInfo_getCPUTemperature(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUUtilization")]
		private static extern uint tsInfo_getCPUUtilization(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUFanSpeed")]
		private static extern uint tsInfo_getCPUFanSpeed(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getCPUPower")]
		private static extern uint tsInfo_getCPUPower(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUCount")]
		private static extern uint tsInfo_getGPUCount(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUName")]
		private static extern IntPtr tsInfo_getGPUName(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUVendor")]
		private static extern IntPtr tsInfo_getGPUVendor(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUSerial")]
		private static extern IntPtr tsInfo_getGPUSerial(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUDevice")]
		private static extern IntPtr tsInfo_getGPUDevice(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUVersion")]
		private static extern IntPtr tsInfo_getGPUVersion(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUMemory")]
		private static extern ulong tsInfo_getGPUMemory(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUScreens")]
		private static extern uint tsInfo_getGPUScreens(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUFrequency")]
		private static extern ulong tsInfo_getGPUFrequency(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUTemperature")]
		private static extern uint tsInfo_getGPUTemperature(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUUtilization")]
		private static extern uint tsInfo_getGPUUtilization(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUFanSpeed")]
		private static extern uint tsInfo_getGPUFanSpeed(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_getGPUPower")]
		private static extern uint tsInfo_getGPUPower(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsInfo_isGPUThrottling")]
		private static extern bool tsInfo_isGPUThrottling(HandleRef self, uint index);
		/// <summary>
		/// Creates a fresh native object, and this wrapper becomes responsible for deleting it.
		/// </summary>
		public Info() {
			self  =  new HandleRef(this, tsInfo_new());
			owner = true;
		}
		/// <summary>
		/// Asks the native side to copy the other wrapper's object, and this wrapper owns the copy.
		/// ptr is dereferenced without a check, so passing null throws NullReferenceException.
		/// </summary>
		public Info(Info ptr) {
			self = new HandleRef(this, tsInfo_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing native pointer. Ownership is whatever the native side reports for
		/// that pointer, so an object owned elsewhere is not deleted when this wrapper is
		/// finalized.
		/// </summary>
		public Info(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsInfo_isOwnerPtr(self);
		}
		/// <summary>
		/// Runs on the finalizer thread at a time chosen by the garbage collector. The class offers
		/// no Dispose, so an owned native object lives until the wrapper is collected.
		/// </summary>
		~Info() { if(owner) tsInfo_delete(self); }
		/// <summary>
		/// The comparison happens in native code. A null argument throws before the call is made,
		/// because getSelf is invoked on it.
		/// </summary>
		public bool equalPtr(Info ptr) {
			return tsInfo_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// The cloned pointer goes through the IntPtr constructor, so whether the clone is deleted
		/// with its wrapper depends on what tsInfo_isOwnerPtr reports for it.
		/// </summary>
		public Info clonePtr() {
			return new Info(tsInfo_clonePtr(self));
		}
		/// <summary>
		/// Like the acquire and destroy calls below, this passes straight through and leaves the
		/// managed owner flag untouched.
		/// </summary>
		public void clearPtr() {
			tsInfo_clearPtr(self);
		}
		public void destroyPtr() {
			tsInfo_destroyPtr(self);
		}
		public void acquirePtr() {
			tsInfo_acquirePtr(self);
		}
		public void unacquirePtr() {
			tsInfo_unacquirePtr(self);
		}
		public bool isValidPtr() {
			return tsInfo_isValidPtr(self);
		}
		/// <summary>
		/// Reports native ownership, which can be compared with the cached owner field that
		/// ToString prints separately.
		/// </summary>
		public bool isOwnerPtr() {
			return tsInfo_isOwnerPtr(self);
		}
		public bool isConstPtr() {
			return tsInfo_isConstPtr(self);
		}
		public uint getCountPtr() {
			return tsInfo_getCountPtr(self);
		}
		public IntPtr getInternalPtr() {
			return tsInfo_getInternalPtr(self);
		}
		/// <summary>
		/// Lets other wrappers pass this object to native calls, as the copy constructor and
		/// equalPtr do with their argument.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}
		/// <summary>
		/// Returns the bare pointer without the HandleRef, so a caller that keeps only this value
		/// does not keep the wrapper alive.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		/// <summary>
		/// Returns the raw native value without conversion. Its units are set by the native
		/// library.
		/// </summary>
		public ulong getSystemMemory() {
			return tsInfo_getSystemMemory(self);
		}
		public ulong getSystemUptime() {
			return tsInfo_getSystemUptime(self);
		}
		/// <summary>
		/// The native function returns a pointer to text, and Base.getString converts it into a
		/// managed string. The kernel and system version getters follow the same path.
		/// </summary>
		public string getSystemName() {
			return Base.getString(tsInfo_getSystemName(self));
		}
		public string getSystemVersion() {
			return Base.getString(tsInfo_getSystemVersion(self));
		}
		public string getKernelVersion() {
			return Base.getString(tsInfo_getKernelVersion(self));
		}
		/// <summary>
		/// The number of CPU entries the native object reports. The indexed CPU getters below pass
		/// their index through unchecked.
		/// </summary>
		public uint getCPUCount() {
			return tsInfo_getCPUCount(self);
		}
		/// <summary>
		/// index goes to native code as is, so any range handling happens there.
		/// </summary>
		public string getCPUName(uint index) {
			return Base.getString(tsInfo_getCPUName(self, index));
		}
		public string getCPUVendor(uint index) {
			return Base.getString(tsInfo_getCPUVendor(self, index));
		}
		public uint getCPUCores(uint index) {
			return tsInfo_getCPUCores(self, index);
		}
		public uint getCPUThreads(uint index) {
			return tsInfo_getCPUThreads(self, index);
		}
		public ulong getCPUFrequency(uint index) {
			return tsInfo_getCPUFrequency(self, index);
		}
		public uint getCPUTemperature(uint index) {
			return tsInfo_getCPUTemperature(self, index);
		}
		public uint getCPUUtilization(uint index) {
			return tsInfo_getCPUUtilization(self, index);
		}
		public uint getCPUFanSpeed(uint index) {
			return tsInfo_getCPUFanSpeed(self, index);
		}
		public uint getCPUPower(uint index) {
			return tsInfo_getCPUPower(self, index);
		}
		/// <summary>
		/// The number of GPU entries the native object reports. It is the GPU counterpart of
		/// getCPUCount.
		/// </summary>
		public uint getGPUCount() {
			return tsInfo_getGPUCount(self);
		}
		public string getGPUName(uint index) {
			return Base.getString(tsInfo_getGPUName(self, index));
		}
		public string getGPUVendor(uint index) {
			return Base.getString(tsInfo_getGPUVendor(self, index));
		}
		public string getGPUSerial(uint index) {
			return Base.getString(tsInfo_getGPUSerial(self, index));
		}
		public string getGPUDevice(uint index) {
			return Base.getString(tsInfo_getGPUDevice(self, index));
		}
		public string getGPUVersion(uint index) {
			return Base.getString(tsInfo_getGPUVersion(self, index));
		}
		/// <summary>
		/// Memory and frequency are 64-bit, while the other per-GPU readings are 32-bit unsigned
		/// values.
		/// </summary>
		public ulong getGPUMemory(uint index) {
			return tsInfo_getGPUMemory(self, index);
		}
		public uint getGPUScreens(uint index) {
			return tsInfo_getGPUScreens(self, index);
		}
		public ulong getGPUFrequency(uint index) {
			return tsInfo_getGPUFrequency(self, index);
		}
		public uint getGPUTemperature(uint index) {
			return tsInfo_getGPUTemperature(self, index);
		}
		public uint getGPUUtilization(uint index) {
			return tsInfo_getGPUUtilization(self, index);
		}
		public uint getGPUFanSpeed(uint index) {
			return tsInfo_getGPUFanSpeed(self, index);
		}
		public uint getGPUPower(uint index) {
			return tsInfo_getGPUPower(self, index);
		}
		public bool isGPUThrottling(uint index) {
			return tsInfo_isGPUThrottling(self, index);
		}
		/// <summary>
		/// Each field is fetched live from native code, so the text shows current native state.
		/// "Owner" appears twice: the first is the native answer, the last is the cached managed
		/// field.
		/// </summary>
		public override string ToString() {
			string str  =  "Ixtevio.Info: ";
			str += "Valid: " + tsInfo_isValidPtr(self) + "; ";
			str += "Owner: " + tsInfo_isOwnerPtr(self) + "; ";
			str += "Const: " + tsInfo_isConstPtr(self) + "; ";
			str += "Count: " + tsInfo_getCountPtr(self) + "; ";
			// "x8" pads to at least eight lowercase hex digits, so a pointer of 0x1A2B prints as
			// 0x00001a2b. A 64-bit pointer with more digits prints in full.
			str += "Internal: 0x" + tsInfo_getInternalPtr(self).ToString("x8") + "; ";
			str += "Self: 0x" + self.Handle.ToString("x8") + "; ";
			str += "Owner: " + owner;
			return str;
		}
		/// <summary>
		/// Allows a test such as if (info). The &amp;&amp; short-circuits, so a null reference
		/// yields false without calling native code, and otherwise the native validity check
		/// decides.
		/// </summary>
		public static implicit operator bool(Info ptr) {
			return ptr != null && tsInfo_isValidPtr(ptr.getSelf());
		}
	}
}
