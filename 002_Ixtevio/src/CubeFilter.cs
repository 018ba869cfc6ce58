/*
 * Wraps a native cube filter object in a managed class. Each method passes the HandleRef held in
 * self, plus the handles of its arguments, to an export of the same name in IxtevioC_arm64d.dll
 * and returns that result unchanged. The owner flag is fixed at construction and decides whether
 * the finalizer deletes the native object. Setup goes through create on a Device, and work is
 * recorded through dispatch on a Compute. Dispatch takes a Buffer with an offset and a Texture,
 * with or without a Slice.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class CubeFilter {

	/// <summary>
	/// Passed to isCreated and the Mode overload of create; NumModes equals 2, the count of entries
	/// above it.
	/// </summary>
	public enum Mode : uint {
		Cube = 0, // Cube environment map mode
		Panorama = 1, // Panorama environment map mode
		NumModes = 2,
	}

	/// <summary>
	/// Each flag is 1 shifted by the matching Mode value (Cube 0 gives 1, Panorama 1 gives 2), so
	/// All = 3 sets both bits and lets one create call pass both modes.
	/// </summary>
	public enum Flags : uint {
		Cube = 1 << 0, // Cube environment map flag
		Panorama = 1 << 1, // Panorama environment map flag
		All = 3, // All environment map flags
	}

	/// <summary>
	/// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper from being collected
	/// while a native call that receives it is still running.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// True when the finalizer must delete the native object; assigned only in the constructors, so
	/// clearPtr and destroyPtr leave it as it was.
	/// </summary>
	private bool owner;

	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsCubeFilter_new();
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsCubeFilter_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsCubeFilter_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsCubeFilter_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsCubeFilter_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsCubeFilter_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_isCreated(HandleRef self, Mode mode);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsCubeFilter_getGroupSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsCubeFilter_getMaxOrder(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsCubeFilter_getMaxSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsCubeFilter_getHarmonics(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_create_cDCFMuuu(HandleRef self, HandleRef device, Mode mode, uint order, uint size, uint groups);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_create_cDCFFuuu(HandleRef self, HandleRef device, Flags flags, uint order, uint size, uint groups);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_dispatch_cCBuTcS(HandleRef self, HandleRef compute, HandleRef buffer, uint offset, HandleRef texture, in Slice slice);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_dispatch_cCBuT(HandleRef self, HandleRef compute, HandleRef buffer, uint offset, HandleRef texture);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_dispatch_cCTcSBu(HandleRef self, HandleRef compute, HandleRef texture, in Slice slice, HandleRef buffer, uint offset);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsCubeFilter_dispatch_cCTBu(HandleRef self, HandleRef compute, HandleRef texture, HandleRef buffer, uint offset);

	/******************************************************************************\
	 *
	 * Constructors and Destructor
	 *
	\******************************************************************************/

	public CubeFilter() {
		// Allocates a new native object, which this wrapper owns.
		self = new HandleRef(this, tsCubeFilter_new());
		owner = true;
	}

	public CubeFilter(CubeFilter ptr) {
		// Asks the native copyPtr export for a pointer built from ptr's handle and takes ownership
		// of it; a null ptr throws NullReferenceException before any native call.
		self = new HandleRef(this, tsCubeFilter_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer, as clonePtr does; ownership is whatever native isOwnerPtr
	/// reports at this moment, so a non-owning pointer is never deleted by this wrapper.
	/// </summary>
	public CubeFilter(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsCubeFilter_isOwnerPtr(self);
	}

	~CubeFilter() {
		// Runs on the finalizer thread; wrappers built from a non-owning pointer leave the native
		// object alone.
		if(owner) tsCubeFilter_delete(self);
	}

	/******************************************************************************\
	 *
	 * Comparison Operators
	 *
	\******************************************************************************/

	public bool equalPtr(CubeFilter ptr) {
		// Compares through the native export rather than by managed reference, so two distinct
		// wrappers can compare equal; ptr must not be null.
		return tsCubeFilter_equalPtr(self, ptr.getSelf());
	}

	/******************************************************************************\
	 *
	 * Pointer Interface
	 *
	\******************************************************************************/

	public CubeFilter clonePtr() {
		// Goes through the IntPtr constructor, so whether the clone deletes its native object
		// follows the native owner flag.
		return new CubeFilter(tsCubeFilter_clonePtr(self));
	}

	public void clearPtr() {
		tsCubeFilter_clearPtr(self);
	}

	public void destroyPtr() {
		tsCubeFilter_destroyPtr(self);
	}

	public void acquirePtr() {
		tsCubeFilter_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsCubeFilter_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsCubeFilter_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return tsCubeFilter_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsCubeFilter_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsCubeFilter_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsCubeFilter_getInternalPtr(self);
	}

	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		// The bare pointer, without the keep-alive pairing that getSelf's HandleRef carries.
		return self.Handle;
	}

	/******************************************************************************\
	 *
	 * Main Functions
	 *
	\******************************************************************************/

	public void clear() {
		tsCubeFilter_clear(self);
	}

	public bool isCreated(Mode mode) {
		return tsCubeFilter_isCreated(self, mode);
	}

	public uint getGroupSize() {
		return tsCubeFilter_getGroupSize(self);
	}

	public uint getMaxOrder() {
		return tsCubeFilter_getMaxOrder(self);
	}

	public uint getMaxSize() {
		return tsCubeFilter_getMaxSize(self);
	}

	public uint getHarmonics() {
		return tsCubeFilter_getHarmonics(self);
	}

	public bool create(Device device, Mode mode,
		uint order = 3, uint size = 1024, uint groups = 256) {
		// When omitted, order, size and groups are sent as 3, 1024 and 256; the returned bool is
		// the native result passed through.
		return tsCubeFilter_create_cDCFMuuu(self, device.getSelf(), mode, order, size, groups);
	}

	public bool create(Device device, Flags flags,
		uint order = 3, uint size = 1024, uint groups = 256) {
		// Same defaults as the Mode overload, but flags may combine modes, e.g. Flags.All.
		return tsCubeFilter_create_cDCFFuuu(self, device.getSelf(), flags, order, size, groups);
	}

	public bool dispatch(Compute compute,
		Buffer buffer, uint offset, Texture texture, in Slice slice) {
		// The Slice goes by read-only reference because of in, so the struct is not copied for the
		// call.
		return tsCubeFilter_dispatch_cCBuTcS(self, compute.getSelf(), buffer.getSelf(), offset, texture.getSelf(), in slice);
	}

	public bool dispatch(Compute compute,
		Buffer buffer, uint offset, Texture texture) {
		return tsCubeFilter_dispatch_cCBuT(self, compute.getSelf(), buffer.getSelf(), offset, texture.getSelf());
	}

	public bool dispatch(Compute compute,
		Texture texture, in Slice slice, Buffer buffer, uint offset) {
		// Texture comes ahead of the buffer here; each argument order and slice choice maps to its
		// own native export.
		return tsCubeFilter_dispatch_cCTcSBu(self, compute.getSelf(), texture.getSelf(), in slice, buffer.getSelf(), offset);
	}

	public bool dispatch(Compute compute,
		Texture texture, Buffer buffer, uint offset) {
		return tsCubeFilter_dispatch_cCTBu(self, compute.getSelf(), texture.getSelf(), buffer.getSelf(), offset);
	}

	/******************************************************************************\
	 *
	 * Common Operators
	 *
	\******************************************************************************/

	public override string ToString() {
		// The first Owner is the native isOwnerPtr answer, the last is the managed flag captured
		// at construction. x8 pads pointers to at least eight hex digits, and wider 64-bit values
		// print in full.
		return "Ixtevio.CubeFilter: Valid: " + tsCubeFilter_isValidPtr(self) + "; Owner: " + tsCubeFilter_isOwnerPtr(self) + "; Const: " + tsCubeFilter_isConstPtr(self) + "; Count: " + tsCubeFilter_getCountPtr(self) + "; Internal: 0x" + tsCubeFilter_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(CubeFilter ptr) {
		// Lets a wrapper be tested in a condition: null gives false without a native call,
		// otherwise the native validity check decides.
		return ptr != null && tsCubeFilter_isValidPtr(ptr.getSelf());
	}
}

}
