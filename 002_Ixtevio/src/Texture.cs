using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public class Texture {
		/// <summary>
		/// Every entry point binds to the same native library name; all must be renamed together if
		/// the library changes.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_new();
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_delete(HandleRef self);
		/// <summary>
		/// Native bool returns use the default four-byte marshalling, so the native functions must
		/// return a 32-bit boolean, not a one-byte one.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getInternalPtr(HandleRef self);
		/// <summary>
		/// Platform is returned as a raw enum value, so it must share its underlying type with the
		/// native declaration.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern Platform tsTexture_getPlatform(HandleRef self);
		/// <summary>
		/// String results come back as raw pointers and are converted by Base helpers; some getters
		/// use getCString and others getString, so the two conversions are kept distinct per call.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getPlatformName(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getIndex(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isCreated(HandleRef self);
		/// <summary>
		/// The name is marshalled as an ANSI, null-terminated string; characters outside the
		/// current code page may not survive the round trip.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern void tsTexture_setName(HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string name);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getName(HandleRef self);
		/// <summary>
		/// Size and the result structs below are marshalled by value or by reference through "in",
		/// so their managed layout must match the native structs exactly.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create(HandleRef self, Type type, Format format, in Size size, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create2D_FuTF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create3D_FuTF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_createCube_FuTF(HandleRef self, Format format, uint size, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create2D_FuuTF(HandleRef self, Format format, uint width, uint height, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create3D_FuuuTF(HandleRef self, Format format, uint width, uint height, uint depth, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_create2D_FuuuTF(HandleRef self, Format format, uint width, uint height, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_createCube_FuuTF(HandleRef self, Format format, uint size, uint layers, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern Type tsTexture_getType(HandleRef self);
		/// <summary>
		/// Static lookup: takes a type value instead of a handle, so no texture instance is needed.
		/// </summary>
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getTypeName_TT(Type type);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getTypeName_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is2DType(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is3DType(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isCubeType(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Format tsTexture_getFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getFormatName(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isColorFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isDepthFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isPixelFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isPlainFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isMixedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isBlockFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isStencilFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isNormFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isSRGBFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isFloatFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isSignedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isUnsignedFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isIntegerFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isi8Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isu8Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is8BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isi16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isu16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isf16Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is16BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isi32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isu32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isf32Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is32BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isi64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isu64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isf64Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_is64BitFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isBC15Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isBC67Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isETC2Format(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_isASTCFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getComponents(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getPixelSize(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getBlockSize(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getBlockWidth(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getBlockHeight(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Flags tsTexture_getFlags(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasFlag(HandleRef self, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasFlags(HandleRef self, Flags flags);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getFlagsName(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getMultisample(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasMultisample(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getWidth_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getHeight_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getDepth_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getFaces(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getLayers(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getMipmaps(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_findMipmap(HandleRef self, in Size size);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getWidth_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getHeight_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getDepth_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasFaces(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasLayers(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern bool tsTexture_hasMipmaps(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Size tsTexture_getSize_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Region tsTexture_getRegion_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Slice tsTexture_getSlice_c(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Size tsTexture_getSize_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern Region tsTexture_getRegion_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern Slice tsTexture_getSlice_cu(HandleRef self, uint mipmap);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getTileWidth(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getTileHeight(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getTileDepth(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern uint tsTexture_getTileMipmaps(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern Size tsTexture_getTileSize(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern IntPtr tsTexture_getDescription(HandleRef self);
		[DllImport("IxtevioC_arm64d")] private static extern ulong tsTexture_getMemory(HandleRef self);
		/// <summary>
		/// Bit flags passed straight through to native creation calls, so each value must match the
		/// native side bit for bit. Values combine with bitwise or, for example Read | Write is 3.
		/// </summary>
		public enum Flags : uint {
			None =               0,          /*<! no flags */
			Read =               1 << 0,     /*<! read flag */		/**< texture can be read */
			Write =              1 << 1,     /*<! write flag */		/**< texture can be written */
			Target =             1 << 2,     /*<! target flag */		/**< texture can be used as target */
			Buffer =             1 << 3,     /*<! buffer flag */		/**< buffer-backed texture */
			Source =             1 << 4,     /*<! source flag */		/**< texture can be used as source */
			Sparse =             1 << 5,     /*<! sparse flag */		/**< sparse texture resource */
			Shared =             1 << 6,     /*<! shared flag */		/**< shared texture resource */
			Extern =             1 << 7,     /*<! extern flag */		/**< external texture resource */
			Interop =            1 << 8,     /*<! interop flag */		/**< texture can be shared between platforms */
			Surface =            1 << 9,     /*<! surface flag */		/**< surface texture */
			Mutable =            1 << 10,    /*<! mutable flag */		/**< texture resource can be changed */
			Mipmaps =            1 << 11,    /*<! mipmaps flag */		/**< texture has mipmaps */
			Generate =           1 << 12,    /*<! generate flag */	/**< generate all mipmaps */
			FormatNorm =         1 << 13,    /*<! normalized fallback flag */
			FormatSRGB =         1 << 14,    /*<! sRGB fallback flag */
			FormatSigned =       1 << 15,    /*<! signed fallback flag */
			Multisample2 =       1 << 16,    /*<! 2x multisample flag */
			Multisample4 =       1 << 17,    /*<! 4x multisample flag */
			Multisample8 =       1 << 18,    /*<! 8x multisample flag */
			ClearOne =           1 << 19,    /*<! initialize with one */
			ClearZero =          1 << 20,    /*<! initialize with zero */
			ClearNormal =        1 << 21,    /*<! initialize with normal 128, 128, 255, 255 */

			/// <summary>
			/// Mask of all three sample-count bits, for use when testing whether any multisample
			/// bit is set; it is not itself a sample count.
			/// </summary>
			Multisample =        (Multisample2 | Multisample4 | Multisample8),
			/// <summary>
			/// Alias of None; the create overloads default to Flags.None.
			/// </summary>
			DefaultFlags =       None,
			/// <summary>
			/// Count of single-bit flags, one past the highest shift used (ClearNormal is bit 21).
			/// It shares the numeric value 22 with the bit combination Write | Target | Buffer, so
			/// it must not be passed as a flag set.
			/// </summary>
			NumFlags =           22
		};
		/// <summary>
		/// Underlying values run from 0 upward in declaration order and are passed to native code
		/// unchanged, so inserting a member before NumTypes shifts every value after it.
		/// </summary>
		public enum Type : uint {
			Unknown,       /*<! unknown type */
			_2D,         /*<! one or more 2D images */
			_3D,         /*<! one 3D image */
			Cube,        /*<! one or more cube 2D images */
			/// <summary>
			/// Sentinel for the number of real types, including Unknown; not a valid texture type.
			/// </summary>
			NumTypes,      /*<! number of types */
		};
		/// <summary>
		/// Native handle and ownership flag. Both are set only by the constructors; derived classes
		/// can reach them, and changing owner after construction decides whether the finalizer
		/// deletes the native object.
		/// </summary>
		protected HandleRef self;
		protected bool owner;
		/// <summary>
		/// Allocates a fresh native object and always owns it, so the finalizer deletes it.
		/// </summary>
		public Texture() {
			// HandleRef is used instead of a bare IntPtr so this wrapper cannot be collected and
			// finalized while a native call is still using the pointer.
			self = new HandleRef(this, tsTexture_new());
			owner = true;
		}
		/// <summary>
		/// Builds a new owning wrapper from the pointer returned by the native copy call; the
		/// source wrapper keeps its own handle and ownership. A null argument throws before any
		/// native call, since getSelf is called on it.
		/// </summary>
		public Texture(Texture ptr) {
			self = new HandleRef(this, tsTexture_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Wraps an existing native pointer, for example one returned by clonePtr. The HandleRef
		/// ties the pointer to this wrapper so the garbage collector keeps the wrapper alive for
		/// the duration of each native call.
		/// </summary>
		public Texture(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Ownership is not assumed for a raw pointer: it is asked of the native side, so
			// wrapping the same pointer twice can yield two owners only if the native side reports
			// ownership both times, which would delete it twice at finalization.
			owner = tsTexture_isOwnerPtr(self);
		}
		/// <summary>
		/// The native object is deleted only when this wrapper owns it. A wrapper built from a raw
		/// pointer whose native side reports no ownership never deletes, so the owning side must
		/// outlive every such wrapper.
		/// </summary>
		~Texture() {
			if (owner) tsTexture_delete(self);
		}
		public bool equalPtr(Texture ptr) { return tsTexture_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The returned wrapper takes its ownership from the native side through the IntPtr
		/// constructor rather than assuming it.
		/// </summary>
		public Texture clonePtr() { return new Texture(tsTexture_clonePtr(self)); }
		public void clearPtr() { tsTexture_clearPtr(self); }
		/// <summary>
		/// These calls act on the native object directly; the managed owner flag is left unchanged,
		/// so the finalizer still deletes only when this wrapper was created as an owner.
		/// </summary>
		public void destroyPtr() { tsTexture_destroyPtr(self); }
		public void acquirePtr() { tsTexture_acquirePtr(self); }
		public void unacquirePtr() { tsTexture_unacquirePtr(self); }
		public bool isValidPtr() { return tsTexture_isValidPtr(self); }
		public bool isOwnerPtr() { return tsTexture_isOwnerPtr(self); }
		public bool isConstPtr() { return tsTexture_isConstPtr(self); }
		public uint getCountPtr() { return tsTexture_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsTexture_getInternalPtr(self); }
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
		/// Returns the platform type.
		public Platform getPlatform() { return tsTexture_getPlatform(self); }
		/// Returns the platform name.
		public string getPlatformName() { return Base.getCString(tsTexture_getPlatformName(self)); }
		/// Returns the texture index.
		public uint getIndex() { return tsTexture_getIndex(self); }
		/// Clears the texture.
		public void clear() { tsTexture_clear(self); }
		/// Checks if the texture is created.
		public bool isCreated() { return tsTexture_isCreated(self); }
		/// Sets the texture name.
		public void setName(string name) { tsTexture_setName(self,  name); }
		/// Returns the texture name.
		public string getName() { return Base.getString(tsTexture_getName(self)); }
		/// Creates the texture.
		/// type - texture type
		/// format - texture format
		/// size - texture size
		/// layers - number of texture layers
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create(Type type, Format format, in Size size, uint layers, Flags flags = Flags.None) { return tsTexture_create(self, type, format, size, layers, flags); }
		/// Creates the 2D texture.
		/// format - texture format
		/// size - texture size
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create2D(Format format, uint size, Flags flags = Flags.None) { return tsTexture_create2D_FuTF(self,  format, size,  flags); }
		/// Creates the 3D texture.
		/// format - texture format
		/// size - texture size
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create3D(Format format, uint size, Flags flags = Flags.None) { return tsTexture_create3D_FuTF(self,  format, size,  flags); }
		/// Creates the cube texture.
		/// format - texture format
		/// size - texture size
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool createCube(Format format, uint size, Flags flags = Flags.None) { return tsTexture_createCube_FuTF(self,  format, size,  flags); }
		/// Creates the 2D texture.
		/// format - texture format
		/// width - texture width
		/// height - texture height
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create2D(Format format, uint width, uint height, Flags flags = Flags.None) { return tsTexture_create2D_FuuTF(self,  format, width, height,  flags); }
		/// Creates the 3D texture.
		/// format - texture format
		/// width - texture width
		/// height - texture height
		/// depth - texture depth
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create3D(Format format, uint width, uint height, uint depth, Flags flags = Flags.None) { return tsTexture_create3D_FuuuTF(self,  format, width, height, depth,  flags); }
		/// Creates the 2D texture.
		/// format - texture format
		/// width - texture width
		/// height - texture height
		/// layers - texture layers
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool create2D(Format format, uint width, uint height, uint layers, Flags flags = Flags.None) { return tsTexture_create2D_FuuuTF(self,  format, width, height, layers,  flags); }
		/// Creates the cube texture.
		/// format - texture format
		/// size - texture size
		/// layers - texture layers
		/// flags - texture creation flags
		/// Returns true if the texture is created.
		public bool createCube(Format format, uint size, uint layers, Flags flags = Flags.None) { return tsTexture_createCube_FuuTF(self,  format, size, layers,  flags); }
		/// Returns the texture type.
		public Type getType() { return tsTexture_getType(self); }
		/// Returns the texture type name.
		public static string getTypeName(Type type) { return Base.getCString(tsTexture_getTypeName_TT( type)); }
		/// Returns the texture type name.
		public string getTypeName() { return Base.getCString(tsTexture_getTypeName_c(self)); }
		/// Checks if the texture is 2D.
		public bool is2DType() { return tsTexture_is2DType(self); }
		/// Checks if the texture is 3D.
		public bool is3DType() { return tsTexture_is3DType(self); }
		/// Checks if the texture is cube.
		public bool isCubeType() { return tsTexture_isCubeType(self); }
		/// Returns the texture format.
		public Format getFormat() { return tsTexture_getFormat(self); }
		/// Returns the texture format name.
		public string getFormatName() { return Base.getCString(tsTexture_getFormatName(self)); }
		/// Checks if it is a color texture format.
		public bool isColorFormat() { return tsTexture_isColorFormat(self); }
		/// Checks if it is a depth texture format.
		public bool isDepthFormat() { return tsTexture_isDepthFormat(self); }
		/// Checks if it is a pixel texture format.
		public bool isPixelFormat() { return tsTexture_isPixelFormat(self); }
		/// Checks if it is a plain texture format.
		public bool isPlainFormat() { return tsTexture_isPlainFormat(self); }
		/// Checks if it is a mixed texture format.
		public bool isMixedFormat() { return tsTexture_isMixedFormat(self); }
		/// Checks if it is a block texture format.
		public bool isBlockFormat() { return tsTexture_isBlockFormat(self); }
		/// Checks if it is a stencil texture format.
		public bool isStencilFormat() { return tsTexture_isStencilFormat(self); }
		/// Checks if it is a normalized texture format.
		public bool isNormFormat() { return tsTexture_isNormFormat(self); }
		/// Checks if it is an sRGB texture format.
		public bool isSRGBFormat() { return tsTexture_isSRGBFormat(self); }
		/// Checks if it is a floating-point texture format.
		public bool isFloatFormat() { return tsTexture_isFloatFormat(self); }
		/// Checks if it is a signed texture format.
		public bool isSignedFormat() { return tsTexture_isSignedFormat(self); }
		/// Checks if it is an unsigned texture format.
		public bool isUnsignedFormat() { return tsTexture_isUnsignedFormat(self); }
		/// Checks if it is an integer texture format.
		public bool isIntegerFormat() { return tsTexture_isIntegerFormat(self); }
		/// Checks if it is an 8-bit texture format.
		public bool isi8Format() { return tsTexture_isi8Format(self); }
		/// Checks if it is an unsigned 8-bit texture format.
		public bool isu8Format() { return tsTexture_isu8Format(self); }
		/// Checks if it is an 8-bit texture format.
		public bool is8BitFormat() { return tsTexture_is8BitFormat(self); }
		/// Checks if it is a 16-bit texture format.
		public bool isi16Format() { return tsTexture_isi16Format(self); }
		/// Checks if it is an unsigned 16-bit texture format.
		public bool isu16Format() { return tsTexture_isu16Format(self); }
		/// Checks if it is a floating-point 16-bit texture format.
		public bool isf16Format() { return tsTexture_isf16Format(self); }
		/// Checks if it is a 16-bit texture format.
		public bool is16BitFormat() { return tsTexture_is16BitFormat(self); }
		/// Checks if it is a 32-bit texture format.
		public bool isi32Format() { return tsTexture_isi32Format(self); }
		/// Checks if it is an unsigned 32-bit texture format.
		public bool isu32Format() { return tsTexture_isu32Format(self); }
		/// Checks if it is a floating-point 32-bit texture format.
		public bool isf32Format() { return tsTexture_isf32Format(self); }
		/// Checks if it is a 32-bit texture format.
		public bool is32BitFormat() { return tsTexture_is32BitFormat(self); }
		/// Checks if it is a 64-bit texture format.
		public bool isi64Format() { return tsTexture_isi64Format(self); }
		/// Checks if it is an unsigned 64-bit texture format.
		public bool isu64Format() { return tsTexture_isu64Format(self); }
		/// Checks if it is a floating-point 64-bit texture format.
		public bool isf64Format() { return tsTexture_isf64Format(self); }
		/// Checks if it is a 64-bit texture format.
		public bool is64BitFormat() { return tsTexture_is64BitFormat(self); }
		/// Checks if it is a BC1...5 texture format.
		public bool isBC15Format() { return tsTexture_isBC15Format(self); }
		/// Checks if it is a BC6H or BC7 texture format.
		public bool isBC67Format() { return tsTexture_isBC67Format(self); }
		/// Checks if it is an ETC2 texture format.
		public bool isETC2Format() { return tsTexture_isETC2Format(self); }
		/// Checks if it is an ASTC texture format.
		public bool isASTCFormat() { return tsTexture_isASTCFormat(self); }
		/// Returns the number of texture components.
		public uint getComponents() { return tsTexture_getComponents(self); }
		/// Returns the texture pixel size in bytes.
		public uint getPixelSize() { return tsTexture_getPixelSize(self); }
		/// Returns the texture block size in bytes.
		public uint getBlockSize() { return tsTexture_getBlockSize(self); }
		/// Returns the texture block width in pixels.
		public uint getBlockWidth() { return tsTexture_getBlockWidth(self); }
		/// Returns the texture block height in pixels.
		public uint getBlockHeight() { return tsTexture_getBlockHeight(self); }
		/// Returns texture flags.
		public Flags getFlags() { return tsTexture_getFlags(self); }
		/// Checks if texture flags has the given flags.
		public bool hasFlag(Flags flags) { return tsTexture_hasFlag(self, flags); }
		/// Checks if texture flags has the given flags.
		public bool hasFlags(Flags flags) { return tsTexture_hasFlags(self, flags); }
		/// Returns the texture flags name.
		public string getFlagsName() { return Base.getString(tsTexture_getFlagsName(self)); }
		/// Returns the multi-sampling level.
		public uint getMultisample() { return tsTexture_getMultisample(self); }
		/// Checks if a texture has multi-sampling.
		public bool hasMultisample() { return tsTexture_hasMultisample(self); }
		/// Returns the texture width.
		public uint getWidth() { return tsTexture_getWidth_c(self); }
		/// Returns the texture height.
		public uint getHeight() { return tsTexture_getHeight_c(self); }
		/// Returns the texture depth.
		public uint getDepth() { return tsTexture_getDepth_c(self); }
		/// Returns the number of texture faces.
		public uint getFaces() { return tsTexture_getFaces(self); }
		/// Returns the number of texture layers.
		public uint getLayers() { return tsTexture_getLayers(self); }
		/// Returns the number of texture mipmaps.
		public uint getMipmaps() { return tsTexture_getMipmaps(self); }
		/// Finds the mipmap index for the given size.
		public uint findMipmap(in Size size) { return tsTexture_findMipmap(self,  size); }
		/// Returns the texture width on the given mipmap.
		public uint getWidth(uint mipmap) { return tsTexture_getWidth_cu(self,  mipmap); }
		/// Returns the texture height on the given mipmap.
		public uint getHeight(uint mipmap) { return tsTexture_getHeight_cu(self,  mipmap); }
		/// Returns the texture depth on the given mipmap.
		public uint getDepth(uint mipmap) { return tsTexture_getDepth_cu(self,  mipmap); }
		/// Checks if a texture has faces.
		public bool hasFaces() { return tsTexture_hasFaces(self); }
		/// Checks if a texture has layers.
		public bool hasLayers() { return tsTexture_hasLayers(self); }
		/// Checks if a texture has mipmaps.
		public bool hasMipmaps() { return tsTexture_hasMipmaps(self); }
		/// Returns the texture size of the 0 mipmap.
		public Size getSize() { return tsTexture_getSize_c(self); }
		/// Returns the texture region of the 0 mipmap.
		public Region getRegion() { return tsTexture_getRegion_c(self); }
		/// Returns the texture slice of the 0 mipmap.
		public Slice getSlice() { return tsTexture_getSlice_c(self); }
		/// Returns the texture size of the given mipmap.
		public Size getSize(uint mipmap) { return tsTexture_getSize_cu(self,  mipmap); }
		/// Returns the texture region of the given mipmap.
		public Region getRegion(uint mipmap) { return tsTexture_getRegion_cu(self,  mipmap); }
		/// Returns the texture slice of the given mipmap.
		public Slice getSlice(uint mipmap) { return tsTexture_getSlice_cu(self,  mipmap); }
		/// Returns the texture tile width in pixels.
		public uint getTileWidth() { return tsTexture_getTileWidth(self); }
		/// Returns the texture tile height in pixels.
		public uint getTileHeight() { return tsTexture_getTileHeight(self); }
		/// Returns the texture tile depth in pixels.
		public uint getTileDepth() { return tsTexture_getTileDepth(self); }
		/// Returns the texture tile mipmaps.
		public uint getTileMipmaps() { return tsTexture_getTileMipmaps(self); }
		/// Returns the texture tile size for sparse textures.
		public Size getTileSize() { return tsTexture_getTileSize(self); }
		/// Returns the resource description.
		public string getDescription() { return Base.getString(tsTexture_getDescription(self)); }
		/// Returns the allocated memory size in bytes.
		public ulong getMemory() { return tsTexture_getMemory(self); }
		/// <summary>
		/// Reports the native ownership flag and then the managed one under the same label "Owner";
		/// the two can differ, which is what distinguishes a non-owning wrapper of an owned object.
		/// Pointers are printed as at least eight hex digits, so wider 64-bit values simply print
		/// longer.
		/// </summary>
		public override string ToString() { return "Ixtevio.Texture: Valid: " + tsTexture_isValidPtr(self).ToString() + "; Owner: " + tsTexture_isOwnerPtr(self).ToString() + "; Const: " + tsTexture_isConstPtr(self).ToString() + "; Count: " + tsTexture_getCountPtr(self).ToString() + "; Internal: 0x" + tsTexture_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// Null-tolerant conversion: a null reference is false without touching native code, so "if
		/// (tex)" is safe on a null variable; otherwise the result is whatever the native validity
		/// check reports for the handle.
		/// </summary>
		public static implicit operator bool(Texture ptr) { return ptr != null && tsTexture_isValidPtr(ptr.getSelf()); }
	}
}
