/*
 * Wraps a native D3D12 tracing object from the IxtevioC_x64 library in a sealed subclass of
 * Tracing. Every member passes the wrapper's self handle to a cdecl entry point, so that handle is
 * the state all methods share, and a constructor must set it before any other call. A constructor
 * can create a native object, copy one, adopt a raw pointer or cast a base Tracing. The getters
 * then return raw native pointers, a Buffer wrapper or a 64-bit view value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class D3D12Tracing : Tracing
	{
		/* Constructors
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_new();
		/// <summary>
		/// Creates a new native object, and this wrapper marks itself as owner because it made the
		/// handle.
		/// </summary>
		public D3D12Tracing()
		{
			// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps
			// the wrapper alive until each platform invoke call that receives the handle returns.
			self = new HandleRef(this, tsD3D12Tracing_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsD3D12Tracing_delete(HandleRef self);
		
		/* Object Functions
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsD3D12Tracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsD3D12Tracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsD3D12Tracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsD3D12Tracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsD3D12Tracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsD3D12Tracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsD3D12Tracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsD3D12Tracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsD3D12Tracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsD3D12Tracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_baseTracingPtr(HandleRef self);
		
		/// <summary>
		/// Gets a new handle by calling the native copy entry point on the source's handle, and
		/// this wrapper owns the result. ptr must not be null, because getSelf is called on it
		/// directly.
		/// </summary>
		public D3D12Tracing(D3D12Tracing ptr)
		{
			self = new HandleRef(this, tsD3D12Tracing_copyPtr(ptr.getSelf()));
			owner = true;
			
		}
		/// <summary>
		/// Adopts an existing native pointer and asks the native side whether that pointer owns its
		/// object, so the managed owner flag matches native state instead of being assumed.
		/// </summary>
		public D3D12Tracing(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsD3D12Tracing_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Takes its handle from the native cast entry point, applied to the handle of the given
		/// base Tracing.
		/// </summary>
		public D3D12Tracing(Tracing ptr)
		{
			self = new HandleRef(this, tsD3D12Tracing_castTracingPtr(ptr.getSelf()));
		}
		
		/// <summary>
		/// Returns a new base Tracing wrapper around the pointer that the native base entry point
		/// gives for this handle.
		/// </summary>
		public Tracing toTracing()
		{
			return new Tracing(tsD3D12Tracing_baseTracingPtr(self));
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getGeometryDesc(HandleRef self, UInt32 index);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getBuildInputs(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getPrebuildInfo(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getBuildDesc(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsD3D12Tracing_getTracingBuffer(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt64 tsD3D12Tracing_getShaderResourceView(HandleRef self);
		
		/// <summary>
		/// Returns the raw native pointer for the geometry at index. The managed side does no
		/// bounds check, and the caller must interpret the pointer.
		/// </summary>
		public IntPtr getGeometryDesc(UInt32 index)
		{
			return tsD3D12Tracing_getGeometryDesc(self, index);
		}
		
		public IntPtr getBuildInputs()
		{
			return tsD3D12Tracing_getBuildInputs(self);
		}
		
		public IntPtr getPrebuildInfo()
		{
			return tsD3D12Tracing_getPrebuildInfo(self);
		}
		
		public IntPtr getBuildDesc()
		{
			return tsD3D12Tracing_getBuildDesc(self);
		}
		
		/// <summary>
		/// Unlike the pointer getters, this one wraps the returned native pointer in a managed
		/// Buffer.
		/// </summary>
		public Buffer getTracingBuffer()
		{
			return new Buffer(tsD3D12Tracing_getTracingBuffer(self));
		}
		
		/// <summary>
		/// Passes the view through unchanged as a 64-bit value, not as a pointer or a wrapper.
		/// </summary>
		public UInt64 getShaderResourceView()
		{
			return tsD3D12Tracing_getShaderResourceView(self);
		}
		
		public override string ToString()
		{
			// Builds a diagnostic line from native queries plus the managed handle. "Owner"
			// appears twice: first the native isOwnerPtr answer, then the managed owner field. x8
			// prints lowercase hex padded to eight digits, so a handle of 0x1A2B shows as
			// 0x00001a2b, and wider 64-bit addresses print in full.
			return "Ixtevio.D3D12Tracing: Valid: " + tsD3D12Tracing_isValidPtr(self).ToString() + "; Owner: " + tsD3D12Tracing_isOwnerPtr(self).ToString() + "; Const: " + tsD3D12Tracing_isConstPtr(self).ToString() + "; Count: " + tsD3D12Tracing_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D12Tracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		/// <summary>
		/// Lets a wrapper be tested directly in a condition. The null check short-circuits, so a
		/// null reference gives false without any native call. Otherwise the native side decides
		/// whether the wrapper is valid.
		/// </summary>
		public static implicit operator bool(D3D12Tracing ptr)
		{
			return (ptr != null) && tsD3D12Tracing_isValidPtr(ptr.getSelf());
		}
	}
}
