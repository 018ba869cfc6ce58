/*
 * Wraps a native render target from IxtevioC_x64.dll through P/Invoke: each managed method
 * forwards its HandleRef to a matching exported C function and returns that function's result
 * unchanged, wraps returned pointers in new managed objects, or turns them into strings through
 * Base.getCString. Whether the finalizer deletes the native object depends on the owner flag,
 * which is set by whichever constructor ran. D3D12Target derives from Target and uses the
 * protected base(false) constructor so that Target allocates nothing. It then stores its own
 * native D3D12 handle in the shared self field, so every inherited method works on that handle.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixtevio {
public class Target {

	// pointer
	protected HandleRef self;
	/// <summary>
	/// True when this wrapper must release the native object in its finalizer. Constructors that
	/// allocate or copy set it to true; the IntPtr constructors ask the native side through
	/// isOwnerPtr.
	/// </summary>
	protected bool owner;
	
	/// <summary>
	/// Every import resolves against IxtevioC_x64.dll and takes the native handle as its first
	/// argument. HandleRef keeps the managed wrapper from being collected until the native call
	/// returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_new();
	/// <summary>
	/// Called only from the finalizer, and only when owner is true.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_delete(HandleRef self);
	
	// common methods
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getInternalPtr(HandleRef self);

	/// <summary>
	/// Allocates a fresh native target that this wrapper owns.
	/// </summary>
	public Target() { self = new HandleRef(this, tsTarget_new()); owner = true; }
	/// <summary>
	/// Leaves self at its default value, with no native object. A derived constructor that chains
	/// here must assign self itself before any other method is used.
	/// </summary>
	protected Target(bool owner) { this.owner = owner; }
	/// <summary>
	/// Asks the native side to copy the handle held by ptr, and takes ownership of the result. ptr
	/// must not be null, because getSelf is called on it.
	/// </summary>
	public Target(Target ptr) { self = new HandleRef(this, tsTarget_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Wraps an existing native pointer, such as one returned by clonePtr or toTarget. Ownership
	/// follows what the native object reports, so wrapping a borrowed pointer does not lead to a
	/// second delete.
	/// </summary>
	public Target(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsTarget_isOwnerPtr(self); }
	~Target() { if(owner) tsTarget_delete(self); }

	/// <summary>
	/// Compares the two native objects rather than the managed wrappers, so two different Target
	/// instances can compare equal.
	/// </summary>
	public bool equalPtr(Target ptr) { return tsTarget_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// The cloned pointer goes through the IntPtr constructor, so the new wrapper owns it only if
	/// the native clone reports itself as owner.
	/// </summary>
	public Target clonePtr() { return new Target(tsTarget_clonePtr(self)); }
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
	/// Exposes the HandleRef so that other wrappers (Fence, Surface, Texture) and D3D12Target can
	/// pass this object to native calls.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }

	/* enumerations */
	public enum Operation : uint {
		/* begin operation */
		BeginLoad			= 0x00000001,					/* load render target contents */
		/// <summary>
		/// Begin flags take the low three bits and end flags take the next three, so one Operation
		/// value can hold one of each.
		/// </summary>
		BeginClear			= 0x00000002,					/* clear render target contents */
		BeginDiscard		= 0x00000004,					/* discard render target contents */
		/// <summary>
		/// BeginMask = 0x1|0x2|0x4 = 0x7 isolates the begin part of a combined value.
		/// </summary>
		BeginMask			= 0x00000007,
		/* end operation */
		EndStore			= 0x00000008,					/* store render target contents */
		EndResolve			= 0x00000010,					/* resolve render target contents */
		EndDiscard			= 0x00000020,					/* discard render target contents */
		/// <summary>
		/// EndMask = 0x8|0x10|0x20 = 0x38 isolates the end part. For example, OpClearStore (0x0A)
		/// &amp; EndMask gives 0x08, which is EndStore.
		/// </summary>
		EndMask				= 0x00000038,
		/* render target operation */
		OpNone				= 0x00000000,					/* no operation */
		OpLoad				= BeginLoad,					/* load operation */
		/// <summary>
		/// 0x1 | 0x8 = 0x09.
		/// </summary>
		OpLoadStore			= BeginLoad | EndStore,			/* typical load and store operation */
		/// <summary>
		/// 0x2 | 0x8 = 0x0A. Masking with BeginMask gives 0x2 (BeginClear) and masking with EndMask
		/// gives 0x8 (EndStore).
		/// </summary>
		OpClearStore		= BeginClear | EndStore,		/* typical clear and store operation */
		OpClearDiscard		= BeginClear | EndDiscard,		/* typical clear and discard operation */
		/// <summary>
		/// Has the same value as OpClearStore, 0x0A.
		/// </summary>
		OpDefault			= OpClearStore,					/* default render target operation */
	};


	public Platform getPlatform() { return tsTarget_getPlatform(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern Platform tsTarget_getPlatform(HandleRef self);

	
	/// <summary>
	/// The native call returns a pointer to a C string, which Base.getCString turns into a managed
	/// string.
	/// </summary>
	public string getPlatformName() { return Base.getCString(tsTarget_getPlatformName(self)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getPlatformName(HandleRef self);

	
	public uint getIndex() { return tsTarget_getIndex(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getIndex(HandleRef self);

	
	/// <summary>
	/// Begins rendering into this target and returns the native success flag. This overload also
	/// passes a Fence to the native side. The fence argument must not be null.
	/// </summary>
	public bool begin(Fence fence) { return tsTarget_begin_F(self, fence.getSelf()); }
	public bool begin() { return tsTarget_begin(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_begin_F(HandleRef self, HandleRef fence);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_begin(HandleRef self);

	
	/// <summary>
	/// Pairs with begin. It has a fence overload like begin, and the caller chooses which overload
	/// to use.
	/// </summary>
	public void end(Fence fence) { tsTarget_end_F(self, fence.getSelf()); }
	public void end() { tsTarget_end(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_end_F(HandleRef self, HandleRef fence);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_end(HandleRef self);

	
	/// <summary>
	/// Hands a Surface handle to the native swap for this target. surface must not be null.
	/// </summary>
	public void swap(Surface surface) { tsTarget_swap(self, surface.getSelf()); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_swap(HandleRef self, HandleRef surface);

	
	public bool isEnabled() { return tsTarget_isEnabled(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isEnabled(HandleRef self);
	
	/// <summary>
	/// index selects the color attachment and defaults to the first one (0). The valid range is
	/// given by getNumTargets.
	/// </summary>
	public Format getColorFormat(uint index = 0) { return tsTarget_getColorFormat(self, index); }
	[DllImport("IxtevioC_x64.dll")] private static extern Format tsTarget_getColorFormat(HandleRef self, uint index);
	
	public Format getDepthFormat() { return tsTarget_getDepthFormat(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern Format tsTarget_getDepthFormat(HandleRef self);
	
	public uint getMultisample() { return tsTarget_getMultisample(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getMultisample(HandleRef self);
	
	public bool hasMultisample() { return tsTarget_hasMultisample(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_hasMultisample(HandleRef self);
	
	public bool isFlipped() { return tsTarget_isFlipped(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isFlipped(HandleRef self);
	
	public bool isAtomic() { return tsTarget_isAtomic(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTarget_isAtomic(HandleRef self);
	
	public uint getWidth() { return tsTarget_getWidth(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getWidth(HandleRef self);
	
	public uint getHeight() { return tsTarget_getHeight(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getHeight(HandleRef self);
	
	public uint getDepth() { return tsTarget_getDepth(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getDepth(HandleRef self);
	
	public uint getFaces() { return tsTarget_getFaces(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getFaces(HandleRef self);
	
	public uint getLayers() { return tsTarget_getLayers(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getLayers(HandleRef self);
	
	public uint getMipmaps() { return tsTarget_getMipmaps(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getMipmaps(HandleRef self);

	
	/// <summary>
	/// Color is passed with in, which sends it by read-only reference instead of copying it into
	/// the call. The overloads without an index pass no index to the native side.
	/// </summary>
	public void setClearColor(in Color color) { tsTarget_setClearColor_cC(self, in color); }
	public void setClearColor(uint index, in Color color) { tsTarget_setClearColor_ucC(self, index, in color); }
	public void setClearColor(float r, float g, float b, float a) { tsTarget_setClearColor_ffff(self, r, g, b, a); }
	public void setClearColor(uint index, float r, float g, float b, float a) { tsTarget_setClearColor_uffff(self, index, r, g, b, a); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setClearColor_cC(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setClearColor_ucC(HandleRef self, uint index, in Color color);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setClearColor_ffff(HandleRef self, float r, float g, float b, float a);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setClearColor_uffff(HandleRef self, uint index, float r, float g, float b, float a);

	
	/// <summary>
	/// Binds a texture as a color attachment together with its Operation flags and Slice. The
	/// overload without an index passes no index to the native side.
	/// </summary>
	public void setColorTexture(Texture texture, Target.Operation op, in Slice slice) { tsTarget_setColorTexture_TTOcS(self, texture.getSelf(), op, in slice); }
	public void setColorTexture(uint index, Texture texture, Target.Operation op, in Slice slice) { tsTarget_setColorTexture_uTTOcS(self, index, texture.getSelf(), op, in slice); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setColorTexture_TTOcS(HandleRef self, HandleRef texture, Target.Operation op, in Slice slice);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setColorTexture_uTTOcS(HandleRef self, uint index, HandleRef texture, Target.Operation op, in Slice slice);

	
	/// <summary>
	/// Sets the texture that the color attachment resolves into; the slice is passed by read-only
	/// reference.
	/// </summary>
	public void setColorResolve(Texture texture, in Slice slice) { tsTarget_setColorResolve_TcS(self, texture.getSelf(), in slice); }
	public void setColorResolve(uint index, Texture texture, in Slice slice) { tsTarget_setColorResolve_uTcS(self, index, texture.getSelf(), in slice); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setColorResolve_TcS(HandleRef self, HandleRef texture, in Slice slice);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setColorResolve_uTcS(HandleRef self, uint index, HandleRef texture, in Slice slice);

	
	public uint getNumTargets() { return tsTarget_getNumTargets(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getNumTargets(HandleRef self);
	
	/// <summary>
	/// Returns the Color struct by value from the native call, for the attachment index given
	/// (default 0).
	/// </summary>
	public Color getClearColor(uint index = 0) { return tsTarget_getClearColor(self, index); }
	[DllImport("IxtevioC_x64.dll")] private static extern Color tsTarget_getClearColor(HandleRef self, uint index);
	
	public Target.Operation getColorOp(uint index = 0) { return tsTarget_getColorOp(self, index); }
	[DllImport("IxtevioC_x64.dll")] private static extern Target.Operation tsTarget_getColorOp(HandleRef self, uint index);
	
	/// <summary>
	/// Each call wraps the returned pointer in a new Texture, so two calls do not give the same
	/// managed instance even when they refer to the same native texture.
	/// </summary>
	public Texture getColorTexture(uint index) { return new Texture(tsTarget_getColorTexture(self, index)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getColorTexture(HandleRef self, uint index);
	
	public Texture getColorResolve(uint index) { return new Texture(tsTarget_getColorResolve(self, index)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getColorResolve(HandleRef self, uint index);
	
	/// <summary>
	/// Returns the Slice by value, so changing the result does not change the binding. To change
	/// it, call setColorTexture again.
	/// </summary>
	public Slice getColorTextureSlice(uint index) { return tsTarget_getColorTextureSlice(self, index); }
	[DllImport("IxtevioC_x64.dll")] private static extern Slice tsTarget_getColorTextureSlice(HandleRef self, uint index);
	
	public Slice getColorResolveSlice(uint index) { return tsTarget_getColorResolveSlice(self, index); }
	[DllImport("IxtevioC_x64.dll")] private static extern Slice tsTarget_getColorResolveSlice(HandleRef self, uint index);

	
	/// <summary>
	/// Sets the depth and stencil clear values together. stencil defaults to 0 when left out.
	/// </summary>
	public void setClearDepth(float depth, uint stencil = 0) { tsTarget_setClearDepth(self, depth, stencil); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setClearDepth(HandleRef self, float depth, uint stencil);

	
	/// <summary>
	/// Binds the depth attachment, using the same Operation flags as the color attachments (for
	/// example OpClearStore). texture must not be null.
	/// </summary>
	public void setDepthTexture(Texture texture, Target.Operation op, in Slice slice) { tsTarget_setDepthTexture(self, texture.getSelf(), op, in slice); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setDepthTexture(HandleRef self, HandleRef texture, Target.Operation op, in Slice slice);

	
	public void setDepthResolve(Texture texture, in Slice slice) { tsTarget_setDepthResolve(self, texture.getSelf(), in slice); }
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTarget_setDepthResolve(HandleRef self, HandleRef texture, in Slice slice);

	
	public float getClearDepth() { return tsTarget_getClearDepth(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern float tsTarget_getClearDepth(HandleRef self);
	
	public uint getClearStencil() { return tsTarget_getClearStencil(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTarget_getClearStencil(HandleRef self);
	
	public Target.Operation getDepthOp() { return tsTarget_getDepthOp(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern Target.Operation tsTarget_getDepthOp(HandleRef self);
	
	/// <summary>
	/// Like getColorTexture, this builds a new Texture wrapper around the native pointer on every
	/// call.
	/// </summary>
	public Texture getDepthTexture() { return new Texture(tsTarget_getDepthTexture(self)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getDepthTexture(HandleRef self);
	
	public Texture getDepthResolve() { return new Texture(tsTarget_getDepthResolve(self)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsTarget_getDepthResolve(HandleRef self);
	
	public Slice getDepthTextureSlice() { return tsTarget_getDepthTextureSlice(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern Slice tsTarget_getDepthTextureSlice(HandleRef self);
	
	public Slice getDepthResolveSlice() { return tsTarget_getDepthResolveSlice(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern Slice tsTarget_getDepthResolveSlice(HandleRef self);

	/* output
	 */
	public override string ToString() {
		// Owner appears twice: first the native isOwnerPtr result, then the managed owner field
		// that decides finalization. The "x8" format prints pointers in lowercase hexadecimal
		// padded to at least eight digits.
		return "Ixtevio.Target: Valid: " + tsTarget_isValidPtr(self) + "; Owner: " + tsTarget_isOwnerPtr(self) + "; Const: " + tsTarget_isConstPtr(self) + "; Count: " + tsTarget_getCountPtr(self) + "; Internal: 0x" + tsTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(Target ptr) {
		// Lets a Target be tested directly in an if statement. A null reference gives false
		// without any native call; otherwise the result is the native validity check.
		return ptr != null && tsTarget_isValidPtr(ptr.getSelf());
	}
};

public sealed class D3D12Target : Target {

	// constructors
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_new();
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Target_delete(HandleRef self);

	// common methods
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Target_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Target_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Target_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Target_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsD3D12Target_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Target_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Target_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Target_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsD3D12Target_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsD3D12Target_equalTargetPtr(HandleRef self, HandleRef ptr);

	// constructors
	public D3D12Target() : base(false) {
		self = new HandleRef(this, tsD3D12Target_new());
		owner = true;
	}
	/// <summary>
	/// Copies the native handle of ptr the same way as the Target copy constructor, and takes
	/// ownership of the copy.
	/// </summary>
	public D3D12Target(D3D12Target ptr) : base(false) {
		self = new HandleRef(this, tsD3D12Target_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Wraps an existing native pointer, as the Target IntPtr constructor does, but asks the D3D12
	/// native side whether this wrapper owns it.
	/// </summary>
	public D3D12Target(IntPtr ptr) : base(false) {
		self = new HandleRef(this, ptr);
		owner = tsD3D12Target_isOwnerPtr(self);
	}
	/// <summary>
	/// Converts a generic Target handle into a D3D12 one through the native cast. owner is never
	/// set here, so it stays false from base(false) and the finalizer deletes nothing.
	/// </summary>
	public D3D12Target(Target ptr) : base(false) {
		self = new HandleRef(this, tsD3D12Target_castTargetPtr(ptr.getSelf()));
	}
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_castTargetPtr(HandleRef self);

	
	/// <summary>
	/// Wraps the base-class native pointer through the Target IntPtr constructor, so native
	/// ownership decides whether the new wrapper deletes it.
	/// </summary>
	public Target toTarget() { return new Target(tsD3D12Target_baseTargetPtr(self)); }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_baseTargetPtr(HandleRef self);

	
	/// <summary>
	/// The array length comes from getNumTargets. The array, the native pointer and the element
	/// size sizeof(ulong) = 8 are all handed to Base.setData. With zero targets the array is empty.
	/// </summary>
	public ulong[] getRenderTargetViews() { ulong[] views = new ulong[getNumTargets()]; Base.setData(ref views, tsD3D12Target_getRenderTargetViews(self), sizeof(ulong)); return views; }
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsD3D12Target_getRenderTargetViews(HandleRef self);
	
	/// <summary>
	/// Returns the native ulong value unchanged.
	/// </summary>
	public ulong getDepthStencilView() { return tsD3D12Target_getDepthStencilView(self); }
	[DllImport("IxtevioC_x64.dll")] private static extern ulong tsD3D12Target_getDepthStencilView(HandleRef self);

	/* output
	 */
	public override string ToString() {
		// Same layout as Target.ToString, but it queries the D3D12 native functions for this
		// handle.
		return "Ixtevio.D3D12Target: Valid: " + tsD3D12Target_isValidPtr(self) + "; Owner: " + tsD3D12Target_isOwnerPtr(self) + "; Const: " + tsD3D12Target_isConstPtr(self) + "; Count: " + tsD3D12Target_getCountPtr(self) + "; Internal: 0x" + tsD3D12Target_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(D3D12Target ptr) {
		// Null gives false; otherwise the D3D12 native validity check on the handle gives the
		// result.
		return ptr != null && tsD3D12Target_isValidPtr(ptr.getSelf());
	}
};
}
