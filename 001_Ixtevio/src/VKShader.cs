/*
 * Wraps a native VKShader object from IxtevioC_x64.dll in a managed Shader subclass, with its
 * pointer in the inherited self HandleRef and an owner flag beside it. Constructors create, copy,
 * adopt or cast the native pointer, and every method passes self to the matching P/Invoke entry
 * point. getModule hands back a raw native pointer. toShader returns the base view, and the bool
 * conversion tests validity.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class VKShader : Shader {

		/* Constructor and destructor
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsVKShader_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsVKShader_equalPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// The copy constructor owns the pointer this returns.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsVKShader_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsVKShader_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsVKShader_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsVKShader_unacquirePtr(HandleRef self);

		/// <summary>
		/// Used by ToString and the bool conversion; its bool return is marshaled as a 4-byte BOOL
		/// by default.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsVKShader_isValidPtr(HandleRef self);

		/// <summary>
		/// Sets owner for adopted pointers and is printed by ToString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsVKShader_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsVKShader_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern uint tsVKShader_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_getInternalPtr(HandleRef self);

		/* Shader functions
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern bool tsVKShader_equalShaderPtr(HandleRef self, HandleRef ptr);

		/// <summary>
		/// Lets the Shader constructor turn a base handle into a VKShader handle.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_castShaderPtr(HandleRef self);

		/// <summary>
		/// Gives toShader the base pointer to wrap.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_baseShaderPtr(HandleRef self);

		/* Module
		*/
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsVKShader_getModule(HandleRef self);

		/// <summary>
		/// Creates a new native object and takes ownership of it.
		/// </summary>
		public VKShader() {
			self = new HandleRef(this, tsVKShader_new());
			owner = true;
		}

		public VKShader(VKShader ptr) {
			// ptr.getSelf() runs first, so a null ptr throws NullReferenceException.
			self = new HandleRef(this, tsVKShader_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts the pointer as given and asks the native side whether it is the owner.
		/// </summary>
		public VKShader(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsVKShader_isOwnerPtr(self);
		}

		/// <summary>
		/// Handle comes from the native cast of the given Shader's handle, and owner is not set
		/// here.
		/// </summary>
		public VKShader(Shader ptr) {
			self = new HandleRef(this, tsVKShader_castShaderPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Returns a new Shader wrapper around the base pointer on each call.
		/// </summary>
		public Shader toShader() {
			return new Shader(tsVKShader_baseShaderPtr(self));
		}

		/// <summary>
		/// Returns the native module pointer with no wrapper, so its lifetime is not tracked here.
		/// </summary>
		public IntPtr getModule() {
			return tsVKShader_getModule(self);
		}

		/// <summary>
		/// The native Owner answer comes first and the managed owner field last.
		/// </summary>
		public override string ToString() {
			string str = "Ixtevio.VKShader:";
			str += " Valid: " + tsVKShader_isValidPtr(self);
			str += "; Owner: " + tsVKShader_isOwnerPtr(self);
			str += "; Const: " + tsVKShader_isConstPtr(self);
			str += "; Count: " + tsVKShader_getCountPtr(self);
			str += "; Internal: 0x" + tsVKShader_getInternalPtr(self).ToString("x8");
			// x8 yields at least eight lowercase hex digits, so 10 prints as 0x0000000a.
			str += "; Self: 0x" + self.Handle.ToString("x8");
			str += "; Owner: " + owner;
			return str;
		}

		/// <summary>
		/// A null reference gives false with no native call.
		/// </summary>
		public static implicit operator bool(VKShader ptr) {
			return ptr != null && tsVKShader_isValidPtr(ptr.getSelf());
		}
	};
}
