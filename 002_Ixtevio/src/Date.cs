/*
 * Wraps a native date object through a handle and forwards each call to the native library, which
 * holds the actual time value. Constructors that create a new native object set owner to true. The
 * IntPtr constructor wraps an existing pointer and asks the native side whether that pointer is an
 * owner. The finalizer deletes the native object only when owner is set, so a wrapper that does
 * not own its pointer never frees it. Field setters and getters, string parsing and formatting all
 * act on that one native object.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
	public sealed class Date {
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call, so the
		/// finalizer cannot run in the middle of a call.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// This flag is set once by a constructor and is not changed by acquirePtr, unacquirePtr or
		/// any other method here; only the finalizer acts on it.
		/// </summary>
		private bool owner;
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
		public Date() {
			self  =  new HandleRef(this, tsDate_new());
			owner = true;
		}
		public Date(long time, bool local = true) {
			self = new HandleRef(this, tsDate_new_i64b(time, local));
			owner = true;
		}
		/// <summary>
		/// str and format are handed to the native side, and the returned pointer is stored without
		/// any check.
		/// </summary>
		public Date(string str, string format = "") {
			self = new HandleRef(this, tsDate_new_ss(str, format));
			owner = true;
		}
		/// <summary>
		/// Makes a new native object through tsDate_copyPtr and owns it. A null ptr throws
		/// NullReferenceException at ptr.getSelf().
		/// </summary>
		public Date(Date ptr) {
			self = new HandleRef(this, tsDate_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Used for pointers that the native side hands back, as in clonePtr. Ownership is read
		/// once here, and the finalizer follows this value.
		/// </summary>
		public Date(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsDate_isOwnerPtr(self);
		}
		/// <summary>
		/// A wrapper that does not own its pointer leaves the native object alone.
		/// </summary>
		~Date() { if(owner) tsDate_delete(self); }
		/// <summary>
		/// Compares the native objects through the two handles. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public bool equalPtr(Date ptr) {
			return tsDate_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// The clone goes through the IntPtr constructor, so its owner flag comes from the native
		/// side rather than being set to true.
		/// </summary>
		public Date clonePtr() {
			return new Date(tsDate_clonePtr(self));
		}
		public void clearPtr() {
			tsDate_clearPtr(self);
		}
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
			// Asks the native side at the time of the call, so the answer can differ from the
			// owner field that the finalizer uses; ToString prints both.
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
		public HandleRef getSelf() {
			return self;
		}
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		public void clear() {
			tsDate_clear(self);
		}
		/// <summary>
		/// local defaults to true, as in the constructor and getTime, so a value written and read
		/// with the defaults uses the same setting.
		/// </summary>
		public void setTime(long time, bool local = true) {
			tsDate_setTime(self, time, local);
		}
		public long getTime(bool local = true) {
			return tsDate_getTime(self, local);
		}
		/// <summary>
		/// Returns the native result of parsing str, so callers can tell whether the string was
		/// accepted.
		/// </summary>
		public bool setString(string str, string format = "") {
			return tsDate_setString(self, str, format);
		}
		public string getString(string format = "") {
			// Base.getString reads the native string pointer as UTF-8; a null pointer gives null.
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
		/// This method is static: it needs no native date object and passes no handle.
		/// </summary>
		public static int getTimeZone() {
			return tsDate_getTimeZone();
		}
		/// <summary>
		/// The first Owner entry is the native answer, and the last one is the managed owner field
		/// that the finalizer acts on.
		/// </summary>
		public override string ToString() {
			string str  =  "Ixtevio.Date: ";
			str += "Valid: " + tsDate_isValidPtr(self) + "; ";
			str += "Owner: " + tsDate_isOwnerPtr(self) + "; ";
			str += "Const: " + tsDate_isConstPtr(self) + "; ";
			str += "Count: " + tsDate_getCountPtr(self) + "; ";
			// x8 pads the hexadecimal address to at least eight digits, so 0x1a2b prints as
			// 00001a2b; longer addresses print in full.
			str += "Internal: 0x" + tsDate_getInternalPtr(self).ToString("x8") + "; ";
			str += "Self: 0x" + self.Handle.ToString("x8") + "; ";
			str += "Owner: " + owner;
			return str;
		}
		/// <summary>
		/// A null reference gives false without any native call, because &amp;&amp; short-circuits.
		/// Otherwise validity is asked of the native side, so if (date) tests both conditions.
		/// </summary>
		public static implicit operator bool(Date ptr) {
			return ptr != null && tsDate_isValidPtr(ptr.getSelf());
		}
	}
}
