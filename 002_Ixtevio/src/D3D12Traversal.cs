/*
 * Wraps a native D3D12Traversal object as a managed Traversal subclass, and every member forwards
 * to the native library through P/Invoke using the stored HandleRef. Constructors can create a new
 * native object, copy one, adopt an existing pointer or cast a base Traversal to this type.
 * toTraversal converts back the other way. getRootSignature hands back a raw native handle without
 * wrapping it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class D3D12Traversal : Traversal {

	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_new();
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsD3D12Traversal_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsD3D12Traversal_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsD3D12Traversal_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsD3D12Traversal_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsD3D12Traversal_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsD3D12Traversal_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsD3D12Traversal_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsD3D12Traversal_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsD3D12Traversal_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsD3D12Traversal_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsD3D12Traversal_equalTraversalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_castTraversalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_baseTraversalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsD3D12Traversal_getRootSignature(HandleRef self);

	/// <summary>
	/// Creates a new native object and marks this wrapper as its owner.
	/// </summary>
	public D3D12Traversal() {
		self = new HandleRef(this, tsD3D12Traversal_new());
		owner = true;
	}

	/// <summary>
	/// Wraps the handle returned by the native copy of ptr and takes ownership of it. A null ptr
	/// throws NullReferenceException at getSelf before any native call is made.
	/// </summary>
	public D3D12Traversal(D3D12Traversal ptr) {
		self = new HandleRef(this, tsD3D12Traversal_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing pointer. Ownership is read back from the native side rather than assumed,
	/// so wrapping a borrowed pointer does not make this wrapper an owner.
	/// </summary>
	public D3D12Traversal(nint ptr) {
		self = new HandleRef(this, ptr);
		owner = tsD3D12Traversal_isOwnerPtr(self);
	}

	/// <summary>
	/// Wraps whatever pointer the native cast returns for the given base object. This constructor
	/// does not assign owner.
	/// </summary>
	public D3D12Traversal(Traversal ptr) {
		self = new HandleRef(this, tsD3D12Traversal_castTraversalPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Each call builds a new Traversal wrapper around the native base pointer, so two calls return
	/// distinct managed objects.
	/// </summary>
	public Traversal toTraversal() { return new Traversal(tsD3D12Traversal_baseTraversalPtr(self)); }

	/*
	 * Public functions
	 */
	public nint getRootSignature() { return tsD3D12Traversal_getRootSignature(self); }
	
	public override string ToString() {
		// The first Owner value comes from the native query and the last from the managed field,
		// so the two can differ. The "x8" format pads handles to at least eight hex digits: a
		// handle of 0x1A2B prints as 00001a2b, and wider 64-bit values print in full.
		return "Ixtevio.D3D12Traversal: Valid: "  + tsD3D12Traversal_isValidPtr(self) + "; Owner: " + tsD3D12Traversal_isOwnerPtr(self) + "; Const: " + tsD3D12Traversal_isConstPtr(self) + "; Count: " + tsD3D12Traversal_getCountPtr(self) + "; Internal: 0x" + tsD3D12Traversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/// <summary>
	/// The null check runs first and short-circuits, so a null reference converts to false without
	/// calling native code. Otherwise the result is whatever the native validity check reports.
	/// </summary>
	public static implicit operator bool(D3D12Traversal ptr) {
		return ptr != null && tsD3D12Traversal_isValidPtr(ptr.getSelf());
	}
}

}
