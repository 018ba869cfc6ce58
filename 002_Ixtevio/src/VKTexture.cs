/*
 * Gives managed code a Vulkan texture object held in native memory, storing only the pointer in
 * self plus an owner flag. Each public method is forwarded to the tsVKTexture_ export of the same
 * role. The constructors differ in where the pointer comes from and in how owner is set. toTexture
 * and the Texture constructor convert to and from the base Texture. create takes a Type, a raw
 * uint format, a native texture pointer and a uint layout, alongside optional flags and an Ixtevio
 * Format. setTextureLayout passes a new layout to native code, and getTextureLayout queries the
 * current one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native Vulkan texture held by IxtevioC_arm64d.dll through a HandleRef and an owner
	/// flag.
	/// </summary>
	public sealed class VKTexture : Texture {
		//-----------------------------------------------------------------------------
		// constructors
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_new();
		
		/// <summary>
		/// Allocates the native object and takes ownership. HandleRef keeps this wrapper reachable
		/// across each native call that receives it.
		/// </summary>
		public VKTexture() {
			self = new HandleRef(this, tsVKTexture_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_copyPtr(HandleRef self);
		
		/// <summary>
		/// Asks tsVKTexture_copyPtr for a pointer based on the source handle, so this wrapper gets
		/// its own HandleRef, then marks it as owner.
		/// </summary>
		public VKTexture(VKTexture ptr) {
			self = new HandleRef(this, tsVKTexture_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsVKTexture_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_castTexturePtr(HandleRef self);
		
		/// <summary>
		/// Adopts an existing pointer directly. Ownership comes from tsVKTexture_isOwnerPtr rather
		/// than being assumed, so wrapping a borrowed pointer can leave owner false.
		/// </summary>
		public VKTexture(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsVKTexture_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Casts a base Texture through tsVKTexture_castTexturePtr. owner is not assigned here.
		/// </summary>
		public VKTexture(Texture ptr) {
			self = new HandleRef(this, tsVKTexture_castTexturePtr(ptr.getSelf()));
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_baseTexturePtr(HandleRef self);
		
		/// <summary>
		/// Returns a new Texture wrapper, on each call, around the base pointer that native code
		/// gives for this object.
		/// </summary>
		public Texture toTexture() {
			return new Texture(tsVKTexture_baseTexturePtr(self));
		}
		
		//-----------------------------------------------------------------------------
		// VKTexture functions
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsVKTexture_create(HandleRef self, Type type, uint format, IntPtr texture, uint layout, Flags flags, Format texture_format);
		/// <summary>
		/// The two format arguments travel separately. format is a raw uint passed through
		/// untouched, while texture_format is the Ixtevio Format enum and defaults to
		/// Format.Unknown. flags defaults to 0, and the native bool is returned as is.
		/// </summary>
		public bool create(Type type, uint format, IntPtr texture, uint layout, Flags flags = 0, Format texture_format = Format.Unknown) {
			return tsVKTexture_create(self, type, format, texture, layout, flags, texture_format);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsVKTexture_getPixelFormat(HandleRef self);
		public uint getPixelFormat() {
			return tsVKTexture_getPixelFormat(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_getVKTexture(HandleRef self);
		public IntPtr getVKTexture() {
			return tsVKTexture_getVKTexture(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_getTextureView(HandleRef self);
		public IntPtr getTextureView() {
			return tsVKTexture_getTextureView(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_setTextureLayout(HandleRef self, uint layout);
		/// <summary>
		/// This wrapper keeps no copy of the layout, so the value lives only on the native side and
		/// getTextureLayout always asks native code.
		/// </summary>
		public void setTextureLayout(uint layout) {
			tsVKTexture_setTextureLayout(self, layout);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsVKTexture_getTextureLayout(HandleRef self);
		public uint getTextureLayout() {
			return tsVKTexture_getTextureLayout(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsVKTexture_getTextureRange(HandleRef self, IntPtr range, in Slice slice);
		/// <summary>
		/// range goes over as a bare pointer and the method returns nothing, so any result reaches
		/// the caller only through that pointer. slice is an in parameter, passed by reference
		/// without a copy.
		/// </summary>
		public void getTextureRange(IntPtr range, in Slice slice) {
			tsVKTexture_getTextureRange(self, range, in slice);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_getSharedPtr(HandleRef self);
		public IntPtr getSharedPtr() {
			return tsVKTexture_getSharedPtr(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsVKTexture_getInteropHandle(HandleRef self);
		/// <summary>
		/// Returned as a bare IntPtr, like getVKTexture, getTextureView and getSharedPtr. Nothing
		/// here ties its lifetime to this object.
		/// </summary>
		public IntPtr getInteropHandle() {
			return tsVKTexture_getInteropHandle(self);
		}
		
		//-----------------------------------------------------------------------------
		// convert to string
		//-----------------------------------------------------------------------------
		
		public override string ToString() {
			// Owner appears twice: the native isOwnerPtr answer comes first and the managed owner
			// field last. x8 pads lowercase hex to eight digits, so a pointer of 0x4c0 shows as
			// 0x000004c0.
			return "Ixtevio.VKTexture: Valid: " + tsVKTexture_isValidPtr(self) + "; Owner: " + tsVKTexture_isOwnerPtr(self) + "; Const: " + tsVKTexture_isConstPtr(self) + "; Count: " + tsVKTexture_getCountPtr(self) + "; Internal: 0x" + tsVKTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		//-----------------------------------------------------------------------------
		// public fields
		//-----------------------------------------------------------------------------
		
		public static implicit operator bool(VKTexture ptr) {
			// Because of the null short-circuit, a null wrapper is false with no native call.
			// Otherwise validity comes from tsVKTexture_isValidPtr.
			return ptr != null && tsVKTexture_isValidPtr(ptr.getSelf());
		}
	}
}
