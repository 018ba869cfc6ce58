using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/*! \addtogroup Compute
 *  \{
 */

/*! \class BitonicSort
 *  \brief Bitonic sort functionality
 */
public sealed class BitonicSort {

	/// <summary>
	/// Same 16-byte layout as the radix sort record: three uint values and a padding field kept out
	/// of ToString.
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
		/// Bit flags that may be combined; the values must stay distinct powers of two.
		/// </summary>
		None		= 0,	/*!< no flag */
		Single		= 1,	/*!< single mode flag */
		Multiple	= 2,	/*!< multiple mode flag */
		Indirect	= 4,	/*!< indirect mode flag */
		Order		= 8,	/*!< order flag */
		/// <summary>
		/// All is 1 | 2 | 4 | 8 = 15; this enum has no tracing or scratch bits.
		/// </summary>
		All = Single | Multiple | Indirect | Order,
	};

	/*! \enum Mode Sort mode */
	public enum Mode : uint {
		/// <summary>
		/// Mode values are passed to native code by number, so their order must stay fixed.
		/// </summary>
		Single,				/*!< single mode */
		Multiple,			/*!< multiple mode */
		/// <summary>
		/// NumModes is a count and must stay last.
		/// </summary>
		NumModes,
	};

	/*! \cond PRIVATE */

	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object.
	/// </summary>
	private bool owner;

	/// <summary>
	/// These imports come from the same 64-bit native library as the radix sort.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsBitonicSort_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsBitonicSort_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsBitonicSort_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsBitonicSort_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsBitonicSort_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsBitonicSort_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_isCreated(HandleRef self, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsBitonicSort_getDataSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsBitonicSort_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsBitonicSort_getSortElements(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsBitonicSort_getMaxRegions(HandleRef self);
	/// <summary>
	/// Unlike the radix sort, creation takes no prefix scan object.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_create_cDBSMuuuA(HandleRef self, HandleRef device, Mode mode, uint size, uint groups, uint regions, ref IntPtr @async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_create_cDBSFuuuA(HandleRef self, HandleRef device, Flags flags, uint size, uint groups, uint regions, ref IntPtr @async);
	/// <summary>
	/// No bits argument here, unlike the radix sort dispatch, so key width is not a parameter of
	/// this sort.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_dispatch_CBuuuBSF(HandleRef self, HandleRef compute, HandleRef data, uint keys_offset, uint data_offset, uint size, Flags flags);
	/// <summary>
	/// The arrays have no length on the native side; each must hold at least count entries.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_dispatch_CBuupupupBSF(HandleRef self, HandleRef compute, HandleRef data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags);
	/// <summary>
	/// The indirect overloads take no max_size, so no upper bound on element count is passed.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBBuBSF(HandleRef self, HandleRef compute, HandleRef data, HandleRef dispatch, uint offset, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBuBuBSF(HandleRef self, HandleRef compute, HandleRef data, uint count, HandleRef dispatch, uint offset, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsBitonicSort_dispatchIndirect_CBBBuuBSF(HandleRef self, HandleRef compute, HandleRef data, HandleRef count, HandleRef dispatch, uint count_offset, uint dispatch_offset, Flags flags);

	/*! \endcond */

	/*! \brief Default constructor */
	public BitonicSort() {
		// The wrapper owns the object it creates.
		self = new HandleRef(this, tsBitonicSort_new());
		owner = true;
	}

	/*! \brief Shallow copy constructor */
	public BitonicSort(BitonicSort ptr) {
		// The shallow copy is owning, so its own handle gets deleted on finalization.
		self = new HandleRef(this, tsBitonicSort_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/*! \brief Native pointer constructor */
	public BitonicSort(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership comes from the native side, so non-owning clones are never deleted here.
		owner = tsBitonicSort_isOwnerPtr(self);
	}

	/*! \brief Destructor */
	~BitonicSort() {
		// Only owning wrappers free the native object, and only when the garbage collector
		// finalizes them.
		if (owner) tsBitonicSort_delete(self);
	}

	/*! \brief Check whether two objects are equal */
	public bool equalPtr(BitonicSort ptr) { return tsBitonicSort_equalPtr(self, ptr.getSelf()); }

	/*! \brief Create a non-owning copy of the object */
	public BitonicSort clonePtr() { return new BitonicSort(tsBitonicSort_clonePtr(self)); }

	/*! \brief Clear the object */
	public void clearPtr() { tsBitonicSort_clearPtr(self); }

	/*! \brief Destroy the object */
	public void destroyPtr() { tsBitonicSort_destroyPtr(self); }

	/*! \brief Acquire a reference to the object */
	public void acquirePtr() { tsBitonicSort_acquirePtr(self); }

	/*! \brief Release a reference to the object */
	public void unacquirePtr() { tsBitonicSort_unacquirePtr(self); }

	/*! \brief Check whether the object is valid */
	public bool isValidPtr() { return tsBitonicSort_isValidPtr(self); }

	/*! \brief Check whether the object is owner */
	public bool isOwnerPtr() { return tsBitonicSort_isOwnerPtr(self); }

	/*! \brief Check whether the object is constant */
	public bool isConstPtr() { return tsBitonicSort_isConstPtr(self); }

	/*! \brief Get the number of references to the object */
	public uint getCountPtr() { return tsBitonicSort_getCountPtr(self); }

	/*! \brief Get the native pointer to the object */
	public IntPtr getInternalPtr() { return tsBitonicSort_getInternalPtr(self); }

	/*! \brief Get the internal object */
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Raw wrapper handle; this is not the same as getInternalPtr.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	/*! \brief Clear the object */
	public void clear() { tsBitonicSort_clear(self); }

	/*! \brief Check whether the object has been created */
	public bool isCreated(Flags flags) { return tsBitonicSort_isCreated(self, flags); }

	/*! \brief Get the data size in bytes */
	public uint getDataSize() { return tsBitonicSort_getDataSize(self); }

	/*! \brief Get the group size */
	public uint getGroupSize() { return tsBitonicSort_getGroupSize(self); }

	/*! \brief Get the number of sort elements */
	public uint getSortElements() { return tsBitonicSort_getSortElements(self); }

	/*! \brief Get the maximum number of regions */
	public uint getMaxRegions() { return tsBitonicSort_getMaxRegions(self); }

	/*! \brief Create the bitonic sort */
	public bool create(Device device, Mode mode, uint size, uint groups = 256, uint regions = 1, in Async @async = null) { IntPtr cp_async = (@async != null) ? @async.getSelfPtr() : IntPtr.Zero; return tsBitonicSort_create_cDBSMuuuA(self, device.getSelf(), mode, size, groups, regions, ref cp_async); }

	/*! \brief Create the bitonic sort */
	public bool create(Device device, Flags flags, uint size, uint groups = 256, uint regions = 1, in Async @async = null) { IntPtr cp_async = (@async != null) ? @async.getSelfPtr() : IntPtr.Zero; return tsBitonicSort_create_cDBSFuuuA(self, device.getSelf(), flags, size, groups, regions, ref cp_async); }

	/*! \brief Dispatch commands */
	public bool dispatch(Compute compute, Buffer data, uint keys_offset, uint data_offset, uint size, Flags flags = Flags.None) { return tsBitonicSort_dispatch_CBuuuBSF(self, compute.getSelf(), data.getSelf(), keys_offset, data_offset, size, flags); }

	/*! \brief Dispatch commands */
	public bool dispatch(Compute compute, Buffer data, uint count, uint[] keys_offsets, uint[] data_offsets, uint[] sizes, Flags flags = Flags.None) { return tsBitonicSort_dispatch_CBuupupupBSF(self, compute.getSelf(), data.getSelf(), count, keys_offsets, data_offsets, sizes, flags); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer dispatch, uint offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBBuBSF(self, compute.getSelf(), data.getSelf(), dispatch.getSelf(), offset, flags); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, uint count, Buffer dispatch, uint offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBuBuBSF(self, compute.getSelf(), data.getSelf(), count, dispatch.getSelf(), offset, flags); }

	/*! \brief Dispatch commands indirect */
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer count, Buffer dispatch, uint count_offset, uint dispatch_offset, Flags flags = Flags.None) { return tsBitonicSort_dispatchIndirect_CBBBuuBSF(self, compute.getSelf(), data.getSelf(), count.getSelf(), dispatch.getSelf(), count_offset, dispatch_offset, flags); }

	/*! \brief Convert to a string */
	public override string ToString() { return "Ixtevio.BitonicSort: Valid: " + tsBitonicSort_isValidPtr(self) + "; Owner: " + tsBitonicSort_isOwnerPtr(self) + "; Const: " + tsBitonicSort_isConstPtr(self) + "; Count: " + tsBitonicSort_getCountPtr(self) + "; Internal: 0x" + tsBitonicSort_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/*! \brief Convert to a bool */
	public static implicit operator bool(BitonicSort ptr) { return ptr != null && tsBitonicSort_isValidPtr(ptr.getSelf()); }

} // class BitonicSort

/*! \} */

} // Ixtevio
