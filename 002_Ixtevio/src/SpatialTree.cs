/*
 * Wraps a native spatial tree object and forwards each call to IxtevioC_arm64d.dll, using the same
 * owned-or-borrowed handle scheme as the grid wrapper. Setup goes through one of two create
 * overloads, which choose the buffer layout either by Mode or by a Flags bitmask. Each overload
 * also takes a RadixSort, a size, a group count, a region count and an optional Async. Dispatches
 * then run on a nodes Buffer with a chosen Hash mode, over one range, over several ranges from
 * parallel arrays, or from a dispatch Buffer. Accessors return limits as numbers and internal
 * buffers as new wrapper objects.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

/* Spatial Tree
 */
public sealed class SpatialTree {
	
	/* Modes
	 */
	public enum Mode : uint {
		Single,		/* single buffer mode */
		Multiple,	/* multiple buffers mode */
		
		/// <summary>
		/// Equals 2, the count of modes declared above it.
		/// </summary>
		NumModes,	/* number of modes */
	};
	
	/* Flags
	 */
	public enum Flags : uint {
		/// <summary>
		/// Each base flag is a distinct power of two from 0x01 to 0x40, so the flags combine with
		/// |. For example, SingleUpdate = 0x01 | 0x04 = 0x05, and AllOptimize = 0x01 | 0x02 | 0x08
		/// = 0x0B.
		/// </summary>
		None			= 0x00,					/* no flags */
		
		Single			= 0x01,					/* spatial tree with a single buffer */
		Multiple		= 0x02,					/* spatial tree with multiple buffers */
		Update			= 0x04,					/* spatial tree with update shaders */
		Optimize		= 0x08,					/* spatial tree with optimization shaders */
		Tracing			= 0x10,					/* spatial tree with tracing support */
		Scratch			= 0x20,					/* spatial tree with dynamic scratch buffer */
		Atomic			= 0x40,					/* spatial tree with atomic counter buffer */
		
		SingleUpdate	= Single | Update,		/* single and update */
		MultipleUpdate	= Multiple | Update,	/* multiple and update */
		SingleOptimize	= Single | Optimize,	/* single and optimize */
		MultipleOptimize= Multiple | Optimize,	/* multiple and optimize */
		
		/// <summary>
		/// All holds only the two buffer bits (0x03), not Update, Optimize, Tracing, Scratch or
		/// Atomic.
		/// </summary>
		All				= Single | Multiple,	/* all buffers */
		AllOptimize		= All | Optimize,		/* all buffers with optimization */
	};
	
	/* Spatial Hash Modes
	 */
	public enum Hash : uint {
		/// <summary>
		/// Values run from 0 to 6 in declaration order, and that number is what the native calls
		/// receive, so reordering the members changes their meaning. Per the comments, XYZ10 uses 3
		/// × 10 = 30 bits and XY15 uses 2 × 15 = 30 bits.
		/// </summary>
		XYZ10,		/* 10 bits per axis */
		XYZ9,		/* 9 bits per axis */
		XYZ8,		/* 8 bits per axis */
		
		XY15,		/* 15 bits per axis (2x lower) */
		XY14,		/* 14 bits per axis (2x lower) */
		XY12,		/* 12 bits per axis (2x lower) */
		XY10,		/* 10 bits per axis (2x lower) */
	};
	
	/* Spatial Node
	 */
	[StructLayout(LayoutKind.Sequential)]
	public struct Node {
		/// <summary>
		/// Sequential layout keeps these fields in this order: each bound is followed by a
		/// four-byte field (is_enabled is a float, data is a uint), and the four uint link fields
		/// come last.
		/// </summary>
		public Vector3f bound_min;
		public float is_enabled;
		
		public Vector3f bound_max;
		public uint data;
		
		public uint left;
		public uint right;
		public uint parent;
		public uint spatial;
		
		/* To String
		 */
		public override string ToString() {
			// Lists every field one per line; unlike DispatchParameters, there is no trailing
			// newline after the last field.
			string str = "";
			str += string.Format("bound_min: {0}\n", bound_min);
			str += string.Format("is_enabled: {0}\n", is_enabled);
			str += string.Format("bound_max: {0}\n", bound_max);
			str += string.Format("data: {0}\n", data);
			str += string.Format("left: {0}\n", left);
			str += string.Format("right: {0}\n", right);
			str += string.Format("parent: {0}\n", parent);
			str += string.Format("spatial: {0}", spatial);
			
			return str;
		}
	};
	
	/* Dispatch Parameters
	 */
	[StructLayout(LayoutKind.Sequential)]
	public struct DispatchParameters {
		/// <summary>
		/// Same 16-byte layout as SpatialGrid.DispatchParameters; only offset and size appear in
		/// ToString.
		/// </summary>
		public uint offset;
		public uint size;
		public uint padding_0;
		public uint padding_1;
		
		/* To String
		 */
		public override string ToString() {
			string str = "";
			str += string.Format("offset: {0}\n", offset);
			str += string.Format("size: {0}\n", size);
			
			return str;
		}
	};
	
	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer calls tsSpatialTree_delete; for a wrapper built from a raw
	/// pointer, it is read from the native side.
	/// </summary>
	private bool owner;
	
	/* P/Invoke
	 */
	#region P/Invoke
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_new();
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_delete(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_copyPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_clonePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_clearPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialTree_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialTree_clear(HandleRef self);
	/// <summary>
	/// Unlike the grid's check, this one is given a Flags set, so the answer depends on which
	/// features are asked about.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_isCreated(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialTree_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialTree_getBoundsNodes(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialTree_getMaxNodes(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialTree_getMaxRegions(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_getRadixSort(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_getHashBuffer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_getParentsBuffer(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialTree_getCounterBuffer(HandleRef self);
	/// <summary>
	/// Both create entry points take async by ref; the managed overloads pass a local variable
	/// here, never the caller's object.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_create_cDSTMRSuuuA(HandleRef self, HandleRef device, Mode mode, HandleRef sort, uint size, uint groups, uint regions, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_create_cDSTFRSuuuA(HandleRef self, HandleRef device, Flags flags, HandleRef sort, uint size, uint groups, uint regions, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_dispatch_CSTHBuuSTF(HandleRef self, HandleRef compute, Hash hash, HandleRef nodes, uint offset, uint size, Flags flags);
	/// <summary>
	/// offsets and sizes are marshaled as uint arrays next to count.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_dispatch_CSTHBuupupSTF(HandleRef self, HandleRef compute, Hash hash, HandleRef nodes, uint count, uint[] offsets, uint[] sizes, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_dispatchIndirect_CSTHBBuu(HandleRef self, HandleRef compute, Hash hash, HandleRef nodes, HandleRef dispatch, uint offset, uint max_size);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialTree_dispatchIndirect_CSTHBuBuu(HandleRef self, HandleRef compute, Hash hash, HandleRef nodes, uint count, HandleRef dispatch, uint offset, uint max_size);
	
	#endregion
	
	public SpatialTree() {
		self = new HandleRef(this, tsSpatialTree_new());
		owner = true;
	}
	
	/// <summary>
	/// Always owns the result of tsSpatialTree_copyPtr; a null argument throws before any native
	/// call.
	/// </summary>
	public SpatialTree(SpatialTree ptr) {
		self = new HandleRef(this, tsSpatialTree_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Ownership is read once from the native object and cached.
	/// </summary>
	public SpatialTree(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsSpatialTree_isOwnerPtr(self);
	}
	
	~SpatialTree() {
		if(owner) tsSpatialTree_delete(self);
	}
	
	public bool equalPtr(SpatialTree ptr) {
		return tsSpatialTree_equalPtr(self, ptr.getSelf());
	}
	
	/// <summary>
	/// Goes through the IntPtr constructor, so the clone's ownership is whatever the native side
	/// reports.
	/// </summary>
	public SpatialTree clonePtr() {
		return new SpatialTree(tsSpatialTree_clonePtr(self));
	}
	
	public void clearPtr() {
		tsSpatialTree_clearPtr(self);
	}
	
	public void destroyPtr() {
		tsSpatialTree_destroyPtr(self);
	}
	
	public void acquirePtr() {
		tsSpatialTree_acquirePtr(self);
	}
	
	public void unacquirePtr() {
		tsSpatialTree_unacquirePtr(self);
	}
	
	public bool isValidPtr() {
		return tsSpatialTree_isValidPtr(self);
	}
	
	public bool isOwnerPtr() {
		return tsSpatialTree_isOwnerPtr(self);
	}
	
	public bool isConstPtr() {
		return tsSpatialTree_isConstPtr(self);
	}
	
	public uint getCountPtr() {
		return tsSpatialTree_getCountPtr(self);
	}
	
	public System.IntPtr getInternalPtr() {
		return tsSpatialTree_getInternalPtr(self);
	}
	
	
	public HandleRef getSelf() {
		return self;
	}
	
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}
	
	
	public void clear() {
		tsSpatialTree_clear(self);
	}
	
	
	public bool isCreated(Flags flags) {
		return tsSpatialTree_isCreated(self, flags);
	}
	
	public uint getGroupSize() {
		return tsSpatialTree_getGroupSize(self);
	}
	
	public uint getBoundsNodes() {
		return tsSpatialTree_getBoundsNodes(self);
	}
	
	public uint getMaxNodes() {
		return tsSpatialTree_getMaxNodes(self);
	}
	
	public uint getMaxRegions() {
		return tsSpatialTree_getMaxRegions(self);
	}
	
	public RadixSort getRadixSort() {
		return new RadixSort(tsSpatialTree_getRadixSort(self));
	}
	
	/// <summary>
	/// Each of the three buffer accessors wraps the native pointer in a new Buffer on every call,
	/// so two calls give distinct wrapper objects.
	/// </summary>
	public Buffer getHashBuffer() {
		return new Buffer(tsSpatialTree_getHashBuffer(self));
	}
	
	public Buffer getParentsBuffer() {
		return new Buffer(tsSpatialTree_getParentsBuffer(self));
	}
	
	public Buffer getCounterBuffer() {
		return new Buffer(tsSpatialTree_getCounterBuffer(self));
	}
	
	
	/// <summary>
	/// A null async becomes IntPtr.Zero; otherwise its raw pointer goes into the local _async,
	/// which is passed by ref, so any value the native code writes back stays in that local. groups
	/// defaults to 256 and regions to 1.
	/// </summary>
	public bool create(Device device, Mode mode, RadixSort sort, uint size, uint groups = 256, uint regions = 1, in Async async = null) {
		System.IntPtr _async = (async != null) ? async.getSelfPtr() : System.IntPtr.Zero;
		return tsSpatialTree_create_cDSTMRSuuuA(self, device.getSelf(), mode, sort.getSelf(), size, groups, regions, ref _async);
	}
	
	/// <summary>
	/// The bitmask can request more than a buffer layout, e.g. Flags.SingleUpdate (0x05).
	/// Mode.Single is 0 but Flags.Single is 1, so the two enums cannot be swapped for each other.
	/// </summary>
	public bool create(Device device, Flags flags, RadixSort sort, uint size, uint groups = 256, uint regions = 1, in Async async = null) {
		System.IntPtr _async = (async != null) ? async.getSelfPtr() : System.IntPtr.Zero;
		return tsSpatialTree_create_cDSTFRSuuuA(self, device.getSelf(), flags, sort.getSelf(), size, groups, regions, ref _async);
	}
	
	/// <summary>
	/// offset and size are forwarded as one range; flags default to Flags.None.
	/// </summary>
	public bool dispatch(Compute compute, Hash hash, Buffer nodes, uint offset, uint size, Flags flags = Flags.None) {
		return tsSpatialTree_dispatch_CSTHBuuSTF(self, compute.getSelf(), hash, nodes.getSelf(), offset, size, flags);
	}
	
	/// <summary>
	/// count is passed along with the offsets and sizes arrays, and nothing here checks it against
	/// their lengths.
	/// </summary>
	public bool dispatch(Compute compute, Hash hash, Buffer nodes, uint count, uint[] offsets, uint[] sizes, Flags flags = Flags.None) {
		return tsSpatialTree_dispatch_CSTHBuupupSTF(self, compute.getSelf(), hash, nodes.getSelf(), count, offsets, sizes, flags);
	}
	
	/// <summary>
	/// max_size defaults to 0xffffffff, the largest uint value.
	/// </summary>
	public bool dispatchIndirect(Compute compute, Hash hash, Buffer nodes, Buffer dispatch, uint offset, uint max_size = 0xffffffff) {
		return tsSpatialTree_dispatchIndirect_CSTHBBuu(self, compute.getSelf(), hash, nodes.getSelf(), dispatch.getSelf(), offset, max_size);
	}
	
	/// <summary>
	/// Adds count before the dispatch buffer, in the same way the multi-range direct dispatch adds
	/// it before its arrays.
	/// </summary>
	public bool dispatchIndirect(Compute compute, Hash hash, Buffer nodes, uint count, Buffer dispatch, uint offset, uint max_size = 0xffffffff) {
		return tsSpatialTree_dispatchIndirect_CSTHBuBuu(self, compute.getSelf(), hash, nodes.getSelf(), count, dispatch.getSelf(), offset, max_size);
	}
	
	
	public override string ToString() {
		// Makes four native queries; the first Owner is the native answer, and the last is the
		// cached owner field.
		return "Ixtevio.SpatialTree: Valid: " + tsSpatialTree_isValidPtr(self) + "; Owner: " + tsSpatialTree_isOwnerPtr(self) + "; Const: " + tsSpatialTree_isConstPtr(self) + "; Count: " + tsSpatialTree_getCountPtr(self) + "; Internal: 0x" + tsSpatialTree_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	/// <summary>
	/// A null reference gives false without any native call.
	/// </summary>
	public static implicit operator bool(SpatialTree ptr) {
		return ptr != null && tsSpatialTree_isValidPtr(ptr.getSelf());
	}
}
}
