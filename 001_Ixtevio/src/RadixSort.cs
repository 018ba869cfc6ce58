using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/*! \addtogroup Compute
 *  \{
 */

/*! \class RadixSort
 *  \brief Radix sort functionality
 */
public sealed class RadixSort {

	/// <summary>
	/// Four uint fields give a 16-byte record per sort; padding keeps that size and is left out of
	/// ToString, so nothing must read it as a value.
	/// </summary>
	public struct DispatchParameters {
		public uint keys_offset;
		public uint data_offset;
		public uint size;
		public uint padding;

		public override string ToString() {
			string result = "";
			result += string.Format("keys_offset: {0}\n", keys_offset);
			result += string.Format("data_offset: {0}\n", data_offset);
			result += string.Format("size: {0}\n", size);
			return result;
		}
	}

	/*! \enum Flags Sort flags */
	public enum Flags : uint {
		/// <summary>
		/// These values are bit flags and may be combined with a bitwise OR; each one must stay a
		/// distinct power of two.
		/// </summary>
		None		= 0,	/*!< no flag */
		Single		= 1,	/*!< single mode flag */
		Multiple	= 2,	/*!< multiple mode flag */
		Indirect	= 4,	/*!< indirect mode flag */
		Order		= 8,	/*!< order flag */
		/// <summary>
		/// Tracing and Scratch are left out of All, so passing All to isCreated or create does not
		/// set them.
		/// </summary>
		Tracing		= 16,	/*!< tracing flag */
		Scratch		= 32,	/*!< scratch flag */
		/// <summary>
		/// All combines the four mode and order bits, 1 | 2 | 4 | 8 = 15.
		/// </summary>
		All = Single | Multiple | Indirect | Order,
	};

	/*! \enum Mode Sort mode */
	public enum Mode : uint {
		Single,				/*!< single mode */
		Multiple,			/*!< multiple mode */
		/// <summary>
		/// NumModes counts the modes above it and is not a mode itself; it must stay last, so a new
		/// mode goes before it.
		/// </summary>
		NumModes,
	};

	/*! \cond PRIVATE */

	private HandleRef self;
	/// <summary>
	/// When true, the finalizer deletes the native object; a wrapper that does not own its native
	/// object leaves it alive.
	/// </summary>
	private bool owner;

	/// <summary>
	/// Every entry point comes from the same native x64 library, so the process must run as 64-bit
	/// for these calls to load.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsRadixSort_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_isCreated(HandleRef self, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getDataSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getSortElements(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getUpdateElements(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getMaxElements(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsRadixSort_getMaxRegions(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_getPrefixScan(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsRadixSort_getDataBuffer(HandleRef self);
	/// <summary>
	/// The Mode and Flags overloads reach separate native entry points, so the two enum types must
	/// not be mixed.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_create_cDRSMPSuuuA(HandleRef self, HandleRef device, Mode mode, HandleRef scan, uint size, uint groups, uint regions, ref IntPtr @async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_create_cDRSFPSuuuA(HandleRef self, HandleRef device, Flags flags, HandleRef scan, uint size, uint groups, uint regions, ref IntPtr @async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_dispatch_CBuuuRSFu(HandleRef self, HandleRef compute, HandleRef data, uint keys_offset, uint data_offset, uint size, Flags flags, uint bits);
	/// <summary>
	/// The three arrays go to native code as plain pointers with no length; each must hold at least
	/// count elements.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_dispatch_CBuupupupRSFu(HandleRef self, HandleRef compute, HandleRef data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags, uint bits);
	/// <summary>
	/// max_size defaults to 0xffffffff, the largest uint, so unless a caller passes a smaller value
	/// no upper bound is applied.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBBuRSFuu(HandleRef self, HandleRef compute, HandleRef data, HandleRef dispatch, uint offset, Flags flags, uint bits, uint max_size);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBuBuRSFuu(HandleRef self, HandleRef compute, HandleRef data, uint count, HandleRef dispatch, uint offset, Flags flags, uint bits, uint max_size);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsRadixSort_dispatchIndirect_CBBBuuRSFuu(HandleRef self, HandleRef compute, HandleRef data, HandleRef count, HandleRef dispatch, uint count_offset, uint dispatch_offset, Flags flags, uint bits, uint max_size);

	/*! \endcond */

	/*! \brief Default constructor */
	public RadixSort() {
		// A new native object is owned by this wrapper, so the finalizer will delete it.
		self = new HandleRef(this, tsRadixSort_new());
		owner = true;
	}

	/*! \brief Shallow copy constructor */
	public RadixSort(RadixSort ptr) {
		// The copy shares the native state of ptr but still owns its own handle, so each wrapper
		// deletes its own handle.
		self = new HandleRef(this, tsRadixSort_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/*! \brief Native pointer constructor */
	public RadixSort(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership is queried from the native side, so a pointer from clonePtr yields a wrapper
		// that never deletes the object.
		owner = tsRadixSort_isOwnerPtr(self);
	}

	/*! \brief Destructor */
	~RadixSort() {
		// Finalizers run on the finalizer thread at an unknown time, so native deletion of an
		// owned object is not deterministic.
		if (owner) tsRadixSort_delete(self);
	}

	/*! \brief Check whether two objects are equal */
	public bool equalPtr(RadixSort ptr) { return tsRadixSort_equalPtr(self, ptr.getSelf()); }

	/*! \brief Create a non-owning copy of the object */
	public RadixSort clonePtr() { return new RadixSort(tsRadixSort_clonePtr(self)); }

	/*! \brief Clear the object */
	public void clearPtr() { tsRadixSort_clearPtr(self); }

	/*! \brief Destroy the object */
	public void destroyPtr() { tsRadixSort_destroyPtr(self); }

	/*! \brief Acquire a reference to the object */
	public void acquirePtr() { tsRadixSort_acquirePtr(self); }

	/*! \brief Release a reference to the object */
	public void unacquirePtr() { tsRadixSort_unacquirePtr(self); }

	/*! \brief Check whether the object is valid */
	public bool isValidPtr() { return tsRadixSort_isValidPtr(self); }

	/*! \brief Check whether the object is owner */
	public bool isOwnerPtr() { return tsRadixSort_isOwnerPtr(self); }

	/*! \brief Check whether the object is constant */
	public bool isConstPtr() { return tsRadixSort_isConstPtr(self); }

	/*! \brief Get the number of references to the object */
	public uint getCountPtr() { return tsRadixSort_getCountPtr(self); }

	/*! \brief Get the native pointer to the object */
	public IntPtr getInternalPtr() { return tsRadixSort_getInternalPtr(self); }

	/*! \brief Get the internal object */
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// This returns the wrapper's raw handle, not the object that getInternalPtr reports; the two
	/// can differ.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	/*! \brief Clear the object */
	public void clear() { tsRadixSort_clear(self); }

	/*! \brief Check whether the object has been created */
	public bool isCreated(Flags flags) { return tsRadixSort_isCreated(self, flags); }

	/*! \brief Get the data size in bytes */
	public uint getDataSize() { return tsRadixSort_getDataSize(self); }

	/*! \brief Get the group size */
	public uint getGroupSize() { return tsRadixSort_getGroupSize(self); }

	/*! \brief Get the number of sort elements */
	public uint getSortElements() { return tsRadixSort_getSortElements(self); }

	/*! \brief Get the number of update elements */
	public uint getUpdateElements() { return tsRadixSort_getUpdateElements(self); }

	/*! \brief Get the maximum number of elements */
	public uint getMaxElements() { return tsRadixSort_getMaxElements(self); }

	/*! \brief Get the maximum number of regions */
	public uint getMaxRegions() { return tsRadixSort_getMaxRegions(self); }

	/*! \brief Get the associated prefix scan */
	public PrefixScan getPrefixScan() { return new PrefixScan(tsRadixSort_getPrefixScan(self)); }

	/*! \brief Get the data buffer */
	public Buffer getDataBuffer() { return new Buffer(tsRadixSort_getDataBuffer(self)); }

	/*! \brief Create the radix sort */
	public bool create(Device device, Mode mode, PrefixScan scan, uint size, uint groups = 256, uint regions = 1, in Async @async = null) { IntPtr cp_async = (@async != null) ? @async.getSelfPtr() : IntPtr.Zero; return tsRadixSort_create_cDRSMPSuuuA(self, device.getSelf(), mode, scan.getSelf(), size, groups, regions, ref cp_async); }

	/*! \brief Create the radix sort */
	public bool create(Device device, Flags flags, PrefixScan scan, uint size, uint groups = 256, uint regions = 1, in Async @async = null) { IntPtr cp_async = (@async != null) ? @async.getSelfPtr() : IntPtr.Zero; return tsRadixSort_create_cDRSFPSuuuA(self, device.getSelf(), flags, scan.getSelf(), size, groups, regions, ref cp_async); }

	/*! \brief Dispatch commands */
	public bool dispatch(Compute compute, Buffer data, uint keys_offset, uint data_offset, uint size, Flags flags = Flags.None, uint bits = 32) { return tsRadixSort_dispatch_CBuuuRSFu(self, compute.getSelf(), data.getSelf(), keys_offset, data_offset, size, flags, bits); }

	/*! \brief Dispatch commands */
	public bool dispatch(Compute compute, Buffer data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags = Flags.None, uint bits = 32) { return tsRadixSort_dispatch_CBuupupupRSFu(self, compute.getSelf(), data.getSelf(), count, keys_offsets, data_offsets, sizes, flags, bits); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer dispatch, uint offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBBuRSFuu(self, compute.getSelf(), data.getSelf(), dispatch.getSelf(), offset, flags, bits, max_size); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, uint count, Buffer dispatch, uint offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBuBuRSFuu(self, compute.getSelf(), data.getSelf(), count, dispatch.getSelf(), offset, flags, bits, max_size); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer count, Buffer dispatch, uint count_offset, uint dispatch_offset, Flags flags = Flags.None, uint bits = 32, uint max_size = 0xffffffff) { return tsRadixSort_dispatchIndirect_CBBBuuRSFuu(self, compute.getSelf(), data.getSelf(), count.getSelf(), dispatch.getSelf(), count_offset, dispatch_offset, flags, bits, max_size); }

	/*! \brief Convert to a string */
	public override string ToString() { return "Ixtevio.RadixSort: Valid: " + tsRadixSort_isValidPtr(self) + "; Owner: " + tsRadixSort_isOwnerPtr(self) + "; Const: " + tsRadixSort_isConstPtr(self) + "; Count: " + tsRadixSort_getCountPtr(self) + "; Internal: 0x" + tsRadixSort_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/*! \brief Convert to a bool */
	public static implicit operator bool(RadixSort ptr) { return ptr != null && tsRadixSort_isValidPtr(ptr.getSelf()); }

} // class RadixSort

/*! \} */

} // Ixtevio
