/*
 * Wraps a native texture that groups other textures, with a mask value and indexed access to its
 * members. It can be created empty, built from a managed Texture array, copied, adopted from a raw
 * pointer or cast from a base Texture, and each path stores the native pointer in the inherited
 * self HandleRef. Member textures come back as new Texture wrappers around native pointers, and
 * indexes are passed to native code unchecked.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
public sealed class FUTexture: Texture {

	/* native methods */
	const string dll = "IxtevioC_arm64d.dll";

	/* texture */
	[DllImport(dll)] static extern IntPtr tsFUTexture_new();
	/// <summary>
	/// Takes a plain array of native pointers plus its length; the owner flag is marshaled as a
	/// 4-byte Win32 BOOL.
	/// </summary>
	[DllImport(dll)] static extern IntPtr tsFUTexture_new_cATb(IntPtr[] textures, uint textures_size, [MarshalAs(UnmanagedType.Bool)] bool owner);
	[DllImport(dll)] static extern void tsFUTexture_delete(HandleRef self);
	[DllImport(dll)] static extern bool tsFUTexture_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsFUTexture_copyPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsFUTexture_clonePtr(HandleRef self);
	[DllImport(dll)] static extern void tsFUTexture_clearPtr(HandleRef self);
	[DllImport(dll)] static extern void tsFUTexture_destroyPtr(HandleRef self);
	[DllImport(dll)] static extern void tsFUTexture_acquirePtr(HandleRef self);
	[DllImport(dll)] static extern void tsFUTexture_unacquirePtr(HandleRef self);

	[DllImport(dll)] static extern bool tsFUTexture_isValidPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsFUTexture_isOwnerPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsFUTexture_isConstPtr(HandleRef self);
	[DllImport(dll)] static extern uint tsFUTexture_getCountPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsFUTexture_getInternalPtr(HandleRef self);

	[DllImport(dll)] static extern bool tsFUTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsFUTexture_castTexturePtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsFUTexture_baseTexturePtr(HandleRef self);
	[DllImport(dll)] static extern void tsFUTexture_setMask(HandleRef self, uint mask);
	[DllImport(dll)] static extern uint tsFUTexture_getMask(HandleRef self);
	[DllImport(dll)] static extern uint tsFUTexture_getNumTextures(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsFUTexture_getTexture_cu(HandleRef self, uint index);

	/* constructors */
	public FUTexture() { self = new HandleRef(this, tsFUTexture_new()); owner = true; }
	/// <summary>
	/// Gathers each element's native pointer, so two textures reach native code as {p0, p1} with
	/// size 2; an empty array passes size 0, and a null array or element throws
	/// NullReferenceException. The owner parameter shadows the field and is only forwarded to
	/// native code, while this.owner is set true whatever its value, because this call creates the
	/// group.
	/// </summary>
	public FUTexture(Texture[] textures, bool owner = false) { IntPtr[] textures_ptr = new IntPtr[textures.Length]; for(int i = 0; i < textures.Length; i++) textures_ptr[i] = textures[i].getSelfPtr(); self = new HandleRef(this, tsFUTexture_new_cATb(textures_ptr, (uint)textures.Length, owner)); this.owner = true; }
	/// <summary>
	/// Native copy gives this wrapper its own pointer, hence owner is true.
	/// </summary>
	public FUTexture(FUTexture ptr) { self = new HandleRef(this, tsFUTexture_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts without copying; ownership is taken from the native side.
	/// </summary>
	public FUTexture(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsFUTexture_isOwnerPtr(self); }
	/// <summary>
	/// Native cast from the base pointer; owner is left as the base constructor set it.
	/// </summary>
	public FUTexture(Texture ptr) : base() { self = new HandleRef(this, tsFUTexture_castTexturePtr(ptr.getSelf())); }
	public Texture toTexture() { return new Texture(tsFUTexture_baseTexturePtr(self)); }

	/* methods */
	public void setMask(uint mask) { tsFUTexture_setMask(self, mask); }
	/// <summary>
	/// The mask travels as a raw uint both ways with no range check.
	/// </summary>
	public uint getMask() { return tsFUTexture_getMask(self); }
	public uint getNumTextures() { return tsFUTexture_getNumTextures(self); }
	/// <summary>
	/// Each call wraps the returned pointer in a new Texture, so equal indexes yield distinct
	/// managed objects; keep index below getNumTextures, as it is not checked here.
	/// </summary>
	public Texture getTexture(uint index) { return new Texture(tsFUTexture_getTexture_cu(self, index)); }

	/* self */
	public override string ToString() {
		// Native and managed owner values appear side by side; x8 pads to at least eight hex
		// digits.
		return "Ixtevio.FUTexture: Valid: " + tsFUTexture_isValidPtr(self) + "; Owner: " + tsFUTexture_isOwnerPtr(self) + "; Const: " + tsFUTexture_isConstPtr(self) + "; Count: " + tsFUTexture_getCountPtr(self) + "; Internal: 0x" + tsFUTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	/// <summary>
	/// Null gives false without touching native code; otherwise the native validity check decides.
	/// </summary>
	public static implicit operator bool(FUTexture ptr) { return ptr != null && tsFUTexture_isValidPtr(ptr.getSelf()); }
};
}
