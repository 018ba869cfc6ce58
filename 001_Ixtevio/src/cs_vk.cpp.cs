/*
 * Wraps a native Vulkan render target from IxtevioC_x64.dll in a managed Target subclass. self
 * holds the native handle and is given as a HandleRef to each entry point, so the wrapper stays
 * reachable during native calls, while owner records whether this wrapper owns the native object.
 * Wrappers are created, copied, adopted from a pointer or cast from a generic Target, and toTarget
 * returns to the base type. The render pass and framebuffer getters return native Vulkan handles
 * as raw pointers.
 */
using System.Runtime.InteropServices;
using System;

namespace Ixtevio
{
    public sealed class VKTarget : Target
    {
        /// <summary>
        /// The DLL binding is resolved on the first call, so a missing library throws
        /// DllNotFoundException there.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_new();
        public VKTarget()
        {
            self = new HandleRef(this, tsVKTarget_new());
            owner = true;
        }
    
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsVKTarget_delete(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsVKTarget_equalPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_copyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_clonePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsVKTarget_clearPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsVKTarget_destroyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsVKTarget_acquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsVKTarget_unacquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsVKTarget_isValidPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsVKTarget_isOwnerPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsVKTarget_isConstPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsVKTarget_getCountPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_getInternalPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsVKTarget_equalTargetPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_castTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_baseTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_getRenderPass(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsVKTarget_getFramebuffer(HandleRef self);
        
        /// <summary>
        /// Duplicates the native object through the copy call, so this wrapper owns the duplicate
        /// independently of ptr; null throws at getSelf.
        /// </summary>
        public VKTarget(VKTarget ptr)
        {
            self = new HandleRef(this, tsVKTarget_copyPtr(ptr.getSelf()));
            owner = true;
        }
        
        /// <summary>
        /// Queries ownership from the native side rather than assuming it, which keeps a borrowed
        /// pointer from being claimed.
        /// </summary>
        public VKTarget(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            owner = tsVKTarget_isOwnerPtr(self);
        }
        
        public VKTarget(Target ptr)
        {
            self = new HandleRef(this, tsVKTarget_castTargetPtr(ptr.getSelf()));
        }
        
        public Target toTarget()
        {
            return new Target(tsVKTarget_baseTargetPtr(self));
        }

        /// <summary>
        /// Returned as a raw pointer, not wrapped or checked on the managed side.
        /// </summary>
        public IntPtr getRenderPass()
        {
            return tsVKTarget_getRenderPass(self);
        }
        
        public IntPtr getFramebuffer()
        {
            return tsVKTarget_getFramebuffer(self);
        }
        
        /// <summary>
        /// The final Owner entry is the managed owner field and the earlier one is the native flag;
        /// handles format as hex padded to at least eight digits.
        /// </summary>
        public override String ToString()
        {
            return "Ixtevio.VKTarget: Valid: " + tsVKTarget_isValidPtr(self).ToString() + "; Owner: " + tsVKTarget_isOwnerPtr(self).ToString() + "; Const: " + tsVKTarget_isConstPtr(self).ToString() + "; Count: " + tsVKTarget_getCountPtr(self).ToString() + "; Internal: 0x" + tsVKTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }
        
        /// <summary>
        /// Makes a null reference test false without calling into the library.
        /// </summary>
        public static implicit operator bool(VKTarget ptr)
        {
            return ptr != null && tsVKTarget_isValidPtr(ptr.getSelf());
        }
    }
}
