/*
 * Wraps a native HIPShader object from IxtevioC_x64.dll in a managed Shader subclass, storing its
 * pointer in the inherited self HandleRef next to an owner flag. Constructors obtain the pointer
 * in one of four ways: a new native object, a copy, adoption of a raw pointer, or a cast from a
 * base Shader. The accessors forward self to P/Invoke and return native module and function
 * pointers unwrapped. toShader returns the base view, and the bool conversion checks validity.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class HIPShader : Shader {

		/* Constructor and destructor
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsHIPShader_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsHIPShader_equalPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Its result becomes the handle of the copy constructor, which owns it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsHIPShader_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsHIPShader_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsHIPShader_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsHIPShader_unacquirePtr(HandleRef self);

		/// <summary>
		/// ToString and the bool conversion both call this; the bool return uses default Win32 BOOL
		/// marshaling.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsHIPShader_isValidPtr(HandleRef self);

		/// <summary>
		/// The IntPtr constructor takes its owner flag from this, and ToString prints it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsHIPShader_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsHIPShader_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsHIPShader_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_getInternalPtr(HandleRef self);

		/* Shader functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsHIPShader_equalShaderPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Gives the Shader constructor a HIPShader handle for a base Shader handle.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_castShaderPtr(HandleRef self);

		/// <summary>
		/// Provides the base Shader pointer that toShader wraps.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_baseShaderPtr(HandleRef self);

		/* Module
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_getModule(HandleRef self);

		/* Function
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsHIPShader_getFunction(HandleRef self);

		/// <summary>
		/// Makes a new native object that this wrapper owns.
		/// </summary>
		public HIPShader() {
			self = new HandleRef(this, tsHIPShader_new());
			owner = true;
		}

		public HIPShader(HIPShader ptr) {
			// Because getSelf is called on ptr first, passing null throws NullReferenceException.
			self = new HandleRef(this, tsHIPShader_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps the pointer directly, with ownership reported by the native side rather than set
		/// here.
		/// </summary>
		public HIPShader(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsHIPShader_isOwnerPtr(self);
		}

		/// <summary>
		/// Uses the native cast of the given Shader's handle and leaves owner unassigned.
		/// </summary>
		public HIPShader(Shader ptr) {
			self = new HandleRef(this, tsHIPShader_castShaderPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Creates a new Shader over the base pointer on every call.
		/// </summary>
		public Shader toShader() {
			return new Shader(tsHIPShader_baseShaderPtr(self));
		}

		/// <summary>
		/// The module pointer is returned bare; no managed object tracks or frees it.
		/// </summary>
		public IntPtr getModule() {
			return tsHIPShader_getModule(self);
		}

		/// <summary>
		/// Also returned bare, with no ownership on the managed side.
		/// </summary>
		public IntPtr getFunction() {
			return tsHIPShader_getFunction(self);
		}

		/// <summary>
		/// Prints the native Owner answer first and the managed owner field later, which exposes
		/// any mismatch.
		/// </summary>
		public override string ToString() {
			string str = "Ixtevio.HIPShader:";
			str += " Valid: " + tsHIPShader_isValidPtr(self);
			str += "; Owner: " + tsHIPShader_isOwnerPtr(self);
			str += "; Const: " + tsHIPShader_isConstPtr(self);
			str += "; Count: " + tsHIPShader_getCountPtr(self);
			// x8 pads to eight or more hex digits, so 4096 prints as 0x00001000.
			str += "; Internal: 0x" + tsHIPShader_getInternalPtr(self).ToString("x8");
			str += "; Self: 0x" + self.Handle.ToString("x8");
			str += "; Owner: " + owner;
			return str;
		}

		/// <summary>
		/// Null short-circuits to false; a non-null wrapper is true only when the native side
		/// reports it valid.
		/// </summary>
		public static implicit operator bool(HIPShader ptr) {
			return ptr != null && tsHIPShader_isValidPtr(ptr.getSelf());
		}
	};
}
