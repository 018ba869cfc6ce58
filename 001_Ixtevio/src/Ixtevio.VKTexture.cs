/*
 * Exposes a native VK texture object to managed code through P/Invoke calls into IxtevioC_x64.dll,
 * each carrying the inherited self handle. create takes a type, a raw format value, an existing
 * texture pointer and a layout, plus optional flags and a managed format. The layout can be
 * changed afterwards through setTextureLayout. Other getters hand back raw pointers such as the
 * view, a shared pointer and an interop handle, which this class does not wrap. The constructors
 * set the inherited owner flag depending on where the pointer originated. toTexture and the
 * Texture constructor convert to and from the base wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

//
//	Ixtevio.VKTexture class
//
public sealed class VKTexture : Texture {

	/// <summary>
	/// HandleRef arguments keep this wrapper from being collected while the native function holds
	/// its pointer.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_new")]
	private static extern IntPtr tsVKTexture_new();

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_delete")]
	private static extern void tsVKTexture_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_equalPtr")]
	private static extern bool tsVKTexture_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_copyPtr")]
	private static extern IntPtr tsVKTexture_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_clonePtr")]
	private static extern IntPtr tsVKTexture_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_clearPtr")]
	private static extern void tsVKTexture_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_destroyPtr")]
	private static extern void tsVKTexture_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_acquirePtr")]
	private static extern void tsVKTexture_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_unacquirePtr")]
	private static extern void tsVKTexture_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_isValidPtr")]
	private static extern bool tsVKTexture_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_isOwnerPtr")]
	private static extern bool tsVKTexture_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_isConstPtr")]
	private static extern bool tsVKTexture_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getCountPtr")]
	private static extern UInt32 tsVKTexture_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getInternalPtr")]
	private static extern IntPtr tsVKTexture_getInternalPtr(HandleRef self);


	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_equalTexturePtr")]
	private static extern bool tsVKTexture_equalTexturePtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_castTexturePtr")]
	private static extern IntPtr tsVKTexture_castTexturePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_baseTexturePtr")]
	private static extern IntPtr tsVKTexture_baseTexturePtr(HandleRef self);

	/// <summary>
	/// The native signature takes two format parameters: format is a raw UInt32, while
	/// texture_format is the managed Format enum.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_create")]
	private static extern bool tsVKTexture_create(HandleRef self, Type type, UInt32 format, IntPtr texture, UInt32 layout, Texture.Flags flags, Format texture_format);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getPixelFormat")]
	private static extern UInt32 tsVKTexture_getPixelFormat(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getVKTexture")]
	private static extern IntPtr tsVKTexture_getVKTexture(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getTextureView")]
	private static extern IntPtr tsVKTexture_getTextureView(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_setTextureLayout")]
	private static extern void tsVKTexture_setTextureLayout(HandleRef self, UInt32 layout);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getTextureLayout")]
	private static extern UInt32 tsVKTexture_getTextureLayout(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getTextureRange")]
	private static extern void tsVKTexture_getTextureRange(HandleRef self, IntPtr range, in Slice slice);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getSharedPtr")]
	private static extern IntPtr tsVKTexture_getSharedPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKTexture_getInteropHandle")]
	private static extern IntPtr tsVKTexture_getInteropHandle(HandleRef self);

	/*
	 *	Constructors
	 */
	public VKTexture() {
		// Creates the native object here, so the wrapper records ownership.
		self = new HandleRef(this, tsVKTexture_new());
		owner = true;
	}

	public VKTexture(VKTexture ptr) {
		// Native copy of the other wrapper's object, owned by this one. A null argument fails at
		// getSelf with NullReferenceException.
		self = new HandleRef(this, tsVKTexture_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public VKTexture(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// The pointer is adopted unchanged, and ownership is whatever the native object reports.
		owner = tsVKTexture_isOwnerPtr(self);
	}

	public VKTexture(Texture ptr) {
		// Casts a base Texture's pointer natively. Unlike the other constructors, this one does
		// not assign owner.
		self = new HandleRef(this, tsVKTexture_castTexturePtr(ptr.getSelf()));
	}

	public Texture toTexture() {
		// Hands back a separate Texture wrapper, whose ownership the Texture constructor decides.
		return new Texture(tsVKTexture_baseTexturePtr(self));
	}


	/*
	 *	Texture functions
	 */
	public bool create(Type type, UInt32 format, IntPtr texture, UInt32 layout, Texture.Flags flags = Texture.Flags.None, Format texture_format = Format.Unknown) {
		// Arguments are passed through in order with no managed checks. format and layout are raw
		// numbers, not enums. The returned bool is the only indication of failure.
		return tsVKTexture_create(self, type, format, texture, layout, flags, texture_format);
	}

	public UInt32 getPixelFormat() {
		return tsVKTexture_getPixelFormat(self);
	}

	public IntPtr getVKTexture() {
		return tsVKTexture_getVKTexture(self);
	}

	public IntPtr getTextureView() {
		return tsVKTexture_getTextureView(self);
	}

	public void setTextureLayout(UInt32 layout) {
		// Sends the new layout value to the native object. No managed copy of the layout is kept,
		// so getTextureLayout always asks the native side.
		tsVKTexture_setTextureLayout(self, layout);
	}

	public UInt32 getTextureLayout() {
		return tsVKTexture_getTextureLayout(self);
	}

	public void getTextureRange(IntPtr range, in Slice slice) {
		// range is a caller-owned pointer passed unchanged. slice is passed by readonly reference,
		// so the native function receives an address rather than a copy of the struct's fields.
		tsVKTexture_getTextureRange(self, range, in slice);
	}

	public IntPtr getSharedPtr() {
		return tsVKTexture_getSharedPtr(self);
	}

	public IntPtr getInteropHandle() {
		// Like getVKTexture, getTextureView and getSharedPtr, this returns an unwrapped IntPtr
		// whose lifetime this class does not manage.
		return tsVKTexture_getInteropHandle(self);
	}

	/*
	 *	Comparing and converting operators
	 */
	public override string ToString() {
		// Debug text built from five native queries. It prints the native ownership answer next to
		// the managed owner flag so the two can be compared. "x8" pads addresses to at least eight
		// hex digits.
		return "Ixtevio.VKTexture: Valid: " + tsVKTexture_isValidPtr(self).ToString() +
			"; Owner: " + tsVKTexture_isOwnerPtr(self).ToString() + "; Const: " + tsVKTexture_isConstPtr(self).ToString() +
			"; Count: " + tsVKTexture_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKTexture_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	public static implicit operator bool(VKTexture ptr) {
		// A null reference short-circuits to false before the native call. Otherwise the native
		// validity check gives the answer.
		return ptr != null && tsVKTexture_isValidPtr(ptr.getSelf());
	}
}

} // namespace Ixtevio
