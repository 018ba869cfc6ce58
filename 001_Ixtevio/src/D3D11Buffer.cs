/*
 * Wraps a native buffer object from IxtevioC_x64.dll so it can be used as a managed Buffer. The
 * native pointer lives in the inherited self field and the managed ownership flag in owner. Each
 * constructor fills self from a different source, and every other method passes self to the
 * tsD3D11Buffer_ export with the matching role. Validity, counts and handles are read from the
 * native object on each call, not cached here.
 */
namespace Ixtevio {
    using System;
    using System.Runtime.InteropServices;

    public sealed class D3D11Buffer : Buffer {
        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_new();

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsD3D11Buffer_delete(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_equalPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_copyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_clonePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsD3D11Buffer_clearPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsD3D11Buffer_destroyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsD3D11Buffer_acquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsD3D11Buffer_unacquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_isValidPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_isOwnerPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_isConstPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsD3D11Buffer_getCountPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_getInternalPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_equalBufferPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_castBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_baseBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsD3D11Buffer_create(HandleRef self, Buffer.Flags flags, IntPtr buffer);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_getD3D11Buffer(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_getUnorderedAccessView(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_getShaderResourceView(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsD3D11Buffer_getInteropHandle(HandleRef self);

        /* Lifetime
        ----------------------------------------------------------------------------*/

        public D3D11Buffer() {
            // HandleRef pairs the pointer with this wrapper, so the wrapper cannot be collected
            // while a native call that receives self is still running. A freshly allocated native
            // object is marked as owned.
            self = new HandleRef(this, tsD3D11Buffer_new());
            owner = true;
        }

        public D3D11Buffer(D3D11Buffer ptr) {
            self = new HandleRef(this, tsD3D11Buffer_copyPtr(ptr.getSelf()));
            owner = true;
        }

        public D3D11Buffer(IntPtr ptr) {
            self = new HandleRef(this, ptr);
            // An adopted raw pointer takes its ownership from what the native object reports. If
            // the native side does not consider the pointer owned, owner stays false.
            owner = tsD3D11Buffer_isOwnerPtr(self);
        }

        public D3D11Buffer(Buffer ptr) {
            self = new HandleRef(this, tsD3D11Buffer_castBufferPtr(ptr.getSelf()));
        }

        /* Conversion
        ----------------------------------------------------------------------------*/

        public new Buffer toBuffer() {
            // The new modifier hides the base toBuffer rather than overriding it, so a call
            // through a Buffer-typed reference runs the base version. This version gives the
            // handle from the native base-pointer export to a fresh Buffer.
            return new Buffer(tsD3D11Buffer_baseBufferPtr(self));
        }

        /* Creation
        ----------------------------------------------------------------------------*/

        public bool create(Buffer.Flags flags, IntPtr buffer) {
            return tsD3D11Buffer_create(self, flags, buffer);
        }

        /// <summary>
        /// Returns the raw native value without wrapping it in a managed object. The view getters
        /// and the interop getter below work the same way.
        /// </summary>
        public IntPtr getD3D11Buffer() {
            return tsD3D11Buffer_getD3D11Buffer(self);
        }
        public IntPtr getUnorderedAccessView() {
            return tsD3D11Buffer_getUnorderedAccessView(self);
        }
        public IntPtr getShaderResourceView() {
            return tsD3D11Buffer_getShaderResourceView(self);
        }
        public IntPtr getInteropHandle() {
            return tsD3D11Buffer_getInteropHandle(self);
        }

        /* Object
        ----------------------------------------------------------------------------*/

        public override string ToString() {
            // Builds diagnostic text from live native queries. Owner appears twice: first the
            // native ownership flag, then the managed owner field, so a mismatch between them
            // shows up. The x8 format pads to at least eight lowercase hex digits, so a pointer of
            // 0x1A2B prints as 0x00001a2b.
            return "Ixtevio.D3D11Buffer: Valid: " + tsD3D11Buffer_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Buffer_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Buffer_isConstPtr(self).ToString() + "; Count: " + tsD3D11Buffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Buffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }

        public static implicit operator bool(D3D11Buffer ptr) {
            // The null check comes first, so a null reference converts to false without reaching
            // native code. Otherwise the native validity flag decides, which lets callers write if
            // (buffer).
            return (ptr != null) && tsD3D11Buffer_isValidPtr(ptr.getSelf());
        }
    }
}
