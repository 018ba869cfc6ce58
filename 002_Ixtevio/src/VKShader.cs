/*
 * Holds a native Vulkan shader behind a managed Shader subclass, turning each method into a direct
 * P/Invoke on the pointer in self. Creating a new native object, copying another wrapper's, or
 * adopting a raw pointer sets owner. Casting from a base Shader does not. toShader gives back a
 * plain Shader wrapper around the base pointer, and getModule exposes the native module handle
 * unwrapped. ToString and the implicit bool report native state without changing it.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class VKShader : Shader {

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_new();

	/// <summary>
	/// Passing HandleRef keeps this managed wrapper alive for the length of each native call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKShader_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKShader_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKShader_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKShader_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsVKShader_unacquirePtr(HandleRef self);

	/// <summary>
	/// Default bool marshalling reads each of these results as a four-byte native value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKShader_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsVKShader_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsVKShader_equalShaderPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_baseShaderPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsVKShader_getModule(HandleRef self);

	public VKShader() { self = new HandleRef(this, tsVKShader_new()); owner = true; }
	public VKShader(VKShader ptr) { self = new HandleRef(this, tsVKShader_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// An adopted pointer's ownership is asked from the native side instead of being assumed.
	/// </summary>
	public VKShader(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsVKShader_isOwnerPtr(self); }
	/// <summary>
	/// Unlike the other three constructors, this one assigns no owner value.
	/// </summary>
	public VKShader(Shader ptr) { self = new HandleRef(this, tsVKShader_castShaderPtr(ptr.getSelf())); }

	public Shader toShader() { return new Shader(tsVKShader_baseShaderPtr(self)); }

	/// <summary>
	/// The raw module handle is returned without a wrapper, so its lifetime is not tracked here.
	/// </summary>
	public IntPtr getModule() { return tsVKShader_getModule(self); }

	/// <summary>
	/// The first Owner is native and the last is managed, so the two can differ. x8 zero-pads to
	/// eight hex digits, so 0x7 prints as 0x00000007.
	/// </summary>
	public override string ToString() { return "Ixtevio.VKShader: Valid: " + tsVKShader_isValidPtr(self) + "; Owner: " + tsVKShader_isOwnerPtr(self) + "; Const: " + tsVKShader_isConstPtr(self) + "; Count: " + tsVKShader_getCountPtr(self) + "; Internal: 0x" + tsVKShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// Null is tested first, so a null reference converts to false without calling getSelf.
	/// </summary>
	public static implicit operator bool(VKShader ptr) { return ptr != null && tsVKShader_isValidPtr(ptr.getSelf()); }

}

}
