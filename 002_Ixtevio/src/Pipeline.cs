/*
 * Wraps three kinds of native pipeline as managed subclasses of Pipeline: a Direct3D 12 one, a
 * Metal one, and a fused one that groups other pipelines. Each forwards every call through
 * P/Invoke to the same native library. Each wrapper keeps its native pointer in the inherited self
 * HandleRef, which names the wrapper as its target so the wrapper stays alive across a native
 * call, and the inherited owner flag records ownership. Conversion runs both ways: a constructor
 * taking a Pipeline asks native code to cast the base handle down, and toPipeline asks for the
 * base handle and wraps it in a new Pipeline.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Direct3D12 graphics pipeline class
	/// </summary>
	public sealed class D3D12Pipeline: Pipeline {

		/// <summary>
		/// Every import names the same library, so each tsD3D12Pipeline_ entry must match a native
		/// export exactly, or the first call to it throws EntryPointNotFoundException.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Pipeline_delete(HandleRef self);

		/// <summary>
		/// Of this bookkeeping group, only copy, validity, owner, const, count and internal are
		/// called by this class's constructors and ToString.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Pipeline_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Pipeline_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Pipeline_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Pipeline_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsD3D12Pipeline_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Pipeline_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Pipeline_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Pipeline_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsD3D12Pipeline_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_getInternalPtr(HandleRef self);

		/// <summary>
		/// The cast import turns a base Pipeline handle into this type's handle, and the base
		/// import turns it back.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsD3D12Pipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_castPipelinePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_basePipelinePtr(HandleRef self);

		/// <summary>
		/// The root signature comes back as a bare pointer with no wrapper, so the caller gets no
		/// ownership tracking for it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsD3D12Pipeline_getRootSignature(HandleRef self);

		/// <summary>
		/// Creates a fresh native object, so this wrapper owns it.
		/// </summary>
		public D3D12Pipeline() {
			self = new HandleRef(this, tsD3D12Pipeline_new());
			owner = true;
		}

		/// <summary>
		/// Native code makes the copy from the other wrapper's handle, and the result is owned
		/// here. A null argument throws NullReferenceException before any native call.
		/// </summary>
		public D3D12Pipeline(D3D12Pipeline ptr) {
			self = new HandleRef(this, tsD3D12Pipeline_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing pointer and reads ownership back from native code instead of assuming
		/// it. Wrapping a borrowed pointer this way does not claim it.
		/// </summary>
		public D3D12Pipeline(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsD3D12Pipeline_isOwnerPtr(self);
		}

		/// <summary>
		/// Native code casts the base handle. The owner field is not assigned in this constructor.
		/// </summary>
		public D3D12Pipeline(Pipeline ptr) {
			self = new HandleRef(this, tsD3D12Pipeline_castPipelinePtr(ptr.getSelf()));
		}

		/// <summary>
		/// Each call builds a new managed Pipeline around the base handle, so two calls give two
		/// distinct wrapper objects.
		/// </summary>
		public Pipeline toPipeline() {
			return new Pipeline(tsD3D12Pipeline_basePipelinePtr(self));
		}

		public IntPtr getRootSignature() {
			return tsD3D12Pipeline_getRootSignature(self);
		}

		/// <summary>
		/// "Owner" appears twice in the text. The first comes from the native query and the last
		/// from the managed field, so a mismatch between them shows up side by side. The "x8"
		/// format pads pointers to at least eight hex digits, and wider 64-bit values print in
		/// full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.D3D12Pipeline: " +
			"Valid: " + tsD3D12Pipeline_isValidPtr(self).ToString() + "; " +
			"Owner: " + tsD3D12Pipeline_isOwnerPtr(self).ToString() + "; " +
			"Const: " + tsD3D12Pipeline_isConstPtr(self).ToString() + "; " +
			"Count: " + tsD3D12Pipeline_getCountPtr(self).ToString() + "; " +
			"Internal: 0x" + tsD3D12Pipeline_getInternalPtr(self).ToString("x8") + "; " +
			"Self: 0x" + self.Handle.ToString("x8") + "; " +
			"Owner: " + owner.ToString();
		}

		/// <summary>
		/// This makes "if (pipeline)" work. A null reference yields false without a native call,
		/// and otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(D3D12Pipeline ptr) { return ptr != null && tsD3D12Pipeline_isValidPtr(ptr.getSelf()); }
	}

	/// <summary>
	/// Metal graphics/compute pipeline class
	/// </summary>
	public sealed class MTLPipeline: Pipeline {

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMTLPipeline_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_castPipelinePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_basePipelinePtr(HandleRef self);

		/// <summary>
		/// The indirect flag is a plain boolean passed straight through to the native object.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsMTLPipeline_setIndirect(HandleRef self, bool enabled);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMTLPipeline_isIndirect(HandleRef self);

		/// <summary>
		/// Both shader function getters return bare native pointers that nothing here wraps or
		/// releases.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_getVertexFunction(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsMTLPipeline_getFragmentFunction(HandleRef self);

		/// <summary>
		/// The constructors follow the same ownership rules as the Direct3D 12 class: new and
		/// copied objects are owned, while adopted pointers ask native code.
		/// </summary>
		public MTLPipeline() {
			self = new HandleRef(this, tsMTLPipeline_new());
			owner = true;
		}

		public MTLPipeline(MTLPipeline ptr) {
			self = new HandleRef(this, tsMTLPipeline_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public MTLPipeline(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMTLPipeline_isOwnerPtr(self);
		}

		public MTLPipeline(Pipeline ptr) {
			self = new HandleRef(this, tsMTLPipeline_castPipelinePtr(ptr.getSelf()));
		}

		/// <summary>
		/// Each call wraps the base handle in a new Pipeline object.
		/// </summary>
		public Pipeline toPipeline() {
			return new Pipeline(tsMTLPipeline_basePipelinePtr(self));
		}

		public void setIndirect(bool enabled) { tsMTLPipeline_setIndirect(self, enabled); }
		public bool isIndirect() { return tsMTLPipeline_isIndirect(self); }

		public IntPtr getVertexFunction() {
			return tsMTLPipeline_getVertexFunction(self);
		}

		public IntPtr getFragmentFunction() {
			return tsMTLPipeline_getFragmentFunction(self);
		}

		/// <summary>
		/// The last "Owner" entry is the managed field, and the earlier one is the native flag.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.MTLPipeline: " +
			"Valid: " + tsMTLPipeline_isValidPtr(self).ToString() + "; " +
			"Owner: " + tsMTLPipeline_isOwnerPtr(self).ToString() + "; " +
			"Const: " + tsMTLPipeline_isConstPtr(self).ToString() + "; " +
			"Count: " + tsMTLPipeline_getCountPtr(self).ToString() + "; " +
			"Internal: 0x" + tsMTLPipeline_getInternalPtr(self).ToString("x8") + "; " +
			"Self: 0x" + self.Handle.ToString("x8") + "; " +
			"Owner: " + owner.ToString();
		}

		/// <summary>
		/// A null reference is false without crossing into native code.
		/// </summary>
		public static implicit operator bool(MTLPipeline ptr) { return ptr != null && tsMTLPipeline_isValidPtr(ptr.getSelf()); }
	}

	/// <summary>
	/// Fused pipeline class
	/// </summary>
	public sealed class FUPipeline: Pipeline {

		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_new();
		/// <summary>
		/// This takes a raw pointer array, its length as uint, and a flag, and builds a fused
		/// pipeline from them.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_new_cAPb(IntPtr[] pipelines, uint pipelines_size, bool owner);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUPipeline_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUPipeline_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUPipeline_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUPipeline_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUPipeline_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsFUPipeline_equalPipelinePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_castPipelinePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_basePipelinePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsFUPipeline_setMask(HandleRef self, uint mask);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUPipeline_getMask(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsFUPipeline_getNumPipelines(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsFUPipeline_getPipeline_cu(HandleRef self, uint index);

		public FUPipeline() {
			self = new HandleRef(this, tsFUPipeline_new());
			owner = true;
		}

		/// <summary>
		/// The managed wrappers are flattened into raw pointers in array order. For three
		/// pipelines, pipelines_ptr holds three IntPtr values and 3 is passed as the size. A null
		/// array or a null element throws NullReferenceException before the native call.
		/// </summary>
		public FUPipeline(Pipeline[] pipelines, bool owner = false) {
			IntPtr[] pipelines_ptr = new IntPtr[pipelines.Length];
			for(int i = 0; i < pipelines.Length; i++) pipelines_ptr[i] = pipelines[i].getSelfPtr();
			// The owner parameter goes only to native code here, and says nothing about this
			// wrapper's own ownership.
			self = new HandleRef(this, tsFUPipeline_new_cAPb(pipelines_ptr, (uint)pipelines.Length, owner));
			// "this." is required because the parameter named owner shadows the field. The fused
			// object is always created fresh, so the wrapper owns it whatever flag was passed.
			this.owner = true;
		}

		public FUPipeline(FUPipeline ptr) {
			self = new HandleRef(this, tsFUPipeline_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Ownership of an adopted pointer is read back from native code.
		/// </summary>
		public FUPipeline(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsFUPipeline_isOwnerPtr(self);
		}

		public FUPipeline(Pipeline ptr) {
			self = new HandleRef(this, tsFUPipeline_castPipelinePtr(ptr.getSelf()));
		}

		public Pipeline toPipeline() {
			return new Pipeline(tsFUPipeline_basePipelinePtr(self));
		}

		/// <summary>
		/// The mask is passed through as a raw uint; no bits are checked or interpreted on this
		/// side.
		/// </summary>
		public void setMask(uint mask) { tsFUPipeline_setMask(self, mask); }
		public uint getMask() { return tsFUPipeline_getMask(self); }

		/// <summary>
		/// getNumPipelines gives the upper bound for indices used with getPipeline, so indices run
		/// from zero to count minus one.
		/// </summary>
		public uint getNumPipelines() { return tsFUPipeline_getNumPipelines(self); }
		/// <summary>
		/// The index is forwarded without a managed range check. Each call returns a new Pipeline
		/// wrapper around the member's native handle.
		/// </summary>
		public Pipeline getPipeline(uint index) { return new Pipeline(tsFUPipeline_getPipeline_cu(self, index)); }

		/// <summary>
		/// The fields follow the same order as the other two classes, so output from all three can
		/// be compared line by line.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.FUPipeline: " +
			"Valid: " + tsFUPipeline_isValidPtr(self).ToString() + "; " +
			"Owner: " + tsFUPipeline_isOwnerPtr(self).ToString() + "; " +
			"Const: " + tsFUPipeline_isConstPtr(self).ToString() + "; " +
			"Count: " + tsFUPipeline_getCountPtr(self).ToString() + "; " +
			"Internal: 0x" + tsFUPipeline_getInternalPtr(self).ToString("x8") + "; " +
			"Self: 0x" + self.Handle.ToString("x8") + "; " +
			"Owner: " + owner.ToString();
		}

		/// <summary>
		/// The fused pipeline is truthy only when it is non-null and native code reports it valid.
		/// </summary>
		public static implicit operator bool(FUPipeline ptr) { return ptr != null && tsFUPipeline_isValidPtr(ptr.getSelf()); }
	}
}
