/*
 * Wraps a native VK tracing object from IxtevioC_x64 in a sealed subclass of Tracing. Each member
 * passes the self handle to a cdecl entry point, so a constructor must set that handle before
 * anything else runs. Constructors create, copy, adopt or cast a native object. The build
 * geometry, build size and acceleration structure getters return raw native pointers, while the
 * tracing buffer comes back as a managed Buffer wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class VKTracing : Tracing
	{
		/* Constructors
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_new();
		/// <summary>
		/// Creates a new native object, and this wrapper owns it.
		/// </summary>
		public VKTracing()
		{
			// HandleRef holds a reference to this wrapper, so it cannot be collected during a
			// native call that receives the handle.
			self = new HandleRef(this, tsVKTracing_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsVKTracing_delete(HandleRef self);
		
		/* Object Functions
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsVKTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsVKTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsVKTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsVKTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsVKTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsVKTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsVKTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsVKTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsVKTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsVKTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_baseTracingPtr(HandleRef self);
		
		/// <summary>
		/// Gets a new handle from the native copy entry point applied to the source's handle, and
		/// owns the result. ptr must not be null.
		/// </summary>
		public VKTracing(VKTracing ptr)
		{
			self = new HandleRef(this, tsVKTracing_copyPtr(ptr.getSelf()));
			owner = true;
			
		}
		/// <summary>
		/// Adopts a raw pointer and reads its ownership from the native side.
		/// </summary>
		public VKTracing(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsVKTracing_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Takes its handle from the native cast of the base Tracing's handle.
		/// </summary>
		public VKTracing(Tracing ptr)
		{
			self = new HandleRef(this, tsVKTracing_castTracingPtr(ptr.getSelf()));
		}
		
		public Tracing toTracing()
		{
			// Returns a new base Tracing wrapper around the pointer from the native base entry
			// point.
			return new Tracing(tsVKTracing_baseTracingPtr(self));
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_getBuildGeometryInfo(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_getBuildSizeInfo(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_getTracingBuffer(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsVKTracing_getAccelerationStructure(HandleRef self);
		
		/// <summary>
		/// Returns the native build geometry info pointer as is. The caller must interpret it.
		/// </summary>
		public IntPtr getBuildGeometryInfo()
		{
			return tsVKTracing_getBuildGeometryInfo(self);
		}
		
		public IntPtr getBuildSizeInfo()
		{
			return tsVKTracing_getBuildSizeInfo(self);
		}
		
		/// <summary>
		/// This is the only getter in this class that wraps its result, building a new Buffer
		/// around the native pointer on every call.
		/// </summary>
		public Buffer getTracingBuffer()
		{
			return new Buffer(tsVKTracing_getTracingBuffer(self));
		}
		
		public IntPtr getAccelerationStructure()
		{
			return tsVKTracing_getAccelerationStructure(self);
		}
		
		public override string ToString()
		{
			// Combines native state queries with the managed handle and owner field. x8 pads to
			// eight lowercase hex digits, so 0x1A2B prints as 0x00001a2b.
			return "Ixtevio.VKTracing: Valid: " + tsVKTracing_isValidPtr(self).ToString() + "; Owner: " + tsVKTracing_isOwnerPtr(self).ToString() + "; Const: " + tsVKTracing_isConstPtr(self).ToString() + "; Count: " + tsVKTracing_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		/// <summary>
		/// Null gives false without a native call. Any other reference is checked for validity by
		/// the native side.
		/// </summary>
		public static implicit operator bool(VKTracing ptr)
		{
			return (ptr != null) && tsVKTracing_isValidPtr(ptr.getSelf());
		}
	}
}
