/*
 * Wraps a native bitonic-sort object in a sealed C# class, where each method forwards to one
 * imported native function and passes the wrapped handle as its first argument. Three constructors
 * obtain the handle: a new object, a native copy, or an adopted raw pointer. The finalizer deletes
 * the native object only when the owner flag is set. A caller creates the sorter with a device, a
 * mode or flags, and a size, then sorts through dispatch or dispatchIndirect with a compute object
 * and a buffer. isCreated and the getters query the native object's state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class BitonicSort {

	/// <summary>
	/// Four 32-bit fields, 16 bytes in all. The first three are the same keys offset, data offset
	/// and size that the single-region dispatch overload takes as arguments.
	/// </summary>
	public struct DispatchParameters {

		public uint keys_offset;
		public uint data_offset;
		public uint size;
		/// <summary>
		/// Fills the fourth slot so the struct spans four uints; ToString leaves it out.
		/// </summary>
		public uint padding;

		/// <summary>
		/// Builds one newline-terminated "name: value" line per field. For example, keys_offset 0,
		/// data_offset 1024 and size 1024 give "keys_offset: 0\ndata_offset: 1024\nsize: 1024\n".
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
	/// Single=1, Multiple=2, Indirect=4, Order=8, and All ORs them to 15. These are passed to
	/// create, isCreated and every dispatch overload, and the dispatch overloads default to None
	/// (0).
	/// </summary>
	public enum Flags : uint {
		None     = 0 << 0,
		Single   = 1 << 0,
		Multiple = 1 << 1,
		Indirect = 1 << 2,
		Order    = 1 << 3,
		All      = Single | Multiple | Indirect | Order,
	}

	/// <summary>
	/// Single is 0 and Multiple is 1; NumModes takes the next value, 2, which is the count of real
	/// modes. It is used by the create overload that takes a Mode rather than Flags.
	/// </summary>
	public enum Mode : uint {
		Single = 0,
		Multiple = 1,
		NumModes,
	}

	/// <summary>
	/// Every import takes the wrapper's HandleRef first. HandleRef keeps this wrapper reachable
	/// until the native call returns, so the finalizer cannot delete the object during a call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsBitonicSort_new();
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsBitonicSort_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsBitonicSort_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsBitonicSort_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsBitonicSort_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsBitonicSort_clear(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_isCreated(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsBitonicSort_getDataSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsBitonicSort_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsBitonicSort_getSortElements(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsBitonicSort_getMaxRegions(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_create_cDBSMuuuA(HandleRef self, HandleRef device, Mode mode, uint size, uint groups, uint regions, ref IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_create_cDBSFuuuA(HandleRef self, HandleRef device, Flags flags, uint size, uint groups, uint regions, ref IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_dispatch_CBuuuBSF(HandleRef self, HandleRef compute, HandleRef data, uint keys_offset, uint data_offset, uint size, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_dispatch_CBuupupupBSF(HandleRef self, HandleRef compute, HandleRef data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBBuBSF(HandleRef self, HandleRef compute, HandleRef data, HandleRef dispatch, uint offset, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBuBuBSF(HandleRef self, HandleRef compute, HandleRef data, uint count, HandleRef dispatch, uint offset, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBBBuuBSF(HandleRef self, HandleRef compute, HandleRef data, HandleRef count, HandleRef dispatch, uint count_offset, uint dispatch_offset, Flags flags);

	/// <summary>
	/// A freshly allocated native object always belongs to this wrapper.
	/// </summary>
	public BitonicSort() { self = new HandleRef(this, tsBitonicSort_new()); owner = true; }
	/// <summary>
	/// Copies through the native copy function; the result is owned here whether or not the source
	/// owned its object.
	/// </summary>
	public BitonicSort(BitonicSort ptr) { self = new HandleRef(this, tsBitonicSort_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing pointer and takes ownership from what the native side reports, so
	/// finalizing a non-owning wrapper leaves the object alive.
	/// </summary>
	public BitonicSort(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsBitonicSort_isOwnerPtr(self); }
	/// <summary>
	/// Deletes only owned objects; it runs on the finalizer thread at a time the garbage collector
	/// chooses.
	/// </summary>
	~BitonicSort() { if(owner) tsBitonicSort_delete(self); }

	public bool equalPtr(BitonicSort ptr) { return tsBitonicSort_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Goes through the IntPtr constructor, so the clone's owner flag comes from the native
	/// isOwnerPtr.
	/// </summary>
	public BitonicSort clonePtr() { return new BitonicSort(tsBitonicSort_clonePtr(self)); }
	public void clearPtr() { tsBitonicSort_clearPtr(self); }
	public void destroyPtr() { tsBitonicSort_destroyPtr(self); }
	public void acquirePtr() { tsBitonicSort_acquirePtr(self); }
	public void unacquirePtr() { tsBitonicSort_unacquirePtr(self); }
	public bool isValidPtr() { return tsBitonicSort_isValidPtr(self); }
	public bool isOwnerPtr() { return tsBitonicSort_isOwnerPtr(self); }
	public bool isConstPtr() { return tsBitonicSort_isConstPtr(self); }
	public uint getCountPtr() { return tsBitonicSort_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsBitonicSort_getInternalPtr(self); }
	/// <summary>
	/// Other wrappers pass this HandleRef into their own native calls; getSelfPtr exposes only the
	/// raw pointer.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }

	public void clear() { tsBitonicSort_clear(self); }

	public bool isCreated(Flags flags) { return tsBitonicSort_isCreated(self, flags); }
	public uint getDataSize() { return tsBitonicSort_getDataSize(self); }
	public uint getGroupSize() { return tsBitonicSort_getGroupSize(self); }
	public uint getSortElements() { return tsBitonicSort_getSortElements(self); }
	public uint getMaxRegions() { return tsBitonicSort_getMaxRegions(self); }

	/// <summary>
	/// A null async becomes IntPtr.Zero, which goes to the native call by ref and is not read
	/// afterwards. Defaults are 256 groups and 1 region; a null device throws
	/// NullReferenceException at device.getSelf() before any native call.
	/// </summary>
	public bool create(Device device, Mode mode, uint size, uint groups = 256, uint regions = 1, in Async async = default) { IntPtr async_ptr = async != null ? async.getSelfPtr() : IntPtr.Zero; return tsBitonicSort_create_cDBSMuuuA(self, device.getSelf(), mode, size, groups, regions, ref async_ptr); }
	public bool create(Device device, Flags flags, uint size, uint groups = 256, uint regions = 1, in Async async = default) { IntPtr async_ptr = async != null ? async.getSelfPtr() : IntPtr.Zero; return tsBitonicSort_create_cDBSFuuuA(self, device.getSelf(), flags, size, groups, regions, ref async_ptr); }
	/// <summary>
	/// Both offsets refer into the single data buffer passed in; flags defaults to None.
	/// </summary>
	public bool dispatch(Compute compute, Buffer data, uint keys_offset, uint data_offset, uint size, Flags flags = Flags.None) { return tsBitonicSort_dispatch_CBuuuBSF(self, compute.getSelf(), data.getSelf(), keys_offset, data_offset, size, flags); }
	/// <summary>
	/// Count goes to the native call alongside three arrays marshalled as given, which hold
	/// per-region keys offsets, data offsets and sizes.
	/// </summary>
	public bool dispatch(Compute compute, Buffer data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags = Flags.None) { return tsBitonicSort_dispatch_CBuupupupBSF(self, compute.getSelf(), data.getSelf(), count, keys_offsets, data_offsets, sizes, flags); }
	/// <summary>
	/// The indirect overloads take a dispatch buffer and an offset in place of CPU-side offsets and
	/// sizes. The overload on 104 also takes its count as a buffer plus count_offset rather than as
	/// a uint.
	/// </summary>
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer dispatch, uint offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBBuBSF(self, compute.getSelf(), data.getSelf(), dispatch.getSelf(), offset, flags); }
	public bool dispatchIndirect(Compute compute, Buffer data, uint count, Buffer dispatch, uint offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBuBuBSF(self, compute.getSelf(), data.getSelf(), count, dispatch.getSelf(), offset, flags); }
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer count, Buffer dispatch, uint count_offset, uint dispatch_offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBBBuuBSF(self, compute.getSelf(), data.getSelf(), count.getSelf(), dispatch.getSelf(), count_offset, dispatch_offset, flags); }

	public override string ToString() {
		// The first Owner is the native object's view and the last is this wrapper's flag, so the
		// two can differ for adopted pointers. "x8" pads pointers to at least eight hex digits, so
		// 0x1a2b prints as 0x00001a2b.
		return "Ixtevio.BitonicSort: Valid: " + tsBitonicSort_isValidPtr(self) + ";" +
			" Owner: " + tsBitonicSort_isOwnerPtr(self) + ";" +
			" Const: " + tsBitonicSort_isConstPtr(self) + ";" +
			" Count: " + tsBitonicSort_getCountPtr(self) + ";" +
			" Internal: 0x" + tsBitonicSort_getInternalPtr(self).ToString("x8") + ";" +
			" Self: 0x" + self.Handle.ToString("x8") + ";" +
			" Owner: " + owner;
	}

	/// <summary>
	/// A null reference converts to false without a native call; otherwise the native side decides
	/// validity, so `if (sort)` checks both.
	/// </summary>
	public static implicit operator bool(BitonicSort ptr) { return ptr != null && tsBitonicSort_isValidPtr(ptr.getSelf()); }

	/// <summary>
	/// Set once by a constructor; every native call receives it.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object.
	/// </summary>
	private bool owner;
}

}
