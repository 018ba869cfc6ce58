/*
 * Wraps a native FUShader object in a managed handle and forwards each call through P/Invoke into
 * IxtevioC_x64.dll. Every constructor stores the native pointer in the inherited self field, and
 * each later call passes that HandleRef back so the wrapper stays reachable while native code
 * runs. A group can be built from an array of existing Shader wrappers; the mask and the member
 * shaders are then read back from the native side by index. toShader and the Shader constructor
 * convert between this type and its base.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class FUShader : Shader {

	// constructors
	public FUShader() {
		// Creates a fresh native object, so this wrapper takes ownership of it.
		self = new HandleRef(this, tsFUShader_new());
		owner = true;
	}
	public FUShader(Shader [] shaders, bool owner = false) {
		// The managed array holds only the raw native pointers taken from each shader. The owner
		// argument goes to native code, and the wrapper's own owner field is then set to true
		// whatever that argument was.
		var list_shaders = new IntPtr[shaders.Length];
		for(int i = 0; i < shaders.Length; i++) list_shaders[i] = shaders[i].getSelfPtr();
		self = new HandleRef(this, tsFUShader_new_cASb(list_shaders, (uint)shaders.Length, owner));
		this.owner = true;
	}
	public FUShader(FUShader ptr) {
		// Takes a new native pointer from copyPtr instead of reusing the other wrapper's handle.
		// ptr must not be null, because getSelf is called on it.
		self = new HandleRef(this, tsFUShader_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public FUShader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an existing pointer is not assumed here; it is read from the native object.
		owner = tsFUShader_isOwnerPtr(self);
	}
	public FUShader(Shader ptr) {
		// Converts a base Shader handle through the native cast call; owner is not assigned in
		// this constructor.
		self = new HandleRef(this, tsFUShader_castShaderPtr(ptr.getSelf()));
	}

	// cast to parent
	public Shader toShader() { return new Shader(tsFUShader_baseShaderPtr(self)); }

	// shader mask
	public void setMask(uint mask) { tsFUShader_setMask(self, mask); }
	public uint getMask() { return tsFUShader_getMask(self); }
	public uint getNumShaders() { return tsFUShader_getNumShaders(self); }
	/// <summary>
	/// Each call wraps the returned pointer in a new Shader object, so two calls with the same
	/// index give distinct wrapper instances.
	/// </summary>
	public Shader getShader(uint index) { return new Shader(tsFUShader_getShader_cu(self, index)); }

	// convert to string
	public override string ToString() {
		// Mixes native state with the managed owner field, which is printed last, so the two Owner
		// entries can differ. The "x8" format pads to at least eight hex digits, and longer 64-bit
		// pointers print in full.
		return "Ixtevio.FUShader: Valid: " + tsFUShader_isValidPtr(self) +
		"; Owner: " + tsFUShader_isOwnerPtr(self) +
		"; Const: " + tsFUShader_isConstPtr(self) +
		"; Count: " + tsFUShader_getCountPtr(self) +
		"; Internal: 0x" + tsFUShader_getInternalPtr(self).ToString("x8") +
		"; Self: 0x" + self.Handle.ToString("x8") +
		"; Owner: " + owner;
	}

	// convert to boolean
	public static implicit operator bool(FUShader ptr) { return ptr != null && tsFUShader_isValidPtr(ptr.getSelf()); }

	// external references
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_new")] static extern IntPtr tsFUShader_new();
	/// <summary>
	/// The IntPtr array is marshaled as a pointer to its first element, so the element count has to
	/// travel separately in shaders_size.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_new_cASb")] static extern IntPtr tsFUShader_new_cASb(IntPtr [] shaders, uint shaders_size, bool owner);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_delete")] static extern void tsFUShader_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_equalPtr")] static extern bool tsFUShader_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_copyPtr")] static extern IntPtr tsFUShader_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_clonePtr")] static extern IntPtr tsFUShader_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_clearPtr")] static extern void tsFUShader_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_destroyPtr")] static extern void tsFUShader_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_acquirePtr")] static extern void tsFUShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_unacquirePtr")] static extern void tsFUShader_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_isValidPtr")] static extern bool tsFUShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_isOwnerPtr")] static extern bool tsFUShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_isConstPtr")] static extern bool tsFUShader_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_getCountPtr")] static extern uint tsFUShader_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_getInternalPtr")] static extern IntPtr tsFUShader_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_equalShaderPtr")] static extern bool tsFUShader_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_castShaderPtr")] static extern IntPtr tsFUShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_baseShaderPtr")] static extern IntPtr tsFUShader_baseShaderPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_setMask")] static extern void tsFUShader_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_getMask")] static extern uint tsFUShader_getMask(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_getNumShaders")] static extern uint tsFUShader_getNumShaders(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsFUShader_getShader_cu")] static extern IntPtr tsFUShader_getShader_cu(HandleRef self, uint index);
}

}
