/*
 * Wraps a native archive object behind a HandleRef so managed code can open an archive from a
 * path, a native String or a Stream, enumerate its entries by index, look entries up by name and
 * open an entry as a Stream. Every public method forwards to an extern function in the library at
 * Base.dllpath and passes self as the first argument. Native string results come back as pointers
 * and are converted by Base.getString. The owner flag decides whether the finalizer frees the
 * native object.
 */
namespace Ixtevio {

public sealed class Archive {
	
	/// <summary>
	/// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
	/// while a native call that received it is still running.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// True when this wrapper must free the native object; it stays at its default false for the
	/// sharing constructor.
	/// </summary>
	private bool owner;
	
	/// <summary>
	/// The suffix on each extern name tells overloads apart by argument kind, e.g. _ss takes two
	/// strings and _cSs a String handle then a string, so a parameter change here must match the
	/// native export exactly.
	/// </summary>
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_new();
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsArchive_delete(
			System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_open_ss(
			System.Runtime.InteropServices.HandleRef self,
			string name,
			string type);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_open_cSs(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef name,
			string type);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_open_Sts(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef stream,
			string type);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern void tsArchive_close(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_isOpened(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_getName(
			System.Runtime.InteropServices.HandleRef self);
	
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsArchive_getNumFiles(
			System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_getFileName(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsArchive_getFileMTime(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern ulong tsArchive_getFileSize(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsArchive_findFile_cs(
			System.Runtime.InteropServices.HandleRef self,
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern uint tsArchive_findFile_ccS(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef name);
	
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_isFile_cs(
			System.Runtime.InteropServices.HandleRef self,
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern bool tsArchive_isFile_ccS(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef name);
	
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_openFile_cs(
			System.Runtime.InteropServices.HandleRef self,
			string name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_openFile_ccS(
			System.Runtime.InteropServices.HandleRef self,
			System.Runtime.InteropServices.HandleRef name);
	[System.Runtime.InteropServices.DllImport(Base.dllpath)]
		private static extern System.IntPtr tsArchive_openFile_cu(
			System.Runtime.InteropServices.HandleRef self,
			uint index);
	
	public Archive() {
		// Allocates a fresh native archive and takes ownership of it.
		self = new System.Runtime.InteropServices.HandleRef(this, tsArchive_new());
		owner = true;
	}
	
	public Archive(Archive ptr) {
		// Shares the other wrapper's pointer without taking ownership, so the source wrapper must
		// stay alive as long as this one; a null argument throws NullReferenceException.
		self = new System.Runtime.InteropServices.HandleRef(this, ptr.getSelfPtr());
	}
	
	public Archive(System.IntPtr ptr) {
		// Adopts an existing native pointer and takes ownership, so the pointer must not also be
		// freed elsewhere.
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		owner = true;
	}
	
	~Archive() {
		// Non-owning wrappers skip the delete, leaving the object to the wrapper that created it.
		if(owner) tsArchive_delete(self);
	}
	
	public System.Runtime.InteropServices.HandleRef getSelf() {
		return self;
	}
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}
	
	/// <summary>
	/// An empty type is forwarded as-is; the result is whatever the native open reports.
	/// </summary>
	public bool open(string name, string type = "") {
		return tsArchive_open_ss(self, name, type);
	}
	/// <summary>
	/// Passes the native handle of the String wrapper rather than a marshalled managed string.
	/// </summary>
	public bool open(String name, string type = "") {
		return tsArchive_open_cSs(self, name.getSelf(), type);
	}
	/// <summary>
	/// Opens from an already prepared native stream, passed by handle.
	/// </summary>
	public bool open(Stream stream, string type = "") {
		return tsArchive_open_Sts(self, stream.getSelf(), type);
	}
	
	public void close() {
		tsArchive_close(self);
	}
	public bool isOpened() {
		return tsArchive_isOpened(self);
	}
	public string getName() {
		// The native call yields a pointer, which Base.getString turns into a managed string.
		return Base.getString(tsArchive_getName(self));
	}
	
	public uint getNumFiles() {
		return tsArchive_getNumFiles(self);
	}
	public string getFileName(uint index) {
		// The index goes to native code unchecked; getNumFiles gives the count of entries.
		return Base.getString(tsArchive_getFileName(self, index));
	}
	public ulong getFileMTime(uint index) {
		return tsArchive_getFileMTime(self, index);
	}
	public ulong getFileSize(uint index) {
		return tsArchive_getFileSize(self, index);
	}
	
	public uint findFile(string name) {
		// Returns the native uint result directly; the value reported for a missing name is
		// decided natively.
		return tsArchive_findFile_cs(self, name);
	}
	public uint findFile(String name) {
		return tsArchive_findFile_ccS(self, name.getSelf());
	}
	
	public bool isFile(string name) {
		return tsArchive_isFile_cs(self, name);
	}
	public bool isFile(String name) {
		return tsArchive_isFile_ccS(self, name.getSelf());
	}
	
	public Stream openFile(string name) {
		// Wraps whatever pointer the native call returns in a new Stream, so a failed lookup
		// yields a Stream around that value.
		return new Stream(tsArchive_openFile_cs(self, name));
	}
	public Stream openFile(String name) {
		return new Stream(tsArchive_openFile_ccS(self, name.getSelf()));
	}
	public Stream openFile(uint index) {
		return new Stream(tsArchive_openFile_cu(self, index));
	}
	
	public override string ToString() {
		return "Ixtevio.Archive: "
			+ "Self: 0x" + self.Handle.ToString("x8") + "; "
			+ "Owner: " + owner;
	}
	
	public static implicit operator bool(Archive ptr) {
		// Tests only for null or a zero pointer, so an unopened archive with a live native object
		// still converts to true.
		return (ptr == null || ptr.getSelfPtr() == System.IntPtr.Zero) ? false : true;
	}
}

}
