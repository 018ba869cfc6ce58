/*
 * Wraps a native separable filter behind a managed handle, using the same model as the other
 * wrappers: constructors set `self` and `owner`, and the finalizer deletes the native object only
 * when `owner` is true. A Mode picks the horizontal or the vertical pass; source strings and
 * explicit weights are set per mode, and each dispatch runs the pass it names from a `src` Texture
 * into a `dest` Texture. create takes a Device, a Format, a size and Flags, and isCreated is asked
 * about a format and size pair. The preset weight setters take no Mode.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class SeparableFilter
	{
		/// <summary>
		/// Picks which of the two passes a setter, getter or dispatch refers to; NumModes is 2, the
		/// number of real modes.
		/// </summary>
		public enum Mode : uint
		{
			Horizontal,
			Vertical,
			NumModes
		}
		/// <summary>
		/// Repeat (1) and Zero (2) are separate bits; DefaultFlags is 0, the same value as None.
		/// </summary>
		public enum Flags : uint
		{
			None = 0,
			Repeat = (1 << 0),
			Zero = (1 << 1),
			DefaultFlags = 0,
		} 
		/// <summary>
		/// Keeps this wrapper reachable for as long as each native call that receives the handle is
		/// running.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// When true, the finalizer deletes the native object; it is set by the constructors and
		/// never changed afterwards.
		/// </summary>
		bool owner;

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsSeparableFilter_new();

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_delete(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsSeparableFilter_copyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsSeparableFilter_clonePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_clearPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32
			tsSeparableFilter_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsSeparableFilter_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_clear(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_isCreated(HandleRef self,
				Format format,
				UInt32 size);

		/// <summary>
		/// Source strings go in with the default DllImport string marshalling; the matching getters
		/// return raw pointers, which the managed getters convert.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setInputSource(HandleRef self,
				Mode mode,
				string src);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsSeparableFilter_getInputSource(HandleRef self,
				Mode mode);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setOutputSource(HandleRef self,
				Mode mode,
				string src);

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr
			tsSeparableFilter_getOutputSource(HandleRef self,
				Mode mode);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_create(HandleRef self,
				HandleRef device,
				Format format,
				UInt32 size,
				Flags flags);

		/// <summary>
		/// weights_size carries the element count separately, because the native side receives only
		/// a pointer to the array's first element.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setWeights_SFMcAV4b(HandleRef self,
				Mode mode,
				Vector4f[] weights,
				UInt32 weights_size,
				bool normalize);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setWeights_SFMcA32b(HandleRef self,
				Mode mode,
				float[] weights,
				UInt32 weights_size,
				bool normalize);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setGaussianWeights_ucV4(HandleRef self,
				UInt32 size,
				in Vector4f sigma);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setGaussianWeights_uf(HandleRef self,
				UInt32 size,
				float sigma);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setSobelXWeights(HandleRef self,
				UInt32 size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setSobelYWeights(HandleRef self,
				UInt32 size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern void
			tsSeparableFilter_setBoxWeights(HandleRef self,
				UInt32 size);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_dispatch_cCSFMuTTcScScV4(HandleRef self,
				HandleRef compute,
				Mode mode,
				UInt32 size,
				HandleRef dest,
				HandleRef src,
				in Slice dest_slice,
				in Slice src_slice,
				in Vector4f values);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_dispatch_cCSFMuTTcScV4(HandleRef self,
				HandleRef compute,
				Mode mode,
				UInt32 size,
				HandleRef dest,
				HandleRef src,
				in Slice src_slice,
				in Vector4f values);

		[DllImport("IxtevioC_x64.dll")]
		private static extern bool
			tsSeparableFilter_dispatch_cCSFMuTTcV4(HandleRef self,
				HandleRef compute,
				Mode mode,
				UInt32 size,
				HandleRef dest,
				HandleRef src,
				in Vector4f values);

		/// <summary>
		/// Allocates a new native filter and owns it.
		/// </summary>
		public SeparableFilter()
		{
			self = new HandleRef(this, tsSeparableFilter_new());
			owner = true;
		}
		/// <summary>
		/// Owns the pointer that copyPtr returns for the other filter; a null argument throws at
		/// getSelf before the native call.
		/// </summary>
		public SeparableFilter(SeparableFilter ptr)
		{
			self = new HandleRef(this, tsSeparableFilter_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Ownership is read from the native object once; later acquire or unacquire calls do not
		/// update `owner`.
		/// </summary>
		public SeparableFilter(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = tsSeparableFilter_isOwnerPtr(self);
		}
		~SeparableFilter()
		{
			if(owner) {
				tsSeparableFilter_delete(self);
			}
		}

		public bool equalPtr(SeparableFilter ptr)
		{
			bool value = tsSeparableFilter_equalPtr(self, ptr.getSelf());
			return value;
		}
		/// <summary>
		/// Wrapped through the IntPtr constructor, so the clone's ownership is whatever isOwnerPtr
		/// reports.
		/// </summary>
		public SeparableFilter clonePtr()
		{
			SeparableFilter value = new SeparableFilter(tsSeparableFilter_clonePtr(self));
			return value;
		}
		public void clearPtr()
		{
			tsSeparableFilter_clearPtr(self);
		}
		public void destroyPtr()
		{
			tsSeparableFilter_destroyPtr(self);
		}
		public void acquirePtr()
		{
			tsSeparableFilter_acquirePtr(self);
		}
		public void unacquirePtr()
		{
			tsSeparableFilter_unacquirePtr(self);
		}
		public bool isValidPtr()
		{
			bool value = tsSeparableFilter_isValidPtr(self);
			return value;
		}
		public bool isOwnerPtr()
		{
			bool value = tsSeparableFilter_isOwnerPtr(self);
			return value;
		}
		public bool isConstPtr()
		{
			bool value = tsSeparableFilter_isConstPtr(self);
			return value;
		}
		public UInt32 getCountPtr()
		{
			UInt32 value = tsSeparableFilter_getCountPtr(self);
			return value;
		}
		public IntPtr getInternalPtr()
		{
			IntPtr value = tsSeparableFilter_getInternalPtr(self);
			return value;
		}
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		public void clear()
		{
			tsSeparableFilter_clear(self);
		}
		/// <summary>
		/// Takes the same format and size that create accepts.
		/// </summary>
		public bool isCreated(Format format, UInt32 size)
		{
			bool value = tsSeparableFilter_isCreated(self, format, size);
			return value;
		}
		public void setInputSource(Mode mode, string src)
		{
			tsSeparableFilter_setInputSource(self, mode, src);
		}
		/// <summary>
		/// The native getter returns a pointer for the given pass, and Base.getString turns it into
		/// the managed string.
		/// </summary>
		public string getInputSource(Mode mode)
		{
			IntPtr temp = tsSeparableFilter_getInputSource(self, mode);
			string value = Base.getString(temp);
			return value;
		}
		public void setOutputSource(Mode mode, string src)
		{
			tsSeparableFilter_setOutputSource(self, mode, src);
		}
		public string getOutputSource(Mode mode)
		{
			IntPtr temp = tsSeparableFilter_getOutputSource(self, mode);
			string value = Base.getString(temp);
			return value;
		}
		/// <summary>
		/// flags defaults to None (0), so neither Repeat nor Zero is set unless the caller asks for
		/// it.
		/// </summary>
		public bool create(Device device,
			Format format,
			UInt32 size,
			Flags flags = Flags.None)
		{
			bool value = tsSeparableFilter_create(self,
				device.getSelf(),
				format,
				size,
				flags);
			return value;
		}
		/// <summary>
		/// The count sent is weights.Length, so a null array throws NullReferenceException here
		/// before any native call; normalize defaults to false and is forwarded unchanged.
		/// </summary>
		public void setWeights(Mode mode, Vector4f[] weights, bool normalize = false)
		{
			tsSeparableFilter_setWeights_SFMcAV4b(self, mode, weights, (uint)weights.Length, normalize);
		}
		/// <summary>
		/// float overload: for example, a 5-element array sends weights_size 5.
		/// </summary>
		public void setWeights(Mode mode, float[] weights, bool normalize = false)
		{
			tsSeparableFilter_setWeights_SFMcA32b(self, mode, weights, (uint)weights.Length, normalize);
		}
		/// <summary>
		/// The Vector4f sigma is passed by readonly reference and gives four components, where the
		/// float overload gives one.
		/// </summary>
		public void setGaussianWeights(UInt32 size, in Vector4f sigma)
		{
			tsSeparableFilter_setGaussianWeights_ucV4(self, size, in sigma);
		}
		public void setGaussianWeights(UInt32 size, float sigma)
		{
			tsSeparableFilter_setGaussianWeights_uf(self, size, sigma);
		}
		/// <summary>
		/// The Sobel and box presets, like the Gaussian ones, take only a size and no Mode.
		/// </summary>
		public void setSobelXWeights(UInt32 size)
		{
			tsSeparableFilter_setSobelXWeights(self, size);
		}
		public void setSobelYWeights(UInt32 size)
		{
			tsSeparableFilter_setSobelYWeights(self, size);
		}
		public void setBoxWeights(UInt32 size)
		{
			tsSeparableFilter_setBoxWeights(self, size);
		}
		/// <summary>
		/// Fullest overload: both slices are given, and values is passed by readonly reference
		/// along with them.
		/// </summary>
		public bool dispatch(Compute compute,
			Mode mode,
			UInt32 size,
			Texture dest,
			Texture src,
			in Slice dest_slice,
			in Slice src_slice,
			in Vector4f values)
		{
			bool value = tsSeparableFilter_dispatch_cCSFMuTTcScScV4(self,
				compute.getSelf(),
				mode,
				size,
				dest.getSelf(),
				src.getSelf(),
				in dest_slice,
				in src_slice,
				in values);
			return value;
		}
		/// <summary>
		/// Only src_slice is given, so no destination slice is passed to the native overload.
		/// </summary>
		public bool dispatch(Compute compute,
			Mode mode,
			UInt32 size,
			Texture dest,
			Texture src,
			in Slice src_slice,
			in Vector4f values)
		{
			bool value = tsSeparableFilter_dispatch_cCSFMuTTcScV4(self,
				compute.getSelf(),
				mode,
				size,
				dest.getSelf(),
				src.getSelf(),
				in src_slice,
				in values);
			return value;
		}
		/// <summary>
		/// No slices are passed, only the two textures and values.
		/// </summary>
		public bool dispatch(Compute compute,
			Mode mode,
			UInt32 size,
			Texture dest,
			Texture src,
			in Vector4f values)
		{
			bool value = tsSeparableFilter_dispatch_cCSFMuTTcV4(self,
				compute.getSelf(),
				mode,
				size,
				dest.getSelf(),
				src.getSelf(),
				in values);
			return value;
		}
		/// <summary>
		/// The first Owner value comes from the native query and the last from the managed flag;
		/// "x8" pads hexadecimal to eight or more digits.
		/// </summary>
		public override string ToString()
		{
			return "Ixtevio.SeparableFilter: Valid: " + tsSeparableFilter_isValidPtr(self).ToString() +
				"; Owner: " + tsSeparableFilter_isOwnerPtr(self).ToString() +
				"; Const: " + tsSeparableFilter_isConstPtr(self).ToString() +
				"; Count: " + tsSeparableFilter_getCountPtr(self).ToString() +
				"; Internal: 0x" + tsSeparableFilter_getInternalPtr(self).ToString("x8") +
				"; Self: 0x" + self.Handle.ToString("x8") +
				"; Owner: " + owner.ToString();
		}
		/// <summary>
		/// A null reference short-circuits to false before isValidPtr is called.
		/// </summary>
		public static implicit operator bool(SeparableFilter ptr) { return ptr != null && tsSeparableFilter_isValidPtr(ptr.getSelf()); }
	};
}
