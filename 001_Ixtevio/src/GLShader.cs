/*
 * Wraps a native GLShader object from IxtevioC_x64.dll in a managed Shader subclass, holding the
 * pointer in the inherited self HandleRef together with an owner flag. A wrapper comes from one of
 * four constructors: a new native object, a copy, an adopted raw pointer or a cast from a base
 * Shader. Each method then forwards self to its P/Invoke entry point. attachShader and the two
 * getters carry plain unsigned integers, toShader returns the base view, and the bool conversion
 * reports validity.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class GLShader : Shader {

		/* Constructor and destructor
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLShader_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_equalPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// The copy constructor takes the pointer this returns and owns it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLShader_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLShader_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLShader_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLShader_unacquirePtr(HandleRef self);

		/// <summary>
		/// Its bool result, used by ToString and the bool conversion, goes through default 4-byte
		/// BOOL marshaling.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_isValidPtr(HandleRef self);

		/// <summary>
		/// Sets owner in the IntPtr constructor and is printed by ToString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLShader_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_getInternalPtr(HandleRef self);

		/* Shader functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_equalShaderPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Lets the Shader constructor turn a base handle into a GLShader handle.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_castShaderPtr(HandleRef self);

		/// <summary>
		/// Returns the base Shader pointer that toShader wraps in a new object.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLShader_baseShaderPtr(HandleRef self);

		/* Functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLShader_attachShader(HandleRef self, uint program_id);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLShader_getShaderType(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLShader_getShaderID(HandleRef self);

		/// <summary>
		/// Creates a new native object and marks this wrapper as owning it.
		/// </summary>
		public GLShader() {
			self = new HandleRef(this, tsGLShader_new());
			owner = true;
		}

		public GLShader(GLShader ptr) {
			// A null ptr throws NullReferenceException at getSelf, before the copy is attempted.
			self = new HandleRef(this, tsGLShader_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts the raw pointer without copying it and takes its ownership state from the native
		/// side.
		/// </summary>
		public GLShader(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLShader_isOwnerPtr(self);
		}

		/// <summary>
		/// The handle is the native cast of the given Shader's handle, and owner is not assigned
		/// here.
		/// </summary>
		public GLShader(Shader ptr) {
			self = new HandleRef(this, tsGLShader_castShaderPtr(ptr.getSelf()));
		}

		/// <summary>
		/// A separate managed Shader is made on each call through Shader's IntPtr constructor.
		/// </summary>
		public Shader toShader() {
			return new Shader(tsGLShader_baseShaderPtr(self));
		}

		/// <summary>
		/// Forwards program_id unchanged and returns the native bool. Nothing on this side checks
		/// the id or the wrapper first.
		/// </summary>
		public bool attachShader(uint program_id) {
			return tsGLShader_attachShader(self, program_id);
		}

		public uint getShaderType() {
			return tsGLShader_getShaderType(self);
		}

		/// <summary>
		/// Returns the native uint as is, the same way getShaderType does.
		/// </summary>
		public uint getShaderID() {
			return tsGLShader_getShaderID(self);
		}

		/// <summary>
		/// Owner appears twice, native view first and managed field second, so the two can be
		/// compared.
		/// </summary>
		public override string ToString() {
			string str = "Ixtevio.GLShader:";
			str += " Valid: " + tsGLShader_isValidPtr(self);
			str += "; Owner: " + tsGLShader_isOwnerPtr(self);
			str += "; Const: " + tsGLShader_isConstPtr(self);
			str += "; Count: " + tsGLShader_getCountPtr(self);
			str += "; Internal: 0x" + tsGLShader_getInternalPtr(self).ToString("x8");
			// x8 pads to at least eight lowercase hex digits, so a handle of 16 prints as
			// 0x00000010.
			str += "; Self: 0x" + self.Handle.ToString("x8");
			str += "; Owner: " + owner;
			return str;
		}

		/// <summary>
		/// Null gives false with no native call; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(GLShader ptr) {
			return ptr != null && tsGLShader_isValidPtr(ptr.getSelf());
		}
	};
}
