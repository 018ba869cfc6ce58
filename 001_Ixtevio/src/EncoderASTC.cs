/*
 * Wraps a native ASTC encoder object from IxtevioC_x64.dll through P/Invoke, with every public
 * method forwarding to one native function. Each instance holds a HandleRef to the native pointer
 * and an owner flag, and the finalizer deletes the native object only when that flag is set.
 * Encoders are set up for a device with either one Mode or a Flags mask, and isCreated reports
 * readiness per Mode. dispatch then runs a compute pass from a source texture into a destination
 * texture, optionally limited to slices.
 */
namespace Ixtevio
{
   using System;
   using System.Runtime.InteropServices;
   public sealed class EncoderASTC
   {
      /// <summary>
      /// Bit mask of formats for the Flags overload of create. All is 0x1|0x2|0x4 = 0x7 and leaves
      /// out Cube (0x10), which has to be OR'd in separately.
      /// </summary>
      public enum Flags:uint
      {
         None=0x00000000u,
         ASTC44RGBAu8n=0x00000001u,
         ASTC54RGBAu8n=0x00000002u,
         ASTC55RGBAu8n=0x00000004u,
         Cube=0x00000010u,
         All=ASTC44RGBAu8n|ASTC54RGBAu8n|ASTC55RGBAu8n
      };
      /// <summary>
      /// Selects a single format by index 0 to 2, and NumModes is a count rather than a format.
      /// Values differ from Flags with the same names, for example Mode.ASTC55RGBAu8n is 2 while
      /// Flags.ASTC55RGBAu8n is 4, so casting between the two enums picks the wrong format.
      /// </summary>
      public enum Mode:uint
      {
         ASTC44RGBAu8n=0u,
         ASTC54RGBAu8n=1u,
         ASTC55RGBAu8n=2u,
         NumModes=3u
      };

      /// <summary>
      /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer
      /// cannot delete the object in the middle of a call.
      /// </summary>
      private HandleRef self;
      /// <summary>
      /// Managed copy of ownership, read only by the finalizer and ToString.
      /// </summary>
      private bool owner;

      [DllImport("IxtevioC_x64.dll")]
      private static extern System.IntPtr tsEncoderASTC_new();
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_delete(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_equalPtr(HandleRef self,HandleRef ptr);
      [DllImport("IxtevioC_x64.dll")]
      private static extern System.IntPtr tsEncoderASTC_copyPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern System.IntPtr tsEncoderASTC_clonePtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_clearPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_destroyPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_acquirePtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_unacquirePtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_isValidPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_isOwnerPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_isConstPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern uint tsEncoderASTC_getCountPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern System.IntPtr tsEncoderASTC_getInternalPtr(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern void tsEncoderASTC_clear(HandleRef self);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_isCreated(HandleRef self,Mode mode);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_create_cDEAM(HandleRef self,HandleRef device,Mode mode);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_create_cDEAF(HandleRef self,HandleRef device,Flags flags);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_dispatch_cCEAMTTcScSu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice dest_slice,in Slice src_slice,uint components);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_dispatch_cCEAMTTcSu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice src_slice,uint components);
      [DllImport("IxtevioC_x64.dll")]
      private static extern bool tsEncoderASTC_dispatch_cCEAMTTu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,uint components);

      /// <summary>
      /// Allocates a fresh native encoder, which this wrapper owns and deletes on finalization.
      /// </summary>
      public EncoderASTC()
         {self=new HandleRef(this,tsEncoderASTC_new());owner=true;}
      /// <summary>
      /// Passing null throws NullReferenceException before any native call is made.
      /// </summary>
      public EncoderASTC(EncoderASTC ptr)
         {self=new HandleRef(this,tsEncoderASTC_copyPtr(ptr.getSelf()));owner=true;}
      /// <summary>
      /// Ownership comes from the native side, so a borrowed pointer is wrapped without being
      /// deleted later.
      /// </summary>
      public EncoderASTC(System.IntPtr ptr)
         {self=new HandleRef(this,ptr);owner=tsEncoderASTC_isOwnerPtr(self);}
      /// <summary>
      /// With no Dispose method, the native object lives until the garbage collector finalizes this
      /// wrapper.
      /// </summary>
      ~EncoderASTC()
         {if(owner)tsEncoderASTC_delete(self);}
      public bool equalPtr(EncoderASTC ptr)
         {return tsEncoderASTC_equalPtr(self,ptr.getSelf());}
      /// <summary>
      /// Goes through the IntPtr constructor, so whether the clone is deleted depends on what
      /// isOwnerPtr reports for it.
      /// </summary>
      public EncoderASTC clonePtr()
         {return new EncoderASTC(tsEncoderASTC_clonePtr(self));}
      public void clearPtr()
         {tsEncoderASTC_clearPtr(self);}
      public void destroyPtr()
         {tsEncoderASTC_destroyPtr(self);}
      public void acquirePtr()
         {tsEncoderASTC_acquirePtr(self);}
      public void unacquirePtr()
         {tsEncoderASTC_unacquirePtr(self);}
      public bool isValidPtr()
         {return tsEncoderASTC_isValidPtr(self);}
      public bool isOwnerPtr()
         {return tsEncoderASTC_isOwnerPtr(self);}
      public bool isConstPtr()
         {return tsEncoderASTC_isConstPtr(self);}
      public uint getCountPtr()
         {return tsEncoderASTC_getCountPtr(self);}
      public System.IntPtr getInternalPtr()
         {return tsEncoderASTC_getInternalPtr(self);}
      public HandleRef getSelf()
         {return self;}
      public System.IntPtr getSelfPtr()
         {return self.Handle;}

      public void clear()
         {tsEncoderASTC_clear(self);}
      public bool isCreated(Mode mode)
         {return tsEncoderASTC_isCreated(self,mode);}
      /// <summary>
      /// Returns the native success result; isCreated(mode) can confirm the mode afterwards.
      /// </summary>
      public bool create(Device device,Mode mode)
         {return tsEncoderASTC_create_cDEAM(self,device.getSelf(),mode);}
      /// <summary>
      /// One call can request several formats at once, for example Flags.All.
      /// </summary>
      public bool create(Device device,Flags flags)
         {return tsEncoderASTC_create_cDEAF(self,device.getSelf(),flags);}
      /// <summary>
      /// components defaults to 4. The overloads differ only in whether destination and source
      /// slices are passed.
      /// </summary>
      public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice dest_slice,in Slice src_slice,uint components=4u)
         {return tsEncoderASTC_dispatch_cCEAMTTcScSu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),dest_slice,src_slice,components);}
      public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice src_slice,uint components=4u)
         {return tsEncoderASTC_dispatch_cCEAMTTcSu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),src_slice,components);}
      public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,uint components=4u)
         {return tsEncoderASTC_dispatch_cCEAMTTu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),components);}

      /// <summary>
      /// Hex uses at least eight digits. The first Owner reports the native view and the last
      /// reports the managed field, so the two can differ for wrapped pointers.
      /// </summary>
      public override string ToString()
         {return "Ixtevio.EncoderASTC: "+"Valid: "+tsEncoderASTC_isValidPtr(self).ToString()+"; "+"Owner: "+tsEncoderASTC_isOwnerPtr(self).ToString()+"; "+"Const: "+tsEncoderASTC_isConstPtr(self).ToString()+"; "+"Count: "+tsEncoderASTC_getCountPtr(self).ToString()+"; "+"Internal: 0x"+tsEncoderASTC_getInternalPtr(self).ToString("x8")+"; "+"Self: 0x"+self.Handle.ToString("x8")+"; "+"Owner: "+owner.ToString();}
      /// <summary>
      /// Null is checked before the native call, so a null reference converts to false instead of
      /// throwing.
      /// </summary>
      public static implicit operator bool(EncoderASTC ptr)
         {return ptr!=null && tsEncoderASTC_isValidPtr(ptr.getSelf());}
   }
}
