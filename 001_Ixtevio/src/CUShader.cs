/*
 * Wraps a native CUShader object from IxtevioC_x64.dll in a managed Shader subclass, keeping its
 * pointer in the inherited self HandleRef and an owner flag. Each public member forwards to a
 * P/Invoke entry point and passes self, so this wrapper stays reachable until the native call
 * returns. Constructors create, copy, adopt or cast a native pointer. toShader converts back to
 * the base type, and the bool conversion lets callers test the native object's validity directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class CUShader : Shader {

		/* Constructor and destructor
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCUShader_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsCUShader_equalPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// The copy constructor adopts the pointer this returns and marks itself as its owner.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCUShader_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCUShader_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCUShader_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCUShader_unacquirePtr(HandleRef self);

		/// <summary>
		/// Both ToString and the bool conversion call this; the bool result uses the default
		/// P/Invoke marshaling of a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsCUShader_isValidPtr(HandleRef self);

		/// <summary>
		/// The IntPtr constructor uses this to set the managed owner flag, and ToString prints it
		/// next to that flag.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsCUShader_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsCUShader_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsCUShader_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_getInternalPtr(HandleRef self);

		/* Shader functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsCUShader_equalShaderPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Turns a base Shader handle into a CUShader handle; only the Shader constructor calls it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_castShaderPtr(HandleRef self);

		/// <summary>
		/// Gives the base Shader view of this handle for toShader.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_baseShaderPtr(HandleRef self);

		/* Module
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_getModule(HandleRef self);

		/* Function
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCUShader_getFunction(HandleRef self);

		/// <summary>
		/// Creates a new native object, and this wrapper marks itself as its owner.
		/// </summary>
		public CUShader() {
			self = new HandleRef(this, tsCUShader_new());
			owner = true;
		}

		public CUShader(CUShader ptr) {
			// getSelf is called on ptr before any native call, so a null argument throws
			// NullReferenceException.
			self = new HandleRef(this, tsCUShader_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps the pointer as given and reads ownership back from the native side, so the flag
		/// follows what the library reports for that pointer.
		/// </summary>
		public CUShader(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsCUShader_isOwnerPtr(self);
		}

		/// <summary>
		/// Takes the handle from the cast of the given Shader's handle; this constructor does not
		/// assign owner.
		/// </summary>
		public CUShader(Shader ptr) {
			self = new HandleRef(this, tsCUShader_castShaderPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Returns a new managed Shader over the base pointer, built through Shader's IntPtr
		/// constructor.
		/// </summary>
		public Shader toShader() {
			return new Shader(tsCUShader_baseShaderPtr(self));
		}

		/// <summary>
		/// The native module pointer comes back raw, with no wrapper or owner flag, so nothing on
		/// the managed side tracks its lifetime.
		/// </summary>
		public IntPtr getModule() {
			return tsCUShader_getModule(self);
		}

		/// <summary>
		/// Like getModule, this returns a bare pointer with no ownership attached.
		/// </summary>
		public IntPtr getFunction() {
			return tsCUShader_getFunction(self);
		}

		/// <summary>
		/// Owner is printed twice: first as the native side reports it, then as the managed field,
		/// so any mismatch shows up here.
		/// </summary>
		public override string ToString() {
			string str = "Ixtevio.CUShader:";
			str += " Valid: " + tsCUShader_isValidPtr(self);
			str += "; Owner: " + tsCUShader_isOwnerPtr(self);
			str += "; Const: " + tsCUShader_isConstPtr(self);
			str += "; Count: " + tsCUShader_getCountPtr(self);
			// x8 prints lowercase hex padded to at least eight digits, so an internal pointer of
			// 31 prints as 0x0000001f, and longer 64-bit addresses print in full.
			str += "; Internal: 0x" + tsCUShader_getInternalPtr(self).ToString("x8");
			str += "; Self: 0x" + self.Handle.ToString("x8");
			str += "; Owner: " + owner;
			return str;
		}

		/// <summary>
		/// A null reference short-circuits to false before any P/Invoke call; a non-null wrapper is
		/// true only if the native side reports it valid.
		/// </summary>
		public static implicit operator bool(CUShader ptr) {
			return ptr != null && tsCUShader_isValidPtr(ptr.getSelf());
		}
	};
}
