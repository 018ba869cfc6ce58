/*
 * Wraps a native D3D11 texture object from IxtevioC_arm64d.dll in a managed Texture subclass. The
 * native pointer lives in the inherited self HandleRef and ownership in the inherited owner flag.
 * Each constructor gets that pointer differently: a new native object, a native copy, a raw
 * pointer adopted as is, or a native cast of a generic Texture. Each accessor passes self to its
 * matching extern function and returns the result unchanged. toTexture goes the other way,
 * wrapping the native base pointer in a plain Texture.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    
public sealed class D3D11Texture : Texture {
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_new();
    
    /* Constructors
     */
    public D3D11Texture() {
        // Allocates a new native object, so this wrapper marks itself as its owner.
        self = new HandleRef(this, tsD3D11Texture_new());
        owner = true;
    }
    public D3D11Texture(D3D11Texture ptr) {
        // Wraps the pointer returned by the native copy of the other wrapper's handle, and marks
        // that pointer as owned here.
        self = new HandleRef(this, tsD3D11Texture_copyPtr(ptr.getSelf()));
        owner = true;
    }
    public D3D11Texture(IntPtr ptr) {
        // Adopts a pointer that already exists; owner is not assumed but read back from the native
        // isOwnerPtr query, so a borrowed pointer stays unowned.
        self = new HandleRef(this, ptr);
        owner = tsD3D11Texture_isOwnerPtr(self);
    }
    public D3D11Texture(Texture ptr) {
        // Converts a generic Texture by passing its handle through the native cast and wrapping
        // whatever pointer comes back.
        self = new HandleRef(this, tsD3D11Texture_castTexturePtr(ptr.getSelf()));
    }

    /* Destructor
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D11Texture_delete(HandleRef self);
    
    /* Equal operator
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_equalPtr(HandleRef self, HandleRef ptr);
    
    
    
    /* Duplication functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_copyPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_clonePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D11Texture_clearPtr(HandleRef self);
    
    /* Destroy functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D11Texture_destroyPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D11Texture_acquirePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsD3D11Texture_unacquirePtr(HandleRef self);
    
    /* Valid functions
     */
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_isValidPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_isOwnerPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_isConstPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsD3D11Texture_getCountPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getInternalPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_equalTexturePtr(HandleRef self, HandleRef ptr);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_castTexturePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_baseTexturePtr(HandleRef self);
    
    /* Basic functions
     */
    public Texture toTexture() {return new Texture(tsD3D11Texture_baseTexturePtr(self));}
    
    /* Create functions
     */
    public bool create(Type type, IntPtr texture, Flags flags = Flags.None, Format format = Format.Unknown) {return tsD3D11Texture_create(self, type, texture, flags, format);}
    /// <summary>
    /// The DXGI format comes back as a raw uint, not as the wrapper's Format enum.
    /// </summary>
    public uint getDXGIFormat() {return tsD3D11Texture_getDXGIFormat(self);}
    public IntPtr getD3D11Texture() {return tsD3D11Texture_getD3D11Texture(self);}
    /// <summary>
    /// View getters hand back raw IntPtr values from the native side; this wrapper neither wraps
    /// nor releases them.
    /// </summary>
    public IntPtr getShaderResourceView() {return tsD3D11Texture_getShaderResourceView(self);}
    public IntPtr getRenderTargetView() {return tsD3D11Texture_getRenderTargetView(self);}
    public IntPtr getDepthStencilView() {return tsD3D11Texture_getDepthStencilView(self);}
    public IntPtr getUnorderedAccessView() {return tsD3D11Texture_getUnorderedAccessView(self);}
    
    /// <summary>
    /// The public create defaults flags to None and format to Unknown, and returns this call's bool
    /// unchanged.
    /// </summary>
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsD3D11Texture_create(HandleRef self, Type type, IntPtr texture, Flags flags, Format format);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsD3D11Texture_getDXGIFormat(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getD3D11Texture(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getShaderResourceView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getRenderTargetView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getDepthStencilView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getUnorderedAccessView(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsD3D11Texture_getInteropHandle(HandleRef self);
    public IntPtr getInteropHandle() {return tsD3D11Texture_getInteropHandle(self);}
    
    /* Converting functions
     */
    public override string ToString() {
        // Diagnostic text only; the first Owner is the native query and the last is the managed
        // flag, so the two can differ. "x8" pads to at least eight lowercase hex digits, so a
        // handle of 0x1A2B prints as 0x00001a2b.
        return "Ixtevio.D3D11Texture: Valid: " + tsD3D11Texture_isValidPtr(self) + "; Owner: " + tsD3D11Texture_isOwnerPtr(self) + "; Const: " + tsD3D11Texture_isConstPtr(self) + "; Count: " + tsD3D11Texture_getCountPtr(self) + "; Internal: 0x" + tsD3D11Texture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
    }
    public static implicit operator bool(D3D11Texture ptr) {
        // Null is checked first, so testing a null reference yields false without calling into the
        // native library.
        return ptr != null && tsD3D11Texture_isValidPtr(ptr.getSelf());
    }
}
}
