/*
 * Wraps a native D3D12 texture object from IxtevioC_arm64d.dll in a managed Texture subclass. It
 * keeps its pointer in the inherited self HandleRef and ownership in the inherited owner flag. The
 * four constructors build, copy, adopt or cast that pointer in the same ways as D3D11Texture.
 * create takes a native texture pointer plus a uint state, which setTextureState and
 * getTextureState later pass through as a raw number. The view getters return 64-bit integers
 * instead of pointers. Each accessor forwards self to one extern function and returns its result
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    
public sealed class D3D12Texture : Texture {
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_new();
    
    /* Constructors
     */
    public D3D12Texture() {
        // Allocates a new native object, so ownership is set true.
        self = new HandleRef(this, tsD3D12Texture_new());
        owner = true;
    }
    public D3D12Texture(D3D12Texture ptr) {
        // The pointer from the native copy of the other wrapper's handle is taken as owned by this
        // wrapper.
        self = new HandleRef(this, tsD3D12Texture_copyPtr(ptr.getSelf()));
        owner = true;
    }
    public D3D12Texture(IntPtr ptr) {
        // Ownership of an adopted pointer is queried from the native side, not assumed, so
        // wrapping a borrowed pointer does not claim it.
        self = new HandleRef(this, ptr);
        owner = tsD3D12Texture_isOwnerPtr(self);
    }
    public D3D12Texture(Texture ptr) {
        // The generic Texture's handle is passed through the native cast, and the returned pointer
        // becomes this wrapper's handle.
        self = new HandleRef(this, tsD3D12Texture_castTexturePtr(ptr.getSelf()));
    }

    /* Destructor
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_delete(HandleRef self);
    
    /* Equal operator
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_equalPtr(HandleRef self, HandleRef ptr);
    
    
    
    /* Duplication functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_copyPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_clonePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_clearPtr(HandleRef self);
    
    /* Destroy functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_destroyPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_acquirePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_unacquirePtr(HandleRef self);
    
    /* Valid functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_isValidPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_isOwnerPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_isConstPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsD3D12Texture_getCountPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_getInternalPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_equalTexturePtr(HandleRef self, HandleRef ptr);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_castTexturePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_baseTexturePtr(HandleRef self);
    
    /* Basic functions
     */
    public Texture toTexture() {return new Texture(tsD3D12Texture_baseTexturePtr(self));}
    
    /* Create functions
     */
    public bool create(Type type, IntPtr texture, uint state, Flags flags = Flags.None, Format format = Format.Unknown) {return tsD3D12Texture_create(self, type, texture, state, flags, format);}
    /// <summary>
    /// Raw uint format value, matching the D3D11Texture getter.
    /// </summary>
    public uint getDXGIFormat() {return tsD3D12Texture_getDXGIFormat(self);}
    public IntPtr getD3D12Texture() {return tsD3D12Texture_getD3D12Texture(self);}
    /// <summary>
    /// Unlike the IntPtr views of D3D11Texture, these four getters return ulong values; callers
    /// must not treat them as object pointers.
    /// </summary>
    public ulong getShaderResourceView() {return tsD3D12Texture_getShaderResourceView(self);}
    public ulong getRenderTargetView() {return tsD3D12Texture_getRenderTargetView(self);}
    public ulong getDepthStencilView() {return tsD3D12Texture_getDepthStencilView(self);}
    public ulong getUnorderedAccessView() {return tsD3D12Texture_getUnorderedAccessView(self);}
    /// <summary>
    /// The state is an opaque uint passed straight to the native side; getTextureState reads back
    /// whatever the native side reports.
    /// </summary>
    public void setTextureState(uint state) {tsD3D12Texture_setTextureState(self, state);}
    public uint getTextureState() {return tsD3D12Texture_getTextureState(self);}
    
    /// <summary>
    /// state sits between texture and flags in the native signature, so the public create cannot
    /// give it a default the way it does flags and format.
    /// </summary>
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D12Texture_create(HandleRef self, Type type, IntPtr texture, uint state, Flags flags, Format format);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsD3D12Texture_getDXGIFormat(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_getD3D12Texture(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static ulong tsD3D12Texture_getShaderResourceView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static ulong tsD3D12Texture_getRenderTargetView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static ulong tsD3D12Texture_getDepthStencilView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static ulong tsD3D12Texture_getUnorderedAccessView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D12Texture_setTextureState(HandleRef self, uint state);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsD3D12Texture_getTextureState(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_getSharedHandle(HandleRef self);
    /// <summary>
    /// The shared handle and the interop handle come from separate native getters and are returned
    /// as raw IntPtr values.
    /// </summary>
    public IntPtr getSharedHandle() {return tsD3D12Texture_getSharedHandle(self);}
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D12Texture_getInteropHandle(HandleRef self);
    public IntPtr getInteropHandle() {return tsD3D12Texture_getInteropHandle(self);}
    
    /* Converting functions
     */
    public override string ToString() {
        // Builds the same diagnostic line as D3D11Texture. The native Owner query and the managed
        // owner flag both appear, and handles are printed with at least eight hex digits.
        return "Ixtevio.D3D12Texture: Valid: " + tsD3D12Texture_isValidPtr(self) + "; Owner: " + tsD3D12Texture_isOwnerPtr(self) + "; Const: " + tsD3D12Texture_isConstPtr(self) + "; Count: " + tsD3D12Texture_getCountPtr(self) + "; Internal: 0x" + tsD3D12Texture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
    }
    public static implicit operator bool(D3D12Texture ptr) {
        // Null short-circuits to false before any native call.
        return ptr != null && tsD3D12Texture_isValidPtr(ptr.getSelf());
    }
}
}
