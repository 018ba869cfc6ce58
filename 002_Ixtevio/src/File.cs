/*
 * Wraps a native file object as a sealed Stream subclass, forwarding each call to the IxtevioC
 * native library through the HandleRef held in the inherited self field. A File is constructed
 * first, then opened on a path, on an existing descriptor, or on a command via popen, and later
 * closed with close. Each open variant reports success as a bool. Static members query or remove a
 * file by path and need no File instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/****************************************************************************\
*
* File
*
\****************************************************************************/

public sealed class File : Stream {
	/// <summary>
	/// As in Blob, the object is passed as a HandleRef so the wrapper stays reachable during the
	/// call, and every string argument is marshaled as a null-terminated ANSI copy.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsFile_new();
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_equalPtr(
		HandleRef			self,
		HandleRef			ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsFile_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsFile_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern UInt32 tsFile_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsFile_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_open_ss(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				mode);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_open_cSs(
		HandleRef			self,
		HandleRef			name,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				mode);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_open_iss(
		HandleRef			self,
		int					fd,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				mode);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_popen_ss(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				command,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				mode);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_popen_cSs(
		HandleRef			self,
		HandleRef			command,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				mode);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFile_close(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_isFile_s(
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_isFile_cS(HandleRef name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern UInt64 tsFile_getMTime(
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern UInt64 tsFile_getSize(
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFile_remove(
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);

	/// <summary>
	/// Creates an unopened native file object that this wrapper owns; open or popen must succeed
	/// before it is used as a stream.
	/// </summary>
	public File() {
		self = new HandleRef(this, tsFile_new());
		owner = true;
	}
	
	/// <summary>
	/// Copies through the native copy entry point, and the copy is always owned by the new wrapper.
	/// </summary>
	public File(File ptr) {
		self = new HandleRef(this, tsFile_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Wraps an existing native pointer, and ownership comes from the native object, so a borrowed
	/// pointer is not marked as owned.
	/// </summary>
	public File(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFile_isOwnerPtr(self);
	}
	
	/// <summary>
	/// Returns the native result directly; false means the open failed, and the object stays
	/// unopened.
	/// </summary>
	public bool open(string name, string mode) {
		return tsFile_open_ss(self, name, mode);
	}
	
	public bool open(String name, string mode) {
		return tsFile_open_cSs(self, name.getSelf(), mode);
	}
	
	/// <summary>
	/// Attaches to an already open descriptor; name and mode are passed along with it as separate
	/// strings.
	/// </summary>
	public bool open(int fd, string name, string mode) {
		return tsFile_open_iss(self, fd, name, mode);
	}
	
	/// <summary>
	/// Opens a command instead of a path; mode is forwarded unchanged, as it is for open.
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
	/// These static queries take a path and work without a File instance or an open stream.
	/// </summary>
	public static bool isFile(string name) {
		return tsFile_isFile_s(name);
	}
	
	public static bool isFile(String name) {
		return tsFile_isFile_cS(name.getSelf());
	}
	
	/// <summary>
	/// Returns the native UInt64 result as is, with no conversion to a DateTime.
	/// </summary>
	public static UInt64 getMTime(string name) {
		return tsFile_getMTime(name);
	}
	
	/// <summary>
	/// Static and keyed by path, so it reports the size of a file on disk without opening it.
	/// </summary>
	public static UInt64 getSize(string name) {
		return tsFile_getSize(name);
	}
	
	public static bool remove(string name) {
		return tsFile_remove(name);
	}
	
	/// <summary>
	/// Follows the same diagnostic layout as Blob: native validity, ownership, const flag, count,
	/// internal and self pointers padded to eight hex digits, then the managed owner field.
	/// </summary>
	public override string ToString() {
		string ret = "Ixtevio.File: ";
		ret += "Valid: " + tsFile_isValidPtr(self) + "; ";
		ret += "Owner: " + tsFile_isOwnerPtr(self) + "; ";
		ret += "Const: " + tsFile_isConstPtr(self) + "; ";
		ret += "Count: " + tsFile_getCountPtr(self) + "; ";
		ret += "Internal: 0x" + Convert.ToString((long)tsFile_getInternalPtr(self), 16).PadLeft(8, '0') + "; ";
		ret += "Self: 0x" + Convert.ToString((long)self.Handle, 16).PadLeft(8, '0') + "; ";
		ret += "Owner: " + owner;
		return ret;
	}
	
	/// <summary>
	/// A null File converts to false without a native call; otherwise the native validity check
	/// gives the result.
	/// </summary>
	public static implicit operator bool(File ptr) {
		return ptr != null && tsFile_isValidPtr(ptr.getSelf());
	}
}

}
