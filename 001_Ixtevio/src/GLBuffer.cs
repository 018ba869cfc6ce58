/*
 * Wraps a native buffer for the managed Buffer hierarchy that is identified by two unsigned
 * integers, a target and a buffer id. create passes both to the native object together with the
 * flags, and getTarget and getBufferID query the native object for them. Lifetime, conversion and
 * diagnostics follow the same scheme as the other buffer wrappers: each method forwards self to an
 * export of IxtevioC_x64.dll.
 */
namespace Ixtevio {
    using System;
    using System.Runtime.InteropServices;

    public sealed class GLBuffer : Buffer {
        /// <summary>
        /// No EntryPoint is given, so each import binds to the export whose name matches the method
        /// name. Renaming a declaration breaks that binding, and the failure only shows when the
        /// method is first called.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_new();

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsGLBuffer_delete(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_equalPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_copyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_clonePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsGLBuffer_clearPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsGLBuffer_destroyPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsGLBuffer_acquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern void tsGLBuffer_unacquirePtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_isValidPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_isOwnerPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_isConstPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsGLBuffer_getCountPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_getInternalPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_castBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern IntPtr tsGLBuffer_baseBufferPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern bool tsGLBuffer_create(HandleRef self, Buffer.Flags flags, uint target, uint buffer_id);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsGLBuffer_getTarget(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        static extern uint tsGLBuffer_getBufferID(HandleRef self);

        /* Lifetime
        ----------------------------------------------------------------------------*/

        public GLBuffer() {
            self = new HandleRef(this, tsGLBuffer_new());
            owner = true;
        }

        public GLBuffer(GLBuffer ptr) {
            // The native copy export supplies the pointer from the other buffer's object, and this
            // wrapper is marked as its owner.
            self = new HandleRef(this, tsGLBuffer_copyPtr(ptr.getSelf()));
            owner = true;
        }

        public GLBuffer(IntPtr ptr) {
            self = new HandleRef(this, ptr);
            owner = tsGLBuffer_isOwnerPtr(self);
        }

        public GLBuffer(Buffer ptr) {
            // The base Buffer's handle passes through the native cast export, and the pointer that
            // comes back becomes this wrapper's handle.
            self = new HandleRef(this, tsGLBuffer_castBufferPtr(ptr.getSelf()));
        }

        /* Conversion
        ----------------------------------------------------------------------------*/

        public new Buffer toBuffer() {
            return new Buffer(tsGLBuffer_baseBufferPtr(self));
        }

        /* Creation
        ----------------------------------------------------------------------------*/

        public bool create(Buffer.Flags flags, uint target, uint buffer_id) {
            // Success or failure is reported only through the returned bool; nothing is thrown
            // here. target and buffer_id pass through unchanged.
            return tsGLBuffer_create(self, flags, target, buffer_id);
        }

        public uint getTarget() {
            // Queries the native object on every call; the wrapper keeps no copy of the target or
            // the id.
            return tsGLBuffer_getTarget(self);
        }
        public uint getBufferID() {
            return tsGLBuffer_getBufferID(self);
        }

        /* Object
        ----------------------------------------------------------------------------*/

        public override string ToString() {
            // Valid, Owner, Const, Count and Internal each cost one native query, five per call.
            // Self and the final Owner come from managed fields.
            return "Ixtevio.GLBuffer: Valid: " + tsGLBuffer_isValidPtr(self).ToString() + "; Owner: " + tsGLBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsGLBuffer_isConstPtr(self).ToString() + "; Count: " + tsGLBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }

        public static implicit operator bool(GLBuffer ptr) {
            // A null GLBuffer reference yields false before any native call is made.
            return (ptr != null) && tsGLBuffer_isValidPtr(ptr.getSelf());
        }
    }
}
