/*
 * Wraps a native Metal render target from IxtevioC_x64.dll in a managed Target subclass. A native
 * handle in self is passed as a HandleRef to each entry point, keeping the wrapper alive for the
 * length of the call, and owner records whether this wrapper owns the native object. Instances are
 * created, copied, adopted or cast from a generic Target, and toTarget converts back.
 * getDescriptor exposes the native descriptor as a raw pointer.
 */
using System.Runtime.InteropServices;
using System;

namespace Ixtevio
{
    public sealed class MTLTarget : Target
    {
        /// <summary>
        /// Loaded from the DLL on first use; if it cannot be found, that first call throws
        /// DllNotFoundException.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_new();
        public MTLTarget()
        {
            self = new HandleRef(this, tsMTLTarget_new());
            owner = true;
        }
    
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsMTLTarget_delete(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsMTLTarget_equalPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_copyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_clonePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsMTLTarget_clearPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsMTLTarget_destroyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsMTLTarget_acquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsMTLTarget_unacquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsMTLTarget_isValidPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsMTLTarget_isOwnerPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsMTLTarget_isConstPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsMTLTarget_getCountPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_getInternalPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsMTLTarget_equalTargetPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_castTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_baseTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsMTLTarget_getDescriptor(HandleRef self);
        
        /// <summary>
        /// Asks the library for a new copy so this wrapper owns storage separate from ptr's; a null
        /// argument throws at getSelf.
        /// </summary>
        public MTLTarget(MTLTarget ptr)
        {
            self = new HandleRef(this, tsMTLTarget_copyPtr(ptr.getSelf()));
            owner = true;
        }
        
        /// <summary>
        /// Ownership comes from the native object, so a pointer borrowed from elsewhere is not
        /// claimed.
        /// </summary>
        public MTLTarget(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            owner = tsMTLTarget_isOwnerPtr(self);
        }
        
        public MTLTarget(Target ptr)
        {
            self = new HandleRef(this, tsMTLTarget_castTargetPtr(ptr.getSelf()));
        }
        
        public Target toTarget()
        {
            return new Target(tsMTLTarget_baseTargetPtr(self));
        }

        /// <summary>
        /// Handed back as an opaque pointer with no managed wrapper around it.
        /// </summary>
        public IntPtr getDescriptor()
        {
            return tsMTLTarget_getDescriptor(self);
        }
        
        /// <summary>
        /// Reports native validity, const state and count alongside the managed owner field, which
        /// is the last entry; x8 pads handles to eight or more hex digits.
        /// </summary>
        public override String ToString()
        {
            return "Ixtevio.MTLTarget: Valid: " + tsMTLTarget_isValidPtr(self).ToString() + "; Owner: " + tsMTLTarget_isOwnerPtr(self).ToString() + "; Const: " + tsMTLTarget_isConstPtr(self).ToString() + "; Count: " + tsMTLTarget_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }
        
        /// <summary>
        /// Null short-circuits to false, so no native call is made on a missing wrapper.
        /// </summary>
        public static implicit operator bool(MTLTarget ptr)
        {
            return ptr != null && tsMTLTarget_isValidPtr(ptr.getSelf());
        }
    }
}
