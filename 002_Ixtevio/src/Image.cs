/*
 * Wraps a native image object, reached through P/Invoke calls into one native library, so that
 * managed code can create, load, inspect, convert and copy images. Each Image holds a HandleRef to
 * the native object and an owner flag, and every public method forwards that handle, plus its
 * arguments, to one extern function. Methods that produce a new image get an IntPtr back and wrap
 * it through the IntPtr constructor, which asks the native side whether that pointer owns its
 * object. The finalizer deletes the native object only when owner is set. Async objects, engine
 * strings and streams are passed as their own native handles, with a null Async sent as
 * IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Ixtevio
{
	/// <summary>
	/// Sealed wrapper whose state is just the native handle and the ownership flag; all image data
	/// and metadata live on the native side and are read through calls.
	/// </summary>
	public sealed class Image {
		/// <summary>
		/// Backed by uint so it matches the native enum's width; Unknown is 0 and the rest count up
		/// implicitly, so _2D = 1, _3D = 2, Cube = 3 and NumTypes = 4. NumTypes is a count of the
		/// entries before it, not an image type.
		/// </summary>
		public enum Type : uint {
			Unknown = 0,	// < unknown image type
			_2D,			// < 2D image
			_3D,			// < 3D image
			Cube,			// < cube image
			NumTypes,		// < number of image types
		}
		/// <summary>
		/// Each real flag is a single bit from bit 0 (Mipmaps = 1) to bit 9 (SRGB = 512), so flags
		/// combine with |; for example Mipmaps | Fast is 1 | 8 = 9. NumFlags is a count of those
		/// ten bits, not a flag; as a bit mask its value 10 would read as NoClear (2) plus Fast
		/// (8).
		/// </summary>
		public enum Flags : uint {
			None       = 0,			// < no image flags
			Mipmaps    = (1 << 0),	// < generate mipmaps ( load, save, resize )
			NoClear    = (1 << 1),	// < don't clear image ( create )
			NoAllocate = (1 << 2),	// < don't allocate image ( create )
			Fast       = (1 << 3),	// < fast image processing ( a few image formats )
			Best       = (1 << 4),	// < best image processing ( a few image formats )
			Perceptual = (1 << 5),	// < perceptual mode ( clear, fill, convert )
			Panorama   = (1 << 6),	// < panorama mode ( clear, fill, convert )
			Normalize  = (1 << 7),	// < normalize mode ( clear, fill )
			Gamma      = (1 << 8),	// < gamma mode ( clear, fill )
			SRGB       = (1 << 9),	// < SRGB mode ( clear, fill )
			NumFlags   = 10			// < number of image flags
		}
		/// <summary>
		/// Values are written out explicitly from 0 to 9, so they must stay in step with the native
		/// filter numbering; NumFilters = 10 counts the entries and is not a filter.
		/// </summary>
		public enum Filter : uint {
			Unknown    = 0,			// < unknown image filter
			Point      = 1,			// < nearest neighbor
			Linear     = 2,			// < linear filter
			Cubic      = 3,			// < cubic filter
			Sinc       = 4,			// < sinc filter
			Box        = 5,			// < box filter
			Max        = 6,			// < max mipmap filter
			Min        = 7,			// < min mipmap filter
			Mip        = 8,			// < mip mipmap filter
			CR         = 9,			// < catmull-rom spline
			NumFilters = 10,		// < number of image filters
		}

		/// <summary>
		/// Pairs this wrapper with the native pointer; passing a HandleRef to P/Invoke keeps the
		/// wrapper from being collected, and so finalized, until the native call returns.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Decides whether the finalizer deletes the native object; fixed to true by the creating
		/// constructors and taken from the native side by the IntPtr constructor.
		/// </summary>
		private bool owner;

		/// <summary>
		/// Every extern below binds to this same library by export name. Each takes the image's
		/// HandleRef first; bool results use the default P/Invoke bool marshalling, and IntPtr
		/// results are native objects or C strings that the public methods wrap.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_new();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_new_sIFu(string name, Flags flags, uint offset);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_new_StIFu(HandleRef stream, Flags flags, uint offset);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_new_ITFcSIF(Type type, Format format, in Size size, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_new_ITFcSuIF(Type type, Format format, in Size size, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isLoaded(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isAllocated(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Type tsImage_getType(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getTypeName_IT(Type type);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getTypeName_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is2DType(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is3DType(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isCubeType(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Format tsImage_getFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getFormatName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isColorFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isDepthFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isPixelFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isPlainFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isMixedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isBlockFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isStencilFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isNormFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isSRGBFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isFloatFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isSignedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isUnsignedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isIntegerFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isi8Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isu8Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is8BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isi16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isu16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isf16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is16BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isi32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isu32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isf32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is32BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isi64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isu64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isf64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_is64BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isBC15Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isBC67Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isETC2Format(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_isASTCFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getComponents(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getPixelSize(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getBlockSize(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getBlockWidth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getBlockHeight(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getWidth_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getHeight_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getDepth_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getFaces(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getLayers(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getMipmaps(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_findMipmap(HandleRef self, in Size size);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getWidth_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getHeight_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsImage_getDepth_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_hasLayers(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_hasMipmaps(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Size tsImage_getSize_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Region tsImage_getRegion_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Slice tsImage_getSlice_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Size tsImage_getSize_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Region tsImage_getRegion_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Slice tsImage_getSlice_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsImage_setMetaInfo(HandleRef self, HandleRef str);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getMetaInfo(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getDescription(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getOffset(HandleRef self, in Slice slice, uint alignment);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getStride(HandleRef self, uint mipmap, uint alignment);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getMipmapSize(HandleRef self, uint mipmap, uint alignment);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getLayerSize(HandleRef self, uint alignment);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getDataSize(HandleRef self, uint alignment);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create_ITFcSIF(HandleRef self, Type type, Format format, in Size size, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create_ITFcSuIF(HandleRef self, Type type, Format format, in Size size, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create2D_FuIF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create3D_FuIF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_createCube_FuIF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create2D_FuuIF(HandleRef self, Format format, uint width, uint height, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create3D_FuuuIF(HandleRef self, Format format, uint width, uint height, uint depth, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_create2D_FuuuIF(HandleRef self, Format format, uint width, uint height, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_createCube_FuuIF(HandleRef self, Format format, uint size, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_sIFuA(HandleRef self, string name, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_cSIFuA(HandleRef self, HandleRef name, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_StIFuA(HandleRef self, HandleRef stream, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_sA(HandleRef self, string name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_cSA(HandleRef self, HandleRef name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_info_StA(HandleRef self, HandleRef stream, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_sIFuA(HandleRef self, string name, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_cSIFuA(HandleRef self, HandleRef name, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_StIFuA(HandleRef self, HandleRef stream, Flags flags, uint offset, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_sA(HandleRef self, string name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_cSA(HandleRef self, HandleRef name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_load_StA(HandleRef self, HandleRef stream, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_save_csIFu(HandleRef self, string name, Flags flags, uint quality);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_save_ccSIFu(HandleRef self, HandleRef name, Flags flags, uint quality);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_save_cStIFu(HandleRef self, HandleRef stream, Flags flags, uint quality);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_swap(HandleRef self, uint component_0, uint component_1);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIuu(HandleRef self, HandleRef src, uint dest_component, uint src_component);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipX_cRcS(HandleRef self, in Region region, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipX_cR(HandleRef self, in Region region);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipX(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipY_cRcS(HandleRef self, in Region region, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipY_cR(HandleRef self, in Region region);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_flipY(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcOcRcScS(HandleRef self, HandleRef src, in Origin dest_origin, in Region src_region, in Slice dest_slice, in Slice src_slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcOcR(HandleRef self, HandleRef src, in Origin dest_origin, in Region src_region);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcOcS(HandleRef self, HandleRef src, in Origin dest_origin, in Slice dest_slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcScS(HandleRef self, HandleRef src, in Slice dest_slice, in Slice src_slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcO(HandleRef self, HandleRef src, in Origin dest_origin);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_copy_cIcS(HandleRef self, HandleRef src, in Slice dest_slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_toType_cITIFA(HandleRef self, Type type, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_toType_cITA(HandleRef self, Type type, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_toFormat_cFIFA(HandleRef self, Format format, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_toFormat_cFA(HandleRef self, Format format, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getSlice_ccS(HandleRef self, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getComponent(HandleRef self, uint component);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getRegion_ccRcS(HandleRef self, in Region region, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getRegion_ccR(HandleRef self, in Region region);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getRotated_cicS(HandleRef self, int angle, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getRotated_ci(HandleRef self, int angle);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getResized_ccSIFIFIFA(HandleRef self, in Size size, Filter min, Filter mag, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getResized_ccSIFIFA(HandleRef self, in Size size, Filter min, Filter mag, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getResized_ccSA(HandleRef self, in Size size, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getMipmapped_cIFIFA(HandleRef self, Filter filter, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getMipmapped_cIFA(HandleRef self, Filter filter, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getMipmapped_cA(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern int tsImage_compare(HandleRef self, HandleRef image);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getData_ccS(HandleRef self, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsImage_getData_ccOcS(HandleRef self, in Origin origin, in Slice slice);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_setData(HandleRef self, IntPtr src, in Slice slice, uint alignment, ulong stride);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsImage_getData_cprcSuz(HandleRef self, IntPtr dest, in Slice slice, uint alignment, ulong stride);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern ulong tsImage_getMemory(HandleRef self);

		/// <summary>
		/// Creates an empty native image; this wrapper always owns it, so the finalizer will delete
		/// it.
		/// </summary>
		public Image() {
			self = new HandleRef(this, tsImage_new());
			owner = true;
		}
		/// <summary>
		/// Creates the native image from a named source; flags and offset go straight to the native
		/// constructor, and owner is set regardless of whether that load succeeded.
		/// </summary>
		public Image(string name, Flags flags = Flags.None, uint offset = 0) {
			self = new HandleRef(this, tsImage_new_sIFu(name, flags, offset));
			owner = true;
		}
		/// <summary>
		/// Passes the stream's native handle; a null stream throws NullReferenceException here
		/// before any native call.
		/// </summary>
		public Image(Stream stream, Flags flags = Flags.None, uint offset = 0) {
			self = new HandleRef(this, tsImage_new_StIFu(stream.getSelf(), flags, offset));
			owner = true;
		}
		/// <summary>
		/// Creates and allocates in one step, like create on an existing image but without a bool
		/// result; use isAllocated or the implicit bool conversion to check the outcome.
		/// </summary>
		public Image(Type type, Format format, in Size size, Flags flags = Flags.None) {
			self = new HandleRef(this, tsImage_new_ITFcSIF(type, format, in size, flags));
			owner = true;
		}
		/// <summary>
		/// Same as the previous constructor with an explicit layer count; a literal layer count
		/// picks this overload because a non-zero integer literal does not convert to Flags.
		/// </summary>
		public Image(Type type, Format format, in Size size, uint layers, Flags flags = Flags.None) {
			self = new HandleRef(this, tsImage_new_ITFcSuIF(type, format, in size, layers, flags));
			owner = true;
		}
		/// <summary>
		/// Builds a new native object from another wrapper's handle via tsImage_copyPtr and always
		/// owns it, unlike clonePtr, whose ownership comes from the native side.
		/// </summary>
		public Image(Image ptr) {
			self = new HandleRef(this, tsImage_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Wraps a pointer produced elsewhere, as every Image-returning method here does; ownership
		/// is asked of the native side so a borrowed pointer is not deleted twice.
		/// </summary>
		public Image(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsImage_isOwnerPtr(self);
		}
		/// <summary>
		/// Native deletion happens only here, on the finalizer thread, when owner is set; wrappers
		/// whose native object reported no ownership leave it alone.
		/// </summary>
		~Image() {
			if (owner) tsImage_delete(self);
		}
		/// <summary>
		/// Passes both native handles; a null ptr throws NullReferenceException before the native
		/// call.
		/// </summary>
		public bool equalPtr(Image ptr) {
			return tsImage_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// The clone goes through the IntPtr constructor, so whether the new wrapper deletes it is
		/// set by tsImage_isOwnerPtr.
		/// </summary>
		public Image clonePtr() {
			return new Image(tsImage_clonePtr(self));
		}
		public void clearPtr() {
			tsImage_clearPtr(self);
		}
		/// <summary>
		/// Changes only the native side; the owner field is not touched, so the finalizer still
		/// calls tsImage_delete when owner is set.
		/// </summary>
		public void destroyPtr() {
			tsImage_destroyPtr(self);
		}
		/// <summary>
		/// acquirePtr and unacquirePtr forward straight to the native bookkeeping, with no managed
		/// state changed.
		/// </summary>
		public void acquirePtr() {
			tsImage_acquirePtr(self);
		}
		public void unacquirePtr() {
			tsImage_unacquirePtr(self);
		}
		public bool isValidPtr() {
			return tsImage_isValidPtr(self);
		}
		public bool isOwnerPtr() {
			return tsImage_isOwnerPtr(self);
		}
		public bool isConstPtr() {
			return tsImage_isConstPtr(self);
		}
		public uint getCountPtr() {
			return tsImage_getCountPtr(self);
		}
		public IntPtr getInternalPtr() {
			return tsImage_getInternalPtr(self);
		}
		/// <summary>
		/// Other wrappers use this to hand this image to native calls, as the copy methods do with
		/// src.getSelf().
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}
		/// <summary>
		/// Returns the bare pointer, which, unlike the HandleRef, does not keep this wrapper alive
		/// during a native call.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		public void clear() {
			tsImage_clear(self);
		}
		public bool isLoaded() {
			return tsImage_isLoaded(self);
		}
		public bool isAllocated() {
			return tsImage_isAllocated(self);
		}
		public Type getType() {
			return tsImage_getType(self);
		}
		/// <summary>
		/// Static, so it names any Type value without an image; the instance overload below asks
		/// about this image's own type.
		/// </summary>
		public static string getTypeName(Type type) {
			return Base.getCString(tsImage_getTypeName_IT(type));
		}
		public string getTypeName() {
			return Base.getCString(tsImage_getTypeName_c(self));
		}
		public bool is2DType() {
			return tsImage_is2DType(self);
		}
		public bool is3DType() {
			return tsImage_is3DType(self);
		}
		public bool isCubeType() {
			return tsImage_isCubeType(self);
		}
		/// <summary>
		/// Format is a type declared elsewhere in the library; the format queries below each
		/// forward one native test on this image's format.
		/// </summary>
		public Format getFormat() {
			return tsImage_getFormat(self);
		}
		public string getFormatName() {
			return Base.getCString(tsImage_getFormatName(self));
		}
		public bool isColorFormat() {
			return tsImage_isColorFormat(self);
		}
		public bool isDepthFormat() {
			return tsImage_isDepthFormat(self);
		}
		public bool isPixelFormat() {
			return tsImage_isPixelFormat(self);
		}
		public bool isPlainFormat() {
			return tsImage_isPlainFormat(self);
		}
		public bool isMixedFormat() {
			return tsImage_isMixedFormat(self);
		}
		public bool isBlockFormat() {
			return tsImage_isBlockFormat(self);
		}
		public bool isStencilFormat() {
			return tsImage_isStencilFormat(self);
		}
		public bool isNormFormat() {
			return tsImage_isNormFormat(self);
		}
		public bool isSRGBFormat() {
			return tsImage_isSRGBFormat(self);
		}
		public bool isFloatFormat() {
			return tsImage_isFloatFormat(self);
		}
		public bool isSignedFormat() {
			return tsImage_isSignedFormat(self);
		}
		public bool isUnsignedFormat() {
			return tsImage_isUnsignedFormat(self);
		}
		public bool isIntegerFormat() {
			return tsImage_isIntegerFormat(self);
		}
		public bool isi8Format() {
			return tsImage_isi8Format(self);
		}
		public bool isu8Format() {
			return tsImage_isu8Format(self);
		}
		public bool is8BitFormat() {
			return tsImage_is8BitFormat(self);
		}
		public bool isi16Format() {
			return tsImage_isi16Format(self);
		}
		public bool isu16Format() {
			return tsImage_isu16Format(self);
		}
		public bool isf16Format() {
			return tsImage_isf16Format(self);
		}
		public bool is16BitFormat() {
			return tsImage_is16BitFormat(self);
		}
		public bool isi32Format() {
			return tsImage_isi32Format(self);
		}
		public bool isu32Format() {
			return tsImage_isu32Format(self);
		}
		public bool isf32Format() {
			return tsImage_isf32Format(self);
		}
		public bool is32BitFormat() {
			return tsImage_is32BitFormat(self);
		}
		public bool isi64Format() {
			return tsImage_isi64Format(self);
		}
		public bool isu64Format() {
			return tsImage_isu64Format(self);
		}
		public bool isf64Format() {
			return tsImage_isf64Format(self);
		}
		public bool is64BitFormat() {
			return tsImage_is64BitFormat(self);
		}
		public bool isBC15Format() {
			return tsImage_isBC15Format(self);
		}
		public bool isBC67Format() {
			return tsImage_isBC67Format(self);
		}
		public bool isETC2Format() {
			return tsImage_isETC2Format(self);
		}
		public bool isASTCFormat() {
			return tsImage_isASTCFormat(self);
		}
		public uint getComponents() {
			return tsImage_getComponents(self);
		}
		public uint getPixelSize() {
			return tsImage_getPixelSize(self);
		}
		public uint getBlockSize() {
			return tsImage_getBlockSize(self);
		}
		public uint getBlockWidth() {
			return tsImage_getBlockWidth(self);
		}
		public uint getBlockHeight() {
			return tsImage_getBlockHeight(self);
		}
		/// <summary>
		/// The parameterless size getters report the base level; the overloads taking a mipmap
		/// index report that level.
		/// </summary>
		public uint getWidth() {
			return tsImage_getWidth_c(self);
		}
		public uint getHeight() {
			return tsImage_getHeight_c(self);
		}
		public uint getDepth() {
			return tsImage_getDepth_c(self);
		}
		public uint getFaces() {
			return tsImage_getFaces(self);
		}
		public uint getLayers() {
			return tsImage_getLayers(self);
		}
		public uint getMipmaps() {
			return tsImage_getMipmaps(self);
		}
		/// <summary>
		/// The returned index can be fed to getWidth, getSize or getSlice taking a mipmap.
		/// </summary>
		public uint findMipmap(in Size size) {
			return tsImage_findMipmap(self, in size);
		}
		public uint getWidth(uint mipmap) {
			return tsImage_getWidth_cu(self, mipmap);
		}
		public uint getHeight(uint mipmap) {
			return tsImage_getHeight_cu(self, mipmap);
		}
		public uint getDepth(uint mipmap) {
			return tsImage_getDepth_cu(self, mipmap);
		}
		public bool hasLayers() {
			return tsImage_hasLayers(self);
		}
		public bool hasMipmaps() {
			return tsImage_hasMipmaps(self);
		}
		/// <summary>
		/// getSize, getRegion and getSlice return value structs by value; the overloads with a
		/// mipmap describe that level instead of the base one.
		/// </summary>
		public Size getSize() {
			return tsImage_getSize_c(self);
		}
		public Region getRegion() {
			return tsImage_getRegion_c(self);
		}
		public Slice getSlice() {
			return tsImage_getSlice_c(self);
		}
		public Size getSize(uint mipmap) {
			return tsImage_getSize_cu(self, mipmap);
		}
		public Region getRegion(uint mipmap) {
			return tsImage_getRegion_cu(self, mipmap);
		}
		public Slice getSlice(uint mipmap) {
			return tsImage_getSlice_cu(self, mipmap);
		}
		/// <summary>
		/// Takes the engine's String type, not a managed string, and passes its native handle; a
		/// null str throws before the native call.
		/// </summary>
		public void setMetaInfo(String str) {
			tsImage_setMetaInfo(self, str.getSelf());
		}
		/// <summary>
		/// Uses Base.getString rather than the getCString used for type and format names, so the
		/// two native results are read through different helpers.
		/// </summary>
		public string getMetaInfo() {
			return Base.getString(tsImage_getMetaInfo(self));
		}
		public string getDescription() {
			return Base.getString(tsImage_getDescription(self));
		}
		/// <summary>
		/// alignment defaults to 1 here and in the other size queries; pass the same alignment you
		/// will use with setData or getData so the numbers match.
		/// </summary>
		public ulong getOffset(in Slice slice, uint alignment = 1) {
			return tsImage_getOffset(self, in slice, alignment);
		}
		/// <summary>
		/// Both parameters default, so getStride() asks for mipmap 0 with alignment 1.
		/// </summary>
		public ulong getStride(uint mipmap = 0, uint alignment = 1) {
			return tsImage_getStride(self, mipmap, alignment);
		}
		public ulong getMipmapSize(uint mipmap, uint alignment = 1) {
			return tsImage_getMipmapSize(self, mipmap, alignment);
		}
		public ulong getLayerSize(uint alignment = 1) {
			return tsImage_getLayerSize(self, alignment);
		}
		public ulong getDataSize(uint alignment = 1) {
			return tsImage_getDataSize(self, alignment);
		}
		/// <summary>
		/// Reuses this native object instead of making a new one, and reports success as a bool,
		/// where the matching constructor reports nothing.
		/// </summary>
		public bool create(Type type, Format format, in Size size, Flags flags = Flags.None) {
			return tsImage_create_ITFcSIF(self, type, format, in size, flags);
		}
		public bool create(Type type, Format format, in Size size, uint layers, Flags flags = Flags.None) {
			return tsImage_create_ITFcSuIF(self, type, format, in size, layers, flags);
		}
		/// <summary>
		/// The one-size form; create2D(f, 256) binds here, while create2D(f, 256, 128) binds to the
		/// width and height overload because 128 is not a Flags value.
		/// </summary>
		public bool create2D(Format format, uint size, Flags flags = Flags.None) {
			return tsImage_create2D_FuIF(self, format, size, flags);
		}
		public bool create3D(Format format, uint size, Flags flags = Flags.None) {
			return tsImage_create3D_FuIF(self, format, size, flags);
		}
		public bool createCube(Format format, uint size, Flags flags = Flags.None) {
			return tsImage_createCube_FuIF(self, format, size, flags);
		}
		/// <summary>
		/// Overload choice rests on the fourth argument: create2D(f, 64, 32) and create2D(f, 64,
		/// 32, Flags.Mipmaps) bind here, while create2D(f, 64, 32, 4) binds to the layered
		/// overload.
		/// </summary>
		public bool create2D(Format format, uint width, uint height, Flags flags = Flags.None) {
			return tsImage_create2D_FuuIF(self, format, width, height, flags);
		}
		/// <summary>
		/// Takes width, height and depth; the layered 2D overload below has the same argument shape
		/// but a different name, so calls cannot be confused.
		/// </summary>
		public bool create3D(Format format, uint width, uint height, uint depth, Flags flags = Flags.None) {
			return tsImage_create3D_FuuuIF(self, format, width, height, depth, flags);
		}
		public bool create2D(Format format, uint width, uint height, uint layers, Flags flags = Flags.None) {
			return tsImage_create2D_FuuuIF(self, format, width, height, layers, flags);
		}
		/// <summary>
		/// createCube(f, 64, 6) binds here with six layers, while createCube(f, 64) uses the Flags
		/// overload with Flags.None.
		/// </summary>
		public bool createCube(Format format, uint size, uint layers, Flags flags = Flags.None) {
			return tsImage_createCube_FuuIF(self, format, size, layers, flags);
		}
		/// <summary>
		/// A null Async becomes IntPtr.Zero so the native call runs without an async object; the
		/// same conversion opens every async-taking method below.
		/// </summary>
		public bool info(string name, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_sIFuA(self, name, flags, offset, ref async_ptr);
		}
		public bool info(String name, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_cSIFuA(self, name.getSelf(), flags, offset, ref async_ptr);
		}
		public bool info(Stream stream, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_StIFuA(self, stream.getSelf(), flags, offset, ref async_ptr);
		}
		/// <summary>
		/// With only a name and an Async, this shorter overload is chosen, and its native entry
		/// takes neither flags nor offset.
		/// </summary>
		public bool info(string name, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_sA(self, name, ref async_ptr);
		}
		public bool info(String name, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_cSA(self, name.getSelf(), ref async_ptr);
		}
		public bool info(Stream stream, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_info_StA(self, stream.getSelf(), ref async_ptr);
		}
		/// <summary>
		/// Loads into this existing native object and returns its success; the name constructor
		/// does the same work but cannot report failure.
		/// </summary>
		public bool load(string name, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_sIFuA(self, name, flags, offset, ref async_ptr);
		}
		public bool load(String name, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_cSIFuA(self, name.getSelf(), flags, offset, ref async_ptr);
		}
		public bool load(Stream stream, Flags flags = Flags.None, uint offset = 0, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_StIFuA(self, stream.getSelf(), flags, offset, ref async_ptr);
		}
		/// <summary>
		/// The two-argument load picks this export, which takes no flags or offset, rather than the
		/// longer overload with defaults.
		/// </summary>
		public bool load(string name, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_sA(self, name, ref async_ptr);
		}
		public bool load(String name, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_cSA(self, name.getSelf(), ref async_ptr);
		}
		public bool load(Stream stream, in Async async) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return tsImage_load_StA(self, stream.getSelf(), ref async_ptr);
		}
		/// <summary>
		/// Quality defaults to 95 and is passed unchanged with the flags; there is no async form.
		/// </summary>
		public bool save(string name, Flags flags = Flags.None, uint quality = 95) {
			return tsImage_save_csIFu(self, name, flags, quality);
		}
		public bool save(String name, Flags flags = Flags.None, uint quality = 95) {
			return tsImage_save_ccSIFu(self, name.getSelf(), flags, quality);
		}
		public bool save(Stream stream, Flags flags = Flags.None, uint quality = 95) {
			return tsImage_save_cStIFu(self, stream.getSelf(), flags, quality);
		}
		/// <summary>
		/// Both components are indices passed as uint; the result tells whether the native swap
		/// succeeded.
		/// </summary>
		public bool swap(uint component_0, uint component_1) {
			return tsImage_swap(self, component_0, component_1);
		}
		/// <summary>
		/// Copies one component of src into one component of this image; a null src throws
		/// NullReferenceException before the native call.
		/// </summary>
		public bool copy(Image src, uint dest_component, uint src_component) {
			return tsImage_copy_cIuu(self, src.getSelf(), dest_component, src_component);
		}
		/// <summary>
		/// The three flipX overloads narrow from region plus slice to region only to the whole
		/// image, each forwarding to its own export.
		/// </summary>
		public bool flipX(in Region region, in Slice slice) {
			return tsImage_flipX_cRcS(self, in region, in slice);
		}
		public bool flipX(in Region region) {
			return tsImage_flipX_cR(self, in region);
		}
		public bool flipX() {
			return tsImage_flipX(self);
		}
		/// <summary>
		/// The flipY overloads mirror flipX in the other axis with the same three scopes.
		/// </summary>
		public bool flipY(in Region region, in Slice slice) {
			return tsImage_flipY_cRcS(self, in region, in slice);
		}
		public bool flipY(in Region region) {
			return tsImage_flipY_cR(self, in region);
		}
		public bool flipY() {
			return tsImage_flipY(self);
		}
		/// <summary>
		/// The fullest copy form: dest_origin places src_region from src_slice into dest_slice of
		/// this image; the shorter overloads leave out the parts they do not name.
		/// </summary>
		public bool copy(Image src, in Origin dest_origin, in Region src_region, in Slice dest_slice, in Slice src_slice) {
			return tsImage_copy_cIcOcRcScS(self, src.getSelf(), in dest_origin, in src_region, in dest_slice, in src_slice);
		}
		public bool copy(Image src, in Origin dest_origin, in Region src_region) {
			return tsImage_copy_cIcOcR(self, src.getSelf(), in dest_origin, in src_region);
		}
		public bool copy(Image src, in Origin dest_origin, in Slice dest_slice) {
			return tsImage_copy_cIcOcS(self, src.getSelf(), in dest_origin, in dest_slice);
		}
		/// <summary>
		/// Copies a whole slice to a slice with no origin or region, for when both sides already
		/// match in size.
		/// </summary>
		public bool copy(Image src, in Slice dest_slice, in Slice src_slice) {
			return tsImage_copy_cIcScS(self, src.getSelf(), in dest_slice, in src_slice);
		}
		public bool copy(Image src, in Origin dest_origin) {
			return tsImage_copy_cIcO(self, src.getSelf(), in dest_origin);
		}
		public bool copy(Image src, in Slice dest_slice) {
			return tsImage_copy_cIcS(self, src.getSelf(), in dest_slice);
		}
		/// <summary>
		/// Returns a new wrapper rather than changing this image; its ownership is decided by the
		/// native side through the IntPtr constructor.
		/// </summary>
		public Image toType(Type type, Flags flags, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_toType_cITIFA(self, type, flags, ref async_ptr));
		}
		/// <summary>
		/// Same conversion without flags, using the export that takes none.
		/// </summary>
		public Image toType(Type type, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_toType_cITA(self, type, ref async_ptr));
		}
		/// <summary>
		/// toFormat follows the toType pattern, returning a new image in the requested format.
		/// </summary>
		public Image toFormat(Format format, Flags flags, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_toFormat_cFIFA(self, format, flags, ref async_ptr));
		}
		public Image toFormat(Format format, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_toFormat_cFA(self, format, ref async_ptr));
		}
		/// <summary>
		/// Differs from getSlice() and getSlice(mipmap), which return a Slice struct; passing a
		/// Slice returns a new Image instead.
		/// </summary>
		public Image getSlice(in Slice slice) {
			return new Image(tsImage_getSlice_ccS(self, in slice));
		}
		/// <summary>
		/// Returns a new Image holding one component, picked by index.
		/// </summary>
		public Image getComponent(uint component) {
			return new Image(tsImage_getComponent(self, component));
		}
		/// <summary>
		/// Returns a new Image cut from region; the one-argument overload below forwards without a
		/// slice.
		/// </summary>
		public Image getRegion(in Region region, in Slice slice) {
			return new Image(tsImage_getRegion_ccRcS(self, in region, in slice));
		}
		public Image getRegion(in Region region) {
			return new Image(tsImage_getRegion_ccR(self, in region));
		}
		/// <summary>
		/// The angle is a signed int handed unchanged to the native side, which decides how it is
		/// applied.
		/// </summary>
		public Image getRotated(int angle, in Slice slice) {
			return new Image(tsImage_getRotated_cicS(self, angle, in slice));
		}
		public Image getRotated(int angle) {
			return new Image(tsImage_getRotated_ci(self, angle));
		}
		/// <summary>
		/// The fullest resize: separate minification and magnification filters plus flags.
		/// </summary>
		public Image getResized(in Size size, Filter min, Filter mag, Flags flags, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getResized_ccSIFIFIFA(self, in size, min, mag, flags, ref async_ptr));
		}
		/// <summary>
		/// min has no default but mag defaults to Filter.Cubic; getResized(size, Filter.Box)
		/// resizes with Box for min and Cubic for mag.
		/// </summary>
		public Image getResized(in Size size, Filter min, Filter mag = Filter.Cubic, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getResized_ccSIFIFA(self, in size, min, mag, ref async_ptr));
		}
		/// <summary>
		/// Only a size; filters and flags are left to the native export chosen here.
		/// </summary>
		public Image getResized(in Size size, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getResized_ccSA(self, in size, ref async_ptr));
		}
		/// <summary>
		/// Returns a new Image with mipmaps built using filter and flags; the shorter overloads
		/// drop flags, then the filter.
		/// </summary>
		public Image getMipmapped(Filter filter, Flags flags, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getMipmapped_cIFIFA(self, filter, flags, ref async_ptr));
		}
		public Image getMipmapped(Filter filter, in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getMipmapped_cIFA(self, filter, ref async_ptr));
		}
		public Image getMipmapped(in Async async = null) {
			var async_ptr = async!=null ? async.getSelfPtr() : System.IntPtr.Zero;
			return new Image(tsImage_getMipmapped_cA(self, ref async_ptr));
		}
		/// <summary>
		/// Returns the native comparison result unchanged; a null image throws
		/// NullReferenceException before the call.
		/// </summary>
		public int compare(Image image) {
			return tsImage_compare(self, image.getSelf());
		}
		/// <summary>
		/// The engine's pointer to the slice's data; getOffset and the size queries give its layout.
		/// </summary>
		public IntPtr getData(in Slice slice) {
			// The pointer points into the native image and is not a copy, so it is only usable
			// while this image and its storage stay alive.
			return tsImage_getData_ccS(self, in slice);
		}
		/// <summary>
		/// Adds an origin within the slice, pointing the result at that position instead of the
		/// slice start.
		/// </summary>
		public IntPtr getData(in Origin origin, in Slice slice) {
			return tsImage_getData_ccOcS(self, in origin, in slice);
		}
		/// <summary>
		/// Copies from caller memory at src into the slice; alignment defaults to 1 and stride to
		/// 0, and both are passed through unchanged.
		/// </summary>
		public bool setData(IntPtr src, in Slice slice, uint alignment = 1, ulong stride = 0) {
			return tsImage_setData(self, src, in slice, alignment, stride);
		}
		/// <summary>
		/// The counterpart of setData with the same parameters, copying the slice out to dest and
		/// returning success as a bool.
		/// </summary>
		public bool getData(IntPtr dest, in Slice slice, uint alignment = 1, ulong stride = 0) {
			return tsImage_getData_cprcSuz(self, dest, in slice, alignment, stride);
		}
		/// <summary>
		/// Returns a ulong memory figure for this image, computed natively.
		/// </summary>
		public ulong getMemory() {
			return tsImage_getMemory(self);
		}
		/// <summary>
		/// Builds a diagnostic line from native queries; pointers are formatted as lowercase hex
		/// padded to at least eight digits. The first Owner comes from tsImage_isOwnerPtr, and the
		/// last is the managed owner field.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.Image: Valid: " + tsImage_isValidPtr(self) + "; Owner: " + tsImage_isOwnerPtr(self) + "; Const: " + tsImage_isConstPtr(self) + "; Count: " + tsImage_getCountPtr(self) + "; Internal: 0x" + tsImage_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		/// <summary>
		/// Makes if (image) work: null yields false through the short-circuit without any native
		/// call, otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(Image ptr) {
			return ptr != null && tsImage_isValidPtr(ptr.getSelf());
		}
	}
}
