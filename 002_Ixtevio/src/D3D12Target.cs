/*
 * Wraps a native D3D12 render target behind the Target API, keeping its own handle in the
 * inherited self field and reading view handles through tsD3D12Target_* entry points. Conversion
 * runs both ways: a Target's handle can be cast into this type, or the base pointer can be wrapped
 * back as a plain Target. The ownership set here decides whether the inherited finalizer deletes
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class D3D12Target: Target {
		#region Native Methods
		/// <summary>
		/// Each constructor calls the protected base constructor, which makes no native target of its
		/// own.
		/// </summary>
		public D3D12Target() : base(false) { self = new HandleRef(this, tsD3D12Target_new()); owner = true; }
		/// <summary>
		/// ptr must be non-null because getSelf is called on it; the copied handle is owned, so the
		/// finalizer will delete it.
		/// </summary>
		public D3D12Target(D3D12Target ptr) : base(false) { self = new HandleRef(this, tsD3D12Target_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Ownership follows what the native side reports for the wrapped pointer, not a flag from
		/// the caller.
		/// </summary>
		public D3D12Target(IntPtr ptr) : base(false) { self = new HandleRef(this, ptr); owner = tsD3D12Target_isOwnerPtr(self); }
		/// <summary>
		/// owner is never assigned here, so it keeps the false set by base(false) and the finalizer
		/// leaves the cast handle alone.
		/// </summary>
		public D3D12Target(Target ptr) : base(false) { self = new HandleRef(this, tsD3D12Target_castTargetPtr(ptr.getSelf())); }
		/// <summary>
		/// The returned Target takes its owner flag from tsTarget_isOwnerPtr through the
		/// Target(IntPtr) constructor.
		/// </summary>
		public Target toTarget() { return new Target(tsD3D12Target_baseTargetPtr(self)); }
		#endregion
		
		#region Views Methods
		/// <summary>
		/// The array length comes from the inherited getNumTargets(), and Base.setData is given
		/// sizeof(ulong), 8 bytes, as the element size; with three color targets the result holds
		/// three view handles.
		/// </summary>
		public ulong[] getRenderTargetViews() { ulong[] ret = new ulong[getNumTargets()]; Base.setData(ref ret, tsD3D12Target_getRenderTargetViews(self), sizeof(ulong)); return ret; }
		public ulong getDepthStencilView() { return tsD3D12Target_getDepthStencilView(self); }
		#endregion
		
		#region ToString() Methods
		/// <summary>
		/// Owner appears twice: first the native owner flag, then the managed owner field, and the
		/// two can differ, for example after the Target cast constructor.
		/// </summary>
		public override string ToString() { return "Ixtevio.D3D12Target: Valid: " + tsD3D12Target_isValidPtr(self) + "; Owner: " + tsD3D12Target_isOwnerPtr(self) + "; Const: " + tsD3D12Target_isConstPtr(self) + "; Count: " + tsD3D12Target_getCountPtr(self) + "; Internal: 0x" + tsD3D12Target_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		#endregion
		
		#region Bool Operators
		/// <summary>
		/// A null reference yields false without a native call, so one test guards against both
		/// null and invalid handles.
		/// </summary>
		public static implicit operator bool(D3D12Target ptr) { return ptr != null && tsD3D12Target_isValidPtr(ptr.getSelf()); }
		#endregion
		
		#region Native C Declarations
		/// <summary>
		/// Every import binds by name to the same native library, and the HandleRef arguments keep
		/// the wrapper reachable until each call returns.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Target_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Target_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Target_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Target_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Target_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Target_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Target_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Target_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Target_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Target_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Target_equalTargetPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_castTargetPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_baseTargetPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Target_getRenderTargetViews(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Target_getDepthStencilView(HandleRef self);
		#endregion
	}
}
