/*
 * Wraps a native directory object so managed code can open a directory, optionally with its
 * children, and read the names, attributes, times and sizes of its files and subdirectories by
 * index. A second group of static methods acts on paths directly, with no instance: checking,
 * copying, removing and renaming files and directories, setting attributes and modification times,
 * and reporting well-known directories. Every call forwards to an extern in the library at
 * Base.dllpath; string overloads marshal managed strings while String overloads pass a native
 * handle. Ownership of the native object is tracked twice: by the managed owner flag that drives
 * the finalizer and by the native pointer state exposed through the Ptr methods.
 */
namespace Ixtevio {

public sealed class Directory {
	
	/// <summary>
	/// Flags enum; the single-bit members can be combined, for example Read | Write is 3.
	/// </summary>
	public enum Attributes:uint {
		None = 0,
		Read = 1,
		Write = 2,
		Hidden = 4,
		Execute = 8,
		Temporary = 16,
		/// <summary>
		/// Holds 5, the number of single-bit flags above, not a flag itself; used as a mask it
		/// would read as Read | Hidden (1 | 4).
		/// </summary>
		NumAttributes = 5,
	};
	
	/// <summary>
	/// Native pointer held with this wrapper so the wrapper stays reachable during each native
	/// call.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// Managed decision on whether the finalizer deletes the native object; set per constructor as
	/// below.
	/// </summary>
	private bool owner;
	
	/// <summary>
	/// Extern names carry a suffix marking argument kinds, e.g. _sb for string and bool, _cSb for
	/// String handle and bool, _cu for an index; each must match its native export exactly.
	/// </summary>
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_new();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_delete(
			System.Runtime.InteropServices.HandleRef self);
	
	/// <summary>
	/// Externs for the native pointer object itself: comparison, copy, clone, clear, destroy,
	/// acquire counts and state queries, used by the Ptr methods and ToString.
	/// </summary>
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_equalPtr(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef ptr);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_copyPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_clonePtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_clearPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_destroyPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_acquirePtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_unacquirePtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isValidPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isOwnerPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isConstPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsDirectory_getCountPtr(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getInternalPtr(
			System.Runtime.InteropServices.HandleRef self);
	
	/// <summary>
	/// The children flag is forwarded unchanged to the native open.
	/// </summary>
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_open_sb(
			System.Runtime.InteropServices.HandleRef self,
			string name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_open_cSb(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsDirectory_close(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isOpened(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getName(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsDirectory_getNumFiles(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getFileName(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern Directory.Attributes tsDirectory_getFileAttributes_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileMTime_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileATime_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileCTime_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileSize_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsDirectory_getNumDirectories(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getDirectoryName(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern Directory.Attributes tsDirectory_getDirectoryAttributes(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getDirectoryCTime(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsDirectory_getDirectorySize(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	
	/// <summary>
	/// These externs take no self, so the static methods that use them need no open Directory.
	/// </summary>
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isFile_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isFile_cS(
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_setFileAttributes(
			string name,
			Directory.Attributes attributes);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern Directory.Attributes tsDirectory_getFileAttributes_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_setFileMTime(
			string name,
			ulong time);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileMTime_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileATime_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileCTime_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileSize_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsDirectory_getFileSize_cS(
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_removeFile_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_removeFile_cS(
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_copyFile_ssb(
			string name,
			string new_name,
			bool attributes);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_copyFile_cScSb(
			System.Runtime.InteropServices.HandleRef name,
			System.Runtime.InteropServices.HandleRef new_name,
			bool attributes);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isDirectory_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_isDirectory_cS(
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_changeDirectory_s(
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_changeDirectory_cS(
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_createDirectory_sb(
			string name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_createDirectory_cSb(
			System.Runtime.InteropServices.HandleRef name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_removeDirectory_sb(
			string name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_removeDirectory_cSb(
			System.Runtime.InteropServices.HandleRef name,
			bool children);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_copyDirectory_ssb(
			string name,
			string new_name,
			bool attributes);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_copyDirectory_cScSb(
			System.Runtime.InteropServices.HandleRef name,
			System.Runtime.InteropServices.HandleRef new_name,
			bool attributes);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_rename_ss(
			string name,
			string new_name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsDirectory_rename_cScS(
			System.Runtime.InteropServices.HandleRef name,
			System.Runtime.InteropServices.HandleRef new_name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getCurrentDirectory();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getHomeDirectory();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getTempDirectory();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getConfigDirectory();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsDirectory_getDocumentsDirectory();
	
	public Directory() {
		// Allocates a fresh native directory and owns it.
		self = new System.Runtime.InteropServices.HandleRef(this, tsDirectory_new());
		owner = true;
	}
	
	public Directory(Directory ptr) {
		// Asks native code for a copy of the other wrapper's pointer object and owns that copy, so
		// each wrapper deletes its own; unlike the Archive copy constructor, the source need not
		// outlive it.
		self = new System.Runtime.InteropServices.HandleRef(this, tsDirectory_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public Directory(System.IntPtr ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		// Ownership comes from the native pointer's own flag, so wrapping a non-owning pointer
		// leaves the finalizer inert.
		owner = tsDirectory_isOwnerPtr(self);
	}
	
	~Directory() {
		// Deletes only when the owner flag was set at construction; later changes through
		// acquirePtr or clearPtr do not update this field.
		if(owner) tsDirectory_delete(self);
	}
	
	public bool equalPtr(Directory ptr) {
		// Compares native pointer state through the other wrapper's handle; a null argument throws
		// NullReferenceException.
		return tsDirectory_equalPtr(self, ptr.getSelf());
	}
	public Directory clonePtr() {
		// The clone goes through the IntPtr constructor, so whether it is freed depends on the
		// native owner flag of the clone.
		return new Directory(tsDirectory_clonePtr(self));
	}
	public void clearPtr() {
		// The following Ptr methods each forward straight to the matching native call on self and
		// change or report native pointer state only, not the managed owner field.
		tsDirectory_clearPtr(self);
	}
	public void destroyPtr() {
		tsDirectory_destroyPtr(self);
	}
	public void acquirePtr() {
		tsDirectory_acquirePtr(self);
	}
	public void unacquirePtr() {
		tsDirectory_unacquirePtr(self);
	}
	public bool isValidPtr() {
		return tsDirectory_isValidPtr(self);
	}
	public bool isOwnerPtr() {
		return tsDirectory_isOwnerPtr(self);
	}
	public bool isConstPtr() {
		return tsDirectory_isConstPtr(self);
	}
	public uint getCountPtr() {
		return tsDirectory_getCountPtr(self);
	}
	public System.IntPtr getInternalPtr() {
		// Returns the native internal pointer, distinct from getSelfPtr, which returns the
		// wrapper's own handle.
		return tsDirectory_getInternalPtr(self);
	}
	
	public System.Runtime.InteropServices.HandleRef getSelf() {
		return self;
	}
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}
	
	public bool open(string name, bool children = false) {
		// Returns the native result; the index-based queries below read from what this open
		// loaded.
		return tsDirectory_open_sb(self, name, children);
	}
	public bool open(String name, bool children = false) {
		return tsDirectory_open_cSb(self, name.getSelf(), children);
	}
	
	public void close() {
		// Closes the native directory; the wrapper and its handle remain usable for a later open.
		tsDirectory_close(self);
	}
	public bool isOpened() {
		return tsDirectory_isOpened(self);
	}
	public string getName() {
		return Base.getString(tsDirectory_getName(self));
	}
	
	public uint getNumFiles() {
		// File indices and directory indices are separate ranges, counted by getNumFiles and
		// getNumDirectories respectively.
		return tsDirectory_getNumFiles(self);
	}
	public string getFileName(uint index) {
		return Base.getString(tsDirectory_getFileName(self, index));
	}
	public Directory.Attributes getFileAttributes(uint index) {
		// Instance overload taking an index into the opened listing, distinct from the static
		// overload that takes a path.
		return tsDirectory_getFileAttributes_cu(self, index);
	}
	public ulong getFileMTime(uint index) {
		// Times are returned as the native ulong, with no conversion to a managed date type.
		return tsDirectory_getFileMTime_cu(self, index);
	}
	public ulong getFileATime(uint index) {
		return tsDirectory_getFileATime_cu(self, index);
	}
	public ulong getFileCTime(uint index) {
		return tsDirectory_getFileCTime_cu(self, index);
	}
	public ulong getFileSize(uint index) {
		// Sizes are returned as ulong here, while getDirectorySize below returns uint.
		return tsDirectory_getFileSize_cu(self, index);
	}
	
	public uint getNumDirectories() {
		return tsDirectory_getNumDirectories(self);
	}
	public string getDirectoryName(uint index) {
		// Converted from a native string pointer by Base.getString, like the other name queries.
		return Base.getString(tsDirectory_getDirectoryName(self, index));
	}
	public Directory.Attributes getDirectoryAttributes(uint index) {
		return tsDirectory_getDirectoryAttributes(self, index);
	}
	public ulong getDirectoryCTime(uint index) {
		return tsDirectory_getDirectoryCTime(self, index);
	}
	public uint getDirectorySize(uint index) {
		// The index goes to native code unchecked, as in all the index-based queries.
		return tsDirectory_getDirectorySize(self, index);
	}
	
	public static bool isFile(string name) {
		// Static path queries; the String overloads pass the native handle, so the String wrapper
		// must be non-null.
		return tsDirectory_isFile_s(name);
	}
	public static bool isFile(String name) {
		return tsDirectory_isFile_cS(name.getSelf());
	}
	public static bool setFileAttributes(string name, Directory.Attributes attributes) {
		// Only a string overload exists for setting attributes; the Attributes value is marshalled
		// as its uint.
		return tsDirectory_setFileAttributes(name, attributes);
	}
	public static Directory.Attributes getFileAttributes(string name) {
		return tsDirectory_getFileAttributes_s(name);
	}
	public static bool setFileMTime(string name, ulong time) {
		// The time value is passed unchanged to native code, in the same ulong form the getters
		// return.
		return tsDirectory_setFileMTime(name, time);
	}
	public static ulong getFileMTime(string name) {
		return tsDirectory_getFileMTime_s(name);
	}
	public static ulong getFileATime(string name) {
		return tsDirectory_getFileATime_s(name);
	}
	public static ulong getFileCTime(string name) {
		return tsDirectory_getFileCTime_s(name);
	}
	public static ulong getFileSize(string name) {
		return tsDirectory_getFileSize_s(name);
	}
	public static ulong getFileSize(String name) {
		return tsDirectory_getFileSize_cS(name.getSelf());
	}
	public static bool removeFile(string name) {
		return tsDirectory_removeFile_s(name);
	}
	public static bool removeFile(String name) {
		return tsDirectory_removeFile_cS(name.getSelf());
	}
	public static bool copyFile(string name, string new_name, bool attributes = false) {
		// The attributes flag defaults to false and is forwarded unchanged; the result is the
		// native success flag.
		return tsDirectory_copyFile_ssb(name, new_name, attributes);
	}
	public static bool copyFile(String name, String new_name, bool attributes = false) {
		return tsDirectory_copyFile_cScSb(name.getSelf(), new_name.getSelf(), attributes);
	}
	
	public static bool isDirectory(string name) {
		return tsDirectory_isDirectory_s(name);
	}
	public static bool isDirectory(String name) {
		return tsDirectory_isDirectory_cS(name.getSelf());
	}
	public static bool changeDirectory(string name) {
		// Changes the current directory for the process as reported by getCurrentDirectory.
		return tsDirectory_changeDirectory_s(name);
	}
	public static bool changeDirectory(String name) {
		return tsDirectory_changeDirectory_cS(name.getSelf());
	}
	public static bool createDirectory(string name, bool children = false) {
		// The children flag defaults to false and is passed unchanged to native code.
		return tsDirectory_createDirectory_sb(name, children);
	}
	public static bool createDirectory(String name, bool children = false) {
		return tsDirectory_createDirectory_cSb(name.getSelf(), children);
	}
	public static bool removeDirectory(string name, bool children = false) {
		// The children flag defaults to false here too and reaches native code unchanged.
		return tsDirectory_removeDirectory_sb(name, children);
	}
	public static bool removeDirectory(String name, bool children = false) {
		return tsDirectory_removeDirectory_cSb(name.getSelf(), children);
	}
	
	public static bool copyDirectory(string name, string new_name, bool attributes = false) {
		// Same argument pattern as copyFile, applied to a directory.
		return tsDirectory_copyDirectory_ssb(name, new_name, attributes);
	}
	public static bool copyDirectory(String name, String new_name, bool attributes = false) {
		return tsDirectory_copyDirectory_cScSb(name.getSelf(), new_name.getSelf(), attributes);
	}
	
	public static bool rename(string name, string new_name) {
		// One rename call serves both files and directories, since it takes only paths.
		return tsDirectory_rename_ss(name, new_name);
	}
	public static bool rename(String name, String new_name) {
		return tsDirectory_rename_cScS(name.getSelf(), new_name.getSelf());
	}
	
	public static string getCurrentDirectory() {
		// Each of these well-known directory queries returns a native string pointer converted by
		// Base.getString.
		return Base.getString(tsDirectory_getCurrentDirectory());
	}
	public static string getHomeDirectory() {
		return Base.getString(tsDirectory_getHomeDirectory());
	}
	public static string getTempDirectory() {
		return Base.getString(tsDirectory_getTempDirectory());
	}
	public static string getConfigDirectory() {
		return Base.getString(tsDirectory_getConfigDirectory());
	}
	public static string getDocumentsDirectory() {
		return Base.getString(tsDirectory_getDocumentsDirectory());
	}
	
	public override string ToString() {
		// Reads native pointer state live on each call; the first Owner is the native flag, the
		// last is the managed field that drives the finalizer, so the two can differ.
		return "Ixtevio.Directory: "
			+ "Valid: " + tsDirectory_isValidPtr(self) + "; "
			+ "Owner: " + tsDirectory_isOwnerPtr(self) + "; "
			+ "Const: " + tsDirectory_isConstPtr(self) + "; "
			+ "Count: " + tsDirectory_getCountPtr(self) + "; "
			+ "Internal: 0x" + tsDirectory_getInternalPtr(self).ToString("x8") + "; "
			+ "Self: 0x" + self.Handle.ToString("x8") + "; "
			+ "Owner: " + owner;
	}
	
	public static implicit operator bool(Directory ptr) {
		// Uses the native validity check rather than a zero test, so a wrapper with a live handle
		// can still convert to false.
		return (ptr == null || !tsDirectory_isValidPtr(ptr.getSelf())) ? false : true;
	}
}

}
