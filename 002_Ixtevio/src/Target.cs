/*
 * Wraps a native render-target object behind a HandleRef and forwards its methods to matching
 * tsTarget_* entry points in the native library. A constructor sets the self handle and owner
 * flag, which all methods then share. Only owner decides whether the finalizer deletes the native
 * object, and no later call changes it. Attachments are configured by texture, slice and an
 * Operation bit set that pairs a start-of-pass action with an end-of-pass action, while the
 * getters wrap returned native pointers in new managed objects. Subclasses use the protected
 * constructor and then assign self and owner themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public class Target {
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, keeping the wrapper from being
		/// collected or finalized while a native call that uses it is still running.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// True only when this wrapper must delete the native object in its finalizer; a
		/// constructor sets it once.
		/// </summary>
		protected bool owner;
		#region Native Methods
		/// <summary>
		/// Creates a fresh native target that this wrapper owns.
		/// </summary>
		public Target() { self = new HandleRef(this, tsTarget_new()); owner = true; }
		/// <summary>
		/// Leaves self as a default HandleRef with a zero handle, so a subclass must assign self
		/// before any other method is called.
		/// </summary>
		protected Target(bool owner) { this.owner = owner; }
		/// <summary>
		/// Wrappers whose owner is false skip deletion, so the native object outlives them; this
		/// runs on the finalizer thread at no fixed time after the wrapper becomes unreachable.
		/// </summary>
		~Target() { if(owner) tsTarget_delete(self); }
		/// <summary>
		/// ptr must be non-null because getSelf is called on it; the copied handle is owned.
		/// </summary>
		public Target(Target ptr) { self = new HandleRef(this, tsTarget_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing pointer and asks the native side whether it owns it; clonePtr and
		/// D3D12Target.toTarget both rely on that answer.
		/// </summary>
		public Target(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsTarget_isOwnerPtr(self); }
		/// <summary>
		/// ptr is dereferenced, so a null argument throws NullReferenceException before any native
		/// call.
		/// </summary>
		public bool equalPtr(Target ptr) { return tsTarget_equalPtr(self, ptr.getSelf()); }
		public Target clonePtr() { return new Target(tsTarget_clonePtr(self)); }
		/// <summary>
		/// This method and the next three only forward to native code and never touch owner, so
		/// finalizer deletion stays as decided at construction.
		/// </summary>
		public void clearPtr() { tsTarget_clearPtr(self); }
		public void destroyPtr() { tsTarget_destroyPtr(self); }
		public void acquirePtr() { tsTarget_acquirePtr(self); }
		public void unacquirePtr() { tsTarget_unacquirePtr(self); }
		public bool isValidPtr() { return tsTarget_isValidPtr(self); }
		public bool isOwnerPtr() { return tsTarget_isOwnerPtr(self); }
		public bool isConstPtr() { return tsTarget_isConstPtr(self); }
		public uint getCountPtr() { return tsTarget_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsTarget_getInternalPtr(self); }
		/// <summary>
		/// Lets another wrapper pass this target into a native call, as D3D12Target does when
		/// copying or casting.
		/// </summary>
		public HandleRef getSelf() { return self; }
		/// <summary>
		/// Unlike getSelf, the raw pointer does not keep this wrapper alive while it is used later.
		/// </summary>
		public IntPtr getSelfPtr() { return self.Handle; }
		#endregion
		#region Operation Methods
		/// <summary>
		/// Begin flags occupy bits 0 to 2 and end flags bits 3 to 5, so BeginMask 0x07 and EndMask
		/// 0x38 split a value into its two halves. For example, OpClearStore is 0x02 | 0x08 = 0x0A;
		/// masking with 0x07 gives 0x02 (clear) and masking with 0x38 gives 0x08 (store).
		/// </summary>
		public enum Operation : uint {
			BeginLoad		= 0x00000001, /**< Load previous target content when the render pass begins */
			BeginClear		= 0x00000002, /**< Clear target content when the render pass begins */
			BeginDiscard	= 0x00000004, /**< Discard target content when the render pass begins */
			BeginMask		= 0x00000007, /**< Target begin operation mask */
			
			EndStore		= 0x00000008, /**< Store target content when the render pass ends */
			EndResolve		= 0x00000010, /**< Resolve multisample target content when the render pass ends */
			EndDiscard		= 0x00000020, /**< Discard target content when the render pass ends */
			EndMask			= 0x00000038, /**< Target end operation mask */
			
			/// <summary>
			/// OpNone sets no bit in either half, and OpLoad sets only a begin bit, leaving the end
			/// half at zero.
			/// </summary>
			OpNone			= 0,
			OpLoad			= BeginLoad,
			OpLoadStore		= BeginLoad | EndStore,
			OpClearStore	= BeginClear | EndStore,
			/// <summary>
			/// OpClearDiscard is 0x02 | 0x20 = 0x22, and OpDefault is the same value as
			/// OpClearStore, 0x0A.
			/// </summary>
			OpClearDiscard	= BeginClear | EndDiscard,
			OpDefault		= OpClearStore,
		}
		#endregion
		#region Target Methods
		public Platform getPlatform() { return tsTarget_getPlatform(self); }
		/// <summary>
		/// The native call returns a C string pointer, which Base.getCString converts to a managed
		/// string.
		/// </summary>
		public string getPlatformName() { return Base.getCString(tsTarget_getPlatformName(self)); }
		public uint getIndex() { return tsTarget_getIndex(self); }
		
		/// <summary>
		/// fence must be non-null, and the native result is returned unchanged.
		/// </summary>
		public bool begin(Fence fence) { return tsTarget_begin_F(self, fence.getSelf()); }
		public bool begin() { return tsTarget_begin(self); }
		public void end(Fence fence) { tsTarget_end_F(self, fence.getSelf()); }
		public void end() { tsTarget_end(self); }
		/// <summary>
		/// surface must be non-null, because its handle is read before the native call.
		/// </summary>
		public void swap(Surface surface) { tsTarget_swap(self, surface.getSelf()); }
		
		public bool isEnabled() { return tsTarget_isEnabled(self); }
		/// <summary>
		/// index defaults to 0, the first color attachment; getClearColor and getColorOp below use
		/// the same default.
		/// </summary>
		public Format getColorFormat(uint index = 0) { return tsTarget_getColorFormat(self, index); }
		public Format getDepthFormat() { return tsTarget_getDepthFormat(self); }
		public uint getMultisample() { return tsTarget_getMultisample(self); }
		public bool hasMultisample() { return tsTarget_hasMultisample(self); }
		public bool isFlipped() { return tsTarget_isFlipped(self); }
		public bool isAtomic() { return tsTarget_isAtomic(self); }
		
		public uint getWidth() { return tsTarget_getWidth(self); }
		public uint getHeight() { return tsTarget_getHeight(self); }
		public uint getDepth() { return tsTarget_getDepth(self); }
		public uint getFaces() { return tsTarget_getFaces(self); }
		public uint getLayers() { return tsTarget_getLayers(self); }
		public uint getMipmaps() { return tsTarget_getMipmaps(self); }
		
		// Color Methods
		public void setClearColor(in Color color) { tsTarget_setClearColor_cC(self, in color); }
		/// <summary>
		/// The in modifier passes the color by read-only reference, and the import declares it the
		/// same way, so the struct reaches native code by address.
		/// </summary>
		public void setClearColor(uint index, in Color color) { tsTarget_setClearColor_ucC(self, index, in color); }
		/// <summary>
		/// These overloads take four float components instead of a Color; the one with index
		/// addresses a single attachment.
		/// </summary>
		public void setClearColor(float r, float g, float b, float a) { tsTarget_setClearColor_ffff(self, r, g, b, a); }
		public void setClearColor(uint index, float r, float g, float b, float a) { tsTarget_setClearColor_uffff(self, index, r, g, b, a); }
		/// <summary>
		/// texture must be non-null; op is a bit set that can combine one Begin flag and one End
		/// flag, such as OpClearStore, and slice is passed by read-only reference.
		/// </summary>
		public void setColorTexture(Texture texture, Operation op, in Slice slice) { tsTarget_setColorTexture_TTOcS(self, texture.getSelf(), op, in slice); }
		public void setColorTexture(uint index, Texture texture, Operation op, in Slice slice) { tsTarget_setColorTexture_uTTOcS(self, index, texture.getSelf(), op, in slice); }
		/// <summary>
		/// Resolve targets take only a texture and slice, with no Operation.
		/// </summary>
		public void setColorResolve(Texture texture, in Slice slice) { tsTarget_setColorResolve_TcS(self, texture.getSelf(), in slice); }
		public void setColorResolve(uint index, Texture texture, in Slice slice) { tsTarget_setColorResolve_uTcS(self, index, texture.getSelf(), in slice); }
		
		/// <summary>
		/// This count also sizes the array built by D3D12Target.getRenderTargetViews.
		/// </summary>
		public uint getNumTargets() { return tsTarget_getNumTargets(self); }
		public Color getClearColor(uint index = 0) { return tsTarget_getClearColor(self, index); }
		public Operation getColorOp(uint index = 0) { return tsTarget_getColorOp(self, index); }
		/// <summary>
		/// Each call builds a new Texture wrapper around the returned pointer, so repeated calls
		/// give distinct managed objects.
		/// </summary>
		public Texture getColorTexture(uint index) { return new Texture(tsTarget_getColorTexture(self, index)); }
		public Texture getColorResolve(uint index) { return new Texture(tsTarget_getColorResolve(self, index)); }
		public Slice getColorTextureSlice(uint index) { return tsTarget_getColorTextureSlice(self, index); }
		public Slice getColorResolveSlice(uint index) { return tsTarget_getColorResolveSlice(self, index); }
		
		// Depth Methods
		public void setClearDepth(float depth, uint stencil = 0) { tsTarget_setClearDepth(self, depth, stencil); }
		/// <summary>
		/// The depth attachment takes no index, unlike the color attachments.
		/// </summary>
		public void setDepthTexture(Texture texture, Operation op, in Slice slice) { tsTarget_setDepthTexture(self, texture.getSelf(), op, in slice); }
		public void setDepthResolve(Texture texture, in Slice slice) { tsTarget_setDepthResolve(self, texture.getSelf(), in slice); }
		
		/// <summary>
		/// setClearDepth sets the depth and stencil clear values together, and its stencil argument
		/// defaults to 0.
		/// </summary>
		public float getClearDepth() { return tsTarget_getClearDepth(self); }
		public uint getClearStencil() { return tsTarget_getClearStencil(self); }
		public Operation getDepthOp() { return tsTarget_getDepthOp(self); }
		/// <summary>
		/// Like the color getters, this returns a new Texture wrapper on every call.
		/// </summary>
		public Texture getDepthTexture() { return new Texture(tsTarget_getDepthTexture(self)); }
		public Texture getDepthResolve() { return new Texture(tsTarget_getDepthResolve(self)); }
		public Slice getDepthTextureSlice() { return tsTarget_getDepthTextureSlice(self); }
		public Slice getDepthResolveSlice() { return tsTarget_getDepthResolveSlice(self); }
		#endregion
		
		#region ToString() Methods
		/// <summary>
		/// Mixes native queries with managed state: the final Owner is the managed field, which can
		/// differ from the native owner flag printed earlier, and the x8 format pads handles to at
		/// least eight hex digits.
		/// </summary>
		public override string ToString() { return "Ixtevio.Target: Valid: " + tsTarget_isValidPtr(self) + "; Owner: " + tsTarget_isOwnerPtr(self) + "; Const: " + tsTarget_isConstPtr(self) + "; Count: " + tsTarget_getCountPtr(self) + "; Internal: 0x" + tsTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		#endregion
		
		#region Bool Operators
		/// <summary>
		/// A null reference yields false without calling native code; otherwise validity is
		/// whatever the native side reports.
		/// </summary>
		public static implicit operator bool(Target ptr) { return ptr != null && tsTarget_isValidPtr(ptr.getSelf()); }
		#endregion
		
		#region Native C Declarations
		/// <summary>
		/// Each import binds by name in the native library, and a bool return is marshalled by
		/// default as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_new();
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getInternalPtr(HandleRef self);
		
		/// <summary>
		/// Platform, Format, Color and Slice come back by value, so their managed layouts must
		/// match the native definitions.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern Platform tsTarget_getPlatform(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getPlatformName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getIndex(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_begin_F(HandleRef self, HandleRef fence);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_begin(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_end_F(HandleRef self, HandleRef fence);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_end(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_swap(HandleRef self, HandleRef surface);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isEnabled(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Format tsTarget_getColorFormat(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Format tsTarget_getDepthFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getMultisample(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_hasMultisample(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isFlipped(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsTarget_isAtomic(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getWidth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getHeight(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getDepth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getFaces(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getLayers(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getMipmaps(HandleRef self);
		
		// Color Methods
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setClearColor_cC(HandleRef self, in Color color);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setClearColor_ucC(HandleRef self, uint index, in Color color);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setClearColor_ffff(HandleRef self, float r, float g, float b, float a);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setClearColor_uffff(HandleRef self, uint index, float r, float g, float b, float a);
		/// <summary>
		/// Operation crosses the boundary as its underlying uint, so the flag values above must
		/// match the native ones.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setColorTexture_TTOcS(HandleRef self, HandleRef texture, Operation op, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setColorTexture_uTTOcS(HandleRef self, uint index, HandleRef texture, Operation op, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setColorResolve_TcS(HandleRef self, HandleRef texture, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setColorResolve_uTcS(HandleRef self, uint index, HandleRef texture, in Slice slice);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getNumTargets(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Color tsTarget_getClearColor(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Operation tsTarget_getColorOp(HandleRef self, uint index);
		/// <summary>
		/// The texture getters return raw native pointers, which the managed methods wrap in
		/// Texture objects.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getColorTexture(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getColorResolve(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Slice tsTarget_getColorTextureSlice(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Slice tsTarget_getColorResolveSlice(HandleRef self, uint index);
		
		// Depth Methods
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setClearDepth(HandleRef self, float depth, uint stencil);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setDepthTexture(HandleRef self, HandleRef texture, Operation op, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsTarget_setDepthResolve(HandleRef self, HandleRef texture, in Slice slice);
		
		[DllImport("IxtevioC_arm64d.dll")] private static extern float tsTarget_getClearDepth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsTarget_getClearStencil(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Operation tsTarget_getDepthOp(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getDepthTexture(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsTarget_getDepthResolve(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Slice tsTarget_getDepthTextureSlice(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Slice tsTarget_getDepthResolveSlice(HandleRef self);
		#endregion
	}
}
