/*
 * Wraps one native encoder object behind a HandleRef and forwards most public calls to an exported
 * native function, always passing that handle first. The constructors either allocate, copy or
 * adopt a native pointer, and they record in owner whether the finalizer must delete it. create
 * takes a Device with one Mode or a Flags set, isCreated asks about a single Mode, and dispatch
 * takes a Compute, a Mode, destination and source Texture handles and optional Slice values. Each
 * step reports success as a bool returned by native code, not by throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Sealed; all native state lives behind self, and owner is the only managed flag that affects
	/// cleanup.
	/// </summary>
	public sealed class EncoderBC15 {

		// Destructor
		~EncoderBC15() { if(owner) tsEncoderBC15_delete(self); }

		/// <summary>
		/// Allocates a fresh native object and takes ownership, so the finalizer deletes it.
		/// </summary>
		public EncoderBC15() {
			self = new HandleRef(this,tsEncoderBC15_new());
			owner = true;
		}

		/// <summary>
		/// Asks native code to copy the handle held by ptr and owns the result; ptr must be
		/// non-null, because ptr.getSelf() is called on it.
		/// </summary>
		public EncoderBC15(EncoderBC15 ptr) {
			self = new HandleRef(this,tsEncoderBC15_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// Adopts an existing pointer as is, and asks native code at this moment whether it owns
		/// it; clonePtr builds its result through this constructor.
		/// </summary>
		public EncoderBC15(IntPtr ptr) {
			self = new HandleRef(this,ptr);
			owner = tsEncoderBC15_isOwnerPtr(self);
		}

		/// <summary>
		/// Each extern is bound by an explicit EntryPoint, so the C# name can differ from the
		/// exported symbol.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_new")]
		private static extern IntPtr tsEncoderBC15_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_delete")]
		private static extern void tsEncoderBC15_delete(HandleRef self);

		/// <summary>
		/// Comparison is decided by native code, which receives both handles; ptr must be non-null.
		/// </summary>
		public bool equalPtr(EncoderBC15 ptr) {
			return tsEncoderBC15_equalPtr(self,ptr.getSelf());
		}
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_equalPtr")]
		private static extern bool tsEncoderBC15_equalPtr(HandleRef self,HandleRef ptr);

		/// <summary>
		/// Unlike the copy constructor, the clone goes through the IntPtr constructor, so the new
		/// wrapper owns the pointer only if native code reports it as owner.
		/// </summary>
		public EncoderBC15 clonePtr() {
			return new EncoderBC15(tsEncoderBC15_clonePtr(self));
		}
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_copyPtr")]
		private static extern IntPtr tsEncoderBC15_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_clonePtr")]
		private static extern IntPtr tsEncoderBC15_clonePtr(HandleRef self);

		/// <summary>
		/// Each of these passes the handle through and returns the native result unchanged. None of
		/// them updates owner, which only the constructors set, so the finalizer's delete decision
		/// is fixed at construction.
		/// </summary>
		public void clearPtr() { tsEncoderBC15_clearPtr(self); }
		public void destroyPtr() { tsEncoderBC15_destroyPtr(self); }
		public void acquirePtr() { tsEncoderBC15_acquirePtr(self); }
		public void unacquirePtr() { tsEncoderBC15_unacquirePtr(self); }
		public bool isValidPtr() { return tsEncoderBC15_isValidPtr(self); }
		public bool isOwnerPtr() { return tsEncoderBC15_isOwnerPtr(self); }
		public bool isConstPtr() { return tsEncoderBC15_isConstPtr(self); }
		public uint getCountPtr() { return tsEncoderBC15_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsEncoderBC15_getInternalPtr(self); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_clearPtr")]
		private static extern void tsEncoderBC15_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_destroyPtr")]
		private static extern void tsEncoderBC15_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_acquirePtr")]
		private static extern void tsEncoderBC15_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_unacquirePtr")]
		private static extern void tsEncoderBC15_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_isValidPtr")]
		private static extern bool tsEncoderBC15_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_isOwnerPtr")]
		private static extern bool tsEncoderBC15_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_isConstPtr")]
		private static extern bool tsEncoderBC15_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_getCountPtr")]
		private static extern uint tsEncoderBC15_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_getInternalPtr")]
		private static extern IntPtr tsEncoderBC15_getInternalPtr(HandleRef self);

		/// <summary>
		/// HandleRef keeps this wrapper reachable until a native call that uses it returns; the
		/// bare IntPtr from getSelfPtr does not.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		/// <summary>
		/// Values run from 0 to 4, and NumModes is the count, 5; the uint backing marshals as a
		/// 32-bit unsigned value.
		/// </summary>
		public enum Mode : uint {
			BC1RGBu8n = 0,
			BC2RGBAu8n = 1,
			BC3RGBAu8n = 2,
			BC4Ru8n = 3,
			BC5RGu8n = 4,
			NumModes = 5
		}
		/// <summary>
		/// Each format bit is 1 &lt;&lt; its Mode value; for example, BC3RGBAu8n is mode 2 and maps
		/// to 1 &lt;&lt; 2 = 4. BC13 = 1|2|4 = 7, BC45 = 8|16 = 24 and All = 31. Cube is 64 and is
		/// not part of All.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			BC1RGBu8n = (1 << 0),
			BC2RGBAu8n = (1 << 1),
			BC3RGBAu8n = (1 << 2),
			BC4Ru8n = (1 << 3),
			BC5RGu8n = (1 << 4),
			Cube = (1 << 6),
			BC13 = BC1RGBu8n | BC2RGBAu8n | BC3RGBAu8n,
			BC45 = BC4Ru8n | BC5RGu8n,
			All = BC13 | BC45
		}

		public void clear() { tsEncoderBC15_clear(self); }
		/// <summary>
		/// isCreated checks one Mode, while the two create overloads accept either one Mode or a
		/// combined Flags value.
		/// </summary>
		public bool isCreated(Mode mode) { return tsEncoderBC15_isCreated(self,mode); }
		public bool create(Device device,Mode mode) { return tsEncoderBC15_create_cDEB15M(self,device.getSelf(),mode); }
		public bool create(Device device,Flags flags) { return tsEncoderBC15_create_cDEB15F(self,device.getSelf(),flags); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_clear")]
		private static extern void tsEncoderBC15_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_isCreated")]
		private static extern bool tsEncoderBC15_isCreated(HandleRef self,Mode mode);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_create_cDEB15M")]
		private static extern bool tsEncoderBC15_create_cDEB15M(HandleRef self,HandleRef device,Mode mode);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_create_cDEB15F")]
		private static extern bool tsEncoderBC15_create_cDEB15F(HandleRef self,HandleRef device,Flags flags);

		/// <summary>
		/// The overloads differ only in the Slices they pass: both, source only, or none. Each
		/// Slice goes by read-only reference, and compute, dest and src must be non-null.
		/// </summary>
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice dest_slice,in Slice src_slice) { return tsEncoderBC15_dispatch_cCEB15MTTcScS(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),in dest_slice,in src_slice); }
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src,in Slice src_slice) { return tsEncoderBC15_dispatch_cCEB15MTTcS(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf(),in src_slice); }
		public bool dispatch(Compute compute,Mode mode,Texture dest,Texture src) { return tsEncoderBC15_dispatch_cCEB15MTT(self,compute.getSelf(),mode,dest.getSelf(),src.getSelf()); }
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_dispatch_cCEB15MTTcScS")]
		private static extern bool tsEncoderBC15_dispatch_cCEB15MTTcScS(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice dest_slice,in Slice src_slice);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_dispatch_cCEB15MTTcS")]
		private static extern bool tsEncoderBC15_dispatch_cCEB15MTTcS(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src,in Slice src_slice);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsEncoderBC15_dispatch_cCEB15MTT")]
		private static extern bool tsEncoderBC15_dispatch_cCEB15MTT(HandleRef self,HandleRef compute,Mode mode,HandleRef dest,HandleRef src);

		/// <summary>
		/// Builds a diagnostic string from five native queries plus the raw handle, with pointers
		/// padded to at least eight hex digits. The first Owner is the native answer; the last is
		/// the managed field that the finalizer checks.
		/// </summary>
		public override string ToString() { return "Ixtevio.EncoderBC15: Valid: " + tsEncoderBC15_isValidPtr(self).ToString() + "; Owner: " + tsEncoderBC15_isOwnerPtr(self).ToString() + "; Const: " + tsEncoderBC15_isConstPtr(self).ToString() + "; Count: " + tsEncoderBC15_getCountPtr(self).ToString() + "; Internal: 0x" + tsEncoderBC15_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// A null reference converts to false without any native call; otherwise the result is the
		/// native validity check.
		/// </summary>
		public static implicit operator bool(EncoderBC15 ptr) { return ptr != null && tsEncoderBC15_isValidPtr(ptr.getSelf()); }

		/// <summary>
		/// Pairs the native pointer with this wrapper, which keeps the wrapper alive for the length
		/// of each P/Invoke call.
		/// </summary>
		private HandleRef self;
		private bool owner;
	}
}
