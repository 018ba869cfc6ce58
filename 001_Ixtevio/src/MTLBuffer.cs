/*
 * Wraps a native buffer that is created from a single external pointer, so it can be used as a
 * managed Buffer. The native handle is kept in the inherited self field, and the constructors
 * allocate, copy, adopt or cast it. create passes the flags and the external pointer to native
 * code, and the two external getters return raw pointers taken from the native object. Diagnostics
 * and the bool conversion query the native object directly.
 */
namespace Ixtevio {
    using System;
    using System.Runtime.InteropServices;

    public sealed class MTLBuffer : Buffer {
        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_new();

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsMTLBuffer_delete(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_equalPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_copyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_clonePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsMTLBuffer_clearPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsMTLBuffer_destroyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsMTLBuffer_acquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsMTLBuffer_unacquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_isValidPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_isOwnerPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_isConstPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsMTLBuffer_getCountPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_getInternalPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_castBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_baseBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsMTLBuffer_create(HandleRef self, Buffer.Flags flags, IntPtr buffer);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_getMTLBuffer(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsMTLBuffer_getSharedPtr(HandleRef self);

        /* Lifetime
        ----------------------------------------------------------------------------*/

        public MTLBuffer() {
            self = new HandleRef(this, tsMTLBuffer_new());
            // HandleRef keeps this wrapper reachable for the whole of each native call that
            // receives self. A newly allocated object starts out owned.
            owner = true;
        }

        public MTLBuffer(MTLBuffer ptr) {
            self = new HandleRef(this, tsMTLBuffer_copyPtr(ptr.getSelf()));
            owner = true;
        }

        public MTLBuffer(IntPtr ptr) {
            self = new HandleRef(this, ptr);
            // An adopted pointer's ownership is whatever the native object reports. It is not
            // assumed true, unlike in the default and copy constructors.
            owner = tsMTLBuffer_isOwnerPtr(self);
        }

        public MTLBuffer(Buffer ptr) {
            self = new HandleRef(this, tsMTLBuffer_castBufferPtr(ptr.getSelf()));
        }

        /* Conversion
        ----------------------------------------------------------------------------*/

        public new Buffer toBuffer() {
            // This hides the base method rather than overriding it, so which toBuffer runs depends
            // on the static type of the reference. This version wraps the native base pointer in a
            // new Buffer.
            return new Buffer(tsMTLBuffer_baseBufferPtr(self));
        }

        /* Creation
        ----------------------------------------------------------------------------*/

        public bool create(Buffer.Flags flags, IntPtr buffer) {
            // The native create receives the flags and the pointer unchanged, and its bool result
            // is the only sign of success.
            return tsMTLBuffer_create(self, flags, buffer);
        }

        /* External functions
        ----------------------------------------------------------------------------*/

        public IntPtr getMTLBuffer() {
            // Both external getters return bare IntPtr values and put no wrapper around them.
            return tsMTLBuffer_getMTLBuffer(self);
        }
        public IntPtr getSharedPtr() {
            return tsMTLBuffer_getSharedPtr(self);
        }

        /* Object
        ----------------------------------------------------------------------------*/

        public override string ToString() {
            // Owner appears twice: first the native ownership query, then the managed owner field.
            // Self formats the handle as hex padded to eight digits, so 0xFF prints as 0x000000ff.
            return "Ixtevio.MTLBuffer: Valid: " + tsMTLBuffer_isValidPtr(self).ToString() + "; Owner: " + tsMTLBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsMTLBuffer_isConstPtr(self).ToString() + "; Count: " + tsMTLBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }

        public static implicit operator bool(MTLBuffer ptr) {
            // The order of the short circuit matters: a null reference returns false before
            // ptr.getSelf() could be called on it.
            return (ptr != null) && tsMTLBuffer_isValidPtr(ptr.getSelf());
        }
    }
}
