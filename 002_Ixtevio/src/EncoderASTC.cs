/*
 * Wraps a native ASTC encoder object in a managed class and forwards each public call to a
 * DllImport entry point that receives the wrapper's HandleRef. Callers construct an encoder,
 * prepare block modes with create and a Device, and then run dispatch with a Compute and two
 * textures. The owner field decides whether the finalizer deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

    public sealed class EncoderASTC {

        /// <summary>
        /// Mode values double as bit positions in Flags, so they must stay small and distinct;
        /// NumModes counts the three modes before it.
        /// </summary>
        public enum Mode : uint {
            ASTC44RGBAu8n = 0,
            ASTC54RGBAu8n = 1,
            ASTC55RGBAu8n = 2,
            NumModes = 3,
        }

        /// <summary>
        /// Each mode flag is one shifted left by its Mode value: 44 gives 1, 54 gives 2 and 55
        /// gives 4, so All is 7. Cube sits at bit 4 with value 16 and is not part of All.
        /// </summary>
        public enum Flags : uint {
            None = 0u,
            ASTC44RGBAu8n = 1u << (int)Mode.ASTC44RGBAu8n,
            ASTC54RGBAu8n = 1u << (int)Mode.ASTC54RGBAu8n,
            ASTC55RGBAu8n = 1u << (int)Mode.ASTC55RGBAu8n,
            Cube = 1u << 4,
            All = ASTC44RGBAu8n | ASTC54RGBAu8n | ASTC55RGBAu8n,
        }

        /// <summary>
        /// Pairs this wrapper with the native pointer so the wrapper stays reachable while a native
        /// call that receives it is running.
        /// </summary>
        HandleRef self;
        /// <summary>
        /// When true, the finalizer deletes the native object.
        /// </summary>
        bool owner;

        /*
         * Encoder ASTC object constructors
         */
        public EncoderASTC() { self = new HandleRef(this, tsEncoderASTC_new()); owner = true; }
        /// <summary>
        /// Copies the pointer held by another wrapper and owns the result; ptr must not be null,
        /// since getSelf is called on it.
        /// </summary>
        public EncoderASTC(EncoderASTC ptr) { self = new HandleRef(this, tsEncoderASTC_copyPtr(ptr.getSelf())); owner = true; }
        /// <summary>
        /// Adopts a raw pointer as is, and takes its ownership flag from the native side.
        /// </summary>
        public EncoderASTC(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsEncoderASTC_isOwnerPtr(self); }

        /*
         * Encoder ASTC object destructor
         */
        ~EncoderASTC() { if(owner) tsEncoderASTC_delete(self); }

        public bool equalPtr(EncoderASTC ptr) { return tsEncoderASTC_equalPtr(self, ptr.getSelf()); }
        /// <summary>
        /// The clone comes back as a raw pointer and goes through the IntPtr constructor, so its
        /// ownership is whatever the native side reports.
        /// </summary>
        public EncoderASTC clonePtr() { return new EncoderASTC(tsEncoderASTC_clonePtr(self)); }
        public void clearPtr() { tsEncoderASTC_clearPtr(self); }
        public void destroyPtr() { tsEncoderASTC_destroyPtr(self); }
        public void acquirePtr() { tsEncoderASTC_acquirePtr(self); }
        public void unacquirePtr() { tsEncoderASTC_unacquirePtr(self); }
        public bool isValidPtr() { return tsEncoderASTC_isValidPtr(self); }
        public bool isOwnerPtr() { return tsEncoderASTC_isOwnerPtr(self); }
        public bool isConstPtr() { return tsEncoderASTC_isConstPtr(self); }
        public uint getCountPtr() { return tsEncoderASTC_getCountPtr(self); }
        public IntPtr getInternalPtr() { return tsEncoderASTC_getInternalPtr(self); }
        public HandleRef getSelf() { return self; }
        public IntPtr getSelfPtr() { return self.Handle; }

        public void clear() { tsEncoderASTC_clear(self); }

        public bool isCreated(Mode mode) { return tsEncoderASTC_isCreated(self, mode); }
        /// <summary>
        /// This overload prepares one mode, and the next prepares a set of modes given as Flags,
        /// for example All for all three.
        /// </summary>
        public bool create(Device device, Mode mode) { return tsEncoderASTC_create_cDEAM(self, device.getSelf(), mode); }
        public bool create(Device device, Flags flags) { return tsEncoderASTC_create_cDEAF(self, device.getSelf(), flags); }

        /// <summary>
        /// Both Slice arguments are passed by read-only reference, so the structs are not copied on
        /// the way to native code; components defaults to 4.
        /// </summary>
        public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src, in Slice dest_slice, in Slice src_slice, uint components = 4u) { return tsEncoderASTC_dispatch_cCEAMTTcScSu(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in dest_slice, in src_slice, components); }
        /// <summary>
        /// Takes only a source slice.
        /// </summary>
        public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src, in Slice src_slice, uint components = 4u) { return tsEncoderASTC_dispatch_cCEAMTTcSu(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in src_slice, components); }
        /// <summary>
        /// Takes no slices.
        /// </summary>
        public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src, uint components = 4u) { return tsEncoderASTC_dispatch_cCEAMTTu(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), components); }

        /// <summary>
        /// Prints both the native owner state and the managed owner field, which can differ. The x8
        /// format pads each pointer to at least eight hex digits, and wider values print in full.
        /// </summary>
        public override string ToString() {
            return "Ixtevio.EncoderASTC: Valid: " + tsEncoderASTC_isValidPtr(self) + "; Owner: " + tsEncoderASTC_isOwnerPtr(self) +
            "; Const: " + tsEncoderASTC_isConstPtr(self) + "; Count: " + tsEncoderASTC_getCountPtr(self) + "; Internal: 0x" + tsEncoderASTC_getInternalPtr(self).ToString("x8") +
            "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
        }

        /// <summary>
        /// A null reference yields false without reaching native code.
        /// </summary>
        public static implicit operator bool(EncoderASTC ptr) { return ptr != null && tsEncoderASTC_isValidPtr(ptr.getSelf()); }

        /// <summary>
        /// Every entry point loads from the same native library, and the Mode and Flags enums are
        /// passed as their uint values.
        /// </summary>
        [DllImport("IxtevioC_arm64d.dll")]
        static extern System.IntPtr tsEncoderASTC_new();
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_delete(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern System.IntPtr tsEncoderASTC_copyPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern System.IntPtr tsEncoderASTC_clonePtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_clearPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern uint tsEncoderASTC_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern System.IntPtr tsEncoderASTC_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern void tsEncoderASTC_clear(HandleRef self);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_isCreated(HandleRef self, Mode mode);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_create_cDEAM(HandleRef self, HandleRef device, Mode mode);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_create_cDEAF(HandleRef self, HandleRef device, Flags flags);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_dispatch_cCEAMTTcScSu(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice dest_slice, in Slice src_slice, uint components);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_dispatch_cCEAMTTcSu(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice src_slice, uint components);
        [DllImport("IxtevioC_arm64d.dll")]
        static extern bool tsEncoderASTC_dispatch_cCEAMTTu(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, uint components);
    }
}
