/*
 * Represents a native desktop OpenGL shader as a managed Shader subclass, with every operation
 * being a one-line forward to an imported C function on the self pointer. Constructors pick the
 * native object's origin (new, copied, adopted pointer, or cast from a base Shader), and all
 * except the cast record ownership in owner. After construction the shader can be attached to a
 * program id, and its type and id read back. toShader re-wraps the base pointer as a Shader.
 * Diagnostics come from ToString, and truthiness from the implicit bool operator.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

public sealed class GLShader : Shader {

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_new();

	/// <summary>
	/// The HandleRef argument ties the native pointer to this wrapper so the wrapper stays alive
	/// through each call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLShader_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_copyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLShader_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLShader_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern void tsGLShader_unacquirePtr(HandleRef self);

	/// <summary>
	/// These flags use default bool marshalling, a four-byte native value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLShader_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_equalShaderPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsGLShader_baseShaderPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsGLShader_attachShader(HandleRef self, uint program_id);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLShader_getShaderType(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsGLShader_getShaderID(HandleRef self);

	public GLShader() { self = new HandleRef(this, tsGLShader_new()); owner = true; }
	/// <summary>
	/// The new wrapper holds the pointer copyPtr returns and owns it.
	/// </summary>
	public GLShader(GLShader ptr) { self = new HandleRef(this, tsGLShader_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Whether the adopted pointer is owned is read from the native side, so borrowed pointers keep
	/// owner false.
	/// </summary>
	public GLShader(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsGLShader_isOwnerPtr(self); }
	/// <summary>
	/// The cast result is stored without assigning owner.
	/// </summary>
	public GLShader(Shader ptr) { self = new HandleRef(this, tsGLShader_castShaderPtr(ptr.getSelf())); }

	public Shader toShader() { return new Shader(tsGLShader_baseShaderPtr(self)); }

	/// <summary>
	/// The program id goes straight through, and success is reported by the native bool.
	/// </summary>
	public bool attachShader(uint program_id) { return tsGLShader_attachShader(self, program_id); }
	public uint getShaderType() { return tsGLShader_getShaderType(self); }
	public uint getShaderID() { return tsGLShader_getShaderID(self); }

	/// <summary>
	/// The first Owner is the native answer and the last is the managed field. x8 pads to eight hex
	/// digits, so handle 0x10 prints as 0x00000010.
	/// </summary>
	public override string ToString() { return "Ixtevio.GLShader: Valid: " + tsGLShader_isValidPtr(self) + "; Owner: " + tsGLShader_isOwnerPtr(self) + "; Const: " + tsGLShader_isConstPtr(self) + "; Count: " + tsGLShader_getCountPtr(self) + "; Internal: 0x" + tsGLShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// Testing null first means a null reference converts to false instead of throwing inside
	/// getSelf.
	/// </summary>
	public static implicit operator bool(GLShader ptr) { return ptr != null && tsGLShader_isValidPtr(ptr.getSelf()); }

}

}
