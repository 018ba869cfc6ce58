/*
 * Wraps a native MTL tracing object from IxtevioC_x64 in a sealed subclass of Tracing. Each member
 * passes the shared self handle to a cdecl entry point, so the handle set by a constructor has to
 * exist before any getter runs. Constructors create, copy, adopt or cast a native object. The
 * getters return raw pointers to geometry, primitive and instance descriptors and to the
 * acceleration structure.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class MTLTracing : Tracing
	{
		/* Constructors
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_new();
		/// <summary>
		/// Creates a new native object, and this wrapper owns it.
		/// </summary>
		public MTLTracing()
		{
			// HandleRef keeps this wrapper from being collected while a native call that receives
			// the handle is still running.
			self = new HandleRef(this, tsMTLTracing_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsMTLTracing_delete(HandleRef self);
		
		/* Object Functions
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsMTLTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsMTLTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsMTLTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsMTLTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsMTLTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsMTLTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsMTLTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsMTLTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsMTLTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsMTLTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_baseTracingPtr(HandleRef self);
		
		/// <summary>
		/// Gets a new handle by calling the native copy entry point on the source's handle, and
		/// owns the result. ptr must not be null.
		/// </summary>
		public MTLTracing(MTLTracing ptr)
		{
			self = new HandleRef(this, tsMTLTracing_copyPtr(ptr.getSelf()));
			owner = true;
			
		}
		/// <summary>
		/// Adopts a raw pointer and asks the native side whether it is an owner, so the managed
		/// flag matches native state.
		/// </summary>
		public MTLTracing(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsMTLTracing_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Takes its handle from the native cast of the given base Tracing's handle.
		/// </summary>
		public MTLTracing(Tracing ptr)
		{
			self = new HandleRef(this, tsMTLTracing_castTracingPtr(ptr.getSelf()));
		}
		
		public Tracing toTracing()
		{
			// Returns a new base Tracing wrapper around the native base pointer.
			return new Tracing(tsMTLTracing_baseTracingPtr(self));
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_getGeometryDesc(HandleRef self, UInt32 index);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_getPrimitiveDesc(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_getInstanceDesc(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsMTLTracing_getAccelerationStructure(HandleRef self);
		
		/// <summary>
		/// Returns the raw pointer for the geometry at index without a managed bounds check. The
		/// caller must interpret it.
		/// </summary>
		public IntPtr getGeometryDesc(UInt32 index)
		{
			return tsMTLTracing_getGeometryDesc(self, index);
		}
		
		/// <summary>
		/// This getter and the two after it return native pointers unchanged, with no wrapper.
		/// </summary>
		public IntPtr getPrimitiveDesc()
		{
			return tsMTLTracing_getPrimitiveDesc(self);
		}
		
		public IntPtr getInstanceDesc()
		{
			return tsMTLTracing_getInstanceDesc(self);
		}
		
		public IntPtr getAccelerationStructure()
		{
			return tsMTLTracing_getAccelerationStructure(self);
		}
		
		public override string ToString()
		{
			// Combines native state queries with the managed handle and owner field. x8 pads to
			// eight lowercase hex digits, so 0x1A2B prints as 0x00001a2b.
			return "Ixtevio.MTLTracing: Valid: " + tsMTLTracing_isValidPtr(self).ToString() + "; Owner: " + tsMTLTracing_isOwnerPtr(self).ToString() + "; Const: " + tsMTLTracing_isConstPtr(self).ToString() + "; Count: " + tsMTLTracing_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		/// <summary>
		/// Allows code like if (tracing). Null short-circuits to false, and any other reference is
		/// checked by native code.
		/// </summary>
		public static implicit operator bool(MTLTracing ptr)
		{
			return (ptr != null) && tsMTLTracing_isValidPtr(ptr.getSelf());
		}
	}
}
