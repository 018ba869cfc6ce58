using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	/// <summary>
	/// Wraps one native date object behind a HandleRef. The finalizer frees the native object only
	/// when the owner field is true, so a wrapper around a borrowed pointer never deletes it.
	/// </summary>
	public sealed class Date {
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call, so the
		/// finalizer cannot free the native object while a call is still using it.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// This is fixed at construction. The finalizer reads it, and nothing else changes it.
		/// </summary>
		private bool owner;
		/// <summary>
		/// bool parameters and returns in these imports use the default P/Invoke marshalling, a
		/// 4-byte Win32 BOOL. The native side must use a matching type.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_new")]
		private static extern IntPtr tsDate_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_new_i64b")]
		private static extern IntPtr tsDate_new_i64b(long time, bool local);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_new_ss")]
		private static extern IntPtr tsDate_new_ss(string str, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_delete")]
		private static extern void tsDate_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_equalPtr")]
		private static extern bool tsDate_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_copyPtr")]
		private static extern IntPtr tsDate_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_clonePtr")]
		private static extern IntPtr tsDate_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_clearPtr")]
		private static extern void tsDate_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_destroyPtr")]
		private static extern void tsDate_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_acquirePtr")]
		private static extern void tsDate_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_unacquirePtr")]
		private static extern void tsDate_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_isValidPtr")]
		private static extern bool tsDate_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_isOwnerPtr")]
		private static extern bool tsDate_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_isConstPtr")]
		private static extern bool tsDate_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getCountPtr")]
		private static extern uint tsDate_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getInternalPtr")]
		private static extern IntPtr tsDate_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_clear")]
		private static extern void tsDate_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setTime")]
		private static extern void tsDate_setTime(HandleRef self, long time, bool local);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getTime")]
		private static extern long tsDate_getTime(HandleRef self, bool local);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setString")]
		private static extern bool tsDate_setString(HandleRef self, string str, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getString")]
		private static extern IntPtr tsDate_getString(HandleRef self, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setYear")]
		private static extern void tsDate_setYear(HandleRef self, uint year);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setMonth")]
		private static extern void tsDate_setMonth(HandleRef self, uint month);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setDate")]
		private static extern void tsDate_setDate(HandleRef self, uint date);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setDay")]
		private static extern void tsDate_setDay(HandleRef self, uint day);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setHours")]
		private static extern void tsDate_setHours(HandleRef self, uint hours);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setMinutes")]
		private static extern void tsDate_setMinutes(HandleRef self, uint minutes);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_setSeconds")]
		private static extern void tsDate_setSeconds(HandleRef self, uint seconds);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getYear")]
		private static extern uint tsDate_getYear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getMonth")]
		private static extern uint tsDate_getMonth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getDate")]
		private static extern uint tsDate_getDate(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getDay")]
		private static extern uint tsDate_getDay(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getHours")]
		private static extern uint tsDate_getHours(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getMinutes")]
		private static extern uint tsDate_getMinutes(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getSeconds")]
		private static extern uint tsDate_getSeconds(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsDate_getTimeZone")]
		private static extern int tsDate_getTimeZone();
		/// <summary>
		/// Each constructor that creates or copies a native object sets owner to true, so that
		/// object is freed exactly once, by this wrapper's finalizer.
		/// </summary>
		public Date() {
			self  =  new HandleRef(this, tsDate_new());
			owner = true;
		}
		public Date(long time, bool local = true) {
			self = new HandleRef(this, tsDate_new_i64b(time, local));
			owner = true;
		}
		/// <summary>
		/// An empty format string is passed through unchanged, and the native side decides how it
		/// is read.
		/// </summary>
		public Date(string str, string format = "") {
			self = new HandleRef(this, tsDate_new_ss(str, format));
			owner = true;
		}
		/// <summary>
		/// A null argument throws NullReferenceException in getSelf before any native call is made.
		/// </summary>
		public Date(Date ptr) {
			self = new HandleRef(this, tsDate_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing pointer. Ownership comes from the native owner flag rather than being
		/// assumed, so wrapping a pointer that another wrapper already owns does not lead to a
		/// second delete.
		/// </summary>
		public Date(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsDate_isOwnerPtr(self);
		}
		/// <summary>
		/// Runs on the finalizer thread at an unpredictable time. If owner is false, the native
		/// object is left for its real owner to release.
		/// </summary>
		~Date() { if(owner) tsDate_delete(self); }
		/// <summary>
		/// A null argument throws before the native comparison runs.
		/// </summary>
		public bool equalPtr(Date ptr) {
			return tsDate_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// Goes through the IntPtr constructor, so the clone's ownership follows the native flag on
		/// the returned pointer.
		/// </summary>
		public Date clonePtr() {
			return new Date(tsDate_clonePtr(self));
		}
		public void clearPtr() {
			tsDate_clearPtr(self);
		}
		/// <summary>
		/// The managed owner field is left unchanged. The finalizer still calls tsDate_delete later
		/// when owner is true.
		/// </summary>
		public void destroyPtr() {
			tsDate_destroyPtr(self);
		}
		public void acquirePtr() {
			tsDate_acquirePtr(self);
		}
		public void unacquirePtr() {
			tsDate_unacquirePtr(self);
		}
		public bool isValidPtr() {
			return tsDate_isValidPtr(self);
		}
		public bool isOwnerPtr() {
			return tsDate_isOwnerPtr(self);
		}
		public bool isConstPtr() {
			return tsDate_isConstPtr(self);
		}
		public uint getCountPtr() {
			return tsDate_getCountPtr(self);
		}
		public IntPtr getInternalPtr() {
			return tsDate_getInternalPtr(self);
		}
		/// <summary>
		/// The returned HandleRef still points to this wrapper, so passing it to native code keeps
		/// this object alive for that call.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}
		/// <summary>
		/// The raw pointer does not keep this wrapper alive. If the wrapper is collected while the
		/// pointer is still in use, an owning finalizer may already have deleted the object.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		public void clear() {
			tsDate_clear(self);
		}
		public void setTime(long time, bool local = true) {
			tsDate_setTime(self, time, local);
		}
		public long getTime(bool local = true) {
			return tsDate_getTime(self, local);
		}
		public bool setString(string str, string format = "") {
			return tsDate_setString(self, str, format);
		}
		/// <summary>
		/// The native call returns a pointer, and Base.getString turns it into a managed string.
		/// </summary>
		public string getString(string format = "") {
			return Base.getString(tsDate_getString(self, format));
		}
		public void setYear(uint year) {
			tsDate_setYear(self, year);
		}
		public void setMonth(uint month) {
			tsDate_setMonth(self, month);
		}
		public void setDate(uint date) {
			tsDate_setDate(self, date);
		}
		public void setDay(uint day) {
			tsDate_setDay(self, day);
		}
		public void setHours(uint hours) {
			tsDate_setHours(self, hours);
		}
		public void setMinutes(uint minutes) {
			tsDate_setMinutes(self, minutes);
		}
		public void setSeconds(uint seconds) {
			tsDate_setSeconds(self, seconds);
		}
		public uint getYear() {
			return tsDate_getYear(self);
		}
		public uint getMonth() {
			return tsDate_getMonth(self);
		}
		public uint getDate() {
			return tsDate_getDate(self);
		}
		public uint getDay() {
			return tsDate_getDay(self);
		}
		public uint getHours() {
			return tsDate_getHours(self);
		}
		public uint getMinutes() {
			return tsDate_getMinutes(self);
		}
		public uint getSeconds() {
			return tsDate_getSeconds(self);
		}
		/// <summary>
		/// This method is static and takes no instance, so it works without any Date object.
		/// </summary>
		public static int getTimeZone() {
			return tsDate_getTimeZone();
		}
		/// <summary>
		/// Diagnostic text only. The first "Owner" is the native flag and the last is the managed
		/// field, and the two can differ for a wrapper built from an IntPtr.
		/// </summary>
		public override string ToString() {
			string str  =  "Ixtevio.Date: ";
			str += "Valid: " + tsDate_isValidPtr(self) + "; ";
			str += "Owner: " + tsDate_isOwnerPtr(self) + "; ";
			str += "Const: " + tsDate_isConstPtr(self) + "; ";
			str += "Count: " + tsDate_getCountPtr(self) + "; ";
			// "x8" sets a minimum width, not a maximum. For example, 0x1234 prints as 00001234,
			// while a 64-bit pointer with more digits prints in full.
			str += "Internal: 0x" + tsDate_getInternalPtr(self).ToString("x8") + "; ";
			str += "Self: 0x" + self.Handle.ToString("x8") + "; ";
			str += "Owner: " + owner;
			return str;
		}
		/// <summary>
		/// Lets a Date be used as a condition. A null reference gives false without any native
		/// call, and otherwise the result is the native validity check.
		/// </summary>
		public static implicit operator bool(Date ptr) {
			return ptr != null && tsDate_isValidPtr(ptr.getSelf());
		}
	}
	/// <summary>
	/// Wraps one native info object and uses the same ownership rules as Date: the finalizer frees
	/// the object only when owner is true.
	/// </summary>
	public sealed class Info {
		/// <summary>
		/// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot
		/// run in the middle of one.
		/// </summary>
		private HandleRef self;
		private bool owner;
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
		/// <summary>
		/// Per-device queries take an index. The matching count call gives the number of devices,
		/// and index values are passed to native code without being checked here.
		/// </summary>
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
		public Info() {
			self  =  new HandleRef(this, tsInfo_new());
			owner = true;
		}
		/// <summary>
		/// A null argument throws NullReferenceException before the copy is made. The copy is
		/// always owned by the new wrapper.
		/// </summary>
		public Info(Info ptr) {
			self = new HandleRef(this, tsInfo_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Ownership is read from the native flag, so a borrowed pointer is never deleted by this
		/// wrapper.
		/// </summary>
		public Info(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsInfo_isOwnerPtr(self);
		}
		/// <summary>
		/// Frees the native object only when this wrapper owns it.
		/// </summary>
		~Info() { if(owner) tsInfo_delete(self); }
		public bool equalPtr(Info ptr) {
			return tsInfo_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// The clone's ownership follows the native flag on the pointer the clone call returns.
		/// </summary>
		public Info clonePtr() {
			return new Info(tsInfo_clonePtr(self));
		}
		public void clearPtr() {
			tsInfo_clearPtr(self);
		}
		/// <summary>
		/// The owner field stays as it is, so an owning wrapper still calls tsInfo_delete when it
		/// is finalized.
		/// </summary>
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
		public HandleRef getSelf() {
			return self;
		}
		/// <summary>
		/// Unlike getSelf, the raw pointer does not keep this wrapper alive during later use.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		public ulong getSystemMemory() {
			return tsInfo_getSystemMemory(self);
		}
		public ulong getSystemUptime() {
			return tsInfo_getSystemUptime(self);
		}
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
		/// Valid CPU indexes are expected to run from 0 to this count minus one, although this
		/// wrapper does not enforce that.
		/// </summary>
		public uint getCPUCount() {
			return tsInfo_getCPUCount(self);
		}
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
		/// Valid GPU indexes are expected to run from 0 to this count minus one, although this
		/// wrapper does not enforce that.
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
		/// The two "Owner" entries come from different sources: the native flag first and the
		/// managed field last.
		/// </summary>
		public override string ToString() {
			string str  =  "Ixtevio.Info: ";
			str += "Valid: " + tsInfo_isValidPtr(self) + "; ";
			str += "Owner: " + tsInfo_isOwnerPtr(self) + "; ";
			str += "Const: " + tsInfo_isConstPtr(self) + "; ";
			str += "Count: " + tsInfo_getCountPtr(self) + "; ";
			str += "Internal: 0x" + tsInfo_getInternalPtr(self).ToString("x8") + "; ";
			str += "Self: 0x" + self.Handle.ToString("x8") + "; ";
			str += "Owner: " + owner;
			return str;
		}
		/// <summary>
		/// A null reference gives false without calling into native code.
		/// </summary>
		public static implicit operator bool(Info ptr) {
			return ptr != null && tsInfo_isValidPtr(ptr.getSelf());
		}
	}
}
