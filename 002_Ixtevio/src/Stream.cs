/*
 * Wraps a native stream object in a managed class. Each instance holds a HandleRef to a native
 * pointer and forwards most calls to an exported function named after the method with a tsStream_
 * prefix. A constructor either creates a new native object, copies another wrapper's pointer or
 * adopts a raw pointer, and the owner flag it sets decides whether the finalizer deletes the
 * native object. Typed array reads and writes pass through a temporary unmanaged buffer, and
 * strings returned by native code arrive as pointers that Base.getString turns into managed
 * strings. Most reads come in pairs: one reports a status byte by reference and one hides it.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	/// <summary>
	/// There is no Dispose. In this class the native object is released only by the finalizer's
	/// call to tsStream_delete, and only when owner is true.
	/// </summary>
	public class Stream
	{
		/// <summary>
		/// Creates a new native object and always owns it, so the finalizer will delete it.
		/// </summary>
		public Stream()
		{
			self = new HandleRef(this, tsStream_new());
			owner = true;
		}
		
		/// <summary>
		/// Copies the other wrapper's handle through tsStream_copyPtr and owns the returned
		/// pointer, whether or not ptr owns its own. ptr must not be null, because getSelf is
		/// called on it.
		/// </summary>
		public Stream(Stream ptr)
		{
			self = new HandleRef(this, tsStream_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Adopts the pointer as given, with no copy. Ownership is asked of the native side rather
		/// than assumed, so this wrapper never deletes a pointer that reports itself as non-owning.
		/// clonePtr and move both build their results through this constructor.
		/// </summary>
		public Stream(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsStream_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Runs on the finalizer thread at some point after the wrapper becomes unreachable. Only
		/// owning wrappers delete, so a wrapper built around a borrowed pointer leaves the native
		/// object alone.
		/// </summary>
		~Stream()
		{
			if(owner) tsStream_delete(self);
		}
		
		/// <summary>
		/// Compares through the native library, not by managed reference, so two separate wrapper
		/// objects can compare equal.
		/// </summary>
		public bool equalPtr(Stream ptr)
		{
			return tsStream_equalPtr(self, ptr.getSelf());
		}
		
		/// <summary>
		/// The result goes through the IntPtr constructor, so whether the clone owns its pointer
		/// comes from tsStream_isOwnerPtr. The copy constructor instead sets owner to true.
		/// </summary>
		public Stream clonePtr()
		{
			return new Stream(tsStream_clonePtr(self));
		}
		
		/// <summary>
		/// Acts on the native object only and leaves the managed owner field as it is. If this
		/// wrapper was built as an owner, the finalizer still calls tsStream_delete later.
		/// </summary>
		public void clearPtr()
		{
			tsStream_clearPtr(self);
		}
		
		public void destroyPtr()
		{
			tsStream_destroyPtr(self);
		}
		
		/// <summary>
		/// acquirePtr and unacquirePtr are forwarded without touching the owner field. The field
		/// keeps the value it got at construction, whatever the native ownership flag reports
		/// afterwards.
		/// </summary>
		public void acquirePtr()
		{
			tsStream_acquirePtr(self);
		}
		
		public void unacquirePtr()
		{
			tsStream_unacquirePtr(self);
		}
		
		public bool isValidPtr()
		{
			return tsStream_isValidPtr(self);
		}
		
		public bool isOwnerPtr()
		{
			return tsStream_isOwnerPtr(self);
		}
		
		public bool isConstPtr()
		{
			return tsStream_isConstPtr(self);
		}
		
		/// <summary>
		/// Returns the native count as a uint. This class does not check or use it anywhere else,
		/// apart from printing it in ToString.
		/// </summary>
		public uint getCountPtr()
		{
			return tsStream_getCountPtr(self);
		}
		
		public IntPtr getInternalPtr()
		{
			return tsStream_getInternalPtr(self);
		}
		
		/// <summary>
		/// Returns the HandleRef itself, so another wrapper's native call that receives it keeps
		/// this object reachable for the whole call. getSelfPtr hands out the bare pointer, which
		/// gives no such guarantee.
		/// </summary>
		public HandleRef getSelf()
		{
			return self;
		}
	
		public IntPtr getSelfPtr()
		{
			return self.Handle;
		}
		
		/// <summary>
		/// As with clonePtr, the new wrapper's ownership comes from the native flag of the returned
		/// pointer, and this wrapper's owner field is not changed.
		/// </summary>
		public Stream move()
		{
			return new Stream(tsStream_move(self));
		}
		
		public bool isOpened()
		{
			return tsStream_isOpened(self);
		}
		
		public bool isMapped()
		{
			return tsStream_isMapped(self);
		}
		
		public bool isAvailable()
		{
			return tsStream_isAvailable(self);
		}
		
		/// <summary>
		/// Also sets the array length in getData, so the two agree only while the stream does not
		/// change between the calls.
		/// </summary>
		public ulong getSize()
		{
			return tsStream_getSize(self);
		}
		
		/// <summary>
		/// The native call returns a pointer, and Base.getString converts it to a managed string.
		/// This method frees nothing afterwards.
		/// </summary>
		public string getName()
		{
			return Base.getString(tsStream_getName(self));
		}
		
		public ulong tell()
		{
			return tsStream_tell(self);
		}
		
		public bool seek(ulong offset)
		{
			return tsStream_seek(self, offset);
		}
		
		public bool seekBack(ulong offset)
		{
			return tsStream_seekBack(self, offset);
		}
		
		/// <summary>
		/// seekCur is the only one of the three seek methods whose offset is signed; seek and
		/// seekBack take ulong.
		/// </summary>
		public bool seekCur(long offset)
		{
			return tsStream_seekCur(self, offset);
		}
		
		/// <summary>
		/// Copies the native buffer into a new managed array sized by getSize, so the result is a
		/// snapshot that later writes do not change. For example, a size of 16 gives a 16-byte
		/// array filled from the pointer returned by tsStream_getData. A size of zero gives an
		/// empty array.
		/// </summary>
		public byte[] getData()
		{
			byte[] ret = new byte[getSize()];
			Marshal.Copy(tsStream_getData(self), ret, 0, ret.Length);
			return ret;
		}
		
		/// <summary>
		/// Raw form: size is a byte count, and dest must point to at least that many writable
		/// bytes. The return value is the count reported by the native read.
		/// </summary>
		public ulong read(IntPtr dest, ulong size)
		{
			return tsStream_read(self, dest, size);
		}
		
		/// <summary>
		/// Works out the transfer size from the first element, so dest must hold at least one
		/// element or dest[0] throws. For an int[4], type_size is 4 and size is 16 bytes. The bytes
		/// land in a temporary unmanaged block, Base.setData copies them into dest, and the block
		/// is freed before the native count is returned.
		/// </summary>
		public ulong read<Type>(ref Type[] dest)
		{
			// Marshal.SizeOf on an instance gives the unmanaged size of that element's runtime
			// type, so the element type must be one the marshaler can size.
			int type_size = Marshal.SizeOf(dest[0]);
			int size = type_size * dest.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			ulong _ret = read(tmp, (ulong)size);
			Base.setData(ref dest, tmp, type_size);
			// Freed only after Base.setData has finished with tmp, so this line must stay after
			// that copy.
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		/// <summary>
		/// Raw form: src must point to at least size readable bytes.
		/// </summary>
		public ulong write(IntPtr src, ulong size)
		{
			return tsStream_write(self, src, size);
		}
		
		/// <summary>
		/// Mirrors read&lt;Type&gt;. Base.getData fills the temporary block from src before the
		/// write, so that step must come first. src likewise needs at least one element.
		/// </summary>
		public ulong write<Type>(Type[] src)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = write(tmp, (ulong)size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public bool flush()
		{
			return tsStream_flush(self);
		}
		
		/// <summary>
		/// A managed string is marshaled by the runtime for this one call.
		/// </summary>
		public bool puts(string str)
		{
			return tsStream_puts_s(self, str);
		}
		
		/// <summary>
		/// An Ixtevio String passes its own native handle, so no string conversion happens on this
		/// side.
		/// </summary>
		public bool puts(String str)
		{
			return tsStream_puts_cS(self, str.getSelf());
		}
		
		/// <summary>
		/// Only the format string is passed; this wrapper supplies no further arguments.
		/// </summary>
		public bool printf(string format)
		{
			return tsStream_printf(self, format);
		}
		
		public string gets(ref byte status)
		{
			return Base.getString(tsStream_gets(self, ref status));
		}
		
		/// <summary>
		/// The overloads without a status argument start a local status at 1 and throw away
		/// whatever the native call writes back. Callers who need that result must use the ref
		/// overload.
		/// </summary>
		public string gets()
		{
			byte status = 1;
			return Base.getString(tsStream_gets(self, ref status));
		}
		
		/// <summary>
		/// Each fixed-size read/write pair maps one C# type to one native entry: sbyte and byte for
		/// 8 bits, short and ushort for 16, int and uint for 32, long and ulong for 64, and float
		/// and double for the floating-point pair. Reads return the value and report through
		/// status; writes return the native bool.
		/// </summary>
		public sbyte readi8(ref byte status)
		{
			return tsStream_readi8(self, ref status);
		}
		
		public sbyte readi8()
		{
			byte status = 1;
			return tsStream_readi8(self, ref status);
		}
		
		public bool writei8(sbyte value)
		{
			return tsStream_writei8(self, value);
		}
		
		public byte readu8(ref byte status)
		{
			return tsStream_readu8(self, ref status);
		}
		
		public byte readu8()
		{
			byte status = 1;
			return tsStream_readu8(self, ref status);
		}
		
		public bool writeu8(byte value)
		{
			return tsStream_writeu8(self, value);
		}
		
		public short readi16(ref byte status)
		{
			return tsStream_readi16(self, ref status);
		}
		
		public short readi16()
		{
			byte status = 1;
			return tsStream_readi16(self, ref status);
		}
		
		public bool writei16(short value)
		{
			return tsStream_writei16(self, value);
		}
		
		public ushort readu16(ref byte status)
		{
			return tsStream_readu16(self, ref status);
		}
		
		public ushort readu16()
		{
			byte status = 1;
			return tsStream_readu16(self, ref status);
		}
		
		public bool writeu16(ushort value)
		{
			return tsStream_writeu16(self, value);
		}
		
		public int readi32(ref byte status)
		{
			return tsStream_readi32(self, ref status);
		}
		
		public int readi32()
		{
			byte status = 1;
			return tsStream_readi32(self, ref status);
		}
		
		public bool writei32(int value)
		{
			return tsStream_writei32(self, value);
		}
		
		public uint readu32(ref byte status)
		{
			return tsStream_readu32(self, ref status);
		}
		
		public uint readu32()
		{
			byte status = 1;
			return tsStream_readu32(self, ref status);
		}
		
		public bool writeu32(uint value)
		{
			return tsStream_writeu32(self, value);
		}
		
		public long readi64(ref byte status)
		{
			return tsStream_readi64(self, ref status);
		}
		
		public long readi64()
		{
			byte status = 1;
			return tsStream_readi64(self, ref status);
		}
		
		public bool writei64(long value)
		{
			return tsStream_writei64(self, value);
		}
		
		public ulong readu64(ref byte status)
		{
			return tsStream_readu64(self, ref status);
		}
		
		public ulong readu64()
		{
			byte status = 1;
			return tsStream_readu64(self, ref status);
		}
		
		public bool writeu64(ulong value)
		{
			return tsStream_writeu64(self, value);
		}
		
		public float readf32(ref byte status)
		{
			return tsStream_readf32(self, ref status);
		}
		
		public float readf32()
		{
			byte status = 1;
			return tsStream_readf32(self, ref status);
		}
		
		public bool writef32(float value)
		{
			return tsStream_writef32(self, value);
		}
		
		public double readf64(ref byte status)
		{
			return tsStream_readf64(self, ref status);
		}
		
		public double readf64()
		{
			byte status = 1;
			return tsStream_readf64(self, ref status);
		}
		
		public bool writef64(double value)
		{
			return tsStream_writef64(self, value);
		}
		
		/// <summary>
		/// The e-suffixed variants are separate native entry points, provided for 32- and 64-bit
		/// integers only. This wrapper gives them the same signatures as the plain ones and does no
		/// conversion itself.
		/// </summary>
		public int readi32e(ref byte status)
		{
			return tsStream_readi32e(self, ref status);
		}
		
		public int readi32e()
		{
			byte status = 1;
			return tsStream_readi32e(self, ref status);
		}
		
		public bool writei32e(int value)
		{
			return tsStream_writei32e(self, value);
		}
		
		public uint readu32e(ref byte status)
		{
			return tsStream_readu32e(self, ref status);
		}
		
		public uint readu32e()
		{
			byte status = 1;
			return tsStream_readu32e(self, ref status);
		}
		
		public bool writeu32e(uint value)
		{
			return tsStream_writeu32e(self, value);
		}
		
		public long readi64e(ref byte status)
		{
			return tsStream_readi64e(self, ref status);
		}
		
		public long readi64e()
		{
			byte status = 1;
			return tsStream_readi64e(self, ref status);
		}
		
		public bool writei64e(long value)
		{
			return tsStream_writei64e(self, value);
		}
		
		public ulong readu64e(ref byte status)
		{
			return tsStream_readu64e(self, ref status);
		}
		
		public ulong readu64e()
		{
			byte status = 1;
			return tsStream_readu64e(self, ref status);
		}
		
		public bool writeu64e(ulong value)
		{
			return tsStream_writeu64e(self, value);
		}
		
		/// <summary>
		/// Like gets, the returned native pointer is turned into a managed string by
		/// Base.getString.
		/// </summary>
		public string readString(ref byte status)
		{
			return Base.getString(tsStream_readString_br(self, ref status));
		}
		
		public string readString()
		{
			byte status = 1;
			return Base.getString(tsStream_readString_br(self, ref status));
		}
		
		/// <summary>
		/// Overload chosen by argument type: an Ixtevio String passes its handle, while a managed
		/// string is marshaled by the runtime.
		/// </summary>
		public bool writeString(String str)
		{
			return tsStream_writeString_cS(self, str.getSelf());
		}
		
		public bool writeString(string str)
		{
			return tsStream_writeString_s(self, str);
		}
		
		/// <summary>
		/// size defaults to uint.MaxValue and is passed through unchanged. term is a C# char,
		/// marshaled according to the import's character set.
		/// </summary>
		public string readString(char term, ref byte status, uint size = uint.MaxValue)
		{
			return Base.getString(tsStream_readString_cbru(self, term, ref status, size));
		}
		
		public string readString(char term, uint size = uint.MaxValue)
		{
			byte status = 1;
			return Base.getString(tsStream_readString_cbru(self, term, ref status, size));
		}
		
		public bool writeString(String str, char term)
		{
			return tsStream_writeString_cSc(self, str.getSelf(), term);
		}
		
		public bool writeString(string str, char term)
		{
			return tsStream_writeString_sc(self, str, term);
		}
		
		public string readToken(ref byte status)
		{
			return Base.getString(tsStream_readToken_br(self, ref status));
		}
		
		public string readToken()
		{
			byte status = 1;
			return Base.getString(tsStream_readToken_br(self, ref status));
		}
		
		/// <summary>
		/// Fills dest in place instead of returning a new string. clear defaults to true and is
		/// passed straight through, as is the bool result.
		/// </summary>
		public bool readToken(String dest, bool clear = true)
		{
			return tsStream_readToken_Sb(self, dest.getSelf(), clear);
		}
		
		public string readLine(ref byte status)
		{
			return Base.getString(tsStream_readLine_br(self, ref status));
		}
		
		public string readLine()
		{
			byte status = 1;
			return Base.getString(tsStream_readLine_br(self, ref status));
		}
		
		/// <summary>
		/// empty defaults to false and clear to true; both go to the native call unchanged.
		/// </summary>
		public bool readLine(String dest, bool empty = false, bool clear = true)
		{
			return tsStream_readLine_Sbb(self, dest.getSelf(), empty, clear);
		}
		
		/// <summary>
		/// Passes dest's HandleRef, so dest must be a live, non-null wrapper. The ulong result is
		/// the native call's count.
		/// </summary>
		public ulong readStream(Stream dest, ulong size, ref byte status)
		{
			return tsStream_readStream(self, dest.getSelf(), size, ref status);
		}
		
		public ulong readStream(Stream dest, ulong size)
		{
			byte status = 1;
			return tsStream_readStream(self, dest.getSelf(), size, ref status);
		}
		
		/// <summary>
		/// Same shape as readStream, with src instead of dest.
		/// </summary>
		public ulong writeStream(Stream src, ulong size, ref byte status)
		{
			return tsStream_writeStream(self, src.getSelf(), size, ref status);
		}
		
		public ulong writeStream(Stream src, ulong size)
		{
			byte status = 1;
			return tsStream_writeStream(self, src.getSelf(), size, ref status);
		}
		
		public ulong readZip(IntPtr dest, ulong size)
		{
			return tsStream_readZip(self, dest, size);
		}
		
		/// <summary>
		/// Uses the same staging pattern as read&lt;Type&gt;, including the need for a non-empty
		/// dest, but calls readZip for the raw transfer.
		/// </summary>
		public ulong readZip<Type>(ref Type[] dest)
		{
			int type_size = Marshal.SizeOf(dest[0]);
			int size = type_size * dest.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			ulong _ret = readZip(tmp, (ulong)size);
			Base.setData(ref dest, tmp, type_size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		/// <summary>
		/// level defaults to -1 and is passed through unchanged. writeZipFast and writeZipBest take
		/// no level and call their own native entries.
		/// </summary>
		public ulong writeZip(IntPtr src, ulong size, int level = -1)
		{
			return tsStream_writeZip(self, src, size, level);
		}
		
		/// <summary>
		/// Fills the staging buffer from src before the compressed write, the same way
		/// write&lt;Type&gt; does.
		/// </summary>
		public ulong writeZip<Type>(Type[] src, int level = -1)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeZip(tmp, (ulong)size, level);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public ulong writeZipFast(IntPtr src, ulong size)
		{
			return tsStream_writeZipFast(self, src, size);
		}
		
		public ulong writeZipFast<Type>(Type[] src)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeZipFast(tmp, (ulong)size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public ulong writeZipBest(IntPtr src, ulong size)
		{
			return tsStream_writeZipBest(self, src, size);
		}
		
		public ulong writeZipBest<Type>(Type[] src)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeZipBest(tmp, (ulong)size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public ulong readLz4(IntPtr dest, ulong size)
		{
			return tsStream_readLz4(self, dest, size);
		}
		
		/// <summary>
		/// Same staging as readZip&lt;Type&gt;, with readLz4 as the raw call.
		/// </summary>
		public ulong readLz4<Type>(ref Type[] dest)
		{
			int type_size = Marshal.SizeOf(dest[0]);
			int size = type_size * dest.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			ulong _ret = readLz4(tmp, (ulong)size);
			Base.setData(ref dest, tmp, type_size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		/// <summary>
		/// level defaults to -1 here too and reaches tsStream_writeLz4 unchanged.
		/// </summary>
		public ulong writeLz4(IntPtr src, ulong size, int level = -1)
		{
			return tsStream_writeLz4(self, src, size, level);
		}
		
		public ulong writeLz4<Type>(Type[] src, int level = -1)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeLz4(tmp, (ulong)size, level);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public ulong writeLz4Fast(IntPtr src, ulong size)
		{
			return tsStream_writeLz4Fast(self, src, size);
		}
		
		public ulong writeLz4Fast<Type>(Type[] src)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeLz4Fast(tmp, (ulong)size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		public ulong writeLz4Best(IntPtr src, ulong size)
		{
			return tsStream_writeLz4Best(self, src, size);
		}
		
		public ulong writeLz4Best<Type>(Type[] src)
		{
			int type_size = Marshal.SizeOf(src[0]);
			int size = type_size * src.Length;
			IntPtr tmp = Marshal.AllocHGlobal(size);
			Base.getData(src, tmp, type_size);
			ulong _ret = writeLz4Best(tmp, (ulong)size);
			Marshal.FreeHGlobal(tmp);
			return _ret;
		}
		
		/// <summary>
		/// window defaults to 15 and is passed through unchanged. Both stream handles go to the
		/// native call, with this wrapper's handle first.
		/// </summary>
		public ulong decodeZip(Stream src, ulong size, ref byte status, int window = 15)
		{
			return tsStream_decodeZip(self, src.getSelf(), size, ref status, window);
		}
		
		public ulong decodeZip(Stream src, ulong size, int window = 15)
		{
			byte status = 1;
			return tsStream_decodeZip(self, src.getSelf(), size, ref status, window);
		}
		
		/// <summary>
		/// level defaults to -1. As with every status-less pair, the overload below drops the
		/// status result.
		/// </summary>
		public ulong encodeZip(Stream dest, ulong size, ref byte status, int level = -1)
		{
			return tsStream_encodeZip(self, dest.getSelf(), size, ref status, level);
		}
		
		public ulong encodeZip(Stream dest, ulong size, int level = -1)
		{
			byte status = 1;
			return tsStream_encodeZip(self, dest.getSelf(), size, ref status, level);
		}
		
		public ulong encodeZipFast(Stream dest, ulong size, ref byte status)
		{
			return tsStream_encodeZipFast(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeZipFast(Stream dest, ulong size)
		{
			byte status = 1;
			return tsStream_encodeZipFast(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeZipBest(Stream dest, ulong size, ref byte status)
		{
			return tsStream_encodeZipBest(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeZipBest(Stream dest, ulong size)
		{
			byte status = 1;
			return tsStream_encodeZipBest(self, dest.getSelf(), size, ref status);
		}
		
		/// <summary>
		/// Unlike decodeZip, this takes no window argument.
		/// </summary>
		public ulong decodeLz4(Stream src, ulong size, ref byte status)
		{
			return tsStream_decodeLz4(self, src.getSelf(), size, ref status);
		}
		
		public ulong decodeLz4(Stream src, ulong size)
		{
			byte status = 1;
			return tsStream_decodeLz4(self, src.getSelf(), size, ref status);
		}
		
		/// <summary>
		/// level defaults to -1, the same as in writeLz4.
		/// </summary>
		public ulong encodeLz4(Stream dest, ulong size, ref byte status, int level = -1)
		{
			return tsStream_encodeLz4(self, dest.getSelf(), size, ref status, level);
		}
		
		public ulong encodeLz4(Stream dest, ulong size, int level = -1)
		{
			byte status = 1;
			return tsStream_encodeLz4(self, dest.getSelf(), size, ref status, level);
		}
		
		public ulong encodeLz4Fast(Stream dest, ulong size, ref byte status)
		{
			return tsStream_encodeLz4Fast(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeLz4Fast(Stream dest, ulong size)
		{
			byte status = 1;
			return tsStream_encodeLz4Fast(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeLz4Best(Stream dest, ulong size, ref byte status)
		{
			return tsStream_encodeLz4Best(self, dest.getSelf(), size, ref status);
		}
		
		public ulong encodeLz4Best(Stream dest, ulong size)
		{
			byte status = 1;
			return tsStream_encodeLz4Best(self, dest.getSelf(), size, ref status);
		}
		
		/// <summary>
		/// Calls the native object for validity, ownership, constness, count and internal pointer
		/// every time, so it depends on the native handle still being usable. Owner appears twice:
		/// first the native flag, then the managed owner field, which come from different sources
		/// that this class does not keep in sync. The x8 format pads to at least eight hex digits;
		/// longer pointer values print in full.
		/// </summary>
		public override string ToString()
		{
			return "Ixtevio.Stream:" +
			" Valid: " + tsStream_isValidPtr(self).ToString() +
			"; Owner: " + tsStream_isOwnerPtr(self).ToString() +
			"; Const: " + tsStream_isConstPtr(self).ToString() +
			"; Count: " + tsStream_getCountPtr(self) +
			"; Internal: 0x" + tsStream_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner;
		}
		
		/// <summary>
		/// Lets a wrapper be used directly in a condition. A null reference gives false without any
		/// native call; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(Stream ptr)
		{
			return ptr != null && tsStream_isValidPtr(ptr.getSelf());
		}
		
		/// <summary>
		/// Pairs this wrapper with the native pointer. Passing it in place of a raw IntPtr keeps
		/// the wrapper, and so its finalizer, from being collected while a native call is running.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// Set in the constructors and read by the finalizer and ToString.
		/// </summary>
		protected bool owner;
		
		/// <summary>
		/// Each import binds by name to the exported function of the same name. bool values use the
		/// default marshaling, a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_new();
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsStream_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_copyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsStream_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsStream_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsStream_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsStream_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsStream_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_move(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isOpened(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isMapped(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_isAvailable(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_getSize(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_getName(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_tell(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_seek(HandleRef self, ulong offset);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_seekBack(HandleRef self, ulong offset);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_seekCur(HandleRef self, long offset);
		
		/// <summary>
		/// Returns a pointer into native memory. getData copies from it at once instead of keeping
		/// it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_getData(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_read(HandleRef self, IntPtr dest, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_write(HandleRef self, IntPtr src, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_flush(HandleRef self);
		
		/// <summary>
		/// string parameters use the default DllImport character set, which is ANSI, and are
		/// converted for the duration of the call only.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_puts_s(HandleRef self, string str);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_puts_cS(HandleRef self, HandleRef str);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_printf(HandleRef self, string format);
		
		/// <summary>
		/// ref byte passes the address of the caller's byte, so the native function can write a
		/// result back into it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_gets(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern sbyte tsStream_readi8(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei8(HandleRef self, sbyte value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern byte tsStream_readu8(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu8(HandleRef self, byte value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern short tsStream_readi16(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei16(HandleRef self, short value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ushort tsStream_readu16(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu16(HandleRef self, ushort value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern int tsStream_readi32(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei32(HandleRef self, int value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsStream_readu32(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu32(HandleRef self, uint value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern long tsStream_readi64(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei64(HandleRef self, long value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_readu64(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu64(HandleRef self, ulong value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern float tsStream_readf32(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writef32(HandleRef self, float value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern double tsStream_readf64(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writef64(HandleRef self, double value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern int tsStream_readi32e(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei32e(HandleRef self, int value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsStream_readu32e(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu32e(HandleRef self, uint value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern long tsStream_readi64e(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writei64e(HandleRef self, long value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_readu64e(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeu64e(HandleRef self, ulong value);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_readString_br(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeString_cS(HandleRef self, HandleRef str);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeString_s(HandleRef self, string str);
		
		/// <summary>
		/// With the default ANSI character set, the char term is marshaled as a single byte.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_readString_cbru(HandleRef self, char term, ref byte status, uint size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeString_cSc(HandleRef self, HandleRef str, char term);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_writeString_sc(HandleRef self, string str, char term);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_readToken_br(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_readToken_Sb(HandleRef self, HandleRef dest, bool clear);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsStream_readLine_br(HandleRef self, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsStream_readLine_Sbb(HandleRef self, HandleRef dest, bool empty, bool clear);
		
		/// <summary>
		/// Stream arguments are passed as HandleRef, so both wrappers stay reachable during the
		/// call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_readStream(HandleRef self, HandleRef dest, ulong size, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeStream(HandleRef self, HandleRef src, ulong size, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_readZip(HandleRef self, IntPtr dest, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeZip(HandleRef self, IntPtr src, ulong size, int level);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeZipFast(HandleRef self, IntPtr src, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeZipBest(HandleRef self, IntPtr src, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_readLz4(HandleRef self, IntPtr dest, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeLz4(HandleRef self, IntPtr src, ulong size, int level);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeLz4Fast(HandleRef self, IntPtr src, ulong size);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_writeLz4Best(HandleRef self, IntPtr src, ulong size);
		
		/// <summary>
		/// The only import that takes a window integer. Among the compressed stream transfers, only
		/// the plain Zip and Lz4 encoders take a level.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_decodeZip(HandleRef self, HandleRef src, ulong size, ref byte status, int window);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeZip(HandleRef self, HandleRef dest, ulong size, ref byte status, int level);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeZipFast(HandleRef self, HandleRef dest, ulong size, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeZipBest(HandleRef self, HandleRef dest, ulong size, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_decodeLz4(HandleRef self, HandleRef src, ulong size, ref byte status);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeLz4(HandleRef self, HandleRef dest, ulong size, ref byte status, int level);
		
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeLz4Fast(HandleRef self, HandleRef dest, ulong size, ref byte status);
		
		/// <summary>
		/// Like the other encode and decode imports, this takes two stream handles, a byte size and
		/// a status by reference, and returns a ulong count.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsStream_encodeLz4Best(HandleRef self, HandleRef dest, ulong size, ref byte status);
	}
}
