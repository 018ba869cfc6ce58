/*
 * Wraps a native radix-sort object the same way: a sealed class holds a HandleRef and an owner
 * flag, and each method forwards to one imported native function with that handle first. Unlike
 * the bitonic wrapper, create also takes a PrefixScan object. Every dispatch also passes a bits
 * count, defaulting to 32, and the indirect dispatches add a max_size, defaulting to 0xffffffff.
 * getPrefixScan and getDataBuffer return new wrappers around pointers the native object hands
 * back. The finalizer frees the native object only when this wrapper's owner flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class RadixSort {

	/// <summary>
	/// Four uints, 16 bytes: keys offset, data offset, element count and a padding slot. The first
	/// three match the arguments of the single-region dispatch overload.
	/// </summary>
	public struct DispatchParameters {

		public uint keys_offset;
		public uint data_offset;
		public uint size;
		/// <summary>
		/// Only fills the fourth slot and is left out of ToString.
		/// </summary>
		public uint padding;

		/// <summary>
		/// Emits three newline-terminated lines. For example, keys_offset 0, data_offset 512 and
		/// size 512 give "keys_offset: 0\ndata_offset: 512\nsize: 512\n".
		/// </summary>
		public override string ToString() {
			string str = "";
			str += string.Format("keys_offset: {0}\n", keys_offset);
			str += string.Format("data_offset: {0}\n", data_offset);
			str += string.Format("size: {0}\n", size);
			return str;
		}
	}

	/// <summary>
	/// Single=1, Multiple=2, Indirect=4, Order=8, Tracing=16 and Scratch=32. All equals 15 and
	/// combines only the first four, so a mask of All carries neither Tracing nor Scratch.
	/// </summary>
	public enum Flags : uint {
		None     = 0 << 0,
		Single   = 1 << 0,
		Multiple = 1 << 1,
		Indirect = 1 << 2,
		Order    = 1 << 3,
		Tracing  = 1 << 4,
		Scratch  = 1 << 5,
		All      = Single | Multiple | Indirect | Order,
	}

	/// <summary>
	/// Single is 0 and Multiple is 1; NumModes becomes 2, the number of real modes.
	/// </summary>
	public enum Mode : uint {
		Single = 0,
		Multiple = 1,
		NumModes,
	}

	/// <summary>
	/// HandleRef arguments keep this wrapper alive until each native call returns, so finalization
	/// cannot delete the object mid-call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_new();
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsRadixSort_clear(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_isCreated(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getDataSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getSortElements(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getUpdateElements(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getMaxElements(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsRadixSort_getMaxRegions(HandleRef self);
	/// <summary>
	/// Both return raw pointers that getPrefixScan and getDataBuffer wrap.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_getPrefixScan(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsRadixSort_getDataBuffer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_create_cDRSMPSuuuA(HandleRef self, HandleRef device, Mode mode, HandleRef scan, uint size, uint groups, uint regions, ref IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_create_cDRSFPSuuuA(HandleRef self, HandleRef device, Flags flags, HandleRef scan, uint size, uint groups, uint regions, ref IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_dispatch_CBuuuRSFu(HandleRef self, HandleRef compute, HandleRef data, uint keys_offset, uint data_offset, uint size, Flags flags, uint bits);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_dispatch_CBuupupupRSFu(HandleRef self, HandleRef compute, HandleRef data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags, uint bits);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBBuRSFuu(HandleRef self, HandleRef compute, HandleRef data, HandleRef dispatch, uint offset, Flags flags, uint bits, uint max_size);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBuBuRSFuu(HandleRef self, HandleRef compute, HandleRef data, uint count, HandleRef dispatch, uint offset, Flags flags, uint bits, uint max_size);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBBBuuRSFuu(HandleRef self, HandleRef compute, HandleRef data, HandleRef count, HandleRef dispatch, uint count_offset, uint dispatch_offset, Flags flags, uint bits, uint max_size);

	/// <summary>
	/// A new native object is owned by this wrapper.
	/// </summary>
	public RadixSort() { self = new HandleRef(this, tsRadixSort_new()); owner = true; }
	/// <summary>
	/// A native copy is owned here regardless of the source wrapper's owner flag.
	/// </summary>
	public RadixSort(RadixSort ptr) { self = new HandleRef(this, tsRadixSort_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Takes ownership from the native side's answer, so wrapping a borrowed pointer does not lead
	/// to deletion in the finalizer.
	/// </summary>
	public RadixSort(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsRadixSort_isOwnerPtr(self); }
	/// <summary>
	/// Deletes only when owner was set at construction; clearPtr and destroyPtr do not change this
	/// flag.
	/// </summary>
	~RadixSort() { if(owner) tsRadixSort_delete(self); }

	public bool equalPtr(RadixSort ptr) { return tsRadixSort_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Routed through the IntPtr constructor, so the native side decides whether the clone is
	/// owned.
	/// </summary>
	public RadixSort clonePtr() { return new RadixSort(tsRadixSort_clonePtr(self)); }
	public void clearPtr() { tsRadixSort_clearPtr(self); }
	public void destroyPtr() { tsRadixSort_destroyPtr(self); }
	public void acquirePtr() { tsRadixSort_acquirePtr(self); }
	public void unacquirePtr() { tsRadixSort_unacquirePtr(self); }
	public bool isValidPtr() { return tsRadixSort_isValidPtr(self); }
	public bool isOwnerPtr() { return tsRadixSort_isOwnerPtr(self); }
	public bool isConstPtr() { return tsRadixSort_isConstPtr(self); }
	public uint getCountPtr() { return tsRadixSort_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsRadixSort_getInternalPtr(self); }
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }

	public void clear() { tsRadixSort_clear(self); }

	public bool isCreated(Flags flags) { return tsRadixSort_isCreated(self, flags); }
	public uint getDataSize() { return tsRadixSort_getDataSize(self); }
	public uint getGroupSize() { return tsRadixSort_getGroupSize(self); }
	public uint getSortElements() { return tsRadixSort_getSortElements(self); }
	public uint getUpdateElements() { return tsRadixSort_getUpdateElements(self); }
	public uint getMaxElements() { return tsRadixSort_getMaxElements(self); }
	public uint getMaxRegions() { return tsRadixSort_getMaxRegions(self); }
	/// <summary>
	/// Each call builds a fresh PrefixScan wrapper, so two calls give two distinct wrapper objects
	/// over the pointer the native side returns; ownership is settled by that class's IntPtr
	/// constructor.
	/// </summary>
	public PrefixScan getPrefixScan() { return new PrefixScan(tsRadixSort_getPrefixScan(self)); }
	/// <summary>
	/// Likewise returns a new Buffer wrapper on every call.
	/// </summary>
	public Buffer getDataBuffer() { return new Buffer(tsRadixSort_getDataBuffer(self)); }

	/// <summary>
	/// The scan is passed by handle, and a null scan or device throws NullReferenceException at
	/// getSelf() before the native call. A null async becomes IntPtr.Zero passed by ref. Defaults
	/// are 256 groups and 1 region.
	/// </summary>
	public bool create(Device device, Mode mode, PrefixScan scan, uint size, uint groups = 256, uint regions = 1, in Async async = default) { IntPtr async_ptr = async != null ? async.getSelfPtr() : IntPtr.Zero; return tsRadixSort_create_cDRSMPSuuuA(self, device.getSelf(), mode, scan.getSelf(), size, groups, regions, ref async_ptr); }
	public bool create(Device device, Flags flags, PrefixScan scan, uint size, uint groups = 256, uint regions = 1, in Async async = default) { IntPtr async_ptr = async != null ? async.getSelfPtr() : IntPtr.Zero; return tsRadixSort_create_cDRSFPSuuuA(self, device.getSelf(), flags, scan.getSelf(), size, groups, regions, ref async_ptr); }
	/// <summary>
	/// Keys and data offsets both index into the one data buffer; bits defaults to 32 and flags to
	/// None.
	/// </summary>
	public bool dispatch(Compute compute, Buffer data, uint keys_offset, uint data_offset, uint size, Flags flags = Flags.None, uint bits = 32) { return tsRadixSort_dispatch_CBuuuRSFu(self, compute.getSelf(), data.getSelf(), keys_offset, data_offset, size, flags, bits); }
	/// <summary>
	/// Count is passed beside the three parallel arrays, which are marshalled as given and hold
	/// per-region offsets and sizes.
	/// </summary>
	public bool dispatch(Compute compute, Buffer data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags = Flags.None, uint bits = 32) { return tsRadixSort_dispatch_CBuupupupRSFu(self, compute.getSelf(), data.getSelf(), count, keys_offsets, data_offsets, sizes, flags, bits); }
	/// <summary>
	/// max_size defaults to 0xffffffff, which is uint.MaxValue (4294967295).
	/// </summary>
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer dispatch, uint offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBBuRSFuu(self, compute.getSelf(), data.getSelf(), dispatch.getSelf(), offset, flags, bits, max_size); }
	public bool dispatchIndirect(Compute compute, Buffer data, uint count, Buffer dispatch, uint offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBuBuRSFuu(self, compute.getSelf(), data.getSelf(), count, dispatch.getSelf(), offset, flags, bits, max_size); }
	/// <summary>
	/// Count comes from a buffer at count_offset here, while the dispatch data comes from its own
	/// buffer at dispatch_offset.
	/// </summary>
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer count, Buffer dispatch, uint count_offset, uint dispatch_offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBBBuuRSFuu(self, compute.getSelf(), data.getSelf(), count.getSelf(), dispatch.getSelf(), count_offset, dispatch_offset, flags, bits, max_size); }

	/// <summary>
	/// The first Owner comes from the native side and the last is the wrapper's flag. "x8" pads
	/// each pointer to at least eight hex digits, so 0xff prints as 0x000000ff.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.RadixSort: Valid: " + tsRadixSort_isValidPtr(self) + ";" +
			" Owner: " + tsRadixSort_isOwnerPtr(self) + ";" +
			" Const: " + tsRadixSort_isConstPtr(self) + ";" +
			" Count: " + tsRadixSort_getCountPtr(self) + ";" +
			" Internal: 0x" + tsRadixSort_getInternalPtr(self).ToString("x8") + ";" +
			" Self: 0x" + self.Handle.ToString("x8") + ";" +
			" Owner: " + owner;
	}

	/// <summary>
	/// A null reference converts to false without touching native code; otherwise the result is the
	/// native validity check.
	/// </summary>
	public static implicit operator bool(RadixSort ptr) { return ptr != null && tsRadixSort_isValidPtr(ptr.getSelf()); }

	/// <summary>
	/// Assigned once in a constructor and handed to every native call.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Controls whether the finalizer calls the native delete.
	/// </summary>
	private bool owner;
}

}
