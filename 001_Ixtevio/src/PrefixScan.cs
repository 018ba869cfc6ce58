/*
 * Wraps a native prefix-scan object behind a managed handle. Each public method forwards `self`,
 * plus the handles of its Device, Compute, Buffer or Async arguments, to one entry point in
 * IxtevioC_x64.dll and returns that call's result unchanged. The `self` handle and the `owner`
 * flag are the only state; the constructors set both, and the finalizer deletes the native object
 * only when `owner` is true. Nothing here checks that `create` ran before a dispatch, so the order
 * of calls is decided on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class PrefixScan
	{
		/// <summary>
		/// Single is 0 and Multiple is 1; NumModes is 2, the number of modes declared before it.
		/// </summary>
		public enum Mode : uint
		{
			Single,
			Multiple,
			NumModes
		}
		/// <summary>
		/// Bit values meant to be OR-ed together: All is 1 | 2 | 4 = 7, so it covers Single,
		/// Multiple and Indirect but not Repeat, which is 8.
		/// </summary>
		public enum Flags : uint
		{
			None = 0,
			Single = (1 << 0),
			Multiple = (1 << 1),
			Indirect = (1 << 2),
			Repeat = (1 << 3),
			All = (1 << 0) | (1 << 1) | (1 << 2),
		} 
		/// <summary>
		/// Four 32-bit fields give a 16-byte value whose fields stay in declaration order, since C#
		/// structs use sequential layout by default; ToString prints only offset and size and skips
		/// the two padding fields.
		/// </summary>
		public struct DispatchParameters
		{
			public UInt32 offset;
			public UInt32 size;
			public UInt32 padding_0;
			public UInt32 padding_1;

			public override string ToString()
			{
				return "" +
					$"offset: {offset}\n" +
					$"size: {size}\n";
			}
		} 
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected
		/// while a native call that received it is still running.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// Decides whether the finalizer deletes the native object; it is true after the allocating
		/// and copying constructors, and it is asked of the native side when an existing pointer is
		/// wrapped.
		/// </summary>
		bool owner;

		/// <summary>
		/// Overloaded native operations are exported under distinct suffixed names, and each
		/// managed overload below calls exactly one of them.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsPrefixScan_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsPrefixScan_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsPrefixScan_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsPrefixScan_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsPrefixScan_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsPrefixScan_clear(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_isCreated(HandleRef self,
				Flags flags);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsPrefixScan_getGroupSize(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsPrefixScan_getScanElements(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsPrefixScan_getMaxElements(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsPrefixScan_getMaxRegions(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_create_cDPSMuuA(HandleRef self,
				HandleRef device,
				Mode mode,
				UInt32 groups,
				UInt32 regions,
				ref IntPtr async);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_create_cDPSFuuA(HandleRef self,
				HandleRef device,
				Flags flags,
				UInt32 groups,
				UInt32 regions,
				ref IntPtr async);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_dispatch_CBuu(HandleRef self,
				HandleRef compute,
				HandleRef data,
				UInt32 offset,
				UInt32 size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_dispatch_CBuupupPSF(HandleRef self,
				HandleRef compute,
				HandleRef data,
				UInt32 count,
				UInt32[] offsets,
				UInt32[] sizes,
				Flags flags);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_dispatchIndirect_CBBuPSFu(HandleRef self,
				HandleRef compute,
				HandleRef data,
				HandleRef dispatch,
				UInt32 offset,
				Flags flags,
				UInt32 max_size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_dispatchIndirect_CBuBuPSFu(HandleRef self,
				HandleRef compute,
				HandleRef data,
				UInt32 count,
				HandleRef dispatch,
				UInt32 offset,
				Flags flags,
				UInt32 max_size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsPrefixScan_dispatchIndirect_CBBBuuPSFu(HandleRef self,
				HandleRef compute,
				HandleRef data,
				HandleRef count,
				HandleRef dispatch,
				UInt32 count_offset,
				UInt32 dispatch_offset,
				Flags flags,
				UInt32 max_size);

		/// <summary>
		/// Allocates a new native object and takes ownership of it.
		/// </summary>
		public PrefixScan()
		{
			self = new HandleRef(this, tsPrefixScan_new());
			owner = true;
		}
		/// <summary>
		/// Wraps the pointer that copyPtr returns for the other instance and owns it; a null ptr
		/// throws NullReferenceException at getSelf before any native call.
		/// </summary>
		public PrefixScan(PrefixScan ptr)
		{
			self = new HandleRef(this, tsPrefixScan_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing pointer; ownership is read from isOwnerPtr once, here, instead of
		/// being assumed.
		/// </summary>
		public PrefixScan(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsPrefixScan_isOwnerPtr(self);
		}
		/// <summary>
		/// `owner` is fixed when the object is constructed, so later acquirePtr or unacquirePtr
		/// calls do not change whether this finalizer deletes.
		/// </summary>
		~PrefixScan()
		{
			if(owner) {
				tsPrefixScan_delete(self);
			}
		}

		public bool equalPtr(PrefixScan ptr)
		{
			bool value = tsPrefixScan_equalPtr(self, ptr.getSelf());
			return value;
		}
		/// <summary>
		/// The cloned pointer goes through the IntPtr constructor, so the clone's ownership comes
		/// from isOwnerPtr, whereas the copy constructor sets it to true.
		/// </summary>
		public PrefixScan clonePtr()
		{
			PrefixScan value = new PrefixScan(tsPrefixScan_clonePtr(self));
			return value;
		}
		public void clearPtr()
		{
			tsPrefixScan_clearPtr(self);
		}
		public void destroyPtr()
		{
			tsPrefixScan_destroyPtr(self);
		}
		public void acquirePtr()
		{
			tsPrefixScan_acquirePtr(self);
		}
		public void unacquirePtr()
		{
			tsPrefixScan_unacquirePtr(self);
		}
		public bool isValidPtr()
		{
			bool value = tsPrefixScan_isValidPtr(self);
			return value;
		}
		public bool isOwnerPtr()
		{
			bool value = tsPrefixScan_isOwnerPtr(self);
			return value;
		}
		public bool isConstPtr()
		{
			bool value = tsPrefixScan_isConstPtr(self);
			return value;
		}
		public UInt32 getCountPtr()
		{
			UInt32 value = tsPrefixScan_getCountPtr(self);
			return value;
		}
		public IntPtr getInternalPtr()
		{
			IntPtr value = tsPrefixScan_getInternalPtr(self);
			return value;
		}
		/// <summary>
		/// getSelf returns the HandleRef used when passing this object into other native calls;
		/// getSelfPtr returns only the raw address, which does not keep this wrapper alive.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		public void clear()
		{
			tsPrefixScan_clear(self);
		}
		public bool isCreated(Flags flags)
		{
			bool value = tsPrefixScan_isCreated(self, flags);
			return value;
		}
		public UInt32 getGroupSize()
		{
			UInt32 value = tsPrefixScan_getGroupSize(self);
			return value;
		}
		public UInt32 getScanElements()
		{
			UInt32 value = tsPrefixScan_getScanElements(self);
			return value;
		}
		public UInt32 getMaxElements()
		{
			UInt32 value = tsPrefixScan_getMaxElements(self);
			return value;
		}
		public UInt32 getMaxRegions()
		{
			UInt32 value = tsPrefixScan_getMaxRegions(self);
			return value;
		}
		/// <summary>
		/// A null `async` becomes IntPtr.Zero; otherwise its raw pointer is passed by reference.
		/// When omitted, groups is 256 and regions is 1.
		/// </summary>
		public bool create(Device device,
			Mode mode,
			UInt32 groups = 256,
			UInt32 regions = 1,
			in Async async = null)
		{
			IntPtr t_async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			bool value = tsPrefixScan_create_cDPSMuuA(self,
				device.getSelf(),
				mode,
				groups,
				regions,
				ref t_async);
			return value;
		}
		/// <summary>
		/// Same as the Mode overload, but it takes a Flags mask such as Single | Multiple (3)
		/// instead of a single Mode value.
		/// </summary>
		public bool create(Device device,
			Flags flags,
			UInt32 groups = 256,
			UInt32 regions = 1,
			in Async async = null)
		{
			IntPtr t_async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			bool value = tsPrefixScan_create_cDPSFuuA(self,
				device.getSelf(),
				flags,
				groups,
				regions,
				ref t_async);
			return value;
		}
		/// <summary>
		/// Scans the single range of `data` given by offset and size.
		/// </summary>
		public bool dispatch(Compute compute,
			Buffer data,
			UInt32 offset,
			UInt32 size)
		{
			bool ret = tsPrefixScan_dispatch_CBuu(self,
				compute.getSelf(),
				data.getSelf(),
				offset,
				size);
			return ret;
		}
		/// <summary>
		/// `count` is forwarded as given, and nothing here ties it to offsets.Length or
		/// sizes.Length; each array reaches the native side as a pointer to its first element.
		/// </summary>
		public bool dispatch(Compute compute,
			Buffer data,
			UInt32 count,
			UInt32[] offsets,
			UInt32[] sizes,
			Flags flags = Flags.None)
		{
			bool value = tsPrefixScan_dispatch_CBuupupPSF(self,
				compute.getSelf(),
				data.getSelf(),
				count,
				offsets,
				sizes,
				flags);
			return value;
		}
		/// <summary>
		/// The dispatch parameters are read from the `dispatch` buffer at `offset` rather than
		/// passed as arguments; max_size defaults to uint.MaxValue, which is 4294967295.
		/// </summary>
		public bool dispatchIndirect(Compute compute,
			Buffer data,
			Buffer dispatch,
			UInt32 offset,
			Flags flags = Flags.None,
			UInt32 max_size = uint.MaxValue)
		{
			bool ret = tsPrefixScan_dispatchIndirect_CBBuPSFu(self,
				compute.getSelf(),
				data.getSelf(),
				dispatch.getSelf(),
				offset,
				flags,
				max_size);
			return ret;
		}
		/// <summary>
		/// Like the overload above, but the region count is passed directly as a number.
		/// </summary>
		public bool dispatchIndirect(Compute compute,
			Buffer data,
			UInt32 count,
			Buffer dispatch,
			UInt32 offset,
			Flags flags = Flags.None,
			UInt32 max_size = uint.MaxValue)
		{
			bool value = tsPrefixScan_dispatchIndirect_CBuBuPSFu(self,
				compute.getSelf(),
				data.getSelf(),
				count,
				dispatch.getSelf(),
				offset,
				flags,
				max_size);
			return value;
		}
		/// <summary>
		/// Both the region count and the dispatch parameters come from buffers, each read at its
		/// own offset.
		/// </summary>
		public bool dispatchIndirect(Compute compute,
			Buffer data,
			Buffer count,
			Buffer dispatch,
			UInt32 count_offset,
			UInt32 dispatch_offset,
			Flags flags = Flags.None,
			UInt32 max_size = uint.MaxValue)
		{
			bool value = tsPrefixScan_dispatchIndirect_CBBBuuPSFu(self,
				compute.getSelf(),
				data.getSelf(),
				count.getSelf(),
				dispatch.getSelf(),
				count_offset,
				dispatch_offset,
				flags,
				max_size);
			return value;
		}
		/// <summary>
		/// Makes five native queries and reads the handle. The first Owner value is the native
		/// report and the last is the managed flag set at construction. "x8" pads the hexadecimal
		/// to at least eight digits.
		/// </summary>
		public override string ToString()
		{
			return "Ixtevio.PrefixScan: Valid: " + tsPrefixScan_isValidPtr(self).ToString() +
				"; Owner: " + tsPrefixScan_isOwnerPtr(self).ToString() +
				"; Const: " + tsPrefixScan_isConstPtr(self).ToString() +
				"; Count: " + tsPrefixScan_getCountPtr(self).ToString() +
				"; Internal: 0x" + tsPrefixScan_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
		}
		/// <summary>
		/// Lets an instance be used as a condition; a null reference gives false without any native
		/// call, because `&amp;&amp;` short-circuits.
		/// </summary>
		public static implicit operator bool(PrefixScan ptr) { return ptr != null && tsPrefixScan_isValidPtr(ptr.getSelf()); }
	};
}
