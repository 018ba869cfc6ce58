/*
 * Wraps native sampler objects in two sealed managed classes, MTLSampler and FUSampler, each
 * holding a HandleRef in self and forwarding its calls through P/Invoke to matching entry points
 * of one native library. Both follow one pattern: a constructor gets a native pointer (newly
 * created, copied, adopted from a raw IntPtr, or cast from a base Sampler), stores it in self and
 * sets the owner flag, and later calls pass self back to the native side. toSampler and
 * FUSampler.getSampler go the other way, wrapping a returned native pointer in a new base Sampler.
 * FUSampler can also be built from an array of samplers by first gathering their raw pointers.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {
/*****************************************************************************\
*
* MTL sampler
*
\*****************************************************************************/
public sealed class MTLSampler : Sampler {

	#region Native methods

	/// <summary>
	/// Entry points take the wrapper's HandleRef rather than a bare IntPtr, so the managed wrapper
	/// stays reachable until each native call returns.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_new();

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_delete(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_copyPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_clonePtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_clearPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_destroyPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_acquirePtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_unacquirePtr(System.Runtime.InteropServices.HandleRef self);

	/// <summary>
	/// With default P/Invoke marshaling a bool return is read as a four-byte value, where any
	/// nonzero result becomes true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_isValidPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_isConstPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMTLSampler_getCountPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_getInternalPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_equalSamplerPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_castSamplerPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsMTLSampler_baseSamplerPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLSampler_setIndirect(System.Runtime.InteropServices.HandleRef self, bool enabled);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLSampler_isIndirect(System.Runtime.InteropServices.HandleRef self);


	#endregion


	#region Constructors

	/// <summary>
	/// Creates a fresh native object, so this wrapper marks itself as the owner.
	/// </summary>
	public MTLSampler() {
		this.self = new HandleRef(this, tsMTLSampler_new());
		this.owner = true;
	}

	/// <summary>
	/// Takes the pointer that copyPtr returns for the other wrapper's object instead of sharing
	/// that wrapper's handle, and marks itself owner; a null argument throws NullReferenceException
	/// at ptr.getSelf() before any native call.
	/// </summary>
	public MTLSampler(MTLSampler ptr) {
		this.self = new HandleRef(this, tsMTLSampler_copyPtr(ptr.getSelf()));
		this.owner = true;
	}

	/// <summary>
	/// Adopts an existing raw pointer without assuming ownership: owner is set from what isOwnerPtr
	/// reports for it, so a pointer the native side reports as not owned leaves owner false.
	/// </summary>
	public MTLSampler(System.IntPtr ptr) {
		this.self = new HandleRef(this, ptr);
		this.owner = tsMTLSampler_isOwnerPtr(this.self);
	}

	/// <summary>
	/// Converts a base Sampler through the native cast entry point and keeps whatever pointer it
	/// returns; operator bool below is the way to check whether that result is valid.
	/// </summary>
	public MTLSampler(Sampler ptr) {
		this.self = new HandleRef(this, tsMTLSampler_castSamplerPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Each call returns a new base Sampler around the pointer from baseSamplerPtr, a separate
	/// managed object from this wrapper.
	/// </summary>
	public Sampler toSampler() {
		return new Sampler(MTLSampler.tsMTLSampler_baseSamplerPtr(this.self));
	}

	#endregion


	#region Methods

	/// <summary>
	/// The flag is written straight to the native object and not cached, so isIndirect always reads
	/// the native value back.
	/// </summary>
	public void setIndirect(bool enabled) {
		MTLSampler.tsMTLSampler_setIndirect(this.self, enabled);
	}

	public bool isIndirect() {
		return MTLSampler.tsMTLSampler_isIndirect(this.self);
	}

	#endregion


	#region Internal methods

	/// <summary>
	/// Builds a one-line diagnostic string from five native queries, so it shows live native state.
	/// Pointers are printed as lowercase hex padded to at least eight digits, for example 0x1f0
	/// becomes 0x000001f0, while wider 64-bit values print in full. The first Owner comes from the
	/// native object and the last from the managed field, so the two can be compared.
	/// </summary>
	public override string ToString() {
		string ts = $"Ixtevio.{GetType().Name}: ";
		ts += $"Valid: {tsMTLSampler_isValidPtr(this.self)}; ";
		ts += $"Owner: {tsMTLSampler_isOwnerPtr(this.self)}; ";
		ts += $"Const: {tsMTLSampler_isConstPtr(this.self)}; ";
		ts += $"Count: {tsMTLSampler_getCountPtr(this.self)}; ";
		ts += "Internal: 0x" + tsMTLSampler_getInternalPtr(this.self).ToString("x8") + "; ";
		ts += "Self: 0x" + self.Handle.ToString("x8") + "; ";
		ts += $"Owner: {owner}";
		return ts;
	}

	/// <summary>
	/// Lets a wrapper be tested directly in a condition; a null reference gives false without a
	/// native call because &amp;&amp; short-circuits, otherwise the result comes from isValidPtr.
	/// </summary>
	public static implicit operator bool(MTLSampler ptr) {
		return ptr != null && tsMTLSampler_isValidPtr(ptr.getSelf());
	}

	#endregion

}
/*****************************************************************************\
*
* FU sampler
*
\*****************************************************************************/
public sealed class FUSampler : Sampler {

	#region Native methods

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_new();

	/// <summary>
	/// The sampler pointers arrive as a plain array plus an explicit count, because the marshalled
	/// array reaches native code only as a pointer to its first element; the bool carries the
	/// constructor's owner argument.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_new_cASb(System.IntPtr[] samplers, uint samplers_size, bool owner);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_delete(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFUSampler_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_copyPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_clonePtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_clearPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_destroyPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_acquirePtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_unacquirePtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFUSampler_isValidPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFUSampler_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFUSampler_isConstPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsFUSampler_getCountPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_getInternalPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsFUSampler_equalSamplerPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_castSamplerPtr(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_baseSamplerPtr(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsFUSampler_setMask(System.Runtime.InteropServices.HandleRef self, uint mask);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsFUSampler_getMask(System.Runtime.InteropServices.HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsFUSampler_getNumSamplers(System.Runtime.InteropServices.HandleRef self);


	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsFUSampler_getSampler_cu(System.Runtime.InteropServices.HandleRef self, uint index);


	#endregion


	#region Constructors

	public FUSampler() {
		this.self = new HandleRef(this, tsFUSampler_new());
		this.owner = true;
	}

	/// <summary>
	/// Gathers each element's raw pointer in input order. A null array or null element throws
	/// NullReferenceException before any native object is created, and an empty array passes a
	/// count of 0. The owner parameter is only forwarded to the native call; this.owner is set to
	/// true regardless.
	/// </summary>
	public FUSampler(Sampler[] samplers, bool owner = false) {
		System.IntPtr[] samplers_ptrs = new System.IntPtr[samplers.Length];
		for(int i = 0; i < samplers.Length; i++) samplers_ptrs[i] = samplers[i].getSelfPtr();
		this.self = new HandleRef(this, tsFUSampler_new_cASb(samplers_ptrs, (uint)samplers.Length, owner ));
		this.owner = true;
	}

	public FUSampler(FUSampler ptr) {
		this.self = new HandleRef(this, tsFUSampler_copyPtr(ptr.getSelf()));
		this.owner = true;
	}

	public FUSampler(System.IntPtr ptr) {
		this.self = new HandleRef(this, ptr);
		this.owner = tsFUSampler_isOwnerPtr(this.self);
	}

	/// <summary>
	/// Same cast path as the MTLSampler constructor taking a Sampler, using the FUSampler entry
	/// point.
	/// </summary>
	public FUSampler(Sampler ptr) {
		this.self = new HandleRef(this, tsFUSampler_castSamplerPtr(ptr.getSelf()));
	}

	public Sampler toSampler() {
		return new Sampler(FUSampler.tsFUSampler_baseSamplerPtr(this.self));
	}

	#endregion


	#region Member methods

	/// <summary>
	/// The mask exists only on the native object; the wrapper keeps no copy, so getMask returns
	/// whatever value the native side holds.
	/// </summary>
	public void setMask(uint mask) {
		FUSampler.tsFUSampler_setMask(this.self, mask);
	}
	public uint getMask() {
		return FUSampler.tsFUSampler_getMask(this.self);
	}

	public uint getNumSamplers() {
		return FUSampler.tsFUSampler_getNumSamplers(this.self);
	}
	/// <summary>
	/// Each call wraps the returned pointer in a new base Sampler, so two calls with the same index
	/// give two distinct managed objects around one native pointer.
	/// </summary>
	public Sampler getSampler(uint index) {
		return new Sampler(FUSampler.tsFUSampler_getSampler_cu(this.self, index));
	}

	#endregion


	#region Internal methods

	/// <summary>
	/// Same layout and hex formatting as MTLSampler.ToString, using the FUSampler entry points.
	/// </summary>
	public override string ToString() {
		string ts = $"Ixtevio.{GetType().Name}: ";
		ts += $"Valid: {tsFUSampler_isValidPtr(this.self)}; ";
		ts += $"Owner: {tsFUSampler_isOwnerPtr(this.self)}; ";
		ts += $"Const: {tsFUSampler_isConstPtr(this.self)}; ";
		ts += $"Count: {tsFUSampler_getCountPtr(this.self)}; ";
		ts += "Internal: 0x" + tsFUSampler_getInternalPtr(this.self).ToString("x8") + "; ";
		ts += "Self: 0x" + self.Handle.ToString("x8") + "; ";
		ts += $"Owner: {owner}";
		return ts;
	}

	/// <summary>
	/// Null gives false without a native call; otherwise validity comes from isValidPtr, as in
	/// MTLSampler.
	/// </summary>
	public static implicit operator bool(FUSampler ptr) {
		return ptr != null && tsFUSampler_isValidPtr(ptr.getSelf());
	}

	#endregion

}
}
