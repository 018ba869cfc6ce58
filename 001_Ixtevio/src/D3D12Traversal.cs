/*
 * Wraps a native D3D12 traversal object that lives in IxtevioC_x64.dll and is held through the
 * inherited self handle. Each public member forwards self, as the first argument, to one exported
 * function. The constructors differ only in where the native pointer comes from: a fresh object, a
 * copy of another wrapper, an existing raw pointer, or a cast from a base Traversal. toTraversal
 * and the cast constructor move between the derived and base views, and ToString collects several
 * native state queries into one diagnostic line.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class D3D12Traversal : Traversal {

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsD3D12Traversal_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsD3D12Traversal_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsD3D12Traversal_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsD3D12Traversal_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsD3D12Traversal_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsD3D12Traversal_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsD3D12Traversal_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsD3D12Traversal_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsD3D12Traversal_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsD3D12Traversal_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsD3D12Traversal_equalTraversalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_castTraversalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_baseTraversalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsD3D12Traversal_getRootSignature(HandleRef self);

	public D3D12Traversal() {
		// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable by
		// the garbage collector for the length of every P/Invoke call that takes self; owner is
		// true because this wrapper created the object.
		self = new HandleRef(this, tsD3D12Traversal_new());
		owner = true;
	}

	public D3D12Traversal(D3D12Traversal ptr) {
		// The copy is made on the native side from ptr's handle, and the new object belongs to
		// this wrapper; ptr must be non-null.
		self = new HandleRef(this, tsD3D12Traversal_copyPtr(ptr.getSelf()));
		owner = true;	
	}

	public D3D12Traversal(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership is read back from the native object rather than assumed, so the owner flag
		// follows what the native side reports for this pointer.
		owner = tsD3D12Traversal_isOwnerPtr(self);
	}

	public D3D12Traversal(Traversal ptr) {
		// The base Traversal's handle is handed to the native cast function, and the returned
		// pointer becomes this wrapper's self.
		self = new HandleRef(this, tsD3D12Traversal_castTraversalPtr(ptr.getSelf()));
	}

	public Traversal toTraversal() { return new Traversal(tsD3D12Traversal_baseTraversalPtr(self)); }

	public IntPtr getRootSignature() { return tsD3D12Traversal_getRootSignature(self); }

	/// <summary>
	/// Each field is a separate native query; pointers print as lower-case hex padded to at least
	/// eight digits, for example 0x1A2B prints as 0x00001a2b. The first Owner is the native answer
	/// and the last is the managed flag, so the two can be compared side by side.
	/// </summary>
	public override string ToString() { return "Ixtevio.D3D12Traversal: Valid: " + tsD3D12Traversal_isValidPtr(self) + "; Owner: " + tsD3D12Traversal_isOwnerPtr(self) + "; Const: " + tsD3D12Traversal_isConstPtr(self) + "; Count: " + tsD3D12Traversal_getCountPtr(self) + "; Internal: 0x" + tsD3D12Traversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// A null reference yields false before any native call is made, so a plain if-test also covers
	/// a missing wrapper; otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(D3D12Traversal ptr) { return ptr != null && tsD3D12Traversal_isValidPtr(ptr.getSelf()); }
}

}
