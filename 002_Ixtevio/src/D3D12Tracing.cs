/*
 * Wraps a native tracing object of the D3D12 kind inside the managed Tracing hierarchy, keeping
 * its pointer in the inherited self handle and its ownership in the inherited owner flag. The
 * constructors create, copy, adopt or cast a native object. Every other member passes self to a
 * native entry point and returns the raw pointer or value it gets back. The buffer and base-class
 * results are wrapped in new managed objects instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class D3D12Tracing : Tracing {
		/// <summary>
		/// All imports come from one native library. The ones that take a HandleRef get self, which
		/// keeps this wrapper reachable until the native call returns.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Tracing_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Tracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Tracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Tracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Tracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Tracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Tracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Tracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Tracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Tracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Tracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_baseTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getGeometryDesc(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getBuildInputs(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getPrebuildInfo(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getBuildDesc(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Tracing_getTracingBuffer(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsD3D12Tracing_getShaderResourceView(HandleRef self);
		
		/// <summary>
		/// Creates a new native object and marks the wrapper as owner of what it just made.
		/// </summary>
		public D3D12Tracing() { self = new HandleRef(this, tsD3D12Tracing_new()); owner = true; }
		/// <summary>
		/// Passes the other wrapper's handle to the native copy entry and owns the pointer that
		/// comes back. A null argument throws on getSelf before any native call is made.
		/// </summary>
		public D3D12Tracing(D3D12Tracing ptr) { self = new HandleRef(this, tsD3D12Tracing_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing pointer as it is. Ownership comes from the native object's own report
		/// instead of being set to true.
		/// </summary>
		public D3D12Tracing(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsD3D12Tracing_isOwnerPtr(self); }
		/// <summary>
		/// Converts a generic Tracing through the native cast entry. Owner is not assigned here, so
		/// it keeps whatever value the base class gave it.
		/// </summary>
		public D3D12Tracing(Tracing ptr) { self = new HandleRef(this, tsD3D12Tracing_castTracingPtr(ptr.getSelf())); }
		/// <summary>
		/// Returns a new base-class wrapper around the native base pointer, so this object can be
		/// passed where a plain Tracing is expected.
		/// </summary>
		public Tracing toTracing() { return new Tracing(tsD3D12Tracing_baseTracingPtr(self)); }
		
		/// <summary>
		/// The index goes to the native side without any range check on the managed side, and the
		/// raw pointer is returned untouched.
		/// </summary>
		public IntPtr getGeometryDesc(uint index) { return tsD3D12Tracing_getGeometryDesc(self, index); }
		public IntPtr getBuildInputs() { return tsD3D12Tracing_getBuildInputs(self); }
		public IntPtr getPrebuildInfo() { return tsD3D12Tracing_getPrebuildInfo(self); }
		public IntPtr getBuildDesc() { return tsD3D12Tracing_getBuildDesc(self); }
		/// <summary>
		/// Unlike the other getters, this builds a new Buffer wrapper on every call, so two calls
		/// give two distinct managed objects.
		/// </summary>
		public Buffer getTracingBuffer() { return new Buffer(tsD3D12Tracing_getTracingBuffer(self)); }
		/// <summary>
		/// The native result comes back as a 64-bit unsigned value, not as a pointer.
		/// </summary>
		public ulong getShaderResourceView() { return tsD3D12Tracing_getShaderResourceView(self); }
		
		/// <summary>
		/// Native state is reported first, then the managed handle and owner flag, so the two Owner
		/// fields can be compared. The x8 format pads hex to at least eight digits: a handle of
		/// 0x1a2b prints as 00001a2b.
		/// </summary>
		public override string ToString() { return "Ixtevio.D3D12Tracing: Valid: " + tsD3D12Tracing_isValidPtr(self) + "; Owner: " + tsD3D12Tracing_isOwnerPtr(self) + "; Const: " + tsD3D12Tracing_isConstPtr(self) + "; Count: " + tsD3D12Tracing_getCountPtr(self) + "; Internal: 0x" + tsD3D12Tracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Lets a wrapper be tested directly in a condition. A null reference gives false without
		/// touching native code; otherwise the native object decides whether it is valid.
		/// </summary>
		public static implicit operator bool(D3D12Tracing ptr) { return ptr != null && tsD3D12Tracing_isValidPtr(ptr.getSelf()); }
	}
}
