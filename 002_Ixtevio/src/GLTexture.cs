/*
 * Exposes an OpenGL texture held in native memory to managed code, keeping only the pointer in
 * self and an owner flag. Each public method forwards self to the tsGLTexture_ export of the same
 * role. The constructors differ in the pointer's source and in how owner is decided. toTexture and
 * the Texture constructor move between this type and the base Texture wrapper. create passes a
 * target and texture id, plus optional flags and format, to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native OpenGL texture held by IxtevioC_arm64d.dll through a HandleRef and an owner
	/// flag.
	/// </summary>
	public sealed class GLTexture : Texture {
		//-----------------------------------------------------------------------------
		// constructors
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_new();
		
		/// <summary>
		/// The native object is created here, so owner starts true. HandleRef keeps this wrapper
		/// reachable for as long as any native call that receives it is running.
		/// </summary>
		public GLTexture() {
			self = new HandleRef(this, tsGLTexture_new());
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLTexture_delete(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_equalPtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_copyPtr(HandleRef self);
		
		/// <summary>
		/// Gets a pointer from tsGLTexture_copyPtr on the source's handle. The new wrapper holds
		/// its own HandleRef and claims ownership.
		/// </summary>
		public GLTexture(GLTexture ptr) {
			self = new HandleRef(this, tsGLTexture_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLTexture_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLTexture_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLTexture_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern void tsGLTexture_unacquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_isValidPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLTexture_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_castTexturePtr(HandleRef self);
		
		/// <summary>
		/// Wraps a pointer obtained elsewhere as is. owner is read back from native code instead of
		/// being set, so a borrowed pointer can leave it false.
		/// </summary>
		public GLTexture(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLTexture_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Reinterprets a base Texture through tsGLTexture_castTexturePtr. This constructor does
		/// not assign owner.
		/// </summary>
		public GLTexture(Texture ptr) {
			self = new HandleRef(this, tsGLTexture_castTexturePtr(ptr.getSelf()));
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern IntPtr tsGLTexture_baseTexturePtr(HandleRef self);
		
		/// <summary>
		/// Each call wraps, in a new Texture, the base pointer that native code returns for this
		/// object.
		/// </summary>
		public Texture toTexture() {
			return new Texture(tsGLTexture_baseTexturePtr(self));
		}
		
		//-----------------------------------------------------------------------------
		// GLTexture functions
		//-----------------------------------------------------------------------------
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern bool tsGLTexture_create(HandleRef self, uint target, uint texture_id, Flags flags, Format format);
		/// <summary>
		/// With the defaults, flags passes as 0 and format as Format.Unknown. The native bool comes
		/// back untouched.
		/// </summary>
		public bool create(uint target, uint texture_id, Flags flags = 0, Format format = Format.Unknown) {
			return tsGLTexture_create(self, target, texture_id, flags, format);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLTexture_getTarget(HandleRef self);
		public uint getTarget() {
			return tsGLTexture_getTarget(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLTexture_getInternalFormat(HandleRef self);
		public uint getInternalFormat() {
			return tsGLTexture_getInternalFormat(self);
		}
		
		[DllImport("IxtevioC_arm64d.dll")] [SuppressUnmanagedCodeSecurity]
		static extern uint tsGLTexture_getTextureID(HandleRef self);
		public uint getTextureID() {
			return tsGLTexture_getTextureID(self);
		}
		
		//-----------------------------------------------------------------------------
		// convert to string
		//-----------------------------------------------------------------------------
		
		public override string ToString() {
			// Native and managed state are mixed here: the first Owner comes from isOwnerPtr and
			// the last from the owner field. x8 pads hex to eight digits, so 0xff prints as
			// 0x000000ff.
			return "Ixtevio.GLTexture: Valid: " + tsGLTexture_isValidPtr(self) + "; Owner: " + tsGLTexture_isOwnerPtr(self) + "; Const: " + tsGLTexture_isConstPtr(self) + "; Count: " + tsGLTexture_getCountPtr(self) + "; Internal: 0x" + tsGLTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		//-----------------------------------------------------------------------------
		// public fields
		//-----------------------------------------------------------------------------
		
		public static implicit operator bool(GLTexture ptr) {
			// Null is tested first and short-circuits, so a null wrapper gives false without
			// touching native code. Otherwise the result is tsGLTexture_isValidPtr.
			return ptr != null && tsGLTexture_isValidPtr(ptr.getSelf());
		}
	}
}
