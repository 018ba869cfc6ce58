/*
 * Wraps a native tracing object of the VK kind inside the managed Tracing hierarchy. The
 * constructors create, copy, adopt or cast a native object and store it in the inherited self
 * handle. Each getter passes self to a native entry point. The build-info and
 * acceleration-structure getters return raw pointers, while the tracing buffer is wrapped in a new
 * managed Buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class VKTracing : Tracing {
		/// <summary>
		/// The handle-taking imports get self as a HandleRef, which keeps the wrapper alive until
		/// each native call returns.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKTracing_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsVKTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_baseTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_getBuildGeometryInfo(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_getBuildSizeInfo(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_getTracingBuffer(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKTracing_getAccelerationStructure(HandleRef self);
		
		/// <summary>
		/// Creates a new native object and marks it as owned.
		/// </summary>
		public VKTracing() { self = new HandleRef(this, tsVKTracing_new()); owner = true; }
		/// <summary>
		/// Owns the result of the native copy entry. A null argument throws on getSelf before the
		/// call.
		/// </summary>
		public VKTracing(VKTracing ptr) { self = new HandleRef(this, tsVKTracing_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Wraps an existing pointer and takes ownership from the native object's own report.
		/// </summary>
		public VKTracing(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsVKTracing_isOwnerPtr(self); }
		/// <summary>
		/// Casts through the native entry and does not assign owner, so the base class value stays.
		/// </summary>
		public VKTracing(Tracing ptr) { self = new HandleRef(this, tsVKTracing_castTracingPtr(ptr.getSelf())); }
		/// <summary>
		/// Gives a new base Tracing around the native base pointer.
		/// </summary>
		public Tracing toTracing() { return new Tracing(tsVKTracing_baseTracingPtr(self)); }
		
		/// <summary>
		/// Both build-info getters return the raw native pointer as it is.
		/// </summary>
		public IntPtr getBuildGeometryInfo() { return tsVKTracing_getBuildGeometryInfo(self); }
		public IntPtr getBuildSizeInfo() { return tsVKTracing_getBuildSizeInfo(self); }
		/// <summary>
		/// A new Buffer wrapper is made on every call, so repeated calls give separate managed
		/// objects.
		/// </summary>
		public Buffer getTracingBuffer() { return new Buffer(tsVKTracing_getTracingBuffer(self)); }
		public IntPtr getAccelerationStructure() { return tsVKTracing_getAccelerationStructure(self); }
		
		/// <summary>
		/// Lists native state, then the managed handle and owner flag. x8 pads to at least eight
		/// hex digits, so 0x1a2b prints as 00001a2b.
		/// </summary>
		public override string ToString() { return "Ixtevio.VKTracing: Valid: " + tsVKTracing_isValidPtr(self) + "; Owner: " + tsVKTracing_isOwnerPtr(self) + "; Const: " + tsVKTracing_isConstPtr(self) + "; Count: " + tsVKTracing_getCountPtr(self) + "; Internal: 0x" + tsVKTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Null gives false with no native call; otherwise the native object reports whether it is
		/// valid.
		/// </summary>
		public static implicit operator bool(VKTracing ptr) { return ptr != null && tsVKTracing_isValidPtr(ptr.getSelf()); }
	}
}
