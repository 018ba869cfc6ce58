/*
 * Wraps a native source object that is either opened by name or built from a caller's byte buffer.
 * The pointer is kept in the inherited self handle, and each call is forwarded to a matching
 * native export. Constructors set owner to true when they create or copy a native object, and ask
 * the native layer when wrapping an existing pointer. Static members work without an instance:
 * name queries, and registration of callbacks that native code reaches through function pointers.
 * The delegates behind those pointers are held by GCHandles in static fields so they stay alive
 * after setCallback returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class Source : Stream {

		/// <summary>
		/// The delegate types native code calls back into. Each takes a name and an opaque IntPtr;
		/// the open form returns a Stream wrapper and the is form returns a bool.
		/// </summary>
		public delegate Stream OpenCallback(string name, IntPtr data);

		public delegate bool IsCallback(string name, IntPtr data);

		/// <summary>
		/// Each setCallback overload fills its own handles, so registering through one overload
		/// does not replace the handles held by the other.
		/// </summary>
		private static GCHandle OpenCallback_12;
		private static GCHandle IsCallback_13;
		private static GCHandle OpenCallback_13;

		public Source() {
			self = new HandleRef(this, tsSource_new());
			owner = true;
		}

		/// <summary>
		/// The byte array is marshaled to native code with size passed separately. Size is not
		/// checked against data.Length here, so the caller must keep it within the array.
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
		/// Wraps an existing pointer without creating anything; ownership is whatever the native
		/// layer reports for it.
		/// </summary>
		public Source(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsSource_isOwnerPtr(self);
		}

		/// <summary>
		/// callback defaults to true and write to false; both are handed unchanged to the native
		/// open along with the name.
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
		/// The name is passed with a 64-bit offset and size, and the managed side does no range
		/// checks on either.
		/// </summary>
		public void setName(string name, ulong offset, ulong size) {
			tsSource_setName_szz(self, name, offset, size);
		}

		public void setName(String name, ulong offset, ulong size) {
			tsSource_setName_cSzz(self, name.getSelf(), offset, size);
		}

		/// <summary>
		/// Same buffer rules as the byte-array constructor, applied to an existing object instead
		/// of a new one.
		/// </summary>
		public void setData(byte[] data, ulong size, string name = "") {
			tsSource_setData(self, data, size, name);
		}

		/// <summary>
		/// These static queries take only a name, so no Source needs to be opened; getMTime and
		/// getSize return the native 64-bit results directly.
		/// </summary>
		public static bool isSource(string name) {
			return tsSource_isSource_s(name);
		}

		public static bool isSource(String name) {
			return tsSource_isSource_cS(name.getSelf());
		}

		public static ulong getMTime(string name) {
			return tsSource_getMTime(name);
		}

		public static ulong getSize(string name) {
			return tsSource_getSize(name);
		}

		public static void setCallback(OpenCallback open_func, IntPtr data = new IntPtr()) {
			// A GCHandle is taken only for a non-null delegate; it keeps the collector from
			// reclaiming the delegate while native code holds only the IntPtr from Base.getFunc. A
			// null is still passed on to Base.getFunc and the native setter.
			if (open_func != null) OpenCallback_12 = GCHandle.Alloc(open_func);
			tsSource_setCallback_SOCpr(Base.getFunc(open_func), data);
		}

		/// <summary>
		/// Registers both delegates in one call, each kept alive by its own static handle; data is
		/// forwarded unchanged and defaults to IntPtr.Zero.
		/// </summary>
		public static void setCallback(OpenCallback open_func, IsCallback is_func, IntPtr data = new IntPtr()) {
			if (open_func != null) OpenCallback_13 = GCHandle.Alloc(open_func);
			if (is_func != null) IsCallback_13 = GCHandle.Alloc(is_func);
			tsSource_setCallback_SOCSICpr(Base.getFunc(open_func), Base.getFunc(is_func), data);
		}

		/// <summary>
		/// A static read from the native side, not tied to any Source instance.
		/// </summary>
		public static IntPtr getCallbackData() {
			return tsSource_getCallbackData();
		}

		/// <summary>
		/// As in Socket, the first Owner is the native layer's answer and the last is the managed
		/// flag.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Source: Valid: " + tsSource_isValidPtr(self) + "; Owner: " + tsSource_isOwnerPtr(self) + "; Const: " + tsSource_isConstPtr(self) + "; Count: " + tsSource_getCountPtr(self) + "; Internal: 0x" + tsSource_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// A null Source converts to false without a native call; otherwise the native validity
		/// query decides.
		/// </summary>
		public static implicit operator bool(Source ptr) {
			return (ptr != null && tsSource_isValidPtr(ptr.getSelf()));
		}

		/// <summary>
		/// These two native factories back the two creating constructors: one makes an empty object
		/// and the other builds one from a buffer, size and name.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_new_u8pzs(byte[] data, ulong size, string name);

		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsSource_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_open_sbb(HandleRef self, string name, bool callback, bool write);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_open_cSbb(HandleRef self, HandleRef name, bool callback, bool write);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_close(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_setName_szz(HandleRef self, string name, ulong offset, ulong size);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_setName_cSzz(HandleRef self, HandleRef name, ulong offset, ulong size);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_setData(HandleRef self, byte[] data, ulong size, string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_isSource_s(string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsSource_isSource_cS(HandleRef name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsSource_getMTime(string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsSource_getSize(string name);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_setCallback_SOCpr(IntPtr open_func, IntPtr data);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsSource_setCallback_SOCSICpr(IntPtr open_func, IntPtr is_func, IntPtr data);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsSource_getCallbackData();
	}
}
