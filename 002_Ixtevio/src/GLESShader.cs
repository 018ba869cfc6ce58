/*
 * Gives managed code a handle on a native OpenGL ES shader, as a Shader subclass whose methods
 * each forward to one exported C function via the pointer stored in self. Construction either
 * allocates a new native shader, copies another wrapper's, adopts a raw pointer, or casts a base
 * Shader down. The first three set owner. Once built, the wrapper can attach its shader to a
 * program by id, report the shader's type and id, and convert back to a plain Shader through
 * toShader. ToString and the implicit bool only query native state.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class GLESShader : Shader {

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_new();

	/// <summary>
	/// Passing a HandleRef instead of a bare IntPtr keeps this wrapper from being collected while
	/// the native function still runs.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLESShader_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLESShader_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLESShader_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLESShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLESShader_unacquirePtr(HandleRef self);

	/// <summary>
	/// Default marshalling reads each bool result as a four-byte native value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLESShader_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_equalShaderPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLESShader_baseShaderPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLESShader_attachShader(HandleRef self, uint program_id);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLESShader_getShaderType(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLESShader_getShaderID(HandleRef self);

	public GLESShader() { self = new HandleRef(this, tsGLESShader_new()); owner = true; }
	/// <summary>
	/// The copy gets its own native pointer from copyPtr and owns it.
	/// </summary>
	public GLESShader(GLESShader ptr) { self = new HandleRef(this, tsGLESShader_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Ownership of an adopted pointer is queried from the native side, not assumed.
	/// </summary>
	public GLESShader(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsGLESShader_isOwnerPtr(self); }
	/// <summary>
	/// This cast constructor leaves owner unassigned, unlike the others.
	/// </summary>
	public GLESShader(Shader ptr) { self = new HandleRef(this, tsGLESShader_castShaderPtr(ptr.getSelf())); }

	public Shader toShader() { return new Shader(tsGLESShader_baseShaderPtr(self)); }

	/// <summary>
	/// program_id is passed through unchanged, and the native bool result is returned as is.
	/// </summary>
	public bool attachShader(uint program_id) { return tsGLESShader_attachShader(self, program_id); }
	public uint getShaderType() { return tsGLESShader_getShaderType(self); }
	public uint getShaderID() { return tsGLESShader_getShaderID(self); }

	/// <summary>
	/// The native Owner comes first and the managed owner field last, so a mismatch shows here.
	/// Format x8 pads to eight hex digits, so 0xFF becomes 0x000000ff.
	/// </summary>
	public override string ToString() { return "Ixtevio.GLESShader: Valid: " + tsGLESShader_isValidPtr(self) + "; Owner: " + tsGLESShader_isOwnerPtr(self) + "; Const: " + tsGLESShader_isConstPtr(self) + "; Count: " + tsGLESShader_getCountPtr(self) + "; Internal: 0x" + tsGLESShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// Because of short-circuit evaluation, a null wrapper yields false without calling getSelf.
	/// </summary>
	public static implicit operator bool(GLESShader ptr) { return ptr != null && tsGLESShader_isValidPtr(ptr.getSelf()); }

}

}
