/*
 * Lets managed code hold a Metal texture object that lives in native memory, keeping only the
 * pointer in self and an owner flag. Each public method hands self to the tsMTLTexture_ export of
 * the same role and returns its answer unchanged. The constructors differ in where the pointer
 * comes from and in how owner is set. toTexture and the Texture constructor convert to and from
 * the base Texture. create takes the Metal texture as a raw IntPtr. The getters return uint codes
 * and raw IntPtr values that the caller must interpret.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native Metal texture object owned by IxtevioC_arm64d.dll; this class holds only a
	/// HandleRef to it plus an owner flag.
	/// </summary>
	public sealed class MTLTexture : Texture {
		//-----------------------------------------------------------------------------
		// constructors
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_new();
		
		/// <summary>
		/// Allocates a new native object that this wrapper owns. HandleRef keeps the wrapper
		/// reachable for the length of any native call that receives it.
		/// </summary>
		public MTLTexture() {
			self = new HandleRef(this, tsMTLTexture_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsMTLTexture_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_copyPtr(HandleRef self);
		
		/// <summary>
		/// Takes a pointer from tsMTLTexture_copyPtr on the source's handle instead of sharing the
		/// source's HandleRef, and marks the result as owned.
		/// </summary>
		public MTLTexture(MTLTexture ptr) {
			self = new HandleRef(this, tsMTLTexture_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsMTLTexture_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsMTLTexture_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsMTLTexture_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsMTLTexture_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsMTLTexture_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_castTexturePtr(HandleRef self);
		
		/// <summary>
		/// Wraps an existing pointer without copying it. Whether this wrapper owns it is asked of
		/// native code, so a borrowed pointer can yield owner false.
		/// </summary>
		public MTLTexture(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMTLTexture_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Converts a base Texture through tsMTLTexture_castTexturePtr. This constructor leaves
		/// owner unassigned.
		/// </summary>
		public MTLTexture(Texture ptr) {
			self = new HandleRef(this, tsMTLTexture_castTexturePtr(ptr.getSelf()));
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_baseTexturePtr(HandleRef self);
		
		/// <summary>
		/// Builds a fresh Texture wrapper on every call, around the base pointer returned natively
		/// for this object.
		/// </summary>
		public Texture toTexture() {
			return new Texture(tsMTLTexture_baseTexturePtr(self));
		}
		
		//-----------------------------------------------------------------------------
		// MTLTexture functions
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsMTLTexture_create(HandleRef self, IntPtr texture, Flags flags, Format format);
		/// <summary>
		/// texture reaches native code as a bare pointer with no managed type check. flags defaults
		/// to 0 and format to Format.Unknown, and the native bool is returned as is.
		/// </summary>
		public bool create(IntPtr texture, Flags flags = 0, Format format = Format.Unknown) {
			return tsMTLTexture_create(self, texture, flags, format);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsMTLTexture_getPixelFormat(HandleRef self);
		public uint getPixelFormat() {
			return tsMTLTexture_getPixelFormat(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsMTLTexture_getTextureType(HandleRef self);
		public uint getTextureType() {
			return tsMTLTexture_getTextureType(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_getMTLTexture(HandleRef self);
		/// <summary>
		/// Returned as a bare IntPtr. Nothing in this wrapper tracks it or ties its lifetime to
		/// this object, and the same holds for getMTLBuffer and getSharedPtr.
		/// </summary>
		public IntPtr getMTLTexture() {
			return tsMTLTexture_getMTLTexture(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_getMTLBuffer(HandleRef self);
		public IntPtr getMTLBuffer() {
			return tsMTLTexture_getMTLBuffer(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsMTLTexture_getSharedPtr(HandleRef self);
		public IntPtr getSharedPtr() {
			return tsMTLTexture_getSharedPtr(self);
		}
		
		//-----------------------------------------------------------------------------
		// convert to string
		//-----------------------------------------------------------------------------
		
		public override string ToString() {
			// The first Owner is the native answer and the last is the managed field, so a
			// mismatch shows in one line. x8 pads lowercase hex to eight digits, so 0x1f00 prints
			// as 0x00001f00.
			return "Ixtevio.MTLTexture: Valid: " + tsMTLTexture_isValidPtr(self) + "; Owner: " + tsMTLTexture_isOwnerPtr(self) + "; Const: " + tsMTLTexture_isConstPtr(self) + "; Count: " + tsMTLTexture_getCountPtr(self) + "; Internal: 0x" + tsMTLTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		//-----------------------------------------------------------------------------
		// public fields
		//-----------------------------------------------------------------------------
		
		public static implicit operator bool(MTLTexture ptr) {
			// A null reference short-circuits to false without a native call. Any other wrapper is
			// true only when tsMTLTexture_isValidPtr says so.
			return ptr != null && tsMTLTexture_isValidPtr(ptr.getSelf());
		}
	}
}
