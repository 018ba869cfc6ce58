/*
 * Gives the same handle wrapper pattern to a second native encoder that has three modes, and adds
 * a components count to every dispatch overload. The constructors obtain or adopt a native pointer
 * and set owner, which the finalizer reads to decide whether to delete it. create accepts a Device
 * with one Mode or a Flags set, isCreated reports per Mode, and dispatch passes a Compute, a Mode,
 * two Textures and up to two Slices on to native code. All results are bools returned by native
 * code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// All native state lives behind self; owner alone controls whether the finalizer deletes it.
	/// </summary>
	public sealed class EncoderBC67 {

		// Destructor
		~EncoderBC67() { if(owner) tsEncoderBC67_delete(self); }

		/// <summary>
		/// Owns a newly allocated native object.
		/// </summary>
		public EncoderBC67() {
			self = new HandleRef(this,tsEncoderBC67_new());
			owner = true;
		}

		/// <summary>
		/// Owns a native copy of the handle held by ptr; a null ptr throws NullReferenceException
		/// at ptr.getSelf().
		/// </summary>
		public EncoderBC67(EncoderBC67 ptr) {
			self = new HandleRef(this,tsEncoderBC67_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Wraps the given pointer without copying it; ownership follows the native isOwnerPtr
		/// answer at construction time.
		/// </summary>
		public EncoderBC67(IntPtr ptr) {
			self = new HandleRef(this,ptr);
			owner = tsEncoderBC67_isOwnerPtr(self);
		}

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_new")]
		private static extern IntPtr tsEncoderBC67_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_delete")]
		private static extern void tsEncoderBC67_delete(HandleRef self);

		/// <summary>
		/// Native code compares the two handles; ptr must be non-null.
		/// </summary>
		public bool equalPtr(EncoderBC67 ptr) {
			return tsEncoderBC67_equalPtr(self,ptr.getSelf());
		}
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_equalPtr")]
		private static extern bool tsEncoderBC67_equalPtr(HandleRef self,HandleRef ptr);

		/// <summary>
		/// Goes through the IntPtr constructor, so whether the clone is deleted on finalization
		/// depends on native ownership, not on a fixed true.
		/// </summary>
		public EncoderBC67 clonePtr() {
			return new EncoderBC67(tsEncoderBC67_clonePtr(self));
		}
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_copyPtr")]
		private static extern IntPtr tsEncoderBC67_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_clonePtr")]
		private static extern IntPtr tsEncoderBC67_clonePtr(HandleRef self);

		/// <summary>
		/// These forward the handle and return native results as is. None of them changes owner, so
		/// calling any of them leaves the finalizer's decision unchanged.
		/// </summary>
		public void clearPtr() { tsEncoderBC67_clearPtr(self); }
		public void destroyPtr() { tsEncoderBC67_destroyPtr(self); }
		public void acquirePtr() { tsEncoderBC67_acquirePtr(self); }
		public void unacquirePtr() { tsEncoderBC67_unacquirePtr(self); }
		public bool isValidPtr() { return tsEncoderBC67_isValidPtr(self); }
		public bool isOwnerPtr() { return tsEncoderBC67_isOwnerPtr(self); }
		public bool isConstPtr() { return tsEncoderBC67_isConstPtr(self); }
		public uint getCountPtr() { return tsEncoderBC67_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsEncoderBC67_getInternalPtr(self); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_clearPtr")]
		private static extern void tsEncoderBC67_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_destroyPtr")]
		private static extern void tsEncoderBC67_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_acquirePtr")]
		private static extern void tsEncoderBC67_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_unacquirePtr")]
		private static extern void tsEncoderBC67_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_isValidPtr")]
		private static extern bool tsEncoderBC67_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_isOwnerPtr")]
		private static extern bool tsEncoderBC67_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_isConstPtr")]
		private static extern bool tsEncoderBC67_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_getCountPtr")]
		private static extern uint tsEncoderBC67_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_getInternalPtr")]
		private static extern IntPtr tsEncoderBC67_getInternalPtr(HandleRef self);

		/// <summary>
		/// getSelfPtr returns only the raw value, which does not keep this wrapper reachable the
		/// way the HandleRef does.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		/// <summary>
		/// Values are 0 to 2, and NumModes is the count, 3.
		/// </summary>
		public enum Mode : uint {
			BC6RGBf16s = 0,
			BC6RGBf16u = 1,
			BC7RGBAu8n = 2,
			NumModes = 3
		}
		/// <summary>
		/// Each format bit is 1 &lt;&lt; its Mode value, so All = 1|2|4 = 7. Cube is 1 &lt;&lt; 4 =
		/// 16 and sits outside All, so it must be combined in explicitly, for example All | Cube =
		/// 23.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			BC6RGBf16s = (1 << 0),
			BC6RGBf16u = (1 << 1),
			BC7RGBAu8n = (1 << 2),
			Cube = (1 << 4),
			All = BC6RGBf16s | BC6RGBf16u | BC7RGBAu8n
		}

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_clear")]
		private static extern void tsEncoderBC67_clear(HandleRef self);
		/// <summary>
		/// In this class each extern is declared before its wrapper; C# does not require any
		/// declaration order, so the binding is unaffected.
		/// </summary>
		public void clear() { tsEncoderBC67_clear(self); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_isCreated")]
		private static extern bool tsEncoderBC67_isCreated(HandleRef self,Mode mode);
		public bool isCreated(Mode mode) { return tsEncoderBC67_isCreated(self,mode); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_create_cDEB67M")]
		private static extern bool tsEncoderBC67_create_cDEB67M(HandleRef self,HandleRef device,Mode mode);
		/// <summary>
		/// The single-Mode overload and the Flags overload share a Device, whose handle is taken
		/// through getSelf, so device must be non-null.
		/// </summary>
		public bool create(Device device,Mode mode) { return tsEncoderBC67_create_cDEB67M(self,device.getSelf(),mode); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_create_cDEB67F")]
		private static extern bool tsEncoderBC67_create_cDEB67F(HandleRef self,HandleRef device,Flags flags);
		public bool create(Device device,Flags flags) { return tsEncoderBC67_create_cDEB67F(self,device.getSelf(),flags); }


		/// <summary>
		/// components defaults to 4 when omitted and is passed unchanged to native code. The
		/// overloads drop the destination Slice and then both Slices, and each Slice is passed by
		/// read-only reference.
		/// </summary>
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice dest_slice,in Slice src_slice,uint components = 4) { return tsEncoderBC67_dispatch_cCEB67MTTcScSu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),in dest_slice,in src_slice,components); }
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice src_slice,uint components = 4) { return tsEncoderBC67_dispatch_cCEB67MTTcSu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),in src_slice,components); }
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,uint components = 4) { return tsEncoderBC67_dispatch_cCEB67MTTu(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),components); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_dispatch_cCEB67MTTcScSu")]
		private static extern bool tsEncoderBC67_dispatch_cCEB67MTTcScSu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice dest_slice,in Slice src_slice,uint components);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_dispatch_cCEB67MTTcSu")]
		private static extern bool tsEncoderBC67_dispatch_cCEB67MTTcSu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice src_slice,uint components);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC67_dispatch_cCEB67MTTu")]
		private static extern bool tsEncoderBC67_dispatch_cCEB67MTTu(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,uint components);

		/// <summary>
		/// Joins five native queries with the raw handle, padding pointers to at least eight hex
		/// digits. The first Owner comes from native code; the final one is the managed field the
		/// finalizer checks.
		/// </summary>
		public override string ToString() { return "Ixtevio.EncoderBC67: Valid: " + tsEncoderBC67_isValidPtr(self).ToString() + "; Owner: " + tsEncoderBC67_isOwnerPtr(self).ToString() + "; Const: " + tsEncoderBC67_isConstPtr(self).ToString() + "; Count: " + tsEncoderBC67_getCountPtr(self).ToString() + "; Internal: 0x" + tsEncoderBC67_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// Null converts to false without a native call; otherwise native validity decides.
		/// </summary>
		public static implicit operator bool(EncoderBC67 ptr) { return ptr != null && tsEncoderBC67_isValidPtr(ptr.getSelf()); }

		/// <summary>
		/// Ties the native pointer to this wrapper for the duration of each P/Invoke call.
		/// </summary>
		private HandleRef self;
		private bool owner;
	}
}
