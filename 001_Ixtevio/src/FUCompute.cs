/*
 * Wraps a native compute object that is built from a list of other Compute handles, and exposes a
 * mask plus indexed access to that list. Each method forwards the stored handle to an exported C
 * function, after the constructor has set the inherited self field. The list constructor turns
 * managed wrappers into a raw pointer array. getNumComputes and getCompute read the entries back,
 * wrapping each one in a new Compute.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    public sealed class FUCompute : Compute {
        // C routines
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_new")]
        private static extern IntPtr tsFUCompute_new();
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_new_cACb")]
        private static extern IntPtr tsFUCompute_new_cACb(IntPtr[] computes, uint computes_size, bool owner);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_delete")]
        private static extern void tsFUCompute_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_equalPtr")]
        private static extern bool tsFUCompute_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_copyPtr")]
        private static extern IntPtr tsFUCompute_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_clonePtr")]
        private static extern IntPtr tsFUCompute_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_clearPtr")]
        private static extern void tsFUCompute_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_destroyPtr")]
        private static extern void tsFUCompute_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_acquirePtr")]
        private static extern void tsFUCompute_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_unacquirePtr")]
        private static extern void tsFUCompute_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_isValidPtr")]
        private static extern bool tsFUCompute_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_isOwnerPtr")]
        private static extern bool tsFUCompute_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_isConstPtr")]
        private static extern bool tsFUCompute_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_getCountPtr")]
        private static extern uint tsFUCompute_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_getInternalPtr")]
        private static extern IntPtr tsFUCompute_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_equalComputePtr")]
        private static extern bool tsFUCompute_equalComputePtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_castComputePtr")]
        private static extern IntPtr tsFUCompute_castComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_baseComputePtr")]
        private static extern IntPtr tsFUCompute_baseComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_setMask")]
        private static extern void tsFUCompute_setMask(HandleRef self, uint mask);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_getMask")]
        private static extern uint tsFUCompute_getMask(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_getNumComputes")]
        private static extern uint tsFUCompute_getNumComputes(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsFUCompute_getCompute_cu")]
        private static extern IntPtr tsFUCompute_getCompute_cu(HandleRef self, uint index);

        // Public API
        public FUCompute() {
            this.self = new HandleRef(this, tsFUCompute_new());
            this.owner = true;
        }

        /// <summary>
        /// Collects the raw pointer of each wrapper in order, so three computes give a
        /// three-element IntPtr array and a size of 3. An empty array passes size 0, and a null
        /// array or element throws NullReferenceException before any native call. The owner
        /// argument goes only to the native constructor; the this.owner field is set to true either
        /// way, and the this. prefix keeps the parameter from shadowing it.
        /// </summary>
        public FUCompute(Compute[] computes, bool owner = false) {
            var computesSelf = new IntPtr[computes.Length];
            for (var i = 0; i < computes.Length; i++) computesSelf[i] = computes[i].getSelfPtr();
            this.self = new HandleRef(this, tsFUCompute_new_cACb(computesSelf, (uint)computes.Length, owner));
            this.owner = true;
        }

        /// <summary>
        /// Copy constructor: the native copy routine returns a new pointer for the other wrapper's
        /// object, and this wrapper is marked as the owner.
        /// </summary>
        public FUCompute(FUCompute ptr) {
            this.self = new HandleRef(this, tsFUCompute_copyPtr(ptr.getSelf()));
            this.owner = true;
        }

        /// <summary>
        /// Adopts a raw native pointer. Ownership is queried from the native object instead of
        /// being assumed.
        /// </summary>
        public FUCompute(IntPtr ptr) {
            this.self = new HandleRef(this, ptr);
            this.owner = tsFUCompute_isOwnerPtr(this.self);
        }

        /// <summary>
        /// Converts a generic Compute through the native cast routine; owner is not assigned here.
        /// </summary>
        public FUCompute(Compute ptr) {
            this.self = new HandleRef(this, tsFUCompute_castComputePtr(ptr.getSelf()));
        }

        /// <summary>
        /// Wraps the native base pointer in a new Compute, so the result can go anywhere a generic
        /// Compute is expected, such as the list constructor.
        /// </summary>
        public Compute toCompute() {
            return new Compute(tsFUCompute_baseComputePtr(this.self));
        }

        /// <summary>
        /// The mask passes through unchanged as an unsigned 32-bit value, and getMask reads back
        /// whatever the native side holds.
        /// </summary>
        public void setMask(uint mask) {
            tsFUCompute_setMask(this.self, mask);
        }

        public uint getMask() {
            return tsFUCompute_getMask(this.self);
        }

        public uint getNumComputes() {
            return tsFUCompute_getNumComputes(this.self);
        }

        /// <summary>
        /// No bounds check happens on the managed side, so compare index against getNumComputes
        /// first. Each call wraps the returned pointer in a new Compute, so two calls with the same
        /// index give two distinct wrapper objects.
        /// </summary>
        public Compute getCompute(uint index) {
            return new Compute(tsFUCompute_getCompute_cu(this.self, index));
        }
        
        /// <summary>
        /// Lists the native flags and count alongside the managed field. The last Owner entry is
        /// the managed field, and the earlier one comes from the native object. Pointers are padded
        /// to at least eight hex digits.
        /// </summary>
        public override string ToString() {
            return "Ixtevio.FUCompute: " +
                   "Valid: " + tsFUCompute_isValidPtr(this.self) + "; " +
                   "Owner: " + tsFUCompute_isOwnerPtr(this.self) + "; " +
                   "Const: " + tsFUCompute_isConstPtr(this.self) + "; " +
                   "Count: " + tsFUCompute_getCountPtr(this.self) + "; " +
                   "Internal: 0x" + tsFUCompute_getInternalPtr(this.self).ToString("x8") + "; " +
                   "Self: 0x" + this.self.Handle.ToString("x8") + "; " +
                   "Owner: " + this.owner;
        }

        /// <summary>
        /// A null reference converts to false without reaching native code; otherwise the native
        /// object is asked whether it is valid.
        /// </summary>
        public static implicit operator bool(FUCompute ptr) {
            return (ptr != null && tsFUCompute_isValidPtr(ptr.getSelf()));
        }
    }
}
