/*
 * Wraps a native Metal compute object, forwarding each call with its stored handle to an exported
 * C function. Constructors set the inherited self field, and all but the cast constructor also set
 * owner. After that, getEncoder, the two flush overloads and update all act on the same native
 * object. The two flush overloads differ in whether the caller supplies an encoder pointer or
 * passes a create flag instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    public sealed class MTLCompute : Compute {
        // C routines
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_new")]
        private static extern IntPtr tsMTLCompute_new();
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_delete")]
        private static extern void tsMTLCompute_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_equalPtr")]
        private static extern bool tsMTLCompute_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_copyPtr")]
        private static extern IntPtr tsMTLCompute_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_clonePtr")]
        private static extern IntPtr tsMTLCompute_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_clearPtr")]
        private static extern void tsMTLCompute_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_destroyPtr")]
        private static extern void tsMTLCompute_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_acquirePtr")]
        private static extern void tsMTLCompute_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_unacquirePtr")]
        private static extern void tsMTLCompute_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_isValidPtr")]
        private static extern bool tsMTLCompute_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_isOwnerPtr")]
        private static extern bool tsMTLCompute_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_isConstPtr")]
        private static extern bool tsMTLCompute_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_getCountPtr")]
        private static extern uint tsMTLCompute_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_getInternalPtr")]
        private static extern IntPtr tsMTLCompute_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_equalComputePtr")]
        private static extern bool tsMTLCompute_equalComputePtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_castComputePtr")]
        private static extern IntPtr tsMTLCompute_castComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_baseComputePtr")]
        private static extern IntPtr tsMTLCompute_baseComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_getEncoder")]
        private static extern IntPtr tsMTLCompute_getEncoder(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_flush_prb")]
        private static extern void tsMTLCompute_flush_prb(HandleRef self, IntPtr encoder, bool enqueue);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_flush_bb")]
        private static extern void tsMTLCompute_flush_bb(HandleRef self, bool create, bool enqueue);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsMTLCompute_update")]
        private static extern void tsMTLCompute_update(HandleRef self);

        // Public API
        public MTLCompute() {
            // HandleRef keeps this wrapper reachable for the length of each native call that
            // receives it.
            this.self = new HandleRef(this, tsMTLCompute_new());
            this.owner = true;
        }

        /// <summary>
        /// Copy constructor: the native copy routine returns a new pointer from the other wrapper's
        /// handle, and this wrapper owns it. ptr must not be null.
        /// </summary>
        public MTLCompute(MTLCompute ptr) {
            this.self = new HandleRef(this, tsMTLCompute_copyPtr(ptr.getSelf()));
            this.owner = true;
        }

        /// <summary>
        /// Adopts a raw native pointer and takes the ownership flag from the native object itself.
        /// </summary>
        public MTLCompute(IntPtr ptr) {
            this.self = new HandleRef(this, ptr);
            this.owner = tsMTLCompute_isOwnerPtr(this.self);
        }

        /// <summary>
        /// Converts a generic Compute through the native cast routine; owner is not assigned here.
        /// </summary>
        public MTLCompute(Compute ptr) {
            this.self = new HandleRef(this, tsMTLCompute_castComputePtr(ptr.getSelf()));
        }

        /// <summary>
        /// Returns a new Compute around the native base pointer, the reverse of the Compute
        /// constructor.
        /// </summary>
        public Compute toCompute() {
            return new Compute(tsMTLCompute_baseComputePtr(this.self));
        }

        /// <summary>
        /// Returns the encoder as an opaque IntPtr; this wrapper neither stores nor releases it.
        /// </summary>
        public IntPtr getEncoder() {
            return tsMTLCompute_getEncoder(this.self);
        }

        /// <summary>
        /// Maps to the _prb entry point. C# picks this overload only when an IntPtr is given, as in
        /// flush(IntPtr.Zero), and enqueue defaults to false.
        /// </summary>
        public void flush(IntPtr encoder, bool enqueue = false) {
            tsMTLCompute_flush_prb(this.self, encoder, enqueue);
        }

        /// <summary>
        /// Maps to the _bb entry point. Because both parameters are optional, flush() with no
        /// arguments resolves here, and flush(true) sends create as true with enqueue false.
        /// </summary>
        public void flush(bool create = false, bool enqueue = false) {
            tsMTLCompute_flush_bb(this.self, create, enqueue);
        }

        public void update() {
            tsMTLCompute_update(this.self);
        }
        
        /// <summary>
        /// The first Owner entry is the native flag and the last is the managed field. The x8
        /// format pads pointers to at least eight lowercase hex digits, for example 0x00001a2b.
        /// </summary>
        public override string ToString() {
            return "Ixtevio.MTLCompute: " +
                   "Valid: " + tsMTLCompute_isValidPtr(this.self) + "; " +
                   "Owner: " + tsMTLCompute_isOwnerPtr(this.self) + "; " +
                   "Const: " + tsMTLCompute_isConstPtr(this.self) + "; " +
                   "Count: " + tsMTLCompute_getCountPtr(this.self) + "; " +
                   "Internal: 0x" + tsMTLCompute_getInternalPtr(this.self).ToString("x8") + "; " +
                   "Self: 0x" + this.self.Handle.ToString("x8") + "; " +
                   "Owner: " + this.owner;
        }

        /// <summary>
        /// Null short-circuits to false before any native call; otherwise the native validity flag
        /// is the answer.
        /// </summary>
        public static implicit operator bool(MTLCompute ptr) {
            return (ptr != null && tsMTLCompute_isValidPtr(ptr.getSelf()));
        }
    }
}
