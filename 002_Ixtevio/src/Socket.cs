/*
 * Wraps a native socket object in a managed class: each instance keeps the native pointer in the
 * inherited self handle, and every public method passes that handle to a matching export of the
 * native library and returns its result unchanged. Ownership is tracked by the inherited owner
 * flag. Constructors that create or copy a native object set it to true, while wrapping an
 * existing pointer asks the native layer instead. Overloads taking a .NET string rely on interop
 * marshaling, while those taking the library's String type pass that object's handle. The static
 * address helper queries the native side without any instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public class Socket : Stream {

		/// <summary>
		/// Crosses interop as a uint, so Stream is 0 and Datagram is 1; NumTypes equals 2, one past
		/// the last kind listed.
		/// </summary>
		public enum Type : uint {
			Stream,
			Datagram,

			NumTypes,
		};

		/// <summary>
		/// Allocates a fresh native socket of the given type and marks this wrapper as its owner;
		/// with no argument a stream socket is made.
		/// </summary>
		public Socket(Type type = Type.Stream) {
			self = new HandleRef(this, tsSocket_new(type));
			owner = true;
		}

		/// <summary>
		/// Hands the other wrapper's handle to the native copy call and takes ownership of the
		/// pointer it returns; ptr must be non-null, because getSelf is called on it first.
		/// </summary>
		public Socket(Socket ptr) {
			self = new HandleRef(this, tsSocket_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps a pointer obtained elsewhere, such as from SocketSSL.toSocket, without creating
		/// anything. Whether this wrapper owns that pointer is asked of the native layer rather
		/// than assumed.
		/// </summary>
		public Socket(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsSocket_isOwnerPtr(self);
		}

		public bool open(ushort port, ushort num = 32) {
			return tsSocket_open_u16u16(self, port, num);
		}

		public bool open(string name, ushort port) {
			return tsSocket_open_su16(self, name, port);
		}

		/// <summary>
		/// Here String resolves to the library's own string type, distinct from the lowercase
		/// string overload above, and only its handle crosses into native code.
		/// </summary>
		public bool open(String name, ushort port) {
			return tsSocket_open_cSu16(self, name.getSelf(), port);
		}

		public void close() {
			tsSocket_close(self);
		}

		public bool connect(uint sec, uint usec = 0) {
			return tsSocket_connect(self, sec, usec);
		}

		/// <summary>
		/// The target is passed by handle, so it must be a wrapper the caller has already
		/// constructed. A null argument fails at getSelf before any native call is made.
		/// </summary>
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

		public Type getType() {
			return tsSocket_getType(self);
		}

		/// <summary>
		/// Static, so it needs no socket instance; the native result arrives as a pointer and
		/// Base.getString turns it into a managed string.
		/// </summary>
		public static string getAddress(string delimiter = "") {
			return Base.getString(tsSocket_getAddress(delimiter));
		}

		/// <summary>
		/// Diagnostic text. The first Owner is the native layer's answer and the last is the
		/// managed flag, so the two can be compared. Handles print in hex padded to at least 8
		/// digits.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Socket: Valid: " + tsSocket_isValidPtr(self) + "; Owner: " + tsSocket_isOwnerPtr(self) + "; Const: " + tsSocket_isConstPtr(self) + "; Count: " + tsSocket_getCountPtr(self) + "; Internal: 0x" + tsSocket_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// A null reference yields false without any native call, because &amp;&amp;
		/// short-circuits; otherwise validity comes from the native layer, so if (socket) tests
		/// both.
		/// </summary>
		public static implicit operator bool(Socket ptr) {
			return (ptr != null && tsSocket_isValidPtr(ptr.getSelf()));
		}

		/// <summary>
		/// All imports bind to the same native library by name; this factory returns the raw
		/// pointer that the type-taking constructor wraps.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocket_new(Type type);

		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocket_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocket_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsSocket_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocket_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_open_u16u16(HandleRef self, ushort port, ushort num);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_open_su16(HandleRef self, string name, ushort port);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_open_cSu16(HandleRef self, HandleRef name, ushort port);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_close(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_connect(HandleRef self, uint sec, uint usec);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_accept(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_select(HandleRef self, uint sec, uint usec);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_setTimeout(HandleRef self, uint sec);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsSocket_getTimeout(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_setBlock(HandleRef self, bool block);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_getBlock(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_setDelay(HandleRef self, bool delay);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocket_getDelay(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_setName_s(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_setName_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ushort tsSocket_getPort(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern int tsSocket_getFD(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Type tsSocket_getType(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocket_getAddress(string delimiter);
	}
}
