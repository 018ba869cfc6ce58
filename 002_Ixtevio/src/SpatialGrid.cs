/*
 * Wraps a native spatial grid object behind a handle and forwards every call to functions exported
 * by IxtevioC_arm64d.dll. Each instance holds a HandleRef to the native object and a flag that
 * says whether this wrapper deletes that object when it is finalized. A grid is set up by create
 * with a Device, a RadixSort and a group count. It is then run with dispatch or dispatchIndirect
 * on a Compute and a data Buffer, and each call reports the native success flag as a bool.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

/* Spatial Grid
 */
public sealed class SpatialGrid {
	
	/* Dispatch Parameters
	 */
	[StructLayout(LayoutKind.Sequential)]
	public struct DispatchParameters {
		/// <summary>
		/// Four sequential uints give this struct a fixed 16-byte layout; the two padding fields
		/// fill it out and are left out of ToString.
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
	
	/// <summary>
	/// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
	/// P/Invoke call that uses it is still running.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer calls tsSpatialGrid_delete; a wrapper built from a raw pointer
	/// takes this value from the native side, so it may never delete anything.
	/// </summary>
	private bool owner;
	
	/* P/Invoke
	 */
	#region P/Invoke
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialGrid_new();
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_delete(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialGrid_copyPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialGrid_clonePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_clearPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialGrid_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialGrid_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsSpatialGrid_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_isCreated(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsSpatialGrid_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsSpatialGrid_getRadixSort(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_create(HandleRef self, HandleRef device, HandleRef sort, uint groups);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_dispatch(HandleRef self, HandleRef compute, HandleRef data, uint offset, uint size, uint bits);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsSpatialGrid_dispatchIndirect(HandleRef self, HandleRef compute, HandleRef data, HandleRef dispatch, uint offset, uint max_size);
	
	#endregion
	
	/// <summary>
	/// Allocates a fresh native grid and owns it, so the finalizer will delete it.
	/// </summary>
	public SpatialGrid() {
		self = new HandleRef(this, tsSpatialGrid_new());
		owner = true;
	}
	
	/// <summary>
	/// Wraps the handle returned by tsSpatialGrid_copyPtr for the given grid and always marks
	/// itself as owner; a null argument throws on ptr.getSelf() before any native call is made.
	/// </summary>
	public SpatialGrid(SpatialGrid ptr) {
		self = new HandleRef(this, tsSpatialGrid_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Ownership is asked of the native object once, here; later acquirePtr or unacquirePtr calls
	/// do not update the owner field.
	/// </summary>
	public SpatialGrid(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsSpatialGrid_isOwnerPtr(self);
	}
	
	/// <summary>
	/// A non-owning wrapper leaves the native object alone when it is finalized.
	/// </summary>
	~SpatialGrid() {
		if(owner) tsSpatialGrid_delete(self);
	}
	
	public bool equalPtr(SpatialGrid ptr) {
		return tsSpatialGrid_equalPtr(self, ptr.getSelf());
	}
	
	/// <summary>
	/// Goes through the IntPtr constructor, so the clone's owner flag comes from the native object.
	/// </summary>
	public SpatialGrid clonePtr() {
		return new SpatialGrid(tsSpatialGrid_clonePtr(self));
	}
	
	public void clearPtr() {
		tsSpatialGrid_clearPtr(self);
	}
	
	public void destroyPtr() {
		tsSpatialGrid_destroyPtr(self);
	}
	
	public void acquirePtr() {
		tsSpatialGrid_acquirePtr(self);
	}
	
	public void unacquirePtr() {
		tsSpatialGrid_unacquirePtr(self);
	}
	
	public bool isValidPtr() {
		return tsSpatialGrid_isValidPtr(self);
	}
	
	public bool isOwnerPtr() {
		return tsSpatialGrid_isOwnerPtr(self);
	}
	
	public bool isConstPtr() {
		return tsSpatialGrid_isConstPtr(self);
	}
	
	public uint getCountPtr() {
		return tsSpatialGrid_getCountPtr(self);
	}
	
	public System.IntPtr getInternalPtr() {
		return tsSpatialGrid_getInternalPtr(self);
	}
	
	
	public HandleRef getSelf() {
		return self;
	}
	
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}
	
	
	public void clear() {
		tsSpatialGrid_clear(self);
	}
	
	
	public bool isCreated() {
		return tsSpatialGrid_isCreated(self);
	}
	
	public uint getGroupSize() {
		return tsSpatialGrid_getGroupSize(self);
	}
	
	/// <summary>
	/// Each call builds a new RadixSort wrapper around the pointer the native grid returns.
	/// </summary>
	public RadixSort getRadixSort() {
		return new RadixSort(tsSpatialGrid_getRadixSort(self));
	}
	
	
	/// <summary>
	/// groups defaults to 256 and is forwarded unchanged.
	/// </summary>
	public bool create(Device device, RadixSort sort, uint groups = 256) {
		return tsSpatialGrid_create(self, device.getSelf(), sort.getSelf(), groups);
	}
	
	public bool dispatch(Compute compute, Buffer data, uint offset, uint size, uint bits = 32) {
		return tsSpatialGrid_dispatch(self, compute.getSelf(), data.getSelf(), offset, size, bits);
	}
	
	/// <summary>
	/// max_size defaults to 0xffffffff, the largest uint value (4294967295).
	/// </summary>
	public bool dispatchIndirect(Compute compute, Buffer data, Buffer dispatch, uint offset, uint max_size = 0xffffffff) {
		return tsSpatialGrid_dispatchIndirect(self, compute.getSelf(), data.getSelf(), dispatch.getSelf(), offset, max_size);
	}
	
	
	/// <summary>
	/// Queries the native side four times and prints both pointers as lowercase hex padded to at
	/// least eight digits. The first Owner is the native answer, and the last is the wrapper's
	/// cached flag.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.SpatialGrid: Valid: " + tsSpatialGrid_isValidPtr(self) + "; Owner: " + tsSpatialGrid_isOwnerPtr(self) + "; Const: " + tsSpatialGrid_isConstPtr(self) + "; Count: " + tsSpatialGrid_getCountPtr(self) + "; Internal: 0x" + tsSpatialGrid_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	/// <summary>
	/// A null reference gives false without any native call; otherwise the result is the native
	/// validity check.
	/// </summary>
	public static implicit operator bool(SpatialGrid ptr) {
		return ptr != null && tsSpatialGrid_isValidPtr(ptr.getSelf());
	}
}
}
