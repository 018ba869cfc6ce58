/*
 * Wraps a native file object behind a HandleRef and forwards each call to IxtevioC_x64.dll. An
 * instance is created empty, copied or adopted from a pointer. It is then attached with open, by
 * name or descriptor, or with popen, by command, and detached with close. Static helpers query or
 * remove paths without an instance.
 */
namespace Ixtevio {
	using System;
	using System.Runtime.InteropServices;

	sealed public class File : Stream {
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsFile_new();
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_delete(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsFile_copyPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsFile_clonePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_clearPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_destroyPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_acquirePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_unacquirePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_isValidPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_isOwnerPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_isConstPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern UInt32 tsFile_getCountPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsFile_getInternalPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_open_ss(HandleRef self, string name, string mode);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_open_cSs(HandleRef self, HandleRef name, string mode);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_open_iss(HandleRef self, int fd, string name, string mode);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_popen_ss(HandleRef self, string command, string mode);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_popen_cSs(HandleRef self, HandleRef command, string mode);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsFile_close(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_isFile_s(string name);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_isFile_cS(HandleRef name);
		[DllImport ("IxtevioC_x64.dll")] static extern UInt64 tsFile_getMTime(string name);
		[DllImport ("IxtevioC_x64.dll")] static extern UInt64 tsFile_getSize(string name);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsFile_remove(string name);

		/// <summary>
		/// Creates the native object with no arguments and owns it; attaching a file or command is
		/// left to open or popen.
		/// </summary>
		public File() {
			self = new HandleRef(this, tsFile_new());
			owner = true;
		}
		public File(File ptr) {
			self = new HandleRef(this, tsFile_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Ownership of an adopted pointer is read from the native object rather than assumed.
		/// </summary>
		public File(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsFile_isOwnerPtr(self);
		}

		/// <summary>
		/// Failure comes back only as the false return, not as an exception, so callers need to
		/// check it.
		/// </summary>
		public bool open(string name, string mode) {
			return tsFile_open_ss(self, name, mode);
		}
		public bool open(String name, string mode) {
			return tsFile_open_cSs(self, name.getSelf(), mode);
		}
		/// <summary>
		/// Attaches to the already open descriptor fd; name and mode are passed along with it.
		/// </summary>
		public bool open(int fd, string name, string mode) {
			return tsFile_open_iss(self, fd, name, mode);
		}
		/// <summary>
		/// Runs command and attaches to it instead of to a file; the return value reports native
		/// success.
		/// </summary>
		public bool popen(string command, string mode) {
			return tsFile_popen_ss(self, command, mode);
		}
		public bool popen(String command, string mode) {
			return tsFile_popen_cSs(self, command.getSelf(), mode);
		}
		public void close() {
			tsFile_close(self);
		}

		/// <summary>
		/// The String overload passes its native handle instead of marshalled text.
		/// </summary>
		public static bool isFile(string name) {
			return tsFile_isFile_s(name);
		}
		public static bool isFile(String name) {
			return tsFile_isFile_cS(name.getSelf());
		}
		/// <summary>
		/// The timestamp is returned as the raw native UInt64, with no conversion to DateTime.
		/// </summary>
		public static UInt64 getMTime(string name) {
			return tsFile_getMTime(name);
		}
		public static UInt64 getSize(string name) {
			return tsFile_getSize(name);
		}
		public static bool remove(string name) {
			return tsFile_remove(name);
		}

		/// <summary>
		/// Native flags and pointers in hex, then the managed owner field under a second Owner
		/// label.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.File: Valid: " + tsFile_isValidPtr(self).ToString() + "; Owner: " + tsFile_isOwnerPtr(self).ToString() + "; Const: " + tsFile_isConstPtr(self).ToString() + "; Count: " + tsFile_getCountPtr(self).ToString() + "; Internal: 0x" + tsFile_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// False for a null reference or an invalid native pointer, so a File can be used directly
		/// in conditions.
		/// </summary>
		public static implicit operator bool(File ptr) {
			return ptr != null && tsFile_isValidPtr(ptr.getSelf());
		}
	}
}
