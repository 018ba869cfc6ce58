/*
 * Wraps a native GLESShader object from IxtevioC_x64.dll in a managed Shader subclass, with the
 * pointer held in the inherited self HandleRef beside an owner flag. Constructors create a native
 * object, copy one, adopt a raw pointer or cast a base Shader. Every later call hands self to the
 * matching P/Invoke entry point. attachShader, getShaderType and getShaderID pass unsigned
 * integers through unchanged. toShader goes back to the base type, and the bool conversion checks
 * validity.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class GLESShader : Shader {

		/* Constructor and destructor
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLESShader_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_equalPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Its result is adopted by the copy constructor, which sets owner to true.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLESShader_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLESShader_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLESShader_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsGLESShader_unacquirePtr(HandleRef self);

		/// <summary>
		/// Called by ToString and by the bool conversion; the bool return is marshaled as a 4-byte
		/// Win32 BOOL by default.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_isValidPtr(HandleRef self);

		/// <summary>
		/// Decides the owner flag for the IntPtr constructor, and ToString reports it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLESShader_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_getInternalPtr(HandleRef self);

		/* Shader functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_equalShaderPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Converts a base Shader handle to a GLESShader handle for the Shader constructor.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_castShaderPtr(HandleRef self);

		/// <summary>
		/// Supplies the base Shader pointer that toShader wraps.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsGLESShader_baseShaderPtr(HandleRef self);

		/* Functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsGLESShader_attachShader(HandleRef self, uint program_id);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLESShader_getShaderType(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsGLESShader_getShaderID(HandleRef self);

		/// <summary>
		/// Allocates a new native object, and this wrapper claims ownership of it.
		/// </summary>
		public GLESShader() {
			self = new HandleRef(this, tsGLESShader_new());
			owner = true;
		}

		public GLESShader(GLESShader ptr) {
			// ptr must be non-null, because ptr.getSelf() runs before the native copy.
			self = new HandleRef(this, tsGLESShader_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Keeps the pointer as given and asks the native side whether it is the owner, instead of
		/// assuming ownership.
		/// </summary>
		public GLESShader(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLESShader_isOwnerPtr(self);
		}

		/// <summary>
		/// Uses the cast result of the given Shader's handle; owner is not set in this constructor.
		/// </summary>
		public GLESShader(Shader ptr) {
			self = new HandleRef(this, tsGLESShader_castShaderPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Each call builds a new Shader wrapper from the native base pointer.
		/// </summary>
		public Shader toShader() {
			return new Shader(tsGLESShader_baseShaderPtr(self));
		}

		/// <summary>
		/// program_id is passed through as an unsigned 32-bit value, and the native flag is
		/// returned as is. This side does not check the id or this wrapper's validity first.
		/// </summary>
		public bool attachShader(uint program_id) {
			return tsGLESShader_attachShader(self, program_id);
		}

		/// <summary>
		/// Returns the native uint value with no mapping or range check here; getShaderID does the
		/// same.
		/// </summary>
		public uint getShaderType() {
			return tsGLESShader_getShaderType(self);
		}

		public uint getShaderID() {
			return tsGLESShader_getShaderID(self);
		}

		/// <summary>
		/// Combines native queries with this wrapper's own fields. The first Owner is the native
		/// answer and the second is the managed field.
		/// </summary>
		public override string ToString() {
			string str = "Ixtevio.GLESShader:";
			str += " Valid: " + tsGLESShader_isValidPtr(self);
			str += "; Owner: " + tsGLESShader_isOwnerPtr(self);
			str += "; Const: " + tsGLESShader_isConstPtr(self);
			str += "; Count: " + tsGLESShader_getCountPtr(self);
			// With the x8 format, a value of 255 prints as 0x000000ff; 64-bit values wider than
			// eight digits print in full.
			str += "; Internal: 0x" + tsGLESShader_getInternalPtr(self).ToString("x8");
			str += "; Self: 0x" + self.Handle.ToString("x8");
			str += "; Owner: " + owner;
			return str;
		}

		/// <summary>
		/// Returns false for a null reference without calling native code. Otherwise it returns the
		/// native validity check.
		/// </summary>
		public static implicit operator bool(GLESShader ptr) {
			return ptr != null && tsGLESShader_isValidPtr(ptr.getSelf());
		}
	};
}
