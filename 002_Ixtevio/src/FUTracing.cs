/*
 * Wraps a native tracing object of the FU kind that holds a group of other Tracing objects. It has
 * the same create, copy, adopt and cast constructors as the other tracing wrappers, plus one that
 * builds the group from a managed array. Every member passes self to a native entry point. A uint
 * mask can be set and read back, and the grouped tracings can be counted and fetched by index,
 * each one returned inside a new base Tracing wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class FUTracing : Tracing {
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_new();
		/// <summary>
		/// The array goes across as a count plus raw pointers, with a separate flag that is
		/// forwarded unchanged.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_new_cATb(IntPtr[] tracings, uint tracings_size, bool owner);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_baseTracingPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUTracing_setMask(HandleRef self, uint mask);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUTracing_getMask(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUTracing_getNumTracings(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUTracing_getTracing_cu(HandleRef self, uint index);
		
		/// <summary>
		/// Creates a new native object and marks the wrapper as owner.
		/// </summary>
		public FUTracing() { self = new HandleRef(this, tsFUTracing_new()); owner = true; }
		/// <summary>
		/// Turns the managed array into raw native pointers before the call. For example, three
		/// tracings give a three-entry IntPtr array and size 3, and an empty array passes size 0.
		/// The owner argument is forwarded to the native side as it is, while the wrapper always
		/// marks itself as owner. This.owner is needed because the parameter hides the field. A
		/// null array or a null element throws before any native object is created.
		/// </summary>
		public FUTracing(Tracing[] tracings, bool owner = false) { IntPtr[] tracings_src = new IntPtr[tracings.Length]; for(int tracings_index = 0; tracings_index < tracings.Length; tracings_index++) tracings_src[tracings_index] = tracings[tracings_index].getSelfPtr(); self = new HandleRef(this, tsFUTracing_new_cATb(tracings_src, (uint)tracings.Length, owner)); this.owner = true; }
		/// <summary>
		/// Owns the pointer returned by the native copy entry. A null argument throws before the
		/// call.
		/// </summary>
		public FUTracing(FUTracing ptr) { self = new HandleRef(this, tsFUTracing_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts a raw pointer and takes ownership from the native object's report.
		/// </summary>
		public FUTracing(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsFUTracing_isOwnerPtr(self); }
		/// <summary>
		/// Converts through the native cast entry and leaves owner as the base class set it.
		/// </summary>
		public FUTracing(Tracing ptr) { self = new HandleRef(this, tsFUTracing_castTracingPtr(ptr.getSelf())); }
		public Tracing toTracing() { return new Tracing(tsFUTracing_baseTracingPtr(self)); }
		
		/// <summary>
		/// The mask goes straight to the native object. getMask reads it back from there, so
		/// nothing is cached here.
		/// </summary>
		public void setMask(uint mask) { tsFUTracing_setMask(self, mask); }
		public uint getMask() { return tsFUTracing_getMask(self); }
		/// <summary>
		/// Read from the native object on every call.
		/// </summary>
		public uint getNumTracings() { return tsFUTracing_getNumTracings(self); }
		/// <summary>
		/// The index is not checked here. The result is always a plain base Tracing, so a caller
		/// who wants the concrete kind must pass it to that class's Tracing constructor.
		/// </summary>
		public Tracing getTracing(uint index) { return new Tracing(tsFUTracing_getTracing_cu(self, index)); }
		
		/// <summary>
		/// The first Owner comes from the native object and the second from the managed flag. x8
		/// pads each pointer to at least eight lowercase hex digits.
		/// </summary>
		public override string ToString() { return "Ixtevio.FUTracing: Valid: " + tsFUTracing_isValidPtr(self) + "; Owner: " + tsFUTracing_isOwnerPtr(self) + "; Const: " + tsFUTracing_isConstPtr(self) + "; Count: " + tsFUTracing_getCountPtr(self) + "; Internal: 0x" + tsFUTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Null gives false without a native call; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(FUTracing ptr) { return ptr != null && tsFUTracing_isValidPtr(ptr.getSelf()); }
	}
}
