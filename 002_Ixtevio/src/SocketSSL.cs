/*
 * Adds an encrypted layer to Socket by swapping the handle that the base constructor created for
 * one from the SSL exports. Every constructor first runs Socket(Type.Stream), deletes that plain
 * native socket, and then stores an SSL pointer in self. The inherited Socket methods then pass
 * the SSL pointer to their plain exports. Handshake, accept, load and connection checks forward to
 * SSL-specific exports. toSocket and the Socket-taking constructor convert between the two wrapper
 * types through the native base and cast calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class SocketSSL : Socket {

		/// <summary>
		/// The base constructor has already stored a plain stream socket in self, which is released
		/// here before the encrypted handle replaces it.
		/// </summary>
		public SocketSSL() : base(Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_new());
			owner = true;
		}

		/// <summary>
		/// Runs the same delete-then-replace sequence as the default constructor, but the new
		/// pointer comes from the native copy of ptr's handle; ptr must not be null.
		/// </summary>
		public SocketSSL(SocketSSL ptr) : base(Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps an existing SSL pointer. Ownership comes from the SSL ownership query, not the
		/// plain Socket one that the base class would use.
		/// </summary>
		public SocketSSL(IntPtr ptr) : base(Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, ptr);
			owner = tsSocketSSL_isOwnerPtr(self);
		}

		/// <summary>
		/// The pointer comes from the native cast of the plain socket's handle. owner is not
		/// assigned here, so it keeps the true set by the base constructor.
		/// </summary>
		public SocketSSL(Socket ptr) : base(Type.Stream) {
			tsSocket_delete(self);
			self = new HandleRef(this, tsSocketSSL_castSocketPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Builds a plain Socket wrapper around the native base pointer; the Socket(IntPtr)
		/// constructor then asks the native layer whether that wrapper owns it.
		/// </summary>
		public Socket toSocket() {
			return new Socket(tsSocketSSL_baseSocketPtr(self));
		}

		public bool handshake(string name = "") {
			return tsSocketSSL_handshake(self, name);
		}

		/// <summary>
		/// Overload resolution picks this version for an argument typed as SocketSSL and the next
		/// one for anything typed as Socket, and each reaches a different native accept export.
		/// </summary>
		public bool accept(SocketSSL socket) {
			return tsSocketSSL_accept_SS(self, socket.getSelf());
		}

		/// <summary>
		/// Has the same signature as Socket.accept, so it applies only when the call goes through a
		/// SocketSSL reference. A call through a Socket-typed reference still reaches the plain
		/// export, since neither method is virtual.
		/// </summary>
		public bool accept(Socket socket) {
			return tsSocketSSL_accept_S(self, socket.getSelf());
		}

		public bool load(Stream stream) {
			return tsSocketSSL_load_St(self, stream.getSelf());
		}

		public bool load(String name) {
			return tsSocketSSL_load_cS(self, name.getSelf());
		}

		public bool load(string name) {
			return tsSocketSSL_load_s(self, name);
		}

		public bool isConnected() {
			return tsSocketSSL_isConnected(self);
		}

		/// <summary>
		/// Same layout as Socket.ToString, but every native query goes to the SSL exports for this
		/// handle.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.SocketSSL: Valid: " + tsSocketSSL_isValidPtr(self) + "; Owner: " + tsSocketSSL_isOwnerPtr(self) + "; Const: " + tsSocketSSL_isConstPtr(self) + "; Count: " + tsSocketSSL_getCountPtr(self) + "; Internal: 0x" + tsSocketSSL_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// A null SocketSSL converts to false with no native call; otherwise the SSL validity query
		/// decides.
		/// </summary>
		public static implicit operator bool(SocketSSL ptr) {
			return (ptr != null && tsSocketSSL_isValidPtr(ptr.getSelf()));
		}

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_new();

		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocketSSL_delete(HandleRef self);
		/// <summary>
		/// Redeclared here because the import in Socket is private; the constructors use it to
		/// release the plain socket made by the base constructor.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocket_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocketSSL_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocketSSL_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocketSSL_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSocketSSL_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsSocketSSL_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_equalSocketPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_castSocketPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSocketSSL_baseSocketPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_handshake(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_accept_SS(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_accept_S(HandleRef self, HandleRef socket);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_load_St(HandleRef self, HandleRef stream);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_load_s(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_load_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSocketSSL_isConnected(HandleRef self);
	}
}
