/*
 * Wraps one native texture object, holding its pointer in the inherited self HandleRef alongside a
 * managed owner flag. Creation, copying, adopting a raw pointer and casting from a base Texture
 * each set self, and all accessors forward self to the matching native function. The accessors
 * return raw IntPtr values, leaving any interpretation of the array, level and channel format
 * handles to the caller.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
public sealed class HIPTexture: Texture {

	/* native methods */
	const string dll = "IxtevioC_arm64d.dll";

	/* texture */
	[DllImport(dll)] static extern IntPtr tsHIPTexture_new();
	[DllImport(dll)] static extern void tsHIPTexture_delete(HandleRef self);
	[DllImport(dll)] static extern bool tsHIPTexture_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_copyPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_clonePtr(HandleRef self);
	[DllImport(dll)] static extern void tsHIPTexture_clearPtr(HandleRef self);
	[DllImport(dll)] static extern void tsHIPTexture_destroyPtr(HandleRef self);
	[DllImport(dll)] static extern void tsHIPTexture_acquirePtr(HandleRef self);
	[DllImport(dll)] static extern void tsHIPTexture_unacquirePtr(HandleRef self);

	[DllImport(dll)] static extern bool tsHIPTexture_isValidPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsHIPTexture_isOwnerPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsHIPTexture_isConstPtr(HandleRef self);
	[DllImport(dll)] static extern uint tsHIPTexture_getCountPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_getInternalPtr(HandleRef self);

	[DllImport(dll)] static extern bool tsHIPTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_castTexturePtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_baseTexturePtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_getTextureArray(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_getTextureLevel(HandleRef self, uint index);
	[DllImport(dll)] static extern IntPtr tsHIPTexture_getChannelFormat(HandleRef self);

	/* constructors */
	public HIPTexture() { self = new HandleRef(this, tsHIPTexture_new()); owner = true; }
	/// <summary>
	/// Native copy yields a separate pointer that this wrapper owns; null throws at ptr.getSelf().
	/// </summary>
	public HIPTexture(HIPTexture ptr) { self = new HandleRef(this, tsHIPTexture_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// No copy is made; ownership is read from the native pointer itself.
	/// </summary>
	public HIPTexture(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsHIPTexture_isOwnerPtr(self); }
	/// <summary>
	/// The native cast result is stored, but owner is not assigned, so the base constructor's value
	/// stays.
	/// </summary>
	public HIPTexture(Texture ptr) : base() { self = new HandleRef(this, tsHIPTexture_castTexturePtr(ptr.getSelf())); }
	/// <summary>
	/// Returns a fresh Texture wrapper on every call.
	/// </summary>
	public Texture toTexture() { return new Texture(tsHIPTexture_baseTexturePtr(self)); }

	/* methods */
	public IntPtr getTextureArray() { return tsHIPTexture_getTextureArray(self); }
	/// <summary>
	/// The level index goes to native code unchecked, and the result is a raw handle.
	/// </summary>
	public IntPtr getTextureLevel(uint index) { return tsHIPTexture_getTextureLevel(self, index); }
	public IntPtr getChannelFormat() { return tsHIPTexture_getChannelFormat(self); }

	/* self */
	public override string ToString() {
		// The first Owner comes from native state and the last from the managed field; hex values
		// are padded to at least eight digits.
		return "Ixtevio.HIPTexture: Valid: " + tsHIPTexture_isValidPtr(self) + "; Owner: " + tsHIPTexture_isOwnerPtr(self) + "; Const: " + tsHIPTexture_isConstPtr(self) + "; Count: " + tsHIPTexture_getCountPtr(self) + "; Internal: 0x" + tsHIPTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	/// <summary>
	/// Checks for null first, so getSelf is never called on a null reference.
	/// </summary>
	public static implicit operator bool(HIPTexture ptr) { return ptr != null && tsHIPTexture_isValidPtr(ptr.getSelf()); }
};
}
