/*
 * Wraps a native traversal that is built from an array of Traversal objects and exposes their
 * count, index access and a uint mask. Handles go in as a raw IntPtr array gathered from each
 * element's getSelfPtr, and come back out as new Traversal wrappers around native pointers. Like
 * the other wrappers, every member passes the HandleRef self to an IxtevioC_x64.dll export. The
 * constructors differ only in how the native pointer is obtained.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class FUTraversal : Traversal {

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_new();

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_new_cATb(IntPtr[] traversals, uint traversals_size, bool owner);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFUTraversal_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFUTraversal_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFUTraversal_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFUTraversal_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsFUTraversal_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern bool tsFUTraversal_equalTraversalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_castTraversalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_baseTraversalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern void tsFUTraversal_setMask(HandleRef self, uint mask);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsFUTraversal_getMask(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern uint tsFUTraversal_getNumTraversals(HandleRef self);

	[DllImport("IxtevioC_x64.dll")]
	private static extern IntPtr tsFUTraversal_getTraversal_cu(HandleRef self, uint index);

	public FUTraversal() {
		self = new HandleRef(this, tsFUTraversal_new());
		owner = true;
	}

	/// <summary>
	/// traversals must be non-null and contain no null elements, since each element is dereferenced
	/// while its handle is collected; for example, three Traversal objects give a three-element
	/// IntPtr array and a size of 3.
	/// </summary>
	public FUTraversal(Traversal[] traversals, bool owner = false) {
		IntPtr[] _traversals = new IntPtr[traversals.Length];
		for(int i = 0; i < traversals.Length; i++) {
			_traversals[i] = traversals[i].getSelfPtr();
		}
		// The owner parameter goes to the native constructor and is distinct from this.owner,
		// which is set to true on the next line because this wrapper created the FUTraversal
		// object itself.
		self = new HandleRef(this, tsFUTraversal_new_cATb(_traversals, (uint)traversals.Length, owner));
		this.owner = true;
	}

	public FUTraversal(FUTraversal ptr) {
		// The copy is made natively from ptr's handle and belongs to this wrapper; ptr must be
		// non-null.
		self = new HandleRef(this, tsFUTraversal_copyPtr(ptr.getSelf()));
		owner = true;	
	}

	public FUTraversal(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// An adopted pointer takes its owner flag from the native side rather than assuming
		// ownership.
		owner = tsFUTraversal_isOwnerPtr(self);
	}

	public FUTraversal(Traversal ptr) {
		// The base Traversal's handle is handed to the native cast function, and the returned
		// pointer becomes self.
		self = new HandleRef(this, tsFUTraversal_castTraversalPtr(ptr.getSelf()));
	}

	public Traversal toTraversal() { return new Traversal(tsFUTraversal_baseTraversalPtr(self)); }

	/// <summary>
	/// The mask is stored on the native object; getMask reads it back through a separate export.
	/// </summary>
	public void setMask(uint mask) { tsFUTraversal_setMask(self, mask); }

	public uint getMask() { return tsFUTraversal_getMask(self); }

	public uint getNumTraversals() { return tsFUTraversal_getNumTraversals(self); }

	/// <summary>
	/// Pair this with getNumTraversals to iterate. Each call builds a new Traversal wrapper around
	/// the returned pointer, so two calls with the same index give two distinct managed objects.
	/// </summary>
	public Traversal getTraversal(uint index) { return new Traversal(tsFUTraversal_getTraversal_cu(self, index)); }

	/// <summary>
	/// Each field is a separate native query. Pointers print as zero-padded lower-case hex, and the
	/// final Owner is the managed flag, shown beside the native one.
	/// </summary>
	public override string ToString() { return "Ixtevio.FUTraversal: Valid: " + tsFUTraversal_isValidPtr(self) + "; Owner: " + tsFUTraversal_isOwnerPtr(self) + "; Const: " + tsFUTraversal_isConstPtr(self) + "; Count: " + tsFUTraversal_getCountPtr(self) + "; Internal: 0x" + tsFUTraversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// A null reference is false without touching native code; otherwise the native validity check
	/// decides.
	/// </summary>
	public static implicit operator bool(FUTraversal ptr) { return ptr != null && tsFUTraversal_isValidPtr(ptr.getSelf()); }
}

}
