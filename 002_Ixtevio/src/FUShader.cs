/*
 * Wraps a native FUShader object as a managed Shader. Every call goes through P/Invoke to
 * IxtevioC_arm64d with the HandleRef held in the inherited self field. Ownership depends on the
 * constructor: those that allocate or copy set owner to true, the IntPtr one asks the native
 * object, and the Shader-cast one leaves it unassigned. A combined object is built from an array
 * of child shaders reduced to raw handles. Afterwards the children are read back by index through
 * getNumShaders and getShader, and a uint mask is stored and fetched natively.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Declares no fields of its own: self, owner, getSelf and getSelfPtr come from Shader, so each
/// wrapper call relies on the base having a handle in self.
/// </summary>
public sealed class FUShader : Shader {
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_new();
	/// <summary>
	/// Takes a raw pointer array and its length; the bool is forwarded unchanged from the
	/// constructor's owner argument.
	/// </summary>
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_new_cASb(IntPtr[] shaders, uint shaders_size, bool owner);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsFUShader_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsFUShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsFUShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsFUShader_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsFUShader_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsFUShader_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_baseShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsFUShader_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsFUShader_getMask(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsFUShader_getNumShaders(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsFUShader_getShader_cu(HandleRef self, uint index);

	/// <summary>
	/// Allocates a new native object, which this wrapper owns.
	/// </summary>
	public FUShader() {
		self = new HandleRef(this, tsFUShader_new());
		owner = true;
	}
	
	/// <summary>
	/// Each child is reduced to the raw handle from getSelfPtr, so the native side receives plain
	/// pointers. An empty array sends a size of 0, and a null element throws in the loop before any
	/// native call. The owner argument only goes to the native constructor; this.owner is set to
	/// true unconditionally, and the this prefix is needed because the parameter shadows the field.
	/// </summary>
	public FUShader(Shader[] shaders, bool owner = false) {
		IntPtr[] shaders_p = new IntPtr[shaders.Length];
		for(int i = 0; i < shaders.Length; i++) shaders_p[i] = shaders[i].getSelfPtr();
		self = new HandleRef(this, tsFUShader_new_cASb(shaders_p, (uint)shaders.Length, owner));
		this.owner = true;
	}

	/// <summary>
	/// Copies ptr natively and owns the result; ptr must not be null because getSelf is called on
	/// it.
	/// </summary>
	public FUShader(FUShader ptr) {
		self = new HandleRef(this, tsFUShader_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing native pointer, with ownership taken from what the native object reports
	/// for it.
	/// </summary>
	public FUShader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsFUShader_isOwnerPtr(self);
	}

	/// <summary>
	/// Casts a generic Shader handle natively; owner is not assigned here, so it keeps the default
	/// false.
	/// </summary>
	public FUShader(Shader ptr) {
		self = new HandleRef(this, tsFUShader_castShaderPtr(ptr.getSelf()));
	}

	/// <summary>
	/// Returns a new Shader wrapper over the base pointer of the same native object.
	/// </summary>
	public Shader toShader() {
		return new Shader(tsFUShader_baseShaderPtr(self));
	}
	
	public void setMask(uint mask) {
		tsFUShader_setMask(self, mask);
	}

	public uint getMask() {
		return tsFUShader_getMask(self);
	}

	public uint getNumShaders() {
		return tsFUShader_getNumShaders(self);
	}

	/// <summary>
	/// Each call wraps the native child pointer in a new Shader, so two calls with the same index
	/// give distinct managed wrappers; getNumShaders gives the child count.
	/// </summary>
	public Shader getShader(uint index) {
		return new Shader(tsFUShader_getShader_cu(self, index));
	}

	public override string ToString() {
		// Reports the native owner flag first and the managed owner field last, both under the
		// label Owner; pointers print as lowercase hex padded to at least 8 digits.
		return "Ixtevio.FUShader:" + " Valid: " + tsFUShader_isValidPtr(self).ToString() + "; Owner: " + tsFUShader_isOwnerPtr(self).ToString() + "; Const: " + tsFUShader_isConstPtr(self).ToString() + "; Count: " + tsFUShader_getCountPtr(self).ToString() + "; Internal: 0x" + tsFUShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	/// <summary>
	/// The null test comes first, so a null reference converts to false without any native call.
	/// </summary>
	public static implicit operator bool(FUShader ptr) {
		return ptr != null && tsFUShader_isValidPtr(ptr.getSelf());
	}
}

}
