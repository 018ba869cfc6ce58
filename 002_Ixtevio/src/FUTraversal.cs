/*
 * Wraps a native FUTraversal object that is built from an array of Traversal objects and carries a
 * uint mask, forwarding each call through P/Invoke. It can be built empty, from Traversal wrappers
 * whose raw handles are passed to native code, by copy, by adopting a pointer, or by casting a
 * base Traversal. getNumTraversals and getTraversal read the group back, and each read produces a
 * new Traversal wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class FUTraversal : Traversal {

	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_new();
	/// <summary>
	/// Receives raw handles as a plain nint array together with its length, plus the flag given to
	/// the managed array constructor.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_new_cATb(nint[] traversals, uint traversals_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsFUTraversal_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsFUTraversal_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsFUTraversal_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsFUTraversal_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsFUTraversal_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsFUTraversal_equalTraversalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_castTraversalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_baseTraversalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsFUTraversal_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsFUTraversal_getMask(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsFUTraversal_getNumTraversals(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern nint tsFUTraversal_getTraversal_cu(HandleRef self, uint index);

	public FUTraversal() {
		self = new HandleRef(this, tsFUTraversal_new());
		owner = true;
	}

	/// <summary>
	/// Collects each element's raw handle in order. For two traversals this builds a two-entry nint
	/// array and passes a size of 2. A null array or a null element throws NullReferenceException
	/// before any native call. The owner parameter is forwarded to native code only. The wrapper's
	/// own field is set with this.owner because the parameter shadows it, so the wrapper owns the
	/// new object whatever value is passed.
	/// </summary>
	public FUTraversal(Traversal[] traversals, bool owner = false) {
		nint[] traversals_ptr = new nint[traversals.Length];
		for(int i = 0; i < traversals.Length; i++) traversals_ptr[i] = traversals[i].getSelfPtr();
		self = new HandleRef(this, tsFUTraversal_new_cATb(traversals_ptr, (uint)traversals.Length, owner));
		this.owner = true;
	}

	/// <summary>
	/// Wraps the native copy of ptr and owns it. A null ptr throws at getSelf.
	/// </summary>
	public FUTraversal(FUTraversal ptr) {
		self = new HandleRef(this, tsFUTraversal_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Takes ownership only if the native side reports that this pointer is an owner.
	/// </summary>
	public FUTraversal(nint ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFUTraversal_isOwnerPtr(self);
	}

	/// <summary>
	/// Like the matching D3D12Traversal constructor, this leaves owner unassigned and wraps the
	/// pointer returned by the native cast.
	/// </summary>
	public FUTraversal(Traversal ptr) {
		self = new HandleRef(this, tsFUTraversal_castTraversalPtr(ptr.getSelf()));
	}

	public Traversal toTraversal() { return new Traversal(tsFUTraversal_baseTraversalPtr(self)); }

	/*
	 * Public functions
	 */
	public void setMask(uint mask) { tsFUTraversal_setMask(self, mask); }
	/// <summary>
	/// Returns the mask as stored natively. The managed side keeps no copy of it.
	/// </summary>
	public uint getMask() { return tsFUTraversal_getMask(self); }
	public uint getNumTraversals() { return tsFUTraversal_getNumTraversals(self); }
	/// <summary>
	/// The index goes to native code unchecked, so valid values are presumably 0 to
	/// getNumTraversals() - 1. Each call wraps the result in a fresh Traversal object.
	/// </summary>
	public Traversal getTraversal(uint index) { return new Traversal(tsFUTraversal_getTraversal_cu(self, index)); }
	
	public override string ToString() {
		// Builds the same diagnostic text as the other wrappers: native validity, ownership, const
		// flag, count and internal pointer, then the managed handle and owner field.
		return "Ixtevio.FUTraversal: Valid: "  + tsFUTraversal_isValidPtr(self) + "; Owner: " + tsFUTraversal_isOwnerPtr(self) + "; Const: " + tsFUTraversal_isConstPtr(self) + "; Count: " + tsFUTraversal_getCountPtr(self) + "; Internal: 0x" + tsFUTraversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(FUTraversal ptr) {
		// A null reference short-circuits to false, and otherwise native validity decides the
		// result.
		return ptr != null && tsFUTraversal_isValidPtr(ptr.getSelf());
	}
}

}
