/*
 * Wraps native socket, SSL socket and data-source objects from IxtevioC_x64.dll in managed classes
 * that derive from Stream. Each instance keeps its native object in self, and owner records
 * whether that object belongs to this wrapper. Constructors either create a native object, copy
 * one, or adopt a raw pointer; every other method passes self and its arguments to one native
 * export and returns the result unchanged. SocketSSL first lets the Socket constructor build a
 * plain socket, then deletes it and swaps in an SSL object. Source also registers managed
 * delegates as global native callbacks and pins them with static GCHandles.
 */
using System.Runtime.InteropServices;
namespace Ixtevio {
	/// <summary>
	/// A socket's state lives in the native object behind self, so copies of this wrapper made by
	/// the copy constructor are separate native objects rather than shared references.
	/// </summary>
	public class Socket : Stream {
		/// <summary>
		/// The uint base type lets values cross the native boundary unchanged in both directions,
		/// as argument to tsSocket_new and as return value of tsSocket_getType.
		/// </summary>
		public enum Type : uint {
			Stream					= 0,
			Datagram				= 1,
			/// <summary>
			/// Equals the number of real members above it (Stream and Datagram), so valid socket
			/// kinds are those below NumTypes.
			/// </summary>
			NumTypes				= 2,
		}
		/// <summary>
		/// All exports take the wrapper's HandleRef as first argument; HandleRef keeps this wrapper
		/// reachable until the native call returns, even if it is otherwise unused.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocket_new(Socket.Type type);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocket_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocket_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsSocket_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocket_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_open_u16u16(HandleRef self, ushort port, ushort num);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_open_su16(HandleRef self, string name, ushort port);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_open_cSu16(HandleRef self, HandleRef name, ushort port);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_close(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_connect(HandleRef self, uint sec, uint usec);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_accept(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_select(HandleRef self, uint sec, uint usec);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_setTimeout(HandleRef self, uint sec);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsSocket_getTimeout(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_setBlock(HandleRef self, bool block);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_getBlock(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_setDelay(HandleRef self, bool delay);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocket_getDelay(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_setName_s(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_setName_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_x64.dll")] private static extern ushort tsSocket_getPort(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern int tsSocket_getFD(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern Socket.Type tsSocket_getType(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocket_getAddress(string delimiter);
		/// <summary>
		/// With no argument a Stream socket is built; the new native object is owned, so owner is
		/// set to true.
		/// </summary>
		public Socket(Socket.Type type = Socket.Type.Stream) {
			self = new HandleRef(this, tsSocket_new(type));
			owner = true;
		}
		/// <summary>
		/// Asks the native side for a copy of ptr's object rather than sharing ptr's handle, so the
		/// result is owned by this wrapper independently of ptr.
		/// </summary>
		public Socket(Socket ptr) {
			self = new HandleRef(this, tsSocket_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing native pointer without copying it, and asks the native object itself
		/// whether it owns its data instead of assuming ownership.
		/// </summary>
		public Socket(System.IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsSocket_isOwnerPtr(self);
		}
		/// <summary>
		/// num defaults to 32, so open(8080) calls tsSocket_open_u16u16 with port 8080 and num 32.
		/// </summary>
		public bool open(ushort port, ushort num = 32) {
			return tsSocket_open_u16u16(self, port, num);
		}
		public bool open(string name, ushort port) {
			return tsSocket_open_su16(self, name, port);
		}
		/// <summary>
		/// String here is Ixtevio.String, because System is not imported; its native handle is
		/// passed instead of marshaling managed text.
		/// </summary>
		public bool open(String name, ushort port) {
			return tsSocket_open_cSu16(self, name.getSelf(), port);
		}
		public void close() {
			tsSocket_close(self);
		}
		/// <summary>
		/// sec and usec go to native unchanged; usec defaults to 0, so connect(5) passes 5 and 0.
		/// </summary>
		public bool connect(uint sec, uint usec = 0) {
			return tsSocket_connect(self, sec, usec);
		}
		public bool accept(Socket socket) {
			return tsSocket_accept(self, socket.getSelf());
		}
		public bool select(uint sec, uint usec = 0) {
			return tsSocket_select(self, sec, usec);
		}
		public bool setTimeout(uint sec) {
			return tsSocket_setTimeout(self, sec);
		}
		public uint getTimeout() {
			return tsSocket_getTimeout(self);
		}
		public bool setBlock(bool block) {
			return tsSocket_setBlock(self, block);
		}
		public bool getBlock() {
			return tsSocket_getBlock(self);
		}
		public bool setDelay(bool delay) {
			return tsSocket_setDelay(self, delay);
		}
		public bool getDelay() {
			return tsSocket_getDelay(self);
		}
		public void setName(string name) {
			tsSocket_setName_s(self, name);
		}
		public void setName(String name) {
			tsSocket_setName_cS(self, name.getSelf());
		}
		public ushort getPort() {
			return tsSocket_getPort(self);
		}
		public int getFD() {
			return tsSocket_getFD(self);
		}
		public Socket.Type getType() {
			return tsSocket_getType(self);
		}
		/// <summary>
		/// Static, so no socket instance is needed; the native result is a pointer that
		/// Base.getString turns into a managed string, and an empty delimiter is passed when none
		/// is given.
		/// </summary>
		public static string getAddress(string delimiter = "") {
			return Base.getString(tsSocket_getAddress(delimiter));
		}
		/// <summary>
		/// Queries validity, ownership, constness, count and internal pointer from the native
		/// object, then adds the managed handle and owner flag. The format x8 pads to at least
		/// eight hex digits, so a handle of 0x1A2B prints as 00001a2b, while longer 64-bit values
		/// print in full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Socket: "
				+ "Valid: " + tsSocket_isValidPtr(self) + "; "
				+ "Owner: " + tsSocket_isOwnerPtr(self) + "; "
				+ "Const: " + tsSocket_isConstPtr(self) + "; "
				+ "Count: " + tsSocket_getCountPtr(self) + "; "
				+ "Internal: 0x" + tsSocket_getInternalPtr(self).ToString("x8") + "; "
				+ "Self: 0x" + self.Handle.ToString("x8") + "; "
				+ "Owner: " + owner;
		}
		/// <summary>
		/// The null test runs first and short-circuits, so a null reference yields false without
		/// calling getSelf; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(Socket ptr) {
			return ptr != null && tsSocket_isValidPtr(ptr.getSelf());
		}
	};
	/// <summary>
	/// Reuses self and owner from Socket but points self at an SSL native object, so every method
	/// declared here calls the tsSocketSSL exports while inherited Socket methods still call the
	/// tsSocket exports with that same handle.
	/// </summary>
	public sealed class SocketSSL : Socket {
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_new();
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocketSSL_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocketSSL_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocketSSL_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocketSSL_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocketSSL_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsSocketSSL_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_equalSocketPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_castSocketPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSocketSSL_baseSocketPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_handshake(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_accept_SS(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_accept_S(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_load_St(HandleRef self, HandleRef stream);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_load_s(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_load_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSocketSSL_isConnected(HandleRef self);
		/// <summary>
		/// Redeclared here because the Socket import of the same name is private and not visible to
		/// this class; every constructor uses it to free the plain socket the base constructor
		/// created.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSocket_delete(HandleRef self);
		/// <summary>
		/// The base constructor runs first and creates and assigns a plain stream socket, which is
		/// released here. Both self and owner are then set again, so every call on this object goes
		/// to the SSL native object.
		/// </summary>
		public SocketSSL() : base(Socket.Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_new());
			owner = true;
		}
		/// <summary>
		/// Same sequence as the default constructor, but the SSL object comes from a native copy of
		/// ptr, so this wrapper owns the copy.
		/// </summary>
		public SocketSSL(SocketSSL ptr) : base(Socket.Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// After freeing the base socket the raw pointer is adopted as is, and ownership is read
		/// from the SSL object rather than assumed.
		/// </summary>
		public SocketSSL(System.IntPtr ptr) : base(Socket.Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, ptr);
			owner = tsSocketSSL_isOwnerPtr(self);
		}
		/// <summary>
		/// Converts a plain socket through tsSocketSSL_castSocketPtr; owner is not assigned here,
		/// so it keeps the true value set by the base constructor.
		/// </summary>
		public SocketSSL(Socket ptr) : base(Socket.Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_castSocketPtr(ptr.getSelf()));
		}
		/// <summary>
		/// Goes the other way from the casting constructor: the base-socket pointer is wrapped
		/// through Socket(IntPtr), so its owner flag comes from the native object.
		/// </summary>
		public Socket toSocket() {
			return new Socket(tsSocketSSL_baseSocketPtr(self));
		}
		/// <summary>
		/// name defaults to an empty string, which is what handshake() passes when called without
		/// arguments.
		/// </summary>
		public bool handshake(string name = "") {
			return tsSocketSSL_handshake(self, name);
		}
		/// <summary>
		/// Overload resolution picks this version over accept(Socket) whenever the argument's
		/// static type is SocketSSL.
		/// </summary>
		public bool accept(SocketSSL socket) {
			return tsSocketSSL_accept_SS(self, socket.getSelf());
		}
		/// <summary>
		/// Has the same signature as Socket.accept, which is not virtual, so it hides rather than
		/// overrides it: a call through a Socket-typed reference to this object runs
		/// tsSocket_accept instead.
		/// </summary>
		public bool accept(Socket socket) {
			return tsSocketSSL_accept_S(self, socket.getSelf());
		}
		/// <summary>
		/// The three load overloads take a Stream, a managed string or an Ixtevio.String and each
		/// forwards to its own native export.
		/// </summary>
		public bool load(Stream stream) {
			return tsSocketSSL_load_St(self, stream.getSelf());
		}
		public bool load(string name) {
			return tsSocketSSL_load_s(self, name);
		}
		public bool load(String name) {
			return tsSocketSSL_load_cS(self, name.getSelf());
		}
		public bool isConnected() {
			return tsSocketSSL_isConnected(self);
		}
		/// <summary>
		/// Same layout as Socket.ToString but queries the SSL exports, so its output reflects the
		/// SSL object behind self.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.SocketSSL: "
				+ "Valid: " + tsSocketSSL_isValidPtr(self) + "; "
				+ "Owner: " + tsSocketSSL_isOwnerPtr(self) + "; "
				+ "Const: " + tsSocketSSL_isConstPtr(self) + "; "
				+ "Count: " + tsSocketSSL_getCountPtr(self) + "; "
				+ "Internal: 0x" + tsSocketSSL_getInternalPtr(self).ToString("x8") + "; "
				+ "Self: 0x" + self.Handle.ToString("x8") + "; "
				+ "Owner: " + owner;
		}
		public static implicit operator bool(SocketSSL ptr) {
			return ptr != null && tsSocketSSL_isValidPtr(ptr.getSelf());
		}
	};
	/// <summary>
	/// Holds a native data source that can be opened by name or built from a byte array, and
	/// exposes static queries and global callbacks that need no instance.
	/// </summary>
	public sealed class Source : Stream {
		/// <summary>
		/// Signatures the native library is given as function pointers; each receives a name and
		/// the data pointer.
		/// </summary>
		public delegate bool IsCallback(string name, System.IntPtr data);
		public delegate Stream OpenCallback(string name, System.IntPtr data);
		/// <summary>
		/// Each static handle keeps the last delegate passed to its setCallback overload reachable,
		/// so the collector cannot reclaim a delegate whose function pointer native code still
		/// holds; the two overloads use separate fields.
		/// </summary>
		private static System.Runtime.InteropServices.GCHandle OpenCallback_12;
		private static System.Runtime.InteropServices.GCHandle IsCallback_13;
		private static System.Runtime.InteropServices.GCHandle OpenCallback_13;
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_new();
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_new_u8pzs(byte[] data, ulong size, string name);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern uint tsSource_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_open_sbb(HandleRef self, string name, bool callback, bool write);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_open_cSbb(HandleRef self, HandleRef name, bool callback, bool write);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_close(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_setName_szz(HandleRef self, string name, ulong offset, ulong size);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_setName_cSzz(HandleRef self, HandleRef name, ulong offset, ulong size);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_setData(HandleRef self, byte[] data, ulong size, string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_isSource_s(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern bool tsSource_isSource_cS(HandleRef name);
		[DllImport("IxtevioC_x64.dll")] private static extern ulong tsSource_getMTime(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern ulong tsSource_getSize(string name);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_setCallback_SOCpr(System.IntPtr open_func, System.IntPtr data);
		[DllImport("IxtevioC_x64.dll")] private static extern void tsSource_setCallback_SOCSICpr(System.IntPtr open_func, System.IntPtr is_func, System.IntPtr data);
		[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsSource_getCallbackData();
		public Source() {
			self = new HandleRef(this, tsSource_new());
			owner = true;
		}
		/// <summary>
		/// size is passed separately from data.Length and is not checked against it here; name
		/// defaults to an empty string.
		/// </summary>
		public Source(byte[] data, ulong size, string name = "") {
			self = new HandleRef(this, tsSource_new_u8pzs(data, size, name));
			owner = true;
		}
		public Source(Source ptr) {
			self = new HandleRef(this, tsSource_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts the pointer without copying, taking ownership from what the native object
		/// reports, as the matching Socket constructor does.
		/// </summary>
		public Source(System.IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsSource_isOwnerPtr(self);
		}
		/// <summary>
		/// By default callback is true and write is false, so open(name) is the same as open(name,
		/// true, false).
		/// </summary>
		public bool open(string name, bool callback = true, bool write = false) {
			return tsSource_open_sbb(self, name, callback, write);
		}
		public bool open(String name, bool callback = true, bool write = false) {
			return tsSource_open_cSbb(self, name.getSelf(), callback, write);
		}
		public void close() {
			tsSource_close(self);
		}
		/// <summary>
		/// offset and size go to native unchanged with the name; no range check happens on the
		/// managed side.
		/// </summary>
		public void setName(string name, ulong offset, ulong size) {
			tsSource_setName_szz(self, name, offset, size);
		}
		public void setName(String name, ulong offset, ulong size) {
			tsSource_setName_cSzz(self, name.getSelf(), offset, size);
		}
		public void setData(byte[] data, ulong size, string name = "") {
			tsSource_setData(self, data, size, name);
		}
		/// <summary>
		/// Static queries by name, so no Source instance or open call is needed before them.
		/// </summary>
		public static bool isSource(string name) {
			return tsSource_isSource_s(name);
		}
		public static bool isSource(String name) {
			return tsSource_isSource_cS(name.getSelf());
		}
		/// <summary>
		/// Returns the native ulong result as is.
		/// </summary>
		public static ulong getMTime(string name) {
			return tsSource_getMTime(name);
		}
		public static ulong getSize(string name) {
			return tsSource_getSize(name);
		}
		/// <summary>
		/// The handle is allocated only for a non-null delegate; in either case Base.getFunc
		/// converts the delegate before it and data are registered.
		/// </summary>
		public static void setCallback(OpenCallback open_func, System.IntPtr data = default(System.IntPtr)) {
			if(open_func != null) {
				OpenCallback_12 = System.Runtime.InteropServices.GCHandle.Alloc(open_func);
			}
			tsSource_setCallback_SOCpr(Base.getFunc(open_func), data);
		}
		/// <summary>
		/// Registers both callbacks in one native call; each non-null delegate gets its own handle,
		/// and the data pointer defaults to zero.
		/// </summary>
		public static void setCallback(OpenCallback open_func, IsCallback is_func, System.IntPtr data = default(System.IntPtr)) {
			if(open_func != null) {
				OpenCallback_13 = System.Runtime.InteropServices.GCHandle.Alloc(open_func);
			}
			if(is_func != null) {
				IsCallback_13 = System.Runtime.InteropServices.GCHandle.Alloc(is_func);
			}
			tsSource_setCallback_SOCSICpr(Base.getFunc(open_func), Base.getFunc(is_func), data);
		}
		/// <summary>
		/// Returns the pointer the native side reports, read through a static call that needs no
		/// instance.
		/// </summary>
		public static System.IntPtr getCallbackData() {
			return tsSource_getCallbackData();
		}
		public override string ToString() {
			return "Ixtevio.Source: "
				+ "Valid: " + tsSource_isValidPtr(self) + "; "
				+ "Owner: " + tsSource_isOwnerPtr(self) + "; "
				+ "Const: " + tsSource_isConstPtr(self) + "; "
				+ "Count: " + tsSource_getCountPtr(self) + "; "
				+ "Internal: 0x" + tsSource_getInternalPtr(self).ToString("x8") + "; "
				+ "Self: 0x" + self.Handle.ToString("x8") + "; "
				+ "Owner: " + owner;
		}
		/// <summary>
		/// Null-safe in the same way as the Socket operator: a null reference gives false before
		/// any native call.
		/// </summary>
		public static implicit operator bool(Source ptr) {
			return ptr != null && tsSource_isValidPtr(ptr.getSelf());
		}
	};
};
