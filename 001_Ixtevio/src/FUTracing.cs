/*
 * Wraps a native FU tracing object that holds several Tracing objects behind one handle, with a
 * mask and access to each member by index. Every member passes the self handle to a cdecl entry
 * point in IxtevioC_x64, so a constructor must set it first. The array constructor turns the
 * managed wrappers into raw pointers for the native side. getTracing hands members back as new
 * base Tracing wrappers.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class FUTracing : Tracing
	{
		/* Constructors
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_new();
		/// <summary>
		/// Creates an empty native object, and this wrapper owns it.
		/// </summary>
		public FUTracing()
		{
			self = new HandleRef(this, tsFUTracing_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_new_cATb(IntPtr[] tracings, UInt32 tracings_size, bool owner);
		/// <summary>
		/// tracings must not be null: Select throws on a null array, and a null element fails
		/// inside the lambda. For example, three wrappers become a three-element IntPtr array with
		/// a size of 3. The owner argument goes only to the native call. Because the parameter has
		/// the same name as the field, this.owner is needed to set the field; without it the
		/// assignment would change the parameter and leave the wrapper unmarked.
		/// </summary>
		public FUTracing(Tracing[] tracings, bool owner = false)
		{
			self = new HandleRef(this, tsFUTracing_new_cATb(tracings.Select(v => v.getSelfPtr()).ToArray(), (UInt32)tracings.Length, owner));
			this.owner = true;
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_delete(HandleRef self);
		
		/* Object Functions
		 */
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsFUTracing_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsFUTracing_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsFUTracing_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsFUTracing_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsFUTracing_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern bool tsFUTracing_equalTracingPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_castTracingPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_baseTracingPtr(HandleRef self);
		
		/// <summary>
		/// Gets a new handle from the native copy entry point applied to the source's handle, and
		/// owns the result. ptr must not be null.
		/// </summary>
		public FUTracing(FUTracing ptr)
		{
			self = new HandleRef(this, tsFUTracing_copyPtr(ptr.getSelf()));
			owner = true;
			
		}
		/// <summary>
		/// Adopts a raw pointer and takes the owner flag from the native side instead of assuming
		/// it.
		/// </summary>
		public FUTracing(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsFUTracing_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Takes its handle from the native cast entry point, applied to the base Tracing's handle.
		/// </summary>
		public FUTracing(Tracing ptr)
		{
			self = new HandleRef(this, tsFUTracing_castTracingPtr(ptr.getSelf()));
		}
		
		public Tracing toTracing()
		{
			// Each call wraps the native base pointer in a new Tracing object.
			return new Tracing(tsFUTracing_baseTracingPtr(self));
		}
		
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern void tsFUTracing_setMask(HandleRef self, UInt32 mask);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsFUTracing_getMask(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern UInt32 tsFUTracing_getNumTracings(HandleRef self);
		[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr tsFUTracing_getTracing_cu(HandleRef self, UInt32 index);
		
		/// <summary>
		/// Passes the mask unchanged to the native side, which decides what its bits mean. getMask
		/// reads the stored value back.
		/// </summary>
		public void setMask(UInt32 mask)
		{
			tsFUTracing_setMask(self, mask);
		}
		
		public UInt32 getMask()
		{
			return tsFUTracing_getMask(self);
		}
		
		/// <summary>
		/// The count comes from the native object. getTracing does no managed bounds check against
		/// it.
		/// </summary>
		public UInt32 getNumTracings()
		{
			return tsFUTracing_getNumTracings(self);
		}
		
		public Tracing getTracing(UInt32 index)
		{
			// Each call builds a new Tracing wrapper around the returned pointer, so two calls
			// with the same index give two distinct managed objects.
			return new Tracing(tsFUTracing_getTracing_cu(self, index));
		}
		
		public override string ToString()
		{
			// Shows native validity, ownership, const state, count and internal pointer, then the
			// managed handle and owner field. x8 pads to eight lowercase hex digits, so 0x1A2B
			// prints as 0x00001a2b.
			return "Ixtevio.FUTracing: Valid: " + tsFUTracing_isValidPtr(self).ToString() + "; Owner: " + tsFUTracing_isOwnerPtr(self).ToString() + "; Const: " + tsFUTracing_isConstPtr(self).ToString() + "; Count: " + tsFUTracing_getCountPtr(self).ToString() + "; Internal: 0x" + tsFUTracing_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		/// <summary>
		/// A null reference gives false before any native call. Otherwise the native validity check
		/// decides.
		/// </summary>
		public static implicit operator bool(FUTracing ptr)
		{
			return (ptr != null) && tsFUTracing_isValidPtr(ptr.getSelf());
		}
	}
}
