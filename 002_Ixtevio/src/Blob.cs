/*
 * Exposes a native byte buffer as a sealed Stream subclass: nearly every member forwards to an
 * entry point in the IxtevioC native library, passing the native object as the HandleRef stored in
 * the inherited self field. Each constructor first obtains or wraps a native blob and records in
 * owner whether this wrapper owns it, so a Blob must be built before any other call. Bytes leave
 * native memory only through getData, which copies them into a managed array. Hashes and Base64
 * text come back as native pointers that Base.getString turns into managed strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/****************************************************************************\
*
* Blob
*
\****************************************************************************/

public sealed class Blob : Stream {
	/// <summary>
	/// Each native call receives the object as a HandleRef, which keeps this wrapper reachable for
	/// the length of the call; LPStr arguments are passed as null-terminated ANSI copies, and
	/// LPArray byte arrays as a pointer to the array's elements.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_new_s(
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_new_cS(
		HandleRef			name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_new_u8pzs(
		[In] [MarshalAs(UnmanagedType.LPArray)]
		byte[]				data,
		UInt64				size,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_new_bls(
		[In] [MarshalAs(UnmanagedType.LPArray)]
		byte[]				blob,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_new_cBb(
		HandleRef			blob,
		bool				move);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_equalPtr(
		HandleRef			self,
		HandleRef			ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern UInt32 tsBlob_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_release(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_setName_s(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_setName_cS(
		HandleRef			self,
		HandleRef			name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_setSize(
		HandleRef			self,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_setCapacity(
		HandleRef			self,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern UInt64 tsBlob_getCapacity(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_setData_u8pz(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPArray)]
		byte[]				data,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_setData_bl(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPArray)]
		byte[]				blob);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_setData_cB(
		HandleRef			self,
		HandleRef			blob);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getData_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_encodeBase64(
		HandleRef			self,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsBlob_decodeBase64(
		HandleRef			self,
		[In] [MarshalAs(UnmanagedType.LPStr)]
		string				src);
	/// <summary>
	/// The caller-supplied array is filled in place, and SizeConst of 4 matches an MD5 digest of
	/// four 32-bit words (128 bits).
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_getMD5_urz(
		HandleRef			self,
		[Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)]
		UInt32[]			hash,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getMD5_z(
		HandleRef			self,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getMD5_cS(HandleRef str);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getMD5_pz(
		IntPtr				src,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getMD5_Stz(
		HandleRef			src,
		UInt64				size);
	/// <summary>
	/// Same pattern as the MD5 variant, but with five 32-bit words, matching a 160-bit SHA-1
	/// digest.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsBlob_getSHA1_urz(
		HandleRef			self,
		[Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 5)]
		UInt32[]			hash,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getSHA1_z(
		HandleRef			self,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getSHA1_cS(HandleRef str);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getSHA1_pz(
		IntPtr				src,
		UInt64				size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsBlob_getSHA1_Stz(
		HandleRef			src,
		UInt64				size);

	/// <summary>
	/// Called with no argument, the name is the empty string, and the new native blob is owned by
	/// this wrapper.
	/// </summary>
	public Blob(string name = "") {
		self = new HandleRef(this, tsBlob_new_s(name));
		owner = true;
	}
	
	/// <summary>
	/// Passes the String object's native handle instead of marshaling text, so name must not be
	/// null, because getSelf is called on it.
	/// </summary>
	public Blob(String name) {
		self = new HandleRef(this, tsBlob_new_cS(name.getSelf()));
		owner = true;
	}
	
	public Blob(byte[] data, UInt64 size, string name = "") {
		self = new HandleRef(this, tsBlob_new_u8pzs(data, size, name));
		owner = true;
	}
	
	public Blob(byte[] blob, string name = "") {
		self = new HandleRef(this, tsBlob_new_bls(blob, name));
		owner = true;
	}
	
	/// <summary>
	/// Builds a new native blob from the source blob's handle and forwards the move flag unchanged;
	/// the new object is always owned here.
	/// </summary>
	public Blob(Blob blob, bool move) {
		self = new HandleRef(this, tsBlob_new_cBb(blob.getSelf(), move));
		owner = true;
	}
	
	/// <summary>
	/// Uses the native copy entry point rather than the name-based one, and the result is owned by
	/// this wrapper.
	/// </summary>
	public Blob(Blob ptr) {
		self = new HandleRef(this, tsBlob_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Wraps an existing native pointer without creating anything; ownership is read back from the
	/// native object instead of being assumed, so a borrowed pointer yields owner false.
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
	/// The array length comes from getSize(), and Marshal.Copy then copies exactly that many bytes
	/// from the native data pointer; with a size of 3 the result holds 3 bytes. The array is a
	/// separate managed copy, so later changes to the blob do not show in it.
	/// </summary>
	public byte[] getData() {
		byte[] ret = new byte[getSize()];
		Marshal.Copy(tsBlob_getData_c(self), ret, 0, ret.Length);
		return ret;
	}
	
	public string encodeBase64(UInt64 size = 0) {
		return Base.getString(tsBlob_encodeBase64(self, size));
	}
	
	public bool decodeBase64(string src) {
		return tsBlob_decodeBase64(self, src);
	}
	
	/// <summary>
	/// hash must provide at least four elements, because the native side writes the whole digest
	/// into it.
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
	/// The element size comes from the first element, so an empty array throws before any
	/// allocation. For an int[3], size is 4 and bytes is 12; those 12 bytes are laid out in
	/// unmanaged memory by Base.getData, hashed, and then freed.
	/// </summary>
	public static string getMD5<Type>(Type[] src) {
		int size = Marshal.SizeOf(src[0]);
		int bytes = size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(bytes);
		Base.getData(src, ptr, size);
		string hash = getMD5(ptr, (UInt64)bytes);
		Marshal.FreeHGlobal(ptr);
		return hash;
	}
	
	/// <summary>
	/// Takes any Stream, including a File, and hashes it through its native handle; size is passed
	/// through unchanged, with 0 as the default.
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
	/// Same flattening as the generic MD5 overload: the first element sets the stride, and the
	/// temporary unmanaged buffer is freed after hashing.
	/// </summary>
	public static string getSHA1<Type>(Type[] src) {
		int size = Marshal.SizeOf(src[0]);
		int bytes = size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(bytes);
		Base.getData(src, ptr, size);
		string hash = getSHA1(ptr, (UInt64)bytes);
		Marshal.FreeHGlobal(ptr);
		return hash;
	}
	
	public static string getSHA1(Stream src, UInt64 size = 0) {
		return Base.getString(tsBlob_getSHA1_Stz(src.getSelf(), size));
	}
	
	/// <summary>
	/// Builds a diagnostic line from native queries. Hex values are padded to at least eight
	/// digits, so 0x1a2b prints as 00001a2b. The first Owner field is the native flag and the last
	/// one is this wrapper's field.
	/// </summary>
	public override string ToString() {
		string ret = "Ixtevio.Blob: ";
		ret += "Valid: " + tsBlob_isValidPtr(self) + "; ";
		ret += "Owner: " + tsBlob_isOwnerPtr(self) + "; ";
		ret += "Const: " + tsBlob_isConstPtr(self) + "; ";
		ret += "Count: " + tsBlob_getCountPtr(self) + "; ";
		ret += "Internal: 0x" + Convert.ToString((long)tsBlob_getInternalPtr(self), 16).PadLeft(8, '0') + "; ";
		ret += "Self: 0x" + Convert.ToString((long)self.Handle, 16).PadLeft(8, '0') + "; ";
		ret += "Owner: " + owner;
		return ret;
	}
	
	/// <summary>
	/// A null reference gives false without calling native code; otherwise the native validity
	/// check decides the result.
	/// </summary>
	public static implicit operator bool(Blob ptr) {
		return ptr != null && tsBlob_isValidPtr(ptr.getSelf());
	}
}

}
