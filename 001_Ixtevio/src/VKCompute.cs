/*
 * Wraps a native Vulkan compute object and hands out opaque pointers for its command and its
 * sampler, image, buffer, tracing and texel descriptors. Every method passes the stored handle to
 * its own exported C function. Constructors set the inherited self field before any other call,
 * and all but the cast constructor also set owner. The getters return raw IntPtr values that this
 * wrapper neither keeps nor frees. update is forwarded the same way, and ToString with the bool
 * conversion report the native state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    public sealed class VKCompute : Compute {
        // C routines
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_new")]
        private static extern IntPtr tsVKCompute_new();
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_delete")]
        private static extern void tsVKCompute_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_equalPtr")]
        private static extern bool tsVKCompute_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_copyPtr")]
        private static extern IntPtr tsVKCompute_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_clonePtr")]
        private static extern IntPtr tsVKCompute_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_clearPtr")]
        private static extern void tsVKCompute_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_destroyPtr")]
        private static extern void tsVKCompute_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_acquirePtr")]
        private static extern void tsVKCompute_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_unacquirePtr")]
        private static extern void tsVKCompute_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_isValidPtr")]
        private static extern bool tsVKCompute_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_isOwnerPtr")]
        private static extern bool tsVKCompute_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_isConstPtr")]
        private static extern bool tsVKCompute_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getCountPtr")]
        private static extern uint tsVKCompute_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getInternalPtr")]
        private static extern IntPtr tsVKCompute_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_equalComputePtr")]
        private static extern bool tsVKCompute_equalComputePtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_castComputePtr")]
        private static extern IntPtr tsVKCompute_castComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_baseComputePtr")]
        private static extern IntPtr tsVKCompute_baseComputePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getCommand")]
        private static extern IntPtr tsVKCompute_getCommand(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getSamplerDescriptor")]
        private static extern IntPtr tsVKCompute_getSamplerDescriptor(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getImageDescriptor")]
        private static extern IntPtr tsVKCompute_getImageDescriptor(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getBufferDescriptor")]
        private static extern IntPtr tsVKCompute_getBufferDescriptor(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getTracingDescriptor")]
        private static extern IntPtr tsVKCompute_getTracingDescriptor(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_getTexelDescriptor")]
        private static extern IntPtr tsVKCompute_getTexelDescriptor(HandleRef self);
        [DllImport("IxtevioC_x64.dll", EntryPoint = "tsVKCompute_update")]
        private static extern void tsVKCompute_update(HandleRef self);

        // Public API
        public VKCompute() {
            // The HandleRef binds the new native pointer to this wrapper so the wrapper stays
            // reachable during each P/Invoke call that takes it.
            this.self = new HandleRef(this, tsVKCompute_new());
            this.owner = true;
        }

        /// <summary>
        /// Copy constructor: the native copy routine returns a new pointer from the other wrapper's
        /// handle, and this wrapper is marked as owner. ptr must not be null, since getSelf is
        /// called on it.
        /// </summary>
        public VKCompute(VKCompute ptr) {
            this.self = new HandleRef(this, tsVKCompute_copyPtr(ptr.getSelf()));
            this.owner = true;
        }

        /// <summary>
        /// Adopts an existing native pointer; ownership comes from the native object's own flag
        /// rather than being assumed true.
        /// </summary>
        public VKCompute(IntPtr ptr) {
            this.self = new HandleRef(this, ptr);
            this.owner = tsVKCompute_isOwnerPtr(this.self);
        }

        /// <summary>
        /// Converts a generic Compute through the native cast routine; unlike the other
        /// constructors, it does not assign owner.
        /// </summary>
        public VKCompute(Compute ptr) {
            this.self = new HandleRef(this, tsVKCompute_castComputePtr(ptr.getSelf()));
        }

        /// <summary>
        /// Returns a new Compute wrapper around the native base pointer, so callers can hand this
        /// object to code that takes the generic type.
        /// </summary>
        public Compute toCompute() {
            return new Compute(tsVKCompute_baseComputePtr(this.self));
        }

        /// <summary>
        /// Returns the native command pointer as a raw IntPtr; the wrapper keeps no copy of it.
        /// </summary>
        public IntPtr getCommand() {
            return tsVKCompute_getCommand(this.self);
        }

        /// <summary>
        /// Each descriptor getter forwards one-to-one to its own exported function and returns the
        /// native value unchanged, with no zero check on the managed side.
        /// </summary>
        public IntPtr getSamplerDescriptor() {
            return tsVKCompute_getSamplerDescriptor(this.self);
        }

        public IntPtr getImageDescriptor() {
            return tsVKCompute_getImageDescriptor(this.self);
        }

        public IntPtr getBufferDescriptor() {
            return tsVKCompute_getBufferDescriptor(this.self);
        }

        public IntPtr getTracingDescriptor() {
            return tsVKCompute_getTracingDescriptor(this.self);
        }

        public IntPtr getTexelDescriptor() {
            return tsVKCompute_getTexelDescriptor(this.self);
        }

        /// <summary>
        /// Forwards to the native update routine with only the handle; no managed field changes.
        /// </summary>
        public void update() {
            tsVKCompute_update(this.self);
        }
        
        /// <summary>
        /// Owner is printed twice: the native flag first and the managed field last, so a mismatch
        /// between them is visible. Pointers use the x8 format, which pads to at least eight
        /// lowercase hex digits, so 0x1A2B prints as 0x00001a2b.
        /// </summary>
        public override string ToString() {
            return "Ixtevio.VKCompute: " +
                   "Valid: " + tsVKCompute_isValidPtr(this.self) + "; " +
                   "Owner: " + tsVKCompute_isOwnerPtr(this.self) + "; " +
                   "Const: " + tsVKCompute_isConstPtr(this.self) + "; " +
                   "Count: " + tsVKCompute_getCountPtr(this.self) + "; " +
                   "Internal: 0x" + tsVKCompute_getInternalPtr(this.self).ToString("x8") + "; " +
                   "Self: 0x" + this.self.Handle.ToString("x8") + "; " +
                   "Owner: " + this.owner;
        }

        /// <summary>
        /// Allows a wrapper to be used in a condition. The null check short-circuits, so a null
        /// reference yields false without calling native code, and otherwise the native validity
        /// flag decides.
        /// </summary>
        public static implicit operator bool(VKCompute ptr) {
            return (ptr != null && tsVKCompute_isValidPtr(ptr.getSelf()));
        }
    }
}
