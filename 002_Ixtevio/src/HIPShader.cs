/*
 * Exposes a native HIP shader to managed code as a Shader subclass, forwarding each call through
 * P/Invoke with the pointer held in self. The four constructors create a fresh native object, copy
 * one, adopt a raw pointer, or cast a base Shader down. Only the cast leaves owner unassigned.
 * toShader turns the pointer back into a base Shader wrapper. The module and function accessors
 * return bare native handles, and ToString and the bool conversion read native state without
 * changing it.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class HIPShader : Shader {

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_new();

	/// <summary>
	/// Each imported call receives a HandleRef, so this wrapper stays reachable until the native
	/// side returns.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsHIPShader_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsHIPShader_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsHIPShader_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsHIPShader_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsHIPShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsHIPShader_unacquirePtr(HandleRef self);

	/// <summary>
	/// Default P/Invoke marshalling reads these bool results as four-byte values.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsHIPShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsHIPShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsHIPShader_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsHIPShader_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsHIPShader_equalShaderPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_baseShaderPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_getModule(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsHIPShader_getFunction(HandleRef self);

	public HIPShader() { self = new HandleRef(this, tsHIPShader_new()); owner = true; }
	public HIPShader(HIPShader ptr) { self = new HandleRef(this, tsHIPShader_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// The native side decides whether the adopted pointer is owned, so this constructor does not
	/// assume ownership.
	/// </summary>
	public HIPShader(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsHIPShader_isOwnerPtr(self); }
	/// <summary>
	/// This constructor does not touch owner.
	/// </summary>
	public HIPShader(Shader ptr) { self = new HandleRef(this, tsHIPShader_castShaderPtr(ptr.getSelf())); }

	public Shader toShader() { return new Shader(tsHIPShader_baseShaderPtr(self)); }

	/// <summary>
	/// Both handles are returned as plain IntPtr values, with no managed wrapper tracking their
	/// lifetime.
	/// </summary>
	public IntPtr getModule() { return tsHIPShader_getModule(self); }
	public IntPtr getFunction() { return tsHIPShader_getFunction(self); }

	/// <summary>
	/// The native and managed Owner values are printed separately, first and last. x8 pads hex to
	/// eight digits, so 0xABC prints as 0x00000abc.
	/// </summary>
	public override string ToString() { return "Ixtevio.HIPShader: Valid: " + tsHIPShader_isValidPtr(self) + "; Owner: " + tsHIPShader_isOwnerPtr(self) + "; Const: " + tsHIPShader_isConstPtr(self) + "; Count: " + tsHIPShader_getCountPtr(self) + "; Internal: 0x" + tsHIPShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// The null check short-circuits, so a null wrapper is false and getSelf is never reached.
	/// </summary>
	public static implicit operator bool(HIPShader ptr) { return ptr != null && tsHIPShader_isValidPtr(ptr.getSelf()); }

}

}
