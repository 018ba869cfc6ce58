/*
 * Wraps a native compute object in a managed class. Every public member forwards to an extern
 * function in the native library and passes the HandleRef `self` as its first argument. An
 * instance either creates its native object (default and copy constructors, which mark it as
 * owner) or adopts a raw pointer, in which case ownership is read back from the native side; the
 * finalizer deletes the native object only when `owner` is set. Binding methods take a slot index
 * and convert arrays of managed wrappers into IntPtr arrays of raw handles. The data helpers
 * marshal managed values either straight into a block the native side returns, or into a temporary
 * HGlobal block that is freed once the call returns.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixtevio {

public class Compute {
	/// <summary>
	/// Sequential layout of four uints makes Marshal.SizeOf report 16 bytes, and the fields are
	/// laid out in declaration order. `padding` is counted in that size but left out of ToString,
	/// which prints the three group counts, each on its own line ending in a newline.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)] public struct DispatchIndirect {
		public uint group_width; public uint group_height; public uint group_depth; public uint padding;
		public override string ToString() {
			string str = "";
			str += string.Format("group_width: {0}\n", group_width);
			str += string.Format("group_height: {0}\n", group_height);
			str += string.Format("group_depth: {0}\n", group_depth);
			return str;
		}
	}
	/// <summary>
	/// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected and
	/// finalized while an extern call that received `self` is still running.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// Set to true by the two constructors that create a native object, and read from the native
	/// side when a raw pointer is adopted. It is only consulted by the finalizer, so native
	/// deletion happens only when the finalizer runs on an owning wrapper.
	/// </summary>
	protected bool owner;
	/// <summary>
	/// All imports load the same native library. Each instance-level function takes `self` first,
	/// and bool results use the default P/Invoke bool marshaling, a 4-byte value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_new();
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsCompute_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getInternalPtr(HandleRef self);
	/// <summary>
	/// Other wrappers pass this HandleRef when they hand a Compute to their own extern calls.
	/// </summary>
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Raw pointer form, the same kind this class collects from Texture, Buffer and the others when
	/// it builds IntPtr arrays for the array overloads.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Platform tsCompute_getPlatform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsCompute_getIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setKernel(HandleRef self, HandleRef kernel);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getKernel(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTraversal(HandleRef self, HandleRef traversal);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getTraversal(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setSampler(HandleRef self, uint index, HandleRef sampler);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setSamplers_ucAS(HandleRef self, uint index, IntPtr[] samplers, uint samplers_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTexture_uT(HandleRef self, uint index, HandleRef texture);
	/// <summary>
	/// `in` parameters are passed by read-only reference, so the native function receives the
	/// address of the caller's Slice rather than a copy of its fields.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTexture_uTcS(HandleRef self, uint index, HandleRef texture, in Slice slice);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTextures_ucAT(HandleRef self, uint index, IntPtr[] textures, uint textures_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setSurfaceTexture_uT(HandleRef self, uint index, HandleRef texture);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setSurfaceTexture_uTcSF(HandleRef self, uint index, HandleRef texture, in Slice slice, Format format);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setSurfaceTextures_ucAT(HandleRef self, uint index, IntPtr[] textures, uint textures_size);
	/// <summary>
	/// The generic setUniform helpers treat a zero return as "no writable block for this slot", and
	/// in that case fall back to setUniformData with a staged copy.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getUniformData(HandleRef self, uint index, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setUniformData(HandleRef self, uint index, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setUniformBuffer(HandleRef self, uint index, HandleRef buffer, ulong offset, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setUniformOffset(HandleRef self, uint index, ulong offset, bool relative);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setUniformBuffers_ucAB(HandleRef self, uint index, IntPtr[] buffers, uint buffers_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setUniformBuffers_ucABcA(HandleRef self, uint index, IntPtr[] buffers, uint buffers_size, ulong[] offsets, uint offsets_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getStorageData(HandleRef self, uint index, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageData(HandleRef self, uint index, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageBuffer(HandleRef self, uint index, HandleRef buffer, ulong offset, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageOffset(HandleRef self, uint index, ulong offset, bool relative);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageBuffers_ucAB(HandleRef self, uint index, IntPtr[] buffers, uint buffers_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageBuffers_ucABcA(HandleRef self, uint index, IntPtr[] buffers, uint buffers_size, ulong[] offsets, uint offsets_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTracing(HandleRef self, uint index, HandleRef tracing);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTracings_ucAT(HandleRef self, uint index, IntPtr[] tracings, uint tracings_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTexelBuffer(HandleRef self, uint index, HandleRef buffer);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTexelBuffers_ucAB(HandleRef self, uint index, IntPtr[] buffers, uint buffers_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTextureTable(HandleRef self, uint index, HandleRef table);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setTextureTables_ucATT(HandleRef self, uint index, IntPtr[] tables, uint tables_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageTable(HandleRef self, uint index, HandleRef table);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setStorageTables_ucABT(HandleRef self, uint index, IntPtr[] tables, uint tables_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsCompute_getIndirectData(HandleRef self, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setIndirectData(HandleRef self, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setIndirectBuffer(HandleRef self, HandleRef buffer, ulong offset);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_setIndirectOffset(HandleRef self, ulong offset, bool relative);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_dispatch_uuu(HandleRef self, uint width, uint height, uint depth);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_dispatch_cT(HandleRef self, HandleRef texture);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_dispatch_cS(HandleRef self, in Size size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_dispatchIndirect(HandleRef self);
	/// <summary>
	/// Size comes from Marshal.SizeOf of the boxed value. For a float it is 4, so the native side
	/// is asked for a 4-byte block at `index` and the value is marshaled either into that block or
	/// into a temporary one.
	/// </summary>
	public void setUniform<Type>(uint index, Type data) {
		int size = Marshal.SizeOf(data);
		IntPtr ptr = tsCompute_getUniformData(self, index, (ulong)size);
		// Zero means no block was handed back, so the value is staged in unmanaged memory and
		// passed by pointer and size instead.
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(size);
			Marshal.StructureToPtr(data, ptr, false);
			tsCompute_setUniformData(self, index, ptr, (ulong)size);
			// The staging block is released right after setUniformData returns, so it only lives
			// for the length of that call.
			Marshal.FreeHGlobal(ptr);
		} else {
			// Writes in place into native memory. fDeleteOld is false, so no cleanup of earlier
			// contents at that address is attempted before overwriting.
			Marshal.StructureToPtr(data, ptr, false);
		}
	}
	/// <summary>
	/// Element size is taken from data[0], so an empty array throws IndexOutOfRangeException before
	/// any native call. For float[3] the size is 4 and data_size is 12; Base.getData receives the
	/// array, the destination and that 4-byte element size.
	/// </summary>
	public void setUniform<Type>(uint index, Type[] data) {
		int size = Marshal.SizeOf(data[0]);
		int data_size = size * data.Length;
		IntPtr ptr = tsCompute_getUniformData(self, index, (ulong)data_size);
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(data_size);
			Base.getData(data, ptr, size);
			tsCompute_setUniformData(self, index, ptr, (ulong)data_size);
			Marshal.FreeHGlobal(ptr);
		} else {
			Base.getData(data, ptr, size);
		}
	}
	/// <summary>
	/// Same two-path pattern as setUniform, but against the storage slot functions. The native
	/// block is requested first, and a temporary block plus setStorageData is used only when it
	/// comes back as zero.
	/// </summary>
	public void setStorage<Type>(uint index, Type data) {
		int size = Marshal.SizeOf(data);
		IntPtr ptr = tsCompute_getStorageData(self, index, (ulong)size);
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(size);
			Marshal.StructureToPtr(data, ptr, false);
			tsCompute_setStorageData(self, index, ptr, (ulong)size);
			Marshal.FreeHGlobal(ptr);
		} else {
			Marshal.StructureToPtr(data, ptr, false);
		}
	}
	/// <summary>
	/// Array form of setStorage. The byte count is the first element's marshaled size times the
	/// array length, and an empty array throws at data[0].
	/// </summary>
	public void setStorage<Type>(uint index, Type[] data) {
		int size = Marshal.SizeOf(data[0]);
		int data_size = size * data.Length;
		IntPtr ptr = tsCompute_getStorageData(self, index, (ulong)data_size);
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(data_size);
			Base.getData(data, ptr, size);
			tsCompute_setStorageData(self, index, ptr, (ulong)data_size);
			Marshal.FreeHGlobal(ptr);
		} else {
			Base.getData(data, ptr, size);
		}
	}
	/// <summary>
	/// No slot index: indirect data is a single per-object block. Passing a DispatchIndirect gives
	/// a size of 16, so 16 bytes are requested and written.
	/// </summary>
	public void setIndirect<Type>(Type data) {
		int size = Marshal.SizeOf(data);
		IntPtr ptr = tsCompute_getIndirectData(self, (ulong)size);
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(size);
			Marshal.StructureToPtr(data, ptr, false);
			tsCompute_setIndirectData(self, ptr, (ulong)size);
			Marshal.FreeHGlobal(ptr);
		} else {
			Marshal.StructureToPtr(data, ptr, false);
		}
	}
	/// <summary>
	/// Array form, for example two DispatchIndirect values: size 16 and data_size 32. Like the
	/// other array helpers, it needs at least one element.
	/// </summary>
	public void setIndirect<Type>(Type[] data) {
		int size = Marshal.SizeOf(data[0]);
		int data_size = size * data.Length;
		IntPtr ptr = tsCompute_getIndirectData(self, (ulong)data_size);
		if(ptr == IntPtr.Zero) {
			ptr = Marshal.AllocHGlobal(data_size);
			Base.getData(data, ptr, size);
			tsCompute_setIndirectData(self, ptr, (ulong)data_size);
			Marshal.FreeHGlobal(ptr);
		} else {
			Base.getData(data, ptr, size);
		}
	}
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setBuffer_Bzpz(HandleRef self, HandleRef buffer, ulong offset, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setBuffer_Bpz(HandleRef self, HandleRef buffer, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setBuffer_Bp(HandleRef self, HandleRef buffer, IntPtr src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyBuffer_BzBzz(HandleRef self, HandleRef buffer, ulong dest_offset, HandleRef src, ulong src_offset, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyBuffer_BzBz(HandleRef self, HandleRef buffer, ulong dest_offset, HandleRef src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyBuffer_BBz(HandleRef self, HandleRef buffer, HandleRef src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyBuffer_BB(HandleRef self, HandleRef buffer, HandleRef src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearBuffer_BFzpz(HandleRef self, HandleRef buffer, Format format, ulong offset, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearBuffer_BFpz(HandleRef self, HandleRef buffer, Format format, IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearBuffer_BFp(HandleRef self, HandleRef buffer, Format format, IntPtr src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearBuffer_B(HandleRef self, HandleRef buffer);
	/// <summary>
	/// Returns the native bool result unchanged. The offset and size are in bytes as given, and
	/// nothing is checked on the managed side.
	/// </summary>
	public bool setBuffer(Buffer buffer, ulong offset, IntPtr src, ulong size) {
		return tsCompute_setBuffer_Bzpz(self, buffer.getSelf(), offset, src, size);
	}
	/// <summary>
	/// Always stages the array in a temporary HGlobal block, then delegates to the IntPtr overload
	/// and frees the block before returning its result. An int[4] becomes a 16-byte copy written at
	/// `offset`.
	/// </summary>
	public bool setBuffer<Type>(Buffer buffer, ulong offset, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		bool ret = setBuffer(buffer, offset, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
		return ret;
	}
	/// <summary>
	/// Same as the four-argument overload but without an offset.
	/// </summary>
	public bool setBuffer(Buffer buffer, IntPtr src, ulong size) {
		return tsCompute_setBuffer_Bpz(self, buffer.getSelf(), src, size);
	}
	/// <summary>
	/// Offset-free counterpart of the generic overload above. Same staging, same free-after-call
	/// order and the same empty-array exception.
	/// </summary>
	public bool setBuffer<Type>(Buffer buffer, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		bool ret = setBuffer(buffer, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
		return ret;
	}
	/// <summary>
	/// No size is passed, so how much is read from `src` is decided entirely on the native side.
	/// </summary>
	public bool setBuffer(Buffer buffer, IntPtr src) {
		return tsCompute_setBuffer_Bp(self, buffer.getSelf(), src);
	}
	/// <summary>
	/// Destination comes first and source second, in both the buffer and offset positions. The
	/// shorter overloads below drop the source offset, then the destination offset, then the size.
	/// </summary>
	public bool copyBuffer(Buffer buffer, ulong dest_offset, Buffer src, ulong src_offset, ulong size) {
		return tsCompute_copyBuffer_BzBzz(self, buffer.getSelf(), dest_offset, src.getSelf(), src_offset, size);
	}
	public bool copyBuffer(Buffer buffer, ulong dest_offset, Buffer src, ulong size) {
		return tsCompute_copyBuffer_BzBz(self, buffer.getSelf(), dest_offset, src.getSelf(), size);
	}
	public bool copyBuffer(Buffer buffer, Buffer src, ulong size) {
		return tsCompute_copyBuffer_BBz(self, buffer.getSelf(), src.getSelf(), size);
	}
	public bool copyBuffer(Buffer buffer, Buffer src) {
		return tsCompute_copyBuffer_BB(self, buffer.getSelf(), src.getSelf());
	}
	/// <summary>
	/// The overloads drop the offset, then the size, then both format and source.
	/// clearBuffer(Buffer) passes only the buffer.
	/// </summary>
	public bool clearBuffer(Buffer buffer, Format format, ulong offset, IntPtr src, ulong size) {
		return tsCompute_clearBuffer_BFzpz(self, buffer.getSelf(), format, offset, src, size);
	}
	/// <summary>
	/// Stages the array as the source bytes of the clear. Its byte size (element size times length)
	/// goes to the IntPtr overload, and the block is freed after it returns.
	/// </summary>
	public bool clearBuffer<Type>(Buffer buffer, Format format, ulong offset, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		bool ret = clearBuffer(buffer, format, offset, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
		return ret;
	}
	public bool clearBuffer(Buffer buffer, Format format, IntPtr src, ulong size) {
		return tsCompute_clearBuffer_BFpz(self, buffer.getSelf(), format, src, size);
	}
	/// <summary>
	/// Offset-free generic form, with the same staging and free-after-call order as the overload
	/// above.
	/// </summary>
	public bool clearBuffer<Type>(Buffer buffer, Format format, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		bool ret = clearBuffer(buffer, format, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
		return ret;
	}
	public bool clearBuffer(Buffer buffer, Format format, IntPtr src) {
		return tsCompute_clearBuffer_BFp(self, buffer.getSelf(), format, src);
	}
	/// <summary>
	/// Only the buffer is forwarded; no format or source data reaches the native call.
	/// </summary>
	public bool clearBuffer(Buffer buffer) {
		return tsCompute_clearBuffer_B(self, buffer.getSelf());
	}
	/// <summary>
	/// The setTexture overloads with an Image argument return a bool and upload image contents. The
	/// setTexture(uint, Texture) overloads further down share the name but bind a texture to a slot
	/// and return nothing.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setTexture_TcOcScIcS(HandleRef self, HandleRef texture, in Origin dest_origin, in Slice dest_slice, HandleRef image, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setTexture_TcOcI(HandleRef self, HandleRef texture, in Origin dest_origin, HandleRef image);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setTexture_TcScI(HandleRef self, HandleRef texture, in Slice dest_slice, HandleRef image);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_setTexture_TcI(HandleRef self, HandleRef texture, HandleRef image);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyTexture_TcOcSTcRcS(HandleRef self, HandleRef texture, in Origin dest_origin, in Slice dest_slice, HandleRef src, in Region src_region, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyTexture_TcOTcR(HandleRef self, HandleRef texture, in Origin dest_origin, HandleRef src, in Region src_region);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyTexture_TcSTcS(HandleRef self, HandleRef texture, in Slice dest_slice, HandleRef src, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_copyTexture_TT(HandleRef self, HandleRef texture, HandleRef src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearTexture_TcRcSp(HandleRef self, HandleRef texture, in Region region, in Slice slice, IntPtr src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearTexture_TcRp(HandleRef self, HandleRef texture, in Region region, IntPtr src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearTexture_TcSp(HandleRef self, HandleRef texture, in Slice slice, IntPtr src);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_clearTexture_Tp(HandleRef self, HandleRef texture, IntPtr src);
	/// <summary>
	/// Fullest form: destination origin and slice, plus a slice of the source image. The shorter
	/// overloads drop the slices, then the origin, and each passes its `in` structs by reference.
	/// </summary>
	public bool setTexture(Texture texture, in Origin dest_origin, in Slice dest_slice, Image image, in Slice src_slice) {
		return tsCompute_setTexture_TcOcScIcS(self, texture.getSelf(), dest_origin, dest_slice, image.getSelf(), src_slice);
	}
	public bool setTexture(Texture texture, in Origin dest_origin, Image image) {
		return tsCompute_setTexture_TcOcI(self, texture.getSelf(), dest_origin, image.getSelf());
	}
	public bool setTexture(Texture texture, in Slice dest_slice, Image image) {
		return tsCompute_setTexture_TcScI(self, texture.getSelf(), dest_slice, image.getSelf());
	}
	public bool setTexture(Texture texture, Image image) {
		return tsCompute_setTexture_TcI(self, texture.getSelf(), image.getSelf());
	}
	/// <summary>
	/// Destination texture first, source second. The region and slice arguments apply to the side
	/// named in their parameter names.
	/// </summary>
	public bool copyTexture(Texture texture, in Origin dest_origin, in Slice dest_slice, Texture src, in Region src_region, in Slice src_slice) {
		return tsCompute_copyTexture_TcOcSTcRcS(self, texture.getSelf(), dest_origin, dest_slice, src.getSelf(), src_region, src_slice);
	}
	/// <summary>
	/// Origin-and-region form: the copy lands at dest_origin and reads src_region from `src`.
	/// </summary>
	public bool copyTexture(Texture texture, in Origin dest_origin, Texture src, in Region src_region) {
		return tsCompute_copyTexture_TcOTcR(self, texture.getSelf(), dest_origin, src.getSelf(), src_region);
	}
	/// <summary>
	/// Slice-to-slice form, with no origin or region.
	/// </summary>
	public bool copyTexture(Texture texture, in Slice dest_slice, Texture src, in Slice src_slice) {
		return tsCompute_copyTexture_TcSTcS(self, texture.getSelf(), dest_slice, src.getSelf(), src_slice);
	}
	/// <summary>
	/// Whole-texture form; only the two handles are passed.
	/// </summary>
	public bool copyTexture(Texture texture, Texture src) {
		return tsCompute_copyTexture_TT(self, texture.getSelf(), src.getSelf());
	}
	/// <summary>
	/// `src` is passed as a raw pointer with no size, so how many bytes are read from it is decided
	/// on the native side.
	/// </summary>
	public bool clearTexture(Texture texture, in Region region, in Slice slice, IntPtr src) {
		return tsCompute_clearTexture_TcRcSp(self, texture.getSelf(), region, slice, src);
	}
	public bool clearTexture(Texture texture, in Region region, IntPtr src) {
		return tsCompute_clearTexture_TcRp(self, texture.getSelf(), region, src);
	}
	public bool clearTexture(Texture texture, in Slice slice, IntPtr src) {
		return tsCompute_clearTexture_TcSp(self, texture.getSelf(), slice, src);
	}
	public bool clearTexture(Texture texture, IntPtr src) {
		return tsCompute_clearTexture_Tp(self, texture.getSelf(), src);
	}
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_barrier_T(HandleRef self, HandleRef texture);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_barrier_B(HandleRef self, HandleRef buffer);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_barrier_cAT(HandleRef self, IntPtr[] textures, uint textures_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_barrier_cAB(HandleRef self, IntPtr[] buffers, uint buffers_size);
	/// <summary>
	/// Single-resource barriers forward one handle. The array overloads below gather raw handles
	/// first.
	/// </summary>
	public void barrier(Texture texture) {
		tsCompute_barrier_T(self, texture.getSelf());
	}
	public void barrier(Buffer buffer) {
		tsCompute_barrier_B(self, buffer.getSelf());
	}
	/// <summary>
	/// Builds a parallel IntPtr array from each texture's getSelfPtr and passes its length as the
	/// count. A null element throws NullReferenceException before the native call.
	/// </summary>
	public void barrier(Texture[] textures) {
		IntPtr[] textures_ptr = new IntPtr[textures.Length];
		for(uint i = 0; i < textures.Length; i++) textures_ptr[i] = textures[i].getSelfPtr();
		tsCompute_barrier_cAT(self, textures_ptr, (uint)textures.Length);
	}
	/// <summary>
	/// Buffer counterpart of the texture array barrier, built the same way.
	/// </summary>
	public void barrier(Buffer[] buffers) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_barrier_cAB(self, buffers_ptr, (uint)buffers.Length);
	}
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_beginConditional(HandleRef self, HandleRef buffer, ulong offset);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_endConditional(HandleRef self);
	/// <summary>
	/// The buffer and byte offset are forwarded as given; endConditional takes no arguments.
	/// </summary>
	public void beginConditional(Buffer buffer, ulong offset) {
		tsCompute_beginConditional(self, buffer.getSelf(), offset);
	}
	public void endConditional() {
		tsCompute_endConditional(self);
	}
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsCompute_beginQuery(HandleRef self, HandleRef query);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsCompute_endQuery(HandleRef self, HandleRef query);
	/// <summary>
	/// beginQuery reports the native bool result; endQuery returns nothing and takes the query
	/// object again.
	/// </summary>
	public bool beginQuery(Query query) {
		return tsCompute_beginQuery(self, query.getSelf());
	}
	public void endQuery(Query query) {
		tsCompute_endQuery(self, query.getSelf());
	}
	/// <summary>
	/// Creates a fresh native object and takes ownership, so the finalizer will delete it.
	/// </summary>
	public Compute() {
		self = new HandleRef(this, tsCompute_new());
		owner = true;
	}
	/// <summary>
	/// Asks the native side for a copy of the other object's pointer and marks this wrapper as
	/// owner regardless of whether `ptr` owned its own.
	/// </summary>
	public Compute(Compute ptr) {
		self = new HandleRef(this, tsCompute_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Adopts an existing pointer. Ownership is whatever the native side reports for it, which is
	/// how clonePtr and wrappers built from returned pointers decide whether finalization deletes.
	/// </summary>
	public Compute(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsCompute_isOwnerPtr(self);
	}
	/// <summary>
	/// Runs on the finalizer thread. It deletes only when `owner` was set at construction, since
	/// nothing else in the class changes that field.
	/// </summary>
	~Compute() {
		if(owner) tsCompute_delete(self);
	}
	/// <summary>
	/// Compares the native pointers, so two distinct wrappers around the same native object compare
	/// equal here even though reference equality says otherwise.
	/// </summary>
	public bool equalPtr(Compute ptr) {
		return tsCompute_equalPtr(self, ptr.getSelf());
	}
	/// <summary>
	/// The clone goes through the IntPtr constructor, so its `owner` flag comes from the native
	/// isOwnerPtr answer for the new pointer.
	/// </summary>
	public Compute clonePtr() {
		return new Compute(tsCompute_clonePtr(self));
	}
	/// <summary>
	/// clearPtr, destroyPtr, acquirePtr and unacquirePtr forward to native without touching the
	/// managed `owner` flag, so the finalizer still acts on the value chosen at construction.
	/// </summary>
	public void clearPtr() {
		tsCompute_clearPtr(self);
	}
	public void destroyPtr() {
		tsCompute_destroyPtr(self);
	}
	public void acquirePtr() {
		tsCompute_acquirePtr(self);
	}
	public void unacquirePtr() {
		tsCompute_unacquirePtr(self);
	}
	public bool isValidPtr() {
		return tsCompute_isValidPtr(self);
	}
	/// <summary>
	/// Native ownership answer. It can differ from the managed `owner` field after the native-side
	/// calls above, and ToString prints both.
	/// </summary>
	public bool isOwnerPtr() {
		return tsCompute_isOwnerPtr(self);
	}
	public bool isConstPtr() {
		return tsCompute_isConstPtr(self);
	}
	public uint getCountPtr() {
		return tsCompute_getCountPtr(self);
	}
	public IntPtr getInternalPtr() {
		return tsCompute_getInternalPtr(self);
	}
	public Platform getPlatform() {
		return tsCompute_getPlatform(self);
	}
	/// <summary>
	/// The native function returns a C string pointer, which Base.getCString turns into a managed
	/// string.
	/// </summary>
	public string getPlatformName() {
		return Base.getCString(tsCompute_getPlatformName(self));
	}
	public uint getIndex() {
		return tsCompute_getIndex(self);
	}
	public void setKernel(Kernel kernel) {
		tsCompute_setKernel(self, kernel.getSelf());
	}
	/// <summary>
	/// Every call wraps the returned pointer in a new Kernel object, so two results are never
	/// reference-equal even when they refer to the same native kernel.
	/// </summary>
	public Kernel getKernel() {
		return new Kernel(tsCompute_getKernel(self));
	}
	public void setTraversal(Traversal traversal) {
		tsCompute_setTraversal(self, traversal.getSelf());
	}
	/// <summary>
	/// Same as getKernel: a new Traversal wrapper is created for each call.
	/// </summary>
	public Traversal getTraversal() {
		return new Traversal(tsCompute_getTraversal(self));
	}
	public void setSampler(uint index, Sampler sampler) {
		tsCompute_setSampler(self, index, sampler.getSelf());
	}
	/// <summary>
	/// Raw sampler handles are collected in order; `index` is the first slot and the array length
	/// is passed as the count.
	/// </summary>
	public void setSamplers(uint index, Sampler[] samplers) {
		IntPtr[] samplers_ptr = new IntPtr[samplers.Length];
		for(uint i = 0; i < samplers.Length; i++) samplers_ptr[i] = samplers[i].getSelfPtr();
		tsCompute_setSamplers_ucAS(self, index, samplers_ptr, (uint)samplers.Length);
	}
	/// <summary>
	/// Binds a texture to a slot for the kernel, unlike the bool-returning setTexture overloads
	/// that upload Image data.
	/// </summary>
	public void setTexture(uint index, Texture texture) {
		tsCompute_setTexture_uT(self, index, texture.getSelf());
	}
	/// <summary>
	/// Slot binding limited to `slice`, passed by read-only reference.
	/// </summary>
	public void setTexture(uint index, Texture texture, in Slice slice) {
		tsCompute_setTexture_uTcS(self, index, texture.getSelf(), slice);
	}
	public void setTextures(uint index, Texture[] textures) {
		IntPtr[] textures_ptr = new IntPtr[textures.Length];
		for(uint i = 0; i < textures.Length; i++) textures_ptr[i] = textures[i].getSelfPtr();
		tsCompute_setTextures_ucAT(self, index, textures_ptr, (uint)textures.Length);
	}
	public void setSurfaceTexture(uint index, Texture texture) {
		tsCompute_setSurfaceTexture_uT(self, index, texture.getSelf());
	}
	/// <summary>
	/// Omitting `format` sends Format.Unknown to the native function.
	/// </summary>
	public void setSurfaceTexture(uint index, Texture texture, in Slice slice, Format format = Format.Unknown) {
		tsCompute_setSurfaceTexture_uTcSF(self, index, texture.getSelf(), slice, format);
	}
	public void setSurfaceTextures(uint index, Texture[] textures) {
		IntPtr[] textures_ptr = new IntPtr[textures.Length];
		for(uint i = 0; i < textures.Length; i++) textures_ptr[i] = textures[i].getSelfPtr();
		tsCompute_setSurfaceTextures_ucAT(self, index, textures_ptr, (uint)textures.Length);
	}
	/// <summary>
	/// Exposes the same native lookup the generic setUniform helpers use. A non-zero result is
	/// native memory the caller may write `size` bytes into.
	/// </summary>
	public IntPtr getUniformData(uint index, ulong size) {
		return tsCompute_getUniformData(self, index, size);
	}
	public void setUniformData(uint index, IntPtr src, ulong size) {
		tsCompute_setUniformData(self, index, src, size);
	}
	/// <summary>
	/// Unlike setUniform, this never tries to write in place. It always stages a temporary copy and
	/// frees it after setUniformData returns.
	/// </summary>
	public void setUniformData<Type>(uint index, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		setUniformData(index, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
	}
	/// <summary>
	/// Both defaults are 0 and are passed through as 0; any special meaning of a zero size is left
	/// to the native side.
	/// </summary>
	public void setUniformBuffer(uint index, Buffer buffer, ulong offset = 0, ulong size = 0) {
		tsCompute_setUniformBuffer(self, index, buffer.getSelf(), offset, size);
	}
	/// <summary>
	/// `relative` defaults to false and is forwarded as is.
	/// </summary>
	public void setUniformOffset(uint index, ulong offset, bool relative = false) {
		tsCompute_setUniformOffset(self, index, offset, relative);
	}
	public void setUniformBuffers(uint index, Buffer[] buffers) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_setUniformBuffers_ucAB(self, index, buffers_ptr, (uint)buffers.Length);
	}
	/// <summary>
	/// Buffers and offsets are passed with their own lengths, and the managed side does not check
	/// that the two counts match.
	/// </summary>
	public void setUniformBuffers(uint index, Buffer[] buffers, ulong[] offsets) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_setUniformBuffers_ucABcA(self, index, buffers_ptr, (uint)buffers.Length, offsets, (uint)offsets.Length);
	}
	public IntPtr getStorageData(uint index, ulong size) {
		return tsCompute_getStorageData(self, index, size);
	}
	public void setStorageData(uint index, IntPtr src, ulong size) {
		tsCompute_setStorageData(self, index, src, size);
	}
	/// <summary>
	/// Storage counterpart of the generic setUniformData: it always stages and frees, and an empty
	/// array throws at src[0].
	/// </summary>
	public void setStorageData<Type>(uint index, Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		setStorageData(index, ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
	}
	/// <summary>
	/// Same defaults as setUniformBuffer: offset 0 and size 0 are forwarded unchanged.
	/// </summary>
	public void setStorageBuffer(uint index, Buffer buffer, ulong offset = 0, ulong size = 0) {
		tsCompute_setStorageBuffer(self, index, buffer.getSelf(), offset, size);
	}
	public void setStorageOffset(uint index, ulong offset, bool relative = false) {
		tsCompute_setStorageOffset(self, index, offset, relative);
	}
	public void setStorageBuffers(uint index, Buffer[] buffers) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_setStorageBuffers_ucAB(self, index, buffers_ptr, (uint)buffers.Length);
	}
	/// <summary>
	/// As with the uniform version, the buffer count and offset count are forwarded separately and
	/// not compared.
	/// </summary>
	public void setStorageBuffers(uint index, Buffer[] buffers, ulong[] offsets) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_setStorageBuffers_ucABcA(self, index, buffers_ptr, (uint)buffers.Length, offsets, (uint)offsets.Length);
	}
	public void setTracing(uint index, Tracing tracing) {
		tsCompute_setTracing(self, index, tracing.getSelf());
	}
	/// <summary>
	/// Raw tracing handles are gathered in array order, with `index` as the first slot.
	/// </summary>
	public void setTracings(uint index, Tracing[] tracings) {
		IntPtr[] tracings_ptr = new IntPtr[tracings.Length];
		for(uint i = 0; i < tracings.Length; i++) tracings_ptr[i] = tracings[i].getSelfPtr();
		tsCompute_setTracings_ucAT(self, index, tracings_ptr, (uint)tracings.Length);
	}
	public void setTexelBuffer(uint index, Buffer buffer) {
		tsCompute_setTexelBuffer(self, index, buffer.getSelf());
	}
	public void setTexelBuffers(uint index, Buffer[] buffers) {
		IntPtr[] buffers_ptr = new IntPtr[buffers.Length];
		for(uint i = 0; i < buffers.Length; i++) buffers_ptr[i] = buffers[i].getSelfPtr();
		tsCompute_setTexelBuffers_ucAB(self, index, buffers_ptr, (uint)buffers.Length);
	}
	public void setTextureTable(uint index, TextureTable table) {
		tsCompute_setTextureTable(self, index, table.getSelf());
	}
	public void setTextureTables(uint index, TextureTable[] tables) {
		IntPtr[] tables_ptr = new IntPtr[tables.Length];
		for(uint i = 0; i < tables.Length; i++) tables_ptr[i] = tables[i].getSelfPtr();
		tsCompute_setTextureTables_ucATT(self, index, tables_ptr, (uint)tables.Length);
	}
	/// <summary>
	/// The storage table slot takes a BufferTable, while the texture table slot above takes a
	/// TextureTable.
	/// </summary>
	public void setStorageTable(uint index, BufferTable table) {
		tsCompute_setStorageTable(self, index, table.getSelf());
	}
	public void setStorageTables(uint index, BufferTable[] tables) {
		IntPtr[] tables_ptr = new IntPtr[tables.Length];
		for(uint i = 0; i < tables.Length; i++) tables_ptr[i] = tables[i].getSelfPtr();
		tsCompute_setStorageTables_ucABT(self, index, tables_ptr, (uint)tables.Length);
	}
	public IntPtr getIndirectData(ulong size) {
		return tsCompute_getIndirectData(self, size);
	}
	public void setIndirectData(IntPtr src, ulong size) {
		tsCompute_setIndirectData(self, src, size);
	}
	/// <summary>
	/// Stages the array and calls setIndirectData. Unlike setIndirect, it never requests the native
	/// block to write into directly.
	/// </summary>
	public void setIndirectData<Type>(Type[] src) {
		int type_size = Marshal.SizeOf(src[0]);
		int size = type_size * src.Length;
		IntPtr ptr = Marshal.AllocHGlobal(size);
		Base.getData(src, ptr, type_size);
		setIndirectData(ptr, (ulong)size);
		Marshal.FreeHGlobal(ptr);
	}
	/// <summary>
	/// Binds a buffer as the indirect source; the offset defaults to 0.
	/// </summary>
	public void setIndirectBuffer(Buffer buffer, ulong offset = 0) {
		tsCompute_setIndirectBuffer(self, buffer.getSelf(), offset);
	}
	public void setIndirectOffset(ulong offset, bool relative = false) {
		tsCompute_setIndirectOffset(self, offset, relative);
	}
	/// <summary>
	/// Height and depth default to 1, so dispatch(64) sends 64, 1, 1 to the native call.
	/// </summary>
	public void dispatch(uint width, uint height = 1, uint depth = 1) {
		tsCompute_dispatch_uuu(self, width, height, depth);
	}
	/// <summary>
	/// Only the texture handle is passed; the group counts are derived on the native side.
	/// </summary>
	public void dispatch(Texture texture) {
		tsCompute_dispatch_cT(self, texture.getSelf());
	}
	public void dispatch(in Size size) {
		tsCompute_dispatch_cS(self, size);
	}
	/// <summary>
	/// Takes no sizes. The indirect setters above are the members in this class that supply
	/// indirect data or an indirect buffer.
	/// </summary>
	public void dispatchIndirect() {
		tsCompute_dispatchIndirect(self);
	}
	/// <summary>
	/// Makes five native queries. Pointers are printed in hex with at least 8 digits, so 64-bit
	/// values may print longer. The first Owner is the native answer and the last is the managed
	/// field.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.Compute: Valid: " + tsCompute_isValidPtr(self) + "; Owner: " + tsCompute_isOwnerPtr(self) + "; Const: " + tsCompute_isConstPtr(self) + "; Count: " + tsCompute_getCountPtr(self) + "; Internal: 0x" + tsCompute_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	/// <summary>
	/// A null reference converts to false without any native call; otherwise the result is the
	/// native validity check, so `if (compute)` tests both.
	/// </summary>
	public static implicit operator bool(Compute ptr) {
		return ptr != null && tsCompute_isValidPtr(ptr.getSelf());
	}
}

}
