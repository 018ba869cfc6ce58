/*
 * Wraps a native Direct3D 12 compute object by forwarding each call through P/Invoke to an
 * exported C function, with the stored handle as the first argument. Each constructor picks where
 * the native pointer comes from: a fresh object, a copy, a raw pointer, or a cast from a Compute.
 * It then sets the inherited self field, and every constructor except the cast one also sets
 * owner. Every later method reads self, so construction must come first. getCommand and update
 * pass straight through, while ToString and the bool conversion query the native state flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    /// <summary>
    /// Managed handle to a native Direct3D 12 compute encoder. The native object lives in
    /// IxtevioC_x64.dll; this class holds only the HandleRef and an owner flag inherited from
    /// Compute.
    /// </summary>
    public sealed class D3D12Compute : Compute {
        // C routines
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_new")]
        private static extern IntPtr tsD3D12Compute_new();
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_delete")]
        private static extern void tsD3D12Compute_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_equalPtr")]
        private static extern bool tsD3D12Compute_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_copyPtr")]
        private static extern IntPtr tsD3D12Compute_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_clonePtr")]
        private static extern IntPtr tsD3D12Compute_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_clearPtr")]
        private static extern void tsD3D12Compute_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_destroyPtr")]
        private static extern void tsD3D12Compute_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_acquirePtr")]
        private static extern void tsD3D12Compute_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_unacquirePtr")]
        private static extern void tsD3D12Compute_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_isValidPtr")]
        private static extern bool tsD3D12Compute_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_isOwnerPtr")]
        private static extern bool tsD3D12Compute_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_isConstPtr")]
        private static extern bool tsD3D12Compute_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_getCountPtr")]
        private static extern uint tsD3D12Compute_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_getInternalPtr")]
        private static extern IntPtr tsD3D12Compute_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_equalComputePtr")]
        private static extern bool tsD3D12Compute_equalComputePtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_castComputePtr")]
        private static extern IntPtr tsD3D12Compute_castComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_baseComputePtr")]
        private static extern IntPtr tsD3D12Compute_baseComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_getCommand")]
        private static extern IntPtr tsD3D12Compute_getCommand(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Compute_update")]
        private static extern void tsD3D12Compute_update(HandleRef self);

        // Public API
        public D3D12Compute() {
            // Each HandleRef pairs the native pointer with this wrapper, so the wrapper stays
            // reachable while any P/Invoke call that takes it is still running.
            this.self = new HandleRef(this, tsD3D12Compute_new());
            this.owner = true;
        }

        /// <summary>
        /// Copy constructor: the native copy routine returns a new pointer built from the other
        /// wrapper's handle, and this wrapper is marked as its owner. ptr must not be null, because
        /// getSelf is called on it.
        /// </summary>
        public D3D12Compute(D3D12Compute ptr) {
            this.self = new HandleRef(this, tsD3D12Compute_copyPtr(ptr.getSelf()));
            this.owner = true;
        }

        /// <summary>
        /// Adopts an existing native pointer as it is. Whether this wrapper owns it is read back
        /// from the native object rather than assumed.
        /// </summary>
        public D3D12Compute(IntPtr ptr) {
            this.self = new HandleRef(this, ptr);
            this.owner = tsD3D12Compute_isOwnerPtr(this.self);
        }

        /// <summary>
        /// Converts a generic Compute handle through the native cast routine. Unlike the other
        /// constructors, this one does not assign owner.
        /// </summary>
        public D3D12Compute(Compute ptr) {
            this.self = new HandleRef(this, tsD3D12Compute_castComputePtr(ptr.getSelf()));
        }

        /// <summary>
        /// Returns a new Compute wrapper around the base pointer that the native side reports,
        /// going the opposite way from the Compute constructor above.
        /// </summary>
        public Compute toCompute() {
            return new Compute(tsD3D12Compute_baseComputePtr(this.self));
        }

        public IntPtr getCommand() {
            return tsD3D12Compute_getCommand(this.self);
        }

        public void update() {
            tsD3D12Compute_update(this.self);
        }
        
        /// <summary>
        /// Owner appears twice: first as the native object's flag, last as the managed field, so
        /// any difference between them shows here. The x8 format pads each pointer to at least
        /// eight lowercase hex digits, so a handle of 0x1A2B prints as 0x00001a2b.
        /// </summary>
        public override string ToString() {
            return "Ixtevio.D3D12Compute: " +
                   "Valid: " + tsD3D12Compute_isValidPtr(this.self) + "; " +
                   "Owner: " + tsD3D12Compute_isOwnerPtr(this.self) + "; " +
                   "Const: " + tsD3D12Compute_isConstPtr(this.self) + "; " +
                   "Count: " + tsD3D12Compute_getCountPtr(this.self) + "; " +
                   "Internal: 0x" + tsD3D12Compute_getInternalPtr(this.self).ToString("x8") + "; " +
                   "Self: 0x" + this.self.Handle.ToString("x8") + "; " +
                   "Owner: " + this.owner;
        }

        /// <summary>
        /// Lets a wrapper be used directly in a condition. The null check short-circuits, so a null
        /// reference gives false without a native call, and otherwise the native validity flag
        /// decides.
        /// </summary>
        public static implicit operator bool(D3D12Compute ptr) {
            return (ptr != null && tsD3D12Compute_isValidPtr(ptr.getSelf()));
        }
    }
}
