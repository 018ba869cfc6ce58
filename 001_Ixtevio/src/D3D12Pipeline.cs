/*
 * Wraps a native D3D12 pipeline object from the IxtevioC_x64 library in a managed Pipeline
 * subclass. Each constructor fills the inherited self handle from one native entry point. Every
 * method forwards that handle to a matching tsD3D12Pipeline_ function. toPipeline and the Pipeline
 * constructor convert between this wrapper and the base type, and the implicit Boolean conversion
 * lets callers test validity directly in a condition.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 626
public sealed class D3D12Pipeline : Pipeline {

	/// <summary>
	/// Every entry point after the constructor takes self as a HandleRef, which keeps this wrapper
	/// reachable until the native call returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Pipeline_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsD3D12Pipeline_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Pipeline_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Pipeline_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Pipeline_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Pipeline_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsD3D12Pipeline_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsD3D12Pipeline_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsD3D12Pipeline_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern UInt32 tsD3D12Pipeline_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Boolean tsD3D12Pipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_castPipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_basePipelinePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Pipeline_getRootSignature(HandleRef self);

	public D3D12Pipeline() {
		self = new HandleRef(this, tsD3D12Pipeline_new());
		owner = true;
	}

	/// <summary>
	/// Gets a new handle from tsD3D12Pipeline_copyPtr on ptr's handle and marks this wrapper as
	/// owner; a null ptr throws before any native call.
	/// </summary>
	public D3D12Pipeline(D3D12Pipeline ptr) {
		self = new HandleRef(this, tsD3D12Pipeline_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer and asks the native side whether it owns it, instead of
	/// assuming ownership.
	/// </summary>
	public D3D12Pipeline(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsD3D12Pipeline_isOwnerPtr(self);
	}

	/// <summary>
	/// Uses the native cast of the base Pipeline handle as this wrapper's handle.
	/// </summary>
	public D3D12Pipeline(Pipeline ptr) {
		self = new HandleRef(this, tsD3D12Pipeline_castPipelinePtr(ptr.getSelf()));
	}

	public Pipeline toPipeline() {
		return new Pipeline(tsD3D12Pipeline_basePipelinePtr(self));
	}

	/// <summary>
	/// Returns the raw native pointer without wrapping it.
	/// </summary>
	public IntPtr getRootSignature() {
		return tsD3D12Pipeline_getRootSignature(self);
	}

	/// <summary>
	/// Builds one diagnostic line from native state queries plus the managed handle and owner flag;
	/// x8 gives lowercase hex padded to at least eight digits.
	/// </summary>
	public override String ToString() {
		String s = "Ixtevio.D3D12Pipeline: Valid: ";
		s += tsD3D12Pipeline_isValidPtr(self);
		s += "; Owner: ";
		s += tsD3D12Pipeline_isOwnerPtr(self);
		s += "; Const: ";
		s += tsD3D12Pipeline_isConstPtr(self);
		s += "; Count: ";
		s += tsD3D12Pipeline_getCountPtr(self);
		s += "; Internal: 0x";
		s += tsD3D12Pipeline_getInternalPtr(self).ToString("x8");
		s += "; Self: 0x";
		s += self.Handle.ToString("x8");
		s += "; Owner: ";
		s += owner;
		return s;
	}

	/// <summary>
	/// Checks for null first, so a null reference yields false without a native call.
	/// </summary>
	public static implicit operator Boolean(D3D12Pipeline ptr) {
		return ptr != null && tsD3D12Pipeline_isValidPtr(ptr.getSelf());
	}
}
#pragma warning restore 626
}
