/*
 * Wraps a native blob object behind a HandleRef and forwards each operation to an export of
 * IxtevioC_x64.dll. Constructors either build a new native object from a name, raw bytes or
 * another Blob and mark the wrapper as owner, or adopt an existing pointer and ask the native side
 * whether it owns it. Data goes in through setData and comes out through getData, which copies
 * native memory into a new managed array. Encoding and digest calls return native string pointers
 * that Base.getString turns into managed strings. Static hash overloads work on a String, a raw
 * pointer, a typed array or any Stream without a Blob instance.
 */
namespace Ixtevio {
	using System;
	using System.Runtime.InteropServices;

	sealed public class Blob : Stream {
		/// <summary>
		/// Each extern resolves against IxtevioC_x64.dll; passing a HandleRef instead of a raw
		/// IntPtr keeps the owning wrapper from being collected while the native call runs.
		/// </summary>
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_new_s(string name);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_new_cS(HandleRef name);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_new_u8pzs(byte[] data, UInt64 size, string name);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_new_bls(byte[] blob, string name);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_new_cBb(HandleRef blob, bool move);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_delete(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_copyPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_clonePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_clearPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_destroyPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_acquirePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_unacquirePtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_isValidPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_isOwnerPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_isConstPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern UInt32 tsBlob_getCountPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getInternalPtr(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_release(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_clear(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_setName_s(HandleRef self, string name);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_setName_cS(HandleRef self, HandleRef name);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_setSize(HandleRef self, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_setCapacity(HandleRef self, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern UInt64 tsBlob_getCapacity(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_setData_u8pz(HandleRef self, byte[] data, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_setData_bl(HandleRef self, byte[] blob);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_setData_cB(HandleRef self, HandleRef blob);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getData_c(HandleRef self);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_encodeBase64(HandleRef self, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern bool tsBlob_decodeBase64(HandleRef self, string src);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_getMD5_urz(HandleRef self, UInt32[] hash, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getMD5_z(HandleRef self, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getMD5_cS(HandleRef str);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getMD5_pz(IntPtr src, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getMD5_Stz(HandleRef src, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern void tsBlob_getSHA1_urz(HandleRef self, UInt32[] hash, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getSHA1_z(HandleRef self, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getSHA1_cS(HandleRef str);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getSHA1_pz(IntPtr src, UInt64 size);
		[DllImport ("IxtevioC_x64.dll")] static extern IntPtr tsBlob_getSHA1_Stz(HandleRef src, UInt64 size);

		/// <summary>
		/// Constructors that build a new native object mark the wrapper as owner; the name defaults
		/// to an empty managed string.
		/// </summary>
		public Blob(string name = "") {
			self = new HandleRef(this, tsBlob_new_s(name));
			owner = true;
		}
		/// <summary>
		/// String is a separate type from string here and exposes getSelf, so its native handle is
		/// passed instead of marshalled text.
		/// </summary>
		public Blob(String name) {
			self = new HandleRef(this, tsBlob_new_cS(name.getSelf()));
			owner = true;
		}
		/// <summary>
		/// The caller-supplied size travels with the array and is not checked against data.Length
		/// here.
		/// </summary>
		public Blob(byte[] data, UInt64 size, string name = "") {
			self = new HandleRef(this, tsBlob_new_u8pzs(data, size, name));
			owner = true;
		}
		public Blob(byte[] blob, string name = "") {
			self = new HandleRef(this, tsBlob_new_bls(blob, name));
			owner = true;
		}
		/// <summary>
		/// move is forwarded to the native constructor together with the source blob's handle; the
		/// new wrapper is marked as owner either way.
		/// </summary>
		public Blob(Blob blob, bool move) {
			self = new HandleRef(this, tsBlob_new_cBb(blob.getSelf(), move));
			owner = true;
		}
		/// <summary>
		/// Built from tsBlob_copyPtr on the source handle rather than from a native constructor.
		/// </summary>
		public Blob(Blob ptr) {
			self = new HandleRef(this, tsBlob_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing native pointer; ownership is not assumed but read back from the
		/// native object, so a wrapper around a borrowed pointer gets owner false.
		/// </summary>
		public Blob(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsBlob_isOwnerPtr(self);
		}

		public void release() {
			tsBlob_release(self);
		}
		public void clear() {
			tsBlob_clear(self);
		}

		public void setName(string name) {
			tsBlob_setName_s(self, name);
		}
		public void setName(String name) {
			tsBlob_setName_cS(self, name.getSelf());
		}
		public void setSize(UInt64 size) {
			tsBlob_setSize(self, size);
		}
		public void setCapacity(UInt64 size) {
			tsBlob_setCapacity(self, size);
		}
		public UInt64 getCapacity() {
			return tsBlob_getCapacity(self);
		}

		public bool setData(byte[] data, UInt64 size) {
			return tsBlob_setData_u8pz(self, data, size);
		}
		public bool setData(byte[] blob) {
			return tsBlob_setData_bl(self, blob);
		}
		public bool setData(Blob blob) {
			return tsBlob_setData_cB(self, blob.getSelf());
		}
		/// <summary>
		/// The array is sized from getSize first, then the native data pointer is copied into it,
		/// so the result is a managed snapshot that later native changes do not alter.
		/// </summary>
		public byte[] getData() {
			byte[] ret = new byte[getSize()];
			Marshal.Copy(tsBlob_getData_c(self), ret, 0, ret.Length);
			return ret;
		}

		/// <summary>
		/// size is forwarded unchanged, default 0; Base.getString converts the returned native
		/// pointer to a managed string.
		/// </summary>
		public string encodeBase64(UInt64 size = 0) {
			return Base.getString(tsBlob_encodeBase64(self, size));
		}
		public bool decodeBase64(string src) {
			return tsBlob_decodeBase64(self, src);
		}

		/// <summary>
		/// Writes the digest into the caller's hash array; its length is not passed, so the array
		/// has to be large enough for the native result.
		/// </summary>
		public void getMD5(UInt32[] hash, UInt64 size = 0) {
			tsBlob_getMD5_urz(self, hash, size);
		}
		public string getMD5(UInt64 size = 0) {
			return Base.getString(tsBlob_getMD5_z(self, size));
		}
		public static string getMD5(String str) {
			return Base.getString(tsBlob_getMD5_cS(str.getSelf()));
		}
		public static string getMD5(IntPtr src, UInt64 size) {
			return Base.getString(tsBlob_getMD5_pz(src, size));
		}
		/// <summary>
		/// Flattens the array into unmanaged memory before hashing. Element size comes from
		/// Marshal.SizeOf of the first element, so an empty array throws at src[0]. For four ints,
		/// size is 4 and length 16, and that 16-byte buffer goes to the pointer overload.
		/// </summary>
		public static string getMD5<Type>(Type[] src) {
			int size = Marshal.SizeOf(src[0]);
			int length = size * src.Length;
			IntPtr pnt = Marshal.AllocHGlobal(length);
			Base.getData<Type>(src, pnt, size);
			string result = getMD5(pnt, (UInt64)length);
			// The temporary buffer is released only after the digest string has been produced.
			Marshal.FreeHGlobal(pnt);
			return result;
		}
		/// <summary>
		/// Any Stream, File included, is accepted by passing its native handle.
		/// </summary>
		public static string getMD5(Stream src, UInt64 size = 0) {
			return Base.getString(tsBlob_getMD5_Stz(src.getSelf(), size));
		}

		public void getSHA1(UInt32[] hash, UInt64 size = 0) {
			tsBlob_getSHA1_urz(self, hash, size);
		}
		public string getSHA1(UInt64 size = 0) {
			return Base.getString(tsBlob_getSHA1_z(self, size));
		}
		public static string getSHA1(String str) {
			return Base.getString(tsBlob_getSHA1_cS(str.getSelf()));
		}
		public static string getSHA1(IntPtr src, UInt64 size) {
			return Base.getString(tsBlob_getSHA1_pz(src, size));
		}
		/// <summary>
		/// Same flattening as the generic MD5 overload, ending in the SHA1 pointer overload.
		/// </summary>
		public static string getSHA1<Type>(Type[] src) {
			int size = Marshal.SizeOf(src[0]);
			int length = size * src.Length;
			IntPtr pnt = Marshal.AllocHGlobal(length);
			Base.getData<Type>(src, pnt, size);
			string result = getSHA1(pnt, (UInt64)length);
			Marshal.FreeHGlobal(pnt);
			return result;
		}
		public static string getSHA1(Stream src, UInt64 size = 0) {
			return Base.getString(tsBlob_getSHA1_Stz(src.getSelf(), size));
		}

		/// <summary>
		/// Reports the native valid, owner, const and count flags plus both pointers in hex; the
		/// first Owner is the native flag, the last the managed owner field.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Blob: Valid: " + tsBlob_isValidPtr(self).ToString() + "; Owner: " + tsBlob_isOwnerPtr(self).ToString() + "; Const: " + tsBlob_isConstPtr(self).ToString() + "; Count: " + tsBlob_getCountPtr(self).ToString() + "; Internal: 0x" + tsBlob_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// Lets a Blob be tested in conditions: a null reference and an invalid native pointer both
		/// give false.
		/// </summary>
		public static implicit operator bool(Blob ptr) {
			return ptr != null && tsBlob_isValidPtr(ptr.getSelf());
		}
	}
}
