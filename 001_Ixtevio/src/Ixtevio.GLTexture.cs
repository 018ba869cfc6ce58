/*
 * Gives managed code a handle on a native GL texture object and forwards every operation through
 * P/Invoke to IxtevioC_x64.dll. The inherited self handle travels with each call, and the
 * inherited owner flag is set differently by each constructor. create attaches the wrapper to a
 * caller-supplied target and texture id, and the three getters read values back from native state.
 * toTexture and the Texture-taking constructor move between this type and its base wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

//
//	Ixtevio.GLTexture class
//
public sealed class GLTexture : Texture {

	/// <summary>
	/// HandleRef keeps the wrapper alive for the length of each native call, so the pointer cannot
	/// outlive its managed holder mid-call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_new")]
	private static extern IntPtr tsGLTexture_new();

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_delete")]
	private static extern void tsGLTexture_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_equalPtr")]
	private static extern bool tsGLTexture_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_copyPtr")]
	private static extern IntPtr tsGLTexture_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_clonePtr")]
	private static extern IntPtr tsGLTexture_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_clearPtr")]
	private static extern void tsGLTexture_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_destroyPtr")]
	private static extern void tsGLTexture_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_acquirePtr")]
	private static extern void tsGLTexture_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_unacquirePtr")]
	private static extern void tsGLTexture_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_isValidPtr")]
	private static extern bool tsGLTexture_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_isOwnerPtr")]
	private static extern bool tsGLTexture_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_isConstPtr")]
	private static extern bool tsGLTexture_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_getCountPtr")]
	private static extern UInt32 tsGLTexture_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_getInternalPtr")]
	private static extern IntPtr tsGLTexture_getInternalPtr(HandleRef self);


	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_equalTexturePtr")]
	private static extern bool tsGLTexture_equalTexturePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_castTexturePtr")]
	private static extern IntPtr tsGLTexture_castTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_baseTexturePtr")]
	private static extern IntPtr tsGLTexture_baseTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_create")]
	private static extern bool tsGLTexture_create(HandleRef self, UInt32 target, UInt32 texture_id, Texture.Flags flags, Format format);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_getTarget")]
	private static extern UInt32 tsGLTexture_getTarget(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_getInternalFormat")]
	private static extern UInt32 tsGLTexture_getInternalFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLTexture_getTextureID")]
	private static extern UInt32 tsGLTexture_getTextureID(HandleRef self);

	/*
	 *	Constructors
	 */
	public GLTexture() {
		// The pointer is new and made here, so the wrapper sets owner to true.
		self = new HandleRef(this, tsGLTexture_new());
		owner = true;
	}

	public GLTexture(GLTexture ptr) {
		// The native copy gives this wrapper a pointer of its own, which it owns. Passing null
		// fails at getSelf with NullReferenceException.
		self = new HandleRef(this, tsGLTexture_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public GLTexture(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Wraps a pointer from elsewhere. The owner flag mirrors what the native object reports,
		// not an assumption.
		owner = tsGLTexture_isOwnerPtr(self);
	}

	public GLTexture(Texture ptr) {
		// Obtains this type's pointer from a base Texture through the native cast. owner is left
		// untouched here.
		self = new HandleRef(this, tsGLTexture_castTexturePtr(ptr.getSelf()));
	}

	public Texture toTexture() {
		// Builds an independent Texture wrapper around the base pointer. The Texture constructor,
		// not this method, sets its owner flag.
		return new Texture(tsGLTexture_baseTexturePtr(self));
	}


	/*
	 *	Texture functions
	 */
	public bool create(UInt32 target, UInt32 texture_id, Texture.Flags flags = Texture.Flags.None, Format format = Format.Unknown) {
		// target and texture_id go across as plain UInt32 with no managed checks. A false return
		// is the only sign of failure.
		return tsGLTexture_create(self, target, texture_id, flags, format);
	}

	public UInt32 getTarget() {
		return tsGLTexture_getTarget(self);
	}

	public UInt32 getInternalFormat() {
		return tsGLTexture_getInternalFormat(self);
	}

	public UInt32 getTextureID() {
		return tsGLTexture_getTextureID(self);
	}

	/*
	 *	Comparing and converting operators
	 */
	public override string ToString() {
		// Makes five native queries for a debug string. The native and managed ownership views are
		// printed side by side. Addresses use "x8", which gives a minimum of eight hex digits, so
		// 64-bit values can run longer.
		return "Ixtevio.GLTexture: Valid: " + tsGLTexture_isValidPtr(self).ToString() +
			"; Owner: " + tsGLTexture_isOwnerPtr(self).ToString() + "; Const: " + tsGLTexture_isConstPtr(self).ToString() +
			"; Count: " + tsGLTexture_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLTexture_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	public static implicit operator bool(GLTexture ptr) {
		// A null reference yields false before native code is reached. Otherwise the native
		// validity answer decides the result.
		return ptr != null && tsGLTexture_isValidPtr(ptr.getSelf());
	}
}

} // namespace Ixtevio
