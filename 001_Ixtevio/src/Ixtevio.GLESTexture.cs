/*
 * Wraps a native GLES texture object, kept behind a pointer, so managed code can create it, query
 * it and convert it to and from the base Texture wrapper. Every member forwards to an export of
 * IxtevioC_x64.dll and passes the inherited self handle. The managed object holds no texture state
 * beyond that handle and the inherited owner flag. The constructors decide where the native
 * pointer comes from and whether this wrapper marks itself as owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

//
//	Ixtevio.GLESTexture class
//
public sealed class GLESTexture : Texture {

	/// <summary>
	/// Each import binds to the export of the same name. HandleRef keeps this wrapper reachable
	/// until the call returns, so the garbage collector cannot reclaim it while native code is
	/// using the pointer.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_new")]
	private static extern IntPtr tsGLESTexture_new();

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_delete")]
	private static extern void tsGLESTexture_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_equalPtr")]
	private static extern bool tsGLESTexture_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_copyPtr")]
	private static extern IntPtr tsGLESTexture_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_clonePtr")]
	private static extern IntPtr tsGLESTexture_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_clearPtr")]
	private static extern void tsGLESTexture_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_destroyPtr")]
	private static extern void tsGLESTexture_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_acquirePtr")]
	private static extern void tsGLESTexture_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_unacquirePtr")]
	private static extern void tsGLESTexture_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_isValidPtr")]
	private static extern bool tsGLESTexture_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_isOwnerPtr")]
	private static extern bool tsGLESTexture_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_isConstPtr")]
	private static extern bool tsGLESTexture_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_getCountPtr")]
	private static extern UInt32 tsGLESTexture_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_getInternalPtr")]
	private static extern IntPtr tsGLESTexture_getInternalPtr(HandleRef self);


	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_equalTexturePtr")]
	private static extern bool tsGLESTexture_equalTexturePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_castTexturePtr")]
	private static extern IntPtr tsGLESTexture_castTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_baseTexturePtr")]
	private static extern IntPtr tsGLESTexture_baseTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_create")]
	private static extern bool tsGLESTexture_create(HandleRef self, UInt32 target, UInt32 texture_id, Texture.Flags flags, Format format);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_getTarget")]
	private static extern UInt32 tsGLESTexture_getTarget(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_getInternalFormat")]
	private static extern UInt32 tsGLESTexture_getInternalFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsGLESTexture_getTextureID")]
	private static extern UInt32 tsGLESTexture_getTextureID(HandleRef self);

	/*
	 *	Constructors
	 */
	public GLESTexture() {
		// Creates a fresh native object. Because this wrapper made the pointer, it marks itself as
		// owner.
		self = new HandleRef(this, tsGLESTexture_new());
		owner = true;
	}

	public GLESTexture(GLESTexture ptr) {
		// Asks the native side for a copy of the other wrapper's object. A null ptr throws
		// NullReferenceException at getSelf, before any native call is made.
		self = new HandleRef(this, tsGLESTexture_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public GLESTexture(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Adopts an existing pointer as it is. Ownership is read back from the native object
		// rather than assumed, so a borrowed pointer stays borrowed.
		owner = tsGLESTexture_isOwnerPtr(self);
	}

	public GLESTexture(Texture ptr) {
		// Converts through the native cast. Unlike the other constructors, this one does not
		// assign owner, so the field keeps its inherited initial value.
		self = new HandleRef(this, tsGLESTexture_castTexturePtr(ptr.getSelf()));
	}

	public Texture toTexture() {
		// Returns a new, separate Texture wrapper. That wrapper's ownership is decided by the
		// Texture constructor, not here.
		return new Texture(tsGLESTexture_baseTexturePtr(self));
	}


	/*
	 *	Texture functions
	 */
	public bool create(UInt32 target, UInt32 texture_id, Texture.Flags flags = Texture.Flags.None, Format format = Format.Unknown) {
		// The arguments pass through unchecked, so callers must test the native result.
		return tsGLESTexture_create(self, target, texture_id, flags, format);
	}

	public UInt32 getTarget() {
		return tsGLESTexture_getTarget(self);
	}

	public UInt32 getInternalFormat() {
		return tsGLESTexture_getInternalFormat(self);
	}

	public UInt32 getTextureID() {
		return tsGLESTexture_getTextureID(self);
	}

	/*
	 *	Comparing and converting operators
	 */
	public override string ToString() {
		// The first Owner field is the native object's answer and the last is the managed flag, so
		// any mismatch shows up here. The "x8" format pads pointers to at least eight lowercase
		// hex digits, so 0x1f prints as 0x0000001f.
		return "Ixtevio.GLESTexture: Valid: " + tsGLESTexture_isValidPtr(self).ToString() +
			"; Owner: " + tsGLESTexture_isOwnerPtr(self).ToString() + "; Const: " + tsGLESTexture_isConstPtr(self).ToString() +
			"; Count: " + tsGLESTexture_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLESTexture_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	public static implicit operator bool(GLESTexture ptr) {
		// The null test short-circuits, so if (tex) is false for a null reference without any
		// native call. Otherwise it reports the native validity check.
		return ptr != null && tsGLESTexture_isValidPtr(ptr.getSelf());
	}
}

} // namespace Ixtevio
