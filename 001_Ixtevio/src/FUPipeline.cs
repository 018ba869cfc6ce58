/*
 * Wraps a native FU pipeline that groups several Pipeline objects and exposes their count, access
 * by index and a 32-bit mask. Constructors set the inherited self handle from one of five sources:
 * a fresh native object, an array of existing pipeline handles, a copy, a raw pointer or a cast of
 * a base Pipeline. Every other method forwards self to a tsFUPipeline_ entry point. Pipelines read
 * back are wrapped in new Pipeline instances.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 626
public sealed class FUPipeline : Pipeline {

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_new();
	/// <summary>
	/// Takes the member pipelines as a raw pointer array plus an explicit element count, and
	/// forwards the caller's owner flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_new_cAPb(IntPtr[] pipelines, UInt32 pipelines_size, Boolean owner);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsFUPipeline_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsFUPipeline_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsFUPipeline_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsFUPipeline_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern UInt32 tsFUPipeline_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsFUPipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_castPipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_basePipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsFUPipeline_setMask(HandleRef self, UInt32 mask);
	[DllImport("IxtevioC_x64.dll")] private static extern UInt32 tsFUPipeline_getMask(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern UInt32 tsFUPipeline_getNumPipelines(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsFUPipeline_getPipeline_cu(HandleRef self, UInt32 index);

	public FUPipeline() {
		self = new HandleRef(this, tsFUPipeline_new());
		owner = true;
	}

	/// <summary>
	/// Collects each member's native pointer in order, so three pipelines give a three-entry array
	/// and a size of 3. An empty array passes size 0. A null array or a null element throws before
	/// any native call.
	/// </summary>
	public FUPipeline(Pipeline[] pipelines, Boolean owner = false) {
		IntPtr[] uinternal_pipelines = new IntPtr[pipelines.Length];
		for(int i = 0; i < pipelines.Length; i++) {
			uinternal_pipelines[i] = pipelines[i].getSelfPtr();
		}
		// The owner argument goes only to the native constructor; the wrapper's own owner flag is
		// set to true independently of it.
		self = new HandleRef(this, tsFUPipeline_new_cAPb(uinternal_pipelines, (uint)pipelines.Length, owner));
		this.owner = true;
	}

	public FUPipeline(FUPipeline ptr) {
		self = new HandleRef(this, tsFUPipeline_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer and queries the native side for ownership rather than
	/// assuming it.
	/// </summary>
	public FUPipeline(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFUPipeline_isOwnerPtr(self);
	}

	public FUPipeline(Pipeline ptr) {
		// Uses the native cast of the base Pipeline handle as this wrapper's handle.
		self = new HandleRef(this, tsFUPipeline_castPipelinePtr(ptr.getSelf()));
	}

	public Pipeline toPipeline() {
		return new Pipeline(tsFUPipeline_basePipelinePtr(self));
	}

	/// <summary>
	/// Stores the mask on the native object; getMask reads it back from the same handle.
	/// </summary>
	public void setMask(UInt32 mask) {
		tsFUPipeline_setMask(self, mask);
	}

	public UInt32 getMask() {
		return tsFUPipeline_getMask(self);
	}

	/// <summary>
	/// This count is reported by the native object; getPipeline passes its index through without
	/// checking it against this count.
	/// </summary>
	public UInt32 getNumPipelines() {
		return tsFUPipeline_getNumPipelines(self);
	}

	/// <summary>
	/// Each call wraps the returned pointer in a new Pipeline instance, so two calls with the same
	/// index give distinct managed objects.
	/// </summary>
	public Pipeline getPipeline(UInt32 index) {
		return new Pipeline(tsFUPipeline_getPipeline_cu(self, index));
	}

	public override String ToString() {
		String s = "Ixtevio.FUPipeline: Valid: ";
		s += tsFUPipeline_isValidPtr(self);
		s += "; Owner: ";
		s += tsFUPipeline_isOwnerPtr(self);
		s += "; Const: ";
		s += tsFUPipeline_isConstPtr(self);
		s += "; Count: ";
		s += tsFUPipeline_getCountPtr(self);
		s += "; Internal: 0x";
		s += tsFUPipeline_getInternalPtr(self).ToString("x8");
		s += "; Self: 0x";
		s += self.Handle.ToString("x8");
		s += "; Owner: ";
		s += owner;
		return s;
	}

	/// <summary>
	/// Short-circuits on null before touching native code.
	/// </summary>
	public static implicit operator Boolean(FUPipeline ptr) {
		return ptr != null && tsFUPipeline_isValidPtr(ptr.getSelf());
	}
}
#pragma warning restore 626
}
