using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Wraps a native graphics pipeline; D3D12Pipeline, MTLPipeline and FUPipeline derive from it.
	/// </summary>
	public class Pipeline {
		[DllImport("IxtevioC_arm64d")] private static extern void tsPipeline_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsPipeline_isOwnerPtr(HandleRef self);
		/// <summary>
		/// Blending operation.
		/// </summary>
		public enum BlendOp : uint {
		}
		/// <summary>
		/// Blending factor.
		/// </summary>
		public enum BlendFunc : uint {
		}
		/// <summary>
		/// Stencil operation.
		/// </summary>
		public enum StencilOp : uint {
		}
		/// <summary>
		/// Stencil comparison.
		/// </summary>
		public enum StencilFunc : uint {
		}
		/// <summary>
		/// Primitive type.
		/// </summary>
		public enum Primitive : uint {
		}
		/// <summary>
		/// Front face winding.
		/// </summary>
		public enum FrontMode : uint {
		}
		/// <summary>
		/// Depth write mask.
		/// </summary>
		public enum DepthMask : uint {
		}
		/// <summary>
		/// Depth comparison.
		/// </summary>
		public enum DepthFunc : uint {
		}
		/// <summary>
		/// Face culling mode.
		/// </summary>
		public enum CullMode : uint {
		}
		/// <summary>
		/// Color write mask.
		/// </summary>
		public enum ColorMask : uint {
		}
		/// <summary>
		/// Native handle and ownership flag; the finalizer deletes the native object only when owner
		/// is set.
		/// </summary>
		protected HandleRef self;
		protected bool owner;
		/// <summary>
		/// For the backend classes, whose constructors set self and owner themselves.
		/// </summary>
		protected Pipeline() {
		}
		/// <summary>
		/// Wraps an existing native pointer; ownership is asked of the native side.
		/// </summary>
		public Pipeline(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsPipeline_isOwnerPtr(self);
		}
		~Pipeline() {
			if (owner) tsPipeline_delete(self);
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
	}
}
