/*
 * Wraps a native Direct3D 11 render target from IxtevioC_x64.dll in a managed Target subclass.
 * Each wrapper keeps the native handle in self and an owner flag. Every native entry point
 * receives that handle as a HandleRef, so the wrapper cannot be collected while a call is running.
 * An instance is built by creating, copying, adopting or casting a native object, and toTarget
 * converts it back to the generic type.
 */
using System.Runtime.InteropServices;
using System;

namespace Ixtevio
{
    public sealed class D3D11Target : Target
    {
        /// <summary>
        /// The DLL is loaded on the first call to any of these entry points, so a missing library
        /// surfaces then as DllNotFoundException.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_new();
        public D3D11Target()
        {
            self = new HandleRef(this, tsD3D11Target_new());
            owner = true;
        }
    
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsD3D11Target_delete(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsD3D11Target_equalPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_copyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_clonePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsD3D11Target_clearPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsD3D11Target_destroyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsD3D11Target_acquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsD3D11Target_unacquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsD3D11Target_isValidPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsD3D11Target_isOwnerPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsD3D11Target_isConstPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsD3D11Target_getCountPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_getInternalPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsD3D11Target_equalTargetPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_castTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_baseTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_getRenderTargetViews(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsD3D11Target_getDepthStencilView(HandleRef self);
        
        /// <summary>
        /// Copies through the native copy call instead of sharing ptr's handle, so the new wrapper
        /// owns a separate object; a null ptr throws NullReferenceException at getSelf.
        /// </summary>
        public D3D11Target(D3D11Target ptr)
        {
            self = new HandleRef(this, tsD3D11Target_copyPtr(ptr.getSelf()));
            owner = true;
        }
        
        /// <summary>
        /// Adopts a pointer made elsewhere and asks the native object whether it owns it, so
        /// wrapping a borrowed pointer does not claim it.
        /// </summary>
        public D3D11Target(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            owner = tsD3D11Target_isOwnerPtr(self);
        }
        
        public D3D11Target(Target ptr)
        {
            self = new HandleRef(this, tsD3D11Target_castTargetPtr(ptr.getSelf()));
        }
        
        public Target toTarget()
        {
            return new Target(tsD3D11Target_baseTargetPtr(self));
        }

        /// <summary>
        /// The array is sized by getNumTargets before Base.setData fills it from the native view
        /// list, given IntPtr.Size so entries are read at pointer width; the views come back as
        /// raw, unwrapped pointers.
        /// </summary>
        public IntPtr[] getRenderTargetViews()
        {
            IntPtr[] ret = new IntPtr[getNumTargets()];
            Base.setData(ref ret, tsD3D11Target_getRenderTargetViews(self), IntPtr.Size);
            return ret;
        }
        
        public IntPtr getDepthStencilView()
        {
            return tsD3D11Target_getDepthStencilView(self);
        }
        
        /// <summary>
        /// The first Owner is the native flag and the last is the managed owner field, so a
        /// mismatch between them shows here; x8 pads to eight hex digits, e.g. 0x1a2b prints as
        /// 0x00001a2b.
        /// </summary>
        public override String ToString()
        {
            return "Ixtevio.D3D11Target: Valid: " + tsD3D11Target_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Target_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Target_isConstPtr(self).ToString() + "; Count: " + tsD3D11Target_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Target_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }
        
        /// <summary>
        /// Allows if (target); the null test short-circuits, so a null reference gives false
        /// without a native call.
        /// </summary>
        public static implicit operator bool(D3D11Target ptr)
        {
            return ptr != null && tsD3D11Target_isValidPtr(ptr.getSelf());
        }
    }
}
