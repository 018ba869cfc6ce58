/*
 * Wraps a native MTL pipeline object in a managed Pipeline subclass, adding an indirect flag and
 * access to its vertex and fragment functions as raw pointers. Constructors fill the inherited
 * self handle from a new native object, a copy, a raw pointer or a cast of a base Pipeline. All
 * methods forward self to tsMTLPipeline_ entry points. The implicit Boolean conversion combines a
 * null check with the native validity query.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 626
public sealed class MTLPipeline : Pipeline {

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern UInt32 tsMTLPipeline_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_castPipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_basePipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsMTLPipeline_setIndirect(HandleRef self, Boolean enabled);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsMTLPipeline_isIndirect(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_getVertexFunction(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsMTLPipeline_getFragmentFunction(HandleRef self);

	public MTLPipeline() {
		self = new HandleRef(this, tsMTLPipeline_new());
		owner = true;
	}

	/// <summary>
	/// Gets a new handle from tsMTLPipeline_copyPtr on ptr's handle and marks this wrapper as
	/// owner; a null ptr throws.
	/// </summary>
	public MTLPipeline(MTLPipeline ptr) {
		self = new HandleRef(this, tsMTLPipeline_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts a raw native pointer and asks the native side whether it owns it.
	/// </summary>
	public MTLPipeline(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsMTLPipeline_isOwnerPtr(self);
	}

	/// <summary>
	/// Uses the native cast of the base Pipeline handle as this wrapper's handle.
	/// </summary>
	public MTLPipeline(Pipeline ptr) {
		self = new HandleRef(this, tsMTLPipeline_castPipelinePtr(ptr.getSelf()));
	}

	public Pipeline toPipeline() {
		return new Pipeline(tsMTLPipeline_basePipelinePtr(self));
	}

	/// <summary>
	/// Passes the flag straight to the native object; isIndirect reads it back through the same
	/// handle.
	/// </summary>
	public void setIndirect(Boolean enabled) {
		tsMTLPipeline_setIndirect(self, enabled);
	}

	public Boolean isIndirect() {
		return tsMTLPipeline_isIndirect(self);
	}

	/// <summary>
	/// Returns the raw native pointer unwrapped, unlike toPipeline, which wraps its result in a
	/// Pipeline.
	/// </summary>
	public IntPtr getVertexFunction() {
		return tsMTLPipeline_getVertexFunction(self);
	}

	public IntPtr getFragmentFunction() {
		return tsMTLPipeline_getFragmentFunction(self);
	}

	/// <summary>
	/// Joins native state queries with the managed handle and owner flag into one diagnostic line;
	/// x8 gives lowercase hex padded to at least eight digits.
	/// </summary>
	public override String ToString() {
		String s = "Ixtevio.MTLPipeline: Valid: ";
		s += tsMTLPipeline_isValidPtr(self);
		s += "; Owner: ";
		s += tsMTLPipeline_isOwnerPtr(self);
		s += "; Const: ";
		s += tsMTLPipeline_isConstPtr(self);
		s += "; Count: ";
		s += tsMTLPipeline_getCountPtr(self);
		s += "; Internal: 0x";
		s += tsMTLPipeline_getInternalPtr(self).ToString("x8");
		s += "; Self: 0x";
		s += self.Handle.ToString("x8");
		s += "; Owner: ";
		s += owner;
		return s;
	}

	/// <summary>
	/// A null reference converts to false without a native call.
	/// </summary>
	public static implicit operator Boolean(MTLPipeline ptr) {
		return ptr != null && tsMTLPipeline_isValidPtr(ptr.getSelf());
	}
}
#pragma warning restore 626
}
