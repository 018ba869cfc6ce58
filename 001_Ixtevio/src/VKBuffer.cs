/*
 * Wraps a native buffer that is created from a size, an external pointer and an access value,
 * besides the flags. On top of the lifetime and conversion paths it shares with the other
 * wrappers, it exposes the buffer pointer, a view, a 64-bit address, a shared pointer and an
 * interop handle. Each of these is fetched from the native object on demand. The access value can
 * be changed after creation through setBufferAccess, and getBufferAccess queries it from native
 * code.
 */
namespace Ixtevio {
    using System;
    using System.Runtime.InteropServices;

    public sealed class VKBuffer : Buffer {
        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_new();

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_delete(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_equalPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_copyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_clonePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_clearPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_destroyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_acquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_unacquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_isValidPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_isOwnerPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_isConstPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsVKBuffer_getCountPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_getInternalPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_castBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_baseBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsVKBuffer_create(HandleRef self, Buffer.Flags flags, ulong size, IntPtr buffer, uint access);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_getVKBuffer(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_getBufferView(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern ulong tsVKBuffer_getBufferAddress(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsVKBuffer_setBufferAccess(HandleRef self, uint access);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsVKBuffer_getBufferAccess(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_getSharedPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsVKBuffer_getInteropHandle(HandleRef self);

        /* Lifetime
        ----------------------------------------------------------------------------*/

        public VKBuffer() {
            // Allocation goes through the native constructor export, and the wrapper records
            // itself as the owner of what it allocated.
            self = new HandleRef(this, tsVKBuffer_new());
            owner = true;
        }

        public VKBuffer(VKBuffer ptr) {
            // The source wrapper's handle is only read. The new handle comes from the native copy
            // export and is owned by this wrapper.
            self = new HandleRef(this, tsVKBuffer_copyPtr(ptr.getSelf()));
            owner = true;
        }

        public VKBuffer(IntPtr ptr) {
            self = new HandleRef(this, ptr);
            // When wrapping a raw pointer, ownership comes from the native object's own report.
            owner = tsVKBuffer_isOwnerPtr(self);
        }

        public VKBuffer(Buffer ptr) {
            // Casts the base Buffer's native handle through the native cast export. ptr must not
            // be null, since ptr.getSelf() is called on it directly.
            self = new HandleRef(this, tsVKBuffer_castBufferPtr(ptr.getSelf()));
        }

        /* Conversion
        ----------------------------------------------------------------------------*/

        public new Buffer toBuffer() {
            // Because toBuffer is declared new, code that holds this object as a Buffer calls the
            // base method, not this one.
            return new Buffer(tsVKBuffer_baseBufferPtr(self));
        }

        /* Creation
        ----------------------------------------------------------------------------*/

        public bool create(Buffer.Flags flags, ulong size, IntPtr buffer, uint access) {
            // size is a 64-bit ulong, so sizes above 4 GiB pass through this layer without
            // truncation. The bool result reports success.
            return tsVKBuffer_create(self, flags, size, buffer, access);
        }

        public IntPtr getVKBuffer() {
            return tsVKBuffer_getVKBuffer(self);
        }
        public IntPtr getBufferView() {
            return tsVKBuffer_getBufferView(self);
        }
        public ulong getBufferAddress() {
            // Unlike the other getters, this returns a 64-bit ulong address instead of an IntPtr.
            return tsVKBuffer_getBufferAddress(self);
        }
        public void setBufferAccess(uint access) {
            // Writes the access value into the native object; the wrapper caches nothing.
            tsVKBuffer_setBufferAccess(self, access);
    }
        public uint getBufferAccess() {
            return tsVKBuffer_getBufferAccess(self);
        }
        public IntPtr getSharedPtr() {
            return tsVKBuffer_getSharedPtr(self);
        }
        public IntPtr getInteropHandle() {
            return tsVKBuffer_getInteropHandle(self);
        }

        /* Object
        ----------------------------------------------------------------------------*/

        public override string ToString() {
            // Five native queries build this string. The trailing Owner is the managed field,
            // which can differ from the native Owner reported earlier.
            return "Ixtevio.VKBuffer: Valid: " + tsVKBuffer_isValidPtr(self).ToString() + "; Owner: " + tsVKBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsVKBuffer_isConstPtr(self).ToString() + "; Count: " + tsVKBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }

        public static implicit operator bool(VKBuffer ptr) {
            // Returns false for a null reference without a native call; otherwise the native
            // validity check decides.
            return (ptr != null) && tsVKBuffer_isValidPtr(ptr.getSelf());
        }
    }
}
