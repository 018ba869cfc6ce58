/*
 * Wraps a native tracing object of the MTL kind in the managed Tracing hierarchy. It holds the
 * native pointer in the inherited self handle and ownership in the inherited owner flag. The
 * constructors create, copy, adopt or cast a native object. The descriptor and
 * acceleration-structure getters pass self to the native side and return raw pointers without
 * wrapping them.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class MTLTracing : Tracing {
		/// <summary>
		/// Every handle-taking import gets self as a HandleRef, so the wrapper stays reachable for
		/// the length of each call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLTracing_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMTLTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_baseTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_getGeometryDesc(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_getPrimitiveDesc(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_getInstanceDesc(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLTracing_getAccelerationStructure(HandleRef self);
		
		/// <summary>
		/// Creates a new native object and owns it.
		/// </summary>
		public MTLTracing() { self = new HandleRef(this, tsMTLTracing_new()); owner = true; }
		/// <summary>
		/// Owns the pointer the native copy entry returns. A null argument throws on getSelf first.
		/// </summary>
		public MTLTracing(MTLTracing ptr) { self = new HandleRef(this, tsMTLTracing_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts the pointer as it is and asks the native object whether it is the owner, instead
		/// of assuming so.
		/// </summary>
		public MTLTracing(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsMTLTracing_isOwnerPtr(self); }
		/// <summary>
		/// Goes through the native cast entry. Owner is left as the base class set it.
		/// </summary>
		public MTLTracing(Tracing ptr) { self = new HandleRef(this, tsMTLTracing_castTracingPtr(ptr.getSelf())); }
		/// <summary>
		/// Returns a new base Tracing around the native base pointer, for code that takes the base
		/// type.
		/// </summary>
		public Tracing toTracing() { return new Tracing(tsMTLTracing_baseTracingPtr(self)); }
		
		/// <summary>
		/// The index is passed on without a managed range check.
		/// </summary>
		public IntPtr getGeometryDesc(uint index) { return tsMTLTracing_getGeometryDesc(self, index); }
		public IntPtr getPrimitiveDesc() { return tsMTLTracing_getPrimitiveDesc(self); }
		public IntPtr getInstanceDesc() { return tsMTLTracing_getInstanceDesc(self); }
		/// <summary>
		/// Returns the raw native pointer. No managed wrapper is made and no ownership is implied.
		/// </summary>
		public IntPtr getAccelerationStructure() { return tsMTLTracing_getAccelerationStructure(self); }
		
		/// <summary>
		/// Native validity, ownership, constness, count and internal pointer come first, then the
		/// managed handle and flag. The x8 format prints 0x1a2b as 00001a2b.
		/// </summary>
		public override string ToString() { return "Ixtevio.MTLTracing: Valid: " + tsMTLTracing_isValidPtr(self) + "; Owner: " + tsMTLTracing_isOwnerPtr(self) + "; Const: " + tsMTLTracing_isConstPtr(self) + "; Count: " + tsMTLTracing_getCountPtr(self) + "; Internal: 0x" + tsMTLTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// A null reference gives false with no native call; otherwise the native validity check
		/// decides.
		/// </summary>
		public static implicit operator bool(MTLTracing ptr) { return ptr != null && tsMTLTracing_isValidPtr(ptr.getSelf()); }
	}
}
