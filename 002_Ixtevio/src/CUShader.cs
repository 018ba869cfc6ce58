/*
 * Wraps a native CUDA-style shader object in a managed subclass of Shader, sending every operation
 * through P/Invoke on the pointer kept in the self HandleRef. Three of the four constructors
 * create, copy or adopt a native object and set owner from what they did. The fourth casts a base
 * Shader pointer down to this type. toShader goes the other way and hands the base pointer to a
 * new Shader wrapper. The module and function getters return raw handles, while ToString and the
 * bool conversion only read native state.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class CUShader : Shader {

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_new();

	/// <summary>
	/// Each entry point takes the wrapper's pointer as a HandleRef, which keeps this object
	/// reachable until the native call returns.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCUShader_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCUShader_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCUShader_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCUShader_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCUShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCUShader_unacquirePtr(HandleRef self);

	/// <summary>
	/// These return bool with default P/Invoke marshalling, which reads a four-byte native value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCUShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCUShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCUShader_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCUShader_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCUShader_equalShaderPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_baseShaderPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_getModule(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCUShader_getFunction(HandleRef self);

	public CUShader() { self = new HandleRef(this, tsCUShader_new()); owner = true; }
	public CUShader(CUShader ptr) { self = new HandleRef(this, tsCUShader_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing pointer and asks the native side whether it owns it, so a borrowed
	/// pointer leaves owner false.
	/// </summary>
	public CUShader(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsCUShader_isOwnerPtr(self); }
	/// <summary>
	/// Unlike the other constructors, this one does not assign owner.
	/// </summary>
	public CUShader(Shader ptr) { self = new HandleRef(this, tsCUShader_castShaderPtr(ptr.getSelf())); }

	public Shader toShader() { return new Shader(tsCUShader_baseShaderPtr(self)); }

	/// <summary>
	/// The handle comes back unwrapped, so nothing on the managed side tracks its lifetime.
	/// </summary>
	public IntPtr getModule() { return tsCUShader_getModule(self); }
	public IntPtr getFunction() { return tsCUShader_getFunction(self); }

	/// <summary>
	/// The first Owner comes from the native side and the last from the managed field, so the two
	/// can differ. x8 pads the hex to at least eight digits, so handle 0x1A2B prints as 0x00001a2b.
	/// </summary>
	public override string ToString() { return "Ixtevio.CUShader: Valid: " + tsCUShader_isValidPtr(self) + "; Owner: " + tsCUShader_isOwnerPtr(self) + "; Const: " + tsCUShader_isConstPtr(self) + "; Count: " + tsCUShader_getCountPtr(self) + "; Internal: 0x" + tsCUShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// The null test runs before getSelf, so a null reference converts to false instead of
	/// throwing, and if (shader) checks both existence and native validity.
	/// </summary>
	public static implicit operator bool(CUShader ptr) { return ptr != null && tsCUShader_isValidPtr(ptr.getSelf()); }

}

}
