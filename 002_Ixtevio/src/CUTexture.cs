/*
 * Wraps one native texture object from the library named by dll, keeping its pointer in the
 * inherited self HandleRef and a managed owner flag. Constructors create, copy, adopt or cast a
 * native pointer, and every later call passes self back to the matching native function, so a
 * valid pointer must be in place before any method runs. toTexture and the Texture-taking
 * constructor convert to and from the base type on the native side, while the getters hand raw
 * native values straight back.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
public sealed class CUTexture: Texture {

	/* native methods */
	const string dll = "IxtevioC_arm64d.dll";

	/* texture */
	[DllImport(dll)] static extern IntPtr tsCUTexture_new();
	[DllImport(dll)] static extern void tsCUTexture_delete(HandleRef self);
	[DllImport(dll)] static extern bool tsCUTexture_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsCUTexture_copyPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsCUTexture_clonePtr(HandleRef self);
	[DllImport(dll)] static extern void tsCUTexture_clearPtr(HandleRef self);
	[DllImport(dll)] static extern void tsCUTexture_destroyPtr(HandleRef self);
	[DllImport(dll)] static extern void tsCUTexture_acquirePtr(HandleRef self);
	[DllImport(dll)] static extern void tsCUTexture_unacquirePtr(HandleRef self);

	[DllImport(dll)] static extern bool tsCUTexture_isValidPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsCUTexture_isOwnerPtr(HandleRef self);
	[DllImport(dll)] static extern bool tsCUTexture_isConstPtr(HandleRef self);
	[DllImport(dll)] static extern uint tsCUTexture_getCountPtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsCUTexture_getInternalPtr(HandleRef self);

	[DllImport(dll)] static extern bool tsCUTexture_equalTexturePtr(HandleRef self, HandleRef ptr);
	[DllImport(dll)] static extern IntPtr tsCUTexture_castTexturePtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsCUTexture_baseTexturePtr(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsCUTexture_getTextureLevel(HandleRef self, uint index);
	[DllImport(dll)] static extern uint tsCUTexture_getArrayFormat(HandleRef self);
	[DllImport(dll)] static extern uint tsCUTexture_getArrayChannels(HandleRef self);
	[DllImport(dll)] static extern IntPtr tsCUTexture_getSharedMemory(HandleRef self);

	/* constructors */
	public CUTexture() { self = new HandleRef(this, tsCUTexture_new()); owner = true; }
	/// <summary>
	/// Copies through the native copy function, so the new wrapper holds its own native pointer and
	/// marks itself owner; a null argument throws NullReferenceException at ptr.getSelf().
	/// </summary>
	public CUTexture(CUTexture ptr) { self = new HandleRef(this, tsCUTexture_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts the given pointer without copying it; the owner flag is whatever the native side
	/// reports for that pointer.
	/// </summary>
	public CUTexture(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsCUTexture_isOwnerPtr(self); }
	/// <summary>
	/// Casts the base Texture's native pointer natively; owner is not assigned here, so it keeps
	/// the value the Texture base constructor leaves.
	/// </summary>
	public CUTexture(Texture ptr) : base() { self = new HandleRef(this, tsCUTexture_castTexturePtr(ptr.getSelf())); }
	/// <summary>
	/// Each call builds a separate Texture wrapper around the native base pointer.
	/// </summary>
	public Texture toTexture() { return new Texture(tsCUTexture_baseTexturePtr(self)); }

	/* methods */
	public IntPtr getTextureLevel(uint index) { return tsCUTexture_getTextureLevel(self, index); }
	/// <summary>
	/// These getters return raw native values with no managed conversion or range check on index.
	/// </summary>
	public uint getArrayFormat() { return tsCUTexture_getArrayFormat(self); }
	public uint getArrayChannels() { return tsCUTexture_getArrayChannels(self); }
	public IntPtr getSharedMemory() { return tsCUTexture_getSharedMemory(self); }

	/* self */
	public override string ToString() {
		// Puts the native owner state (first Owner) beside the managed field (last Owner) so a
		// mismatch shows; x8 pads hex to at least eight digits, so handle 0x1A2B prints as
		// 0x00001a2b, while wider 64-bit values print in full.
		return "Ixtevio.CUTexture: Valid: " + tsCUTexture_isValidPtr(self) + "; Owner: " + tsCUTexture_isOwnerPtr(self) + "; Const: " + tsCUTexture_isConstPtr(self) + "; Count: " + tsCUTexture_getCountPtr(self) + "; Internal: 0x" + tsCUTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	/// <summary>
	/// Allows if (tex) tests: a null reference gives false before getSelf is reached, otherwise the
	/// native validity check decides.
	/// </summary>
	public static implicit operator bool(CUTexture ptr) { return ptr != null && tsCUTexture_isValidPtr(ptr.getSelf()); }
};
}
