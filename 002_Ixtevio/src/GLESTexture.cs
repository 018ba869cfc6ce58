/*
 * Gives managed code an OpenGL ES texture object whose state lives in native memory. Each public
 * method passes the handle in self to the matching tsGLESTexture_ export and returns its answer
 * unchanged. The four constructors differ in where the native pointer comes from and in how owner
 * is set. toTexture and the Texture constructor convert between this wrapper and the base Texture.
 * create hands a GL target and texture id to the native object, and the getters query values from
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native OpenGL ES texture held by IxtevioC_arm64d.dll through a HandleRef and an
	/// owner flag; its interface mirrors GLTexture.
	/// </summary>
	public sealed class GLESTexture : Texture {
		//-----------------------------------------------------------------------------
		// constructors
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_new();
		
		/// <summary>
		/// Allocates a new native object, so owner starts true. HandleRef ties the pointer to this
		/// wrapper, which keeps the wrapper from being collected while a native call that received
		/// it is still running.
		/// </summary>
		public GLESTexture() {
			self = new HandleRef(this, tsGLESTexture_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLESTexture_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_copyPtr(HandleRef self);
		
		/// <summary>
		/// Takes the pointer that tsGLESTexture_copyPtr returns for the source's handle instead of
		/// reusing the source's HandleRef, and marks the result as owned.
		/// </summary>
		public GLESTexture(GLESTexture ptr) {
			self = new HandleRef(this, tsGLESTexture_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLESTexture_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLESTexture_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLESTexture_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLESTexture_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLESTexture_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_castTexturePtr(HandleRef self);
		
		/// <summary>
		/// Wraps an existing pointer directly. Ownership is asked of the native side rather than
		/// assumed, so a borrowed pointer can come back with owner false.
		/// </summary>
		public GLESTexture(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLESTexture_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Converts a base Texture through tsGLESTexture_castTexturePtr. This constructor does not
		/// assign owner.
		/// </summary>
		public GLESTexture(Texture ptr) {
			self = new HandleRef(this, tsGLESTexture_castTexturePtr(ptr.getSelf()));
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLESTexture_baseTexturePtr(HandleRef self);
		
		/// <summary>
		/// Builds a new Texture wrapper on every call, around the base pointer the native side
		/// returns. This is the reverse of the Texture constructor.
		/// </summary>
		public Texture toTexture() {
			return new Texture(tsGLESTexture_baseTexturePtr(self));
		}
		
		//-----------------------------------------------------------------------------
		// GLESTexture functions
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLESTexture_create(HandleRef self, uint target, uint texture_id, Flags flags, Format format);
		/// <summary>
		/// By default, flags is passed as 0 and format as Format.Unknown. The native bool is
		/// returned as is.
		/// </summary>
		public bool create(uint target, uint texture_id, Flags flags = 0, Format format = Format.Unknown) {
			return tsGLESTexture_create(self, target, texture_id, flags, format);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLESTexture_getTarget(HandleRef self);
		public uint getTarget() {
			return tsGLESTexture_getTarget(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLESTexture_getInternalFormat(HandleRef self);
		public uint getInternalFormat() {
			return tsGLESTexture_getInternalFormat(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLESTexture_getTextureID(HandleRef self);
		public uint getTextureID() {
			return tsGLESTexture_getTextureID(self);
		}
		
		//-----------------------------------------------------------------------------
		// convert to string
		//-----------------------------------------------------------------------------
		
		public override string ToString() {
			// The first Owner is the native isOwnerPtr answer and the last is the managed owner
			// field, so the two can be compared. x8 pads lowercase hex to eight digits, so 0x1a2b
			// prints as 0x00001a2b.
			return "Ixtevio.GLESTexture: Valid: " + tsGLESTexture_isValidPtr(self) + "; Owner: " + tsGLESTexture_isOwnerPtr(self) + "; Const: " + tsGLESTexture_isConstPtr(self) + "; Count: " + tsGLESTexture_getCountPtr(self) + "; Internal: 0x" + tsGLESTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		//-----------------------------------------------------------------------------
		// public fields
		//-----------------------------------------------------------------------------
		
		public static implicit operator bool(GLESTexture ptr) {
			// The null test short-circuits, so a null reference gives false without a native call.
			// Otherwise the result comes from tsGLESTexture_isValidPtr, which allows if (texture)
			// checks.
			return ptr != null && tsGLESTexture_isValidPtr(ptr.getSelf());
		}
	}
}
