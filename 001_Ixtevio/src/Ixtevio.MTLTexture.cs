/*
 * Wraps a native MTL texture object for managed code. Each call hands the inherited self handle to
 * an export of IxtevioC_x64.dll. create attaches the wrapper to an existing texture passed in as a
 * raw pointer. The getters return either plain UInt32 values or raw IntPtr handles that this class
 * neither wraps nor tracks. The constructors set the inherited owner flag according to where the
 * native pointer came from. toTexture and the Texture constructor convert to and from the base
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

//
//	Ixtevio.MTLTexture class
//
public sealed class MTLTexture : Texture {

	/// <summary>
	/// Each import is resolved by entry-point name. Because arguments are HandleRef, the managed
	/// wrapper stays reachable while native code runs.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_new")]
	private static extern IntPtr tsMTLTexture_new();

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_delete")]
	private static extern void tsMTLTexture_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_equalPtr")]
	private static extern bool tsMTLTexture_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_copyPtr")]
	private static extern IntPtr tsMTLTexture_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_clonePtr")]
	private static extern IntPtr tsMTLTexture_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_clearPtr")]
	private static extern void tsMTLTexture_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_destroyPtr")]
	private static extern void tsMTLTexture_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_acquirePtr")]
	private static extern void tsMTLTexture_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_unacquirePtr")]
	private static extern void tsMTLTexture_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_isValidPtr")]
	private static extern bool tsMTLTexture_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_isOwnerPtr")]
	private static extern bool tsMTLTexture_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_isConstPtr")]
	private static extern bool tsMTLTexture_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getCountPtr")]
	private static extern UInt32 tsMTLTexture_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getInternalPtr")]
	private static extern IntPtr tsMTLTexture_getInternalPtr(HandleRef self);


	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_equalTexturePtr")]
	private static extern bool tsMTLTexture_equalTexturePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_castTexturePtr")]
	private static extern IntPtr tsMTLTexture_castTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_baseTexturePtr")]
	private static extern IntPtr tsMTLTexture_baseTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_create")]
	private static extern bool tsMTLTexture_create(HandleRef self, IntPtr texture, Texture.Flags flags, Format format);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getPixelFormat")]
	private static extern UInt32 tsMTLTexture_getPixelFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getTextureType")]
	private static extern UInt32 tsMTLTexture_getTextureType(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getMTLTexture")]
	private static extern IntPtr tsMTLTexture_getMTLTexture(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getMTLBuffer")]
	private static extern IntPtr tsMTLTexture_getMTLBuffer(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLTexture_getSharedPtr")]
	private static extern IntPtr tsMTLTexture_getSharedPtr(HandleRef self);

	/*
	 *	Constructors
	 */
	public MTLTexture() {
		// Allocates a new native object. Having created it, the wrapper records itself as owner.
		self = new HandleRef(this, tsMTLTexture_new());
		owner = true;
	}

	public MTLTexture(MTLTexture ptr) {
		// Copies the other wrapper's native object through copyPtr and owns the result. A null
		// argument throws NullReferenceException when getSelf is called.
		self = new HandleRef(this, tsMTLTexture_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public MTLTexture(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Takes the pointer as given and asks the native object whether it is an owner, so
		// adopting a pointer does not by itself claim it.
		owner = tsMTLTexture_isOwnerPtr(self);
	}

	public MTLTexture(Texture ptr) {
		// Reaches this type from a base Texture through the native cast. owner is not set by this
		// constructor.
		self = new HandleRef(this, tsMTLTexture_castTexturePtr(ptr.getSelf()));
	}

	public Texture toTexture() {
		// The returned Texture is a new wrapper. Its owner flag comes from the Texture
		// constructor.
		return new Texture(tsMTLTexture_baseTexturePtr(self));
	}


	/*
	 *	Texture functions
	 */
	public bool create(IntPtr texture, Texture.Flags flags = Texture.Flags.None, Format format = Format.Unknown) {
		// texture is passed on as an untyped pointer with no managed validation. The bool is the
		// native result and is the only failure signal.
		return tsMTLTexture_create(self, texture, flags, format);
	}

	public UInt32 getPixelFormat() {
		// Returned as a raw UInt32 and not mapped onto the managed Format enum.
		return tsMTLTexture_getPixelFormat(self);
	}

	public UInt32 getTextureType() {
		return tsMTLTexture_getTextureType(self);
	}

	public IntPtr getMTLTexture() {
		// These three getters return bare IntPtr values. Nothing here wraps them or records who
		// must release them, so their lifetime is the caller's concern.
		return tsMTLTexture_getMTLTexture(self);
	}

	public IntPtr getMTLBuffer() {
		return tsMTLTexture_getMTLBuffer(self);
	}

	public IntPtr getSharedPtr() {
		return tsMTLTexture_getSharedPtr(self);
	}

	/*
	 *	Comparing and converting operators
	 */
	public override string ToString() {
		// Combines five native queries with the managed handle and flag into one line. Both
		// ownership views are shown, native first and managed last. Pointers use "x8", so a value
		// such as 0x1f prints as 0x0000001f.
		return "Ixtevio.MTLTexture: Valid: " + tsMTLTexture_isValidPtr(self).ToString() +
			"; Owner: " + tsMTLTexture_isOwnerPtr(self).ToString() + "; Const: " + tsMTLTexture_isConstPtr(self).ToString() +
			"; Count: " + tsMTLTexture_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLTexture_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	public static implicit operator bool(MTLTexture ptr) {
		// Short-circuits on null, so a null MTLTexture converts to false without a native call.
		// Otherwise native validity decides.
		return ptr != null && tsMTLTexture_isValidPtr(ptr.getSelf());
	}
}

} // namespace Ixtevio
