/*
 * Wraps two native OpenGL-family render targets from IxtevioC_x64.dll, one for desktop GL and one
 * for GLES, with the same shape. Each wrapper holds a native handle in self and an owner flag.
 * Each native call gets that handle as a HandleRef, which keeps the managed wrapper reachable
 * until the call returns. Objects are created new, copied, adopted from a raw pointer or cast from
 * a generic Target, and toTarget goes back to the base type. The one backend-specific query
 * returns the GL framebuffer object name as an unsigned integer.
 */
using System.Runtime.InteropServices;
using System;

namespace Ixtevio
{
    public sealed class GLTarget : Target
    {
        /// <summary>
        /// Every import here loads the same DLL lazily, on the first call, so a missing library
        /// fails at that point with DllNotFoundException.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_new();
        public GLTarget()
        {
            self = new HandleRef(this, tsGLTarget_new());
            owner = true;
        }
    
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLTarget_delete(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLTarget_equalPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_copyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_clonePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLTarget_clearPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLTarget_destroyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLTarget_acquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLTarget_unacquirePtr(HandleRef self);
        
        /// <summary>
        /// Bool results use default P/Invoke marshaling, a 4-byte integer where any nonzero value
        /// reads as true.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLTarget_isValidPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLTarget_isOwnerPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLTarget_isConstPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsGLTarget_getCountPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_getInternalPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLTarget_equalTargetPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_castTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLTarget_baseTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsGLTarget_getFramebufferID(HandleRef self);
        
        /// <summary>
        /// Makes an independent native copy, so this wrapper owns it while ptr keeps its own;
        /// passing null throws at ptr.getSelf().
        /// </summary>
        public GLTarget(GLTarget ptr)
        {
            self = new HandleRef(this, tsGLTarget_copyPtr(ptr.getSelf()));
            owner = true;
        }
        
        /// <summary>
        /// The owner flag is read back from the native object instead of being assumed, so adopting
        /// a pointer that something else owns leaves owner false.
        /// </summary>
        public GLTarget(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            owner = tsGLTarget_isOwnerPtr(self);
        }
        
        /// <summary>
        /// Reinterprets a generic Target as a GL target through the native cast call.
        /// </summary>
        public GLTarget(Target ptr)
        {
            self = new HandleRef(this, tsGLTarget_castTargetPtr(ptr.getSelf()));
        }
        
        public Target toTarget()
        {
            return new Target(tsGLTarget_baseTargetPtr(self));
        }

        /// <summary>
        /// Returned unchanged from the native object as a GL framebuffer name.
        /// </summary>
        public uint getFramebufferID()
        {
            return tsGLTarget_getFramebufferID(self);
        }
        
        /// <summary>
        /// Mixes native state with the managed owner field; the second Owner entry is the managed
        /// one. Handles print with at least eight hex digits, and 64-bit values wider than that
        /// print in full.
        /// </summary>
        public override String ToString()
        {
            return "Ixtevio.GLTarget: Valid: " + tsGLTarget_isValidPtr(self).ToString() + "; Owner: " + tsGLTarget_isOwnerPtr(self).ToString() + "; Const: " + tsGLTarget_isConstPtr(self).ToString() + "; Count: " + tsGLTarget_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }
        
        /// <summary>
        /// Makes if (glTarget) valid; a null wrapper is false before any native call is made.
        /// </summary>
        public static implicit operator bool(GLTarget ptr)
        {
            return ptr != null && tsGLTarget_isValidPtr(ptr.getSelf());
        }
    }

    /// <summary>
    /// Mirrors GLTarget call for call but binds the tsGLESTarget entry points, so the two types
    /// never share native functions.
    /// </summary>
    public sealed class GLESTarget : Target
    {
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_new();
        public GLESTarget()
        {
            self = new HandleRef(this, tsGLESTarget_new());
            owner = true;
        }
    
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLESTarget_delete(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLESTarget_equalPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_copyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_clonePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLESTarget_clearPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLESTarget_destroyPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLESTarget_acquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsGLESTarget_unacquirePtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLESTarget_isValidPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLESTarget_isOwnerPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLESTarget_isConstPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsGLESTarget_getCountPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_getInternalPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsGLESTarget_equalTargetPtr(HandleRef self, HandleRef ptr);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_castTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsGLESTarget_baseTargetPtr(HandleRef self);
        
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsGLESTarget_getFramebufferID(HandleRef self);
        
        /// <summary>
        /// Copies the native object rather than its handle, giving this wrapper sole ownership of
        /// the copy.
        /// </summary>
        public GLESTarget(GLESTarget ptr)
        {
            self = new HandleRef(this, tsGLESTarget_copyPtr(ptr.getSelf()));
            owner = true;
        }
        
        /// <summary>
        /// Wraps an existing pointer and takes ownership only if the native object says it is the
        /// owner.
        /// </summary>
        public GLESTarget(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            owner = tsGLESTarget_isOwnerPtr(self);
        }
        
        public GLESTarget(Target ptr)
        {
            self = new HandleRef(this, tsGLESTarget_castTargetPtr(ptr.getSelf()));
        }
        
        public Target toTarget()
        {
            return new Target(tsGLESTarget_baseTargetPtr(self));
        }

        /// <summary>
        /// Passes the native GLES framebuffer name through as an unsigned integer.
        /// </summary>
        public uint getFramebufferID()
        {
            return tsGLESTarget_getFramebufferID(self);
        }
        
        public override String ToString()
        {
            return "Ixtevio.GLESTarget: Valid: " + tsGLESTarget_isValidPtr(self).ToString() + "; Owner: " + tsGLESTarget_isOwnerPtr(self).ToString() + "; Const: " + tsGLESTarget_isConstPtr(self).ToString() + "; Count: " + tsGLESTarget_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLESTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
        }
        
        /// <summary>
        /// Null short-circuits to false; otherwise validity is asked of the native object.
        /// </summary>
        public static implicit operator bool(GLESTarget ptr)
        {
            return ptr != null && tsGLESTarget_isValidPtr(ptr.getSelf());
        }
    }
}
