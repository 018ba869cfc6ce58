/*
 * Wraps one native image sampler, held by pointer, and hands its query, create, clear and pixel
 * calls straight to the matching entry points in IxtevioC_arm64d.dll. Each of those methods passes
 * the stored HandleRef, so the wrapper stays reachable for the whole native call. Ownership
 * decides cleanup: the finalizer deletes the native object only when owner is true. Three
 * constructors set owner to true, and the constructor taking another ImageSampler leaves it false.
 * The only managed logic is in getData, which copies native memory into a new array, and in
 * ToString and the bool cast.
 */
namespace Ixtevio {

public sealed class ImageSampler {
	/// <summary>
	/// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected or
	/// finalized while a native call that received it is still running.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// True when this wrapper must delete the native object in its finalizer. It defaults to false,
	/// and only the constructor taking another ImageSampler leaves it at that default.
	/// </summary>
	private bool owner;

	/// <summary>
	/// All entry points come from this one native library. Parameters declared in are passed as
	/// references to the caller's struct rather than as copies.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_new")]
	private static extern System.IntPtr tsImageSampler_new();

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_new_IcS")]
	private static extern System.IntPtr tsImageSampler_new_IcS(System.Runtime.InteropServices.HandleRef image, in Slice slice);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_delete")]
	private static extern void tsImageSampler_delete(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_clear")]
	private static extern void tsImageSampler_clear(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_isCreated")]
	private static extern bool tsImageSampler_isCreated(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getType")]
	private static extern Image.Type tsImageSampler_getType(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_is2DType")]
	private static extern bool tsImageSampler_is2DType(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_is3DType")]
	private static extern bool tsImageSampler_is3DType(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_isCubeType")]
	private static extern bool tsImageSampler_isCubeType(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getFormat")]
	private static extern Format tsImageSampler_getFormat(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getFormatName")]
	private static extern System.IntPtr tsImageSampler_getFormatName(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getWidth")]
	private static extern uint tsImageSampler_getWidth(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getHeight")]
	private static extern uint tsImageSampler_getHeight(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getDepth")]
	private static extern uint tsImageSampler_getDepth(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getFaces")]
	private static extern uint tsImageSampler_getFaces(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getTexels")]
	private static extern ulong tsImageSampler_getTexels(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getSize")]
	private static extern Size tsImageSampler_getSize(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getRegion")]
	private static extern Region tsImageSampler_getRegion(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getStride")]
	private static extern ulong tsImageSampler_getStride(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getLayerSize")]
	private static extern ulong tsImageSampler_getLayerSize(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getPixelSize")]
	private static extern uint tsImageSampler_getPixelSize(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getComponents")]
	private static extern uint tsImageSampler_getComponents(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getData_c")]
	private static extern System.IntPtr tsImageSampler_getData_c(System.Runtime.InteropServices.HandleRef self);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_create_IcS")]
	private static extern bool tsImageSampler_create_IcS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image, in Slice slice);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_create_ITFcSzpr")]
	private static extern bool tsImageSampler_create_ITFcSzpr(System.Runtime.InteropServices.HandleRef self, Image.Type type, Format format, in Size size, ulong stride, System.IntPtr data);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_create_ITFcSzzpr")]
	private static extern bool tsImageSampler_create_ITFcSzzpr(System.Runtime.InteropServices.HandleRef self, Image.Type type, Format format, in Size size, ulong stride, ulong layer_size, System.IntPtr data);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_clear_cC")]
	private static extern bool tsImageSampler_clear_cC(System.Runtime.InteropServices.HandleRef self, in Color color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_clear_cIC")]
	private static extern bool tsImageSampler_clear_cIC(System.Runtime.InteropServices.HandleRef self, in ImageColor color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_mad")]
	private static extern bool tsImageSampler_mad(System.Runtime.InteropServices.HandleRef self, in Color m, in Color a);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_set2D")]
	private static extern void tsImageSampler_set2D(System.Runtime.InteropServices.HandleRef self, uint x, uint y, in ImageColor color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_get2D_cuub")]
	private static extern ImageColor tsImageSampler_get2D_cuub(System.Runtime.InteropServices.HandleRef self, uint x, uint y, bool repeat);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_get2D_cf64f64bIF")]
	private static extern ImageColor tsImageSampler_get2D_cf64f64bIF(System.Runtime.InteropServices.HandleRef self, double x, double y, bool repeat, Image.Filter filter);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_set3D")]
	private static extern void tsImageSampler_set3D(System.Runtime.InteropServices.HandleRef self, uint x, uint y, uint z, in ImageColor color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_get3D_cuuub")]
	private static extern ImageColor tsImageSampler_get3D_cuuub(System.Runtime.InteropServices.HandleRef self, uint x, uint y, uint z, bool repeat);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_get3D_cfffbIF")]
	private static extern ImageColor tsImageSampler_get3D_cfffbIF(System.Runtime.InteropServices.HandleRef self, float x, float y, float z, bool repeat, Image.Filter filter);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_setCube")]
	private static extern void tsImageSampler_setCube(System.Runtime.InteropServices.HandleRef self, float x, float y, float z, in ImageColor color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getCube")]
	private static extern ImageColor tsImageSampler_getCube(System.Runtime.InteropServices.HandleRef self, float x, float y, float z, Image.Filter filter);

	/// <summary>
	/// tx and ty are declared ref, so the native side receives their addresses, and C# requires the
	/// caller to assign both before the call.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getCubeFace")]
	private static extern uint tsImageSampler_getCubeFace(System.Runtime.InteropServices.HandleRef self, float x, float y, float z, ref float tx, ref float ty);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_setTexel")]
	private static extern void tsImageSampler_setTexel(System.Runtime.InteropServices.HandleRef self, ulong t, in ImageColor color);

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsImageSampler_getTexel")]
	private static extern ImageColor tsImageSampler_getTexel(System.Runtime.InteropServices.HandleRef self, ulong t);

	/// <summary>
	/// Allocates a native sampler through tsImageSampler_new and takes ownership of it.
	/// </summary>
	public ImageSampler() {
		self = new System.Runtime.InteropServices.HandleRef(this, tsImageSampler_new());
		owner = true;
	}
	/// <summary>
	/// image must not be null, since getSelf is called on it directly. slice is passed by
	/// reference.
	/// </summary>
	public ImageSampler(Image image, in Slice slice) {
		self = new System.Runtime.InteropServices.HandleRef(this, tsImageSampler_new_IcS(image.getSelf(), slice));
		owner = true;
	}
	/// <summary>
	/// Shares the other wrapper's native pointer without taking ownership. owner stays false, so
	/// this finalizer never deletes it, and deletion stays with whichever wrapper owns the pointer.
	/// </summary>
	public ImageSampler(ImageSampler ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, ptr.getSelfPtr());
	}
	/// <summary>
	/// Adopts a raw pointer and takes ownership. If another owning wrapper already holds the same
	/// pointer, both finalizers would delete it.
	/// </summary>
	public ImageSampler(System.IntPtr ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		owner = true;
	}
	/// <summary>
	/// Runs on the finalizer thread. Non-owning wrappers leave the native object untouched.
	/// </summary>
	~ImageSampler() {
		if(owner)tsImageSampler_delete(self);
	}

	/** Self getter.
	  */
	public System.Runtime.InteropServices.HandleRef getSelf() {
		return self;
	}

	/** Self pointer getter.
	  */
	public System.IntPtr getSelfPtr() {
		return self.Handle;
	}

	//----------------------------------------
	/** Clear object.
	  */
	public void clear() {
		// Unlike the clear overloads taking a color, this one returns no result.
		tsImageSampler_clear(self);
	}

	/** Check for creation.
	  */
	public bool isCreated() {
		// This is the query for created state. The bool cast only checks that the pointer is
		// non-zero.
		return tsImageSampler_isCreated(self);
	}

	/** Type query.
	  */
	public Image.Type getType() {
		return tsImageSampler_getType(self);
	}

	/** 2D type query.
	  */
	public bool is2DType() {
		return tsImageSampler_is2DType(self);
	}

	/** 3D type query.
	  */
	public bool is3DType() {
		return tsImageSampler_is3DType(self);
	}

	/** Cube type query.
	  */
	public bool isCubeType() {
		return tsImageSampler_isCubeType(self);
	}

	/** Format query.
	  */
	public Format getFormat() {
		return tsImageSampler_getFormat(self);
	}

	/** Format name query.
	  */
	public string getFormatName() {
		// Base.getCString turns the native string pointer returned for the format into a managed
		// string.
		return Base.getCString(tsImageSampler_getFormatName(self));
	}

	/** Width query.
	  */
	public uint getWidth() {
		return tsImageSampler_getWidth(self);
	}

	/** Height query.
	  */
	public uint getHeight() {
		return tsImageSampler_getHeight(self);
	}

	/** Depth query.
	  */
	public uint getDepth() {
		return tsImageSampler_getDepth(self);
	}

	/** Faces query.
	  */
	public uint getFaces() {
		return tsImageSampler_getFaces(self);
	}

	/** Texels query.
	  */
	public ulong getTexels() {
		return tsImageSampler_getTexels(self);
	}

	/** Size query.
	  */
	public Size getSize() {
		return tsImageSampler_getSize(self);
	}

	/** Region query.
	  */
	public Region getRegion() {
		return tsImageSampler_getRegion(self);
	}

	/** Stride query.
	  */
	public ulong getStride() {
		return tsImageSampler_getStride(self);
	}

	/** Layer size query.
	  */
	public ulong getLayerSize() {
		return tsImageSampler_getLayerSize(self);
	}

	/** Pixel size query.
	  */
	public uint getPixelSize() {
		return tsImageSampler_getPixelSize(self);
	}

	/** Components query.
	  */
	public uint getComponents() {
		return tsImageSampler_getComponents(self);
	}

	/** Data query.
	  */
	public byte[] getData() {
		// The data pointer is fetched first, and the buffer length then comes from three more
		// native queries on each call.
		System.IntPtr data = tsImageSampler_getData_c(self);
		// The byte count is layer size times depth times faces. For example, layers of 1024 bytes
		// with depth 1 and 6 faces give a 6144-byte array. The product is computed as ulong.
		byte[] ret = new byte[getLayerSize() * getDepth() * getFaces()];
		// A zero length skips the copy, so the pointer is not read for an empty result. Otherwise
		// the bytes are copied into the new array, so edits to the returned array don't reach the
		// sampler's memory; writes go through the set methods.
		if(ret.Length > 0) System.Runtime.InteropServices.Marshal.Copy(data, ret, 0, ret.Length);
		return ret;
	}

	//----------------------------------------
	/** Create image sampler from image.
	  */
	public bool create(Image image, in Slice slice) {
		// Returns the native success flag. image must not be null, since getSelf is called on it
		// directly.
		return tsImageSampler_create_IcS(self, image.getSelf(), slice);
	}

	/** Create image sampler using extern memory.
	  */
	public bool create(Image.Type type, Format format, in Size size, ulong stride, System.IntPtr data) {
		// data is passed as a raw address. Nothing in this wrapper pins or holds the memory behind
		// it, so a managed buffer behind data stays unpinned unless the caller pins it.
		return tsImageSampler_create_ITFcSzpr(self, type, format, size, stride, data);
	}

	/** Create image sampler using extern memory with layer size.
	  */
	public bool create(Image.Type type, Format format, in Size size, ulong stride, ulong layer_size, System.IntPtr data) {
		// Adds an explicit layer_size, the same quantity getData later multiplies by depth and
		// faces to size its copy.
		return tsImageSampler_create_ITFcSzzpr(self, type, format, size, stride, layer_size, data);
	}

	/** Clear image sampler.
	  */
	public bool clear(in Color color) {
		// Returns the native success flag. The ImageColor overload below takes the colour in the
		// sampler's pixel colour type instead of Color.
		return tsImageSampler_clear_cC(self, color);
	}

	/** Clear image sampler.
	  */
	public bool clear(in ImageColor color) {
		return tsImageSampler_clear_cIC(self, color);
	}

	/** Multiply & add.
	  */
	public bool mad(in Color m, in Color a) {
		// Both colours are passed by reference as Color values, and the native success flag is
		// returned unchanged.
		return tsImageSampler_mad(self, m, a);
	}

	/** Set 2D pixel value (clamp with clear color).
	  */
	public void set2D(uint x, uint y, in ImageColor color) {
		// x and y are unsigned, so negative coordinates can't be expressed here; an int variable
		// must be cast to uint first.
		tsImageSampler_set2D(self, x, y, color);
	}

	/** Get 2D pixel value (clamp with clear color).
	  */
	public ImageColor get2D(uint x, uint y, bool repeat = false) {
		// Integer overload. Only uint arguments or non-negative int constants select it. An int
		// variable has no implicit conversion to uint, so get2D(x, y) with int variables resolves
		// to the double overload below and goes through filtering.
		return tsImageSampler_get2D_cuub(self, x, y, repeat);
	}

	/** Get filtered 2D pixel value.
	  */
	public ImageColor get2D(double x, double y, bool repeat = false, Image.Filter filter = Image.Filter.Linear) {
		// Coordinates here are double, while the filtered 3D overload takes float. repeat defaults
		// to false and filter to Image.Filter.Linear.
		return tsImageSampler_get2D_cf64f64bIF(self, x, y, repeat, filter);
	}

	/** Set 3D pixel value (clamp with clear color).
	  */
	public void set3D(uint x, uint y, uint z, in ImageColor color) {
		// Like set2D, coordinates are uint, so an int variable needs an explicit cast before it
		// reaches this overload.
		tsImageSampler_set3D(self, x, y, z, color);
	}

	/** Get 3D pixel value (clamp with clear color).
	  */
	public ImageColor get3D(uint x, uint y, uint z, bool repeat = false) {
		// Same overload rule as get2D. With int variables the call resolves to the float overload
		// below, since int converts implicitly to float but not to uint.
		return tsImageSampler_get3D_cuuub(self, x, y, z, repeat);
	}

	/** Get filtered 3D pixel value.
	  */
	public ImageColor get3D(float x, float y, float z, bool repeat = false, Image.Filter filter = Image.Filter.Linear) {
		// Same defaults as the filtered 2D overload, but the coordinates narrow to float, so large
		// values lose precision before the native call.
		return tsImageSampler_get3D_cfffbIF(self, x, y, z, repeat, filter);
	}

	/** Set cube pixel value.
	  */
	public void setCube(float x, float y, float z, in ImageColor color) {
		// Cube coordinates are floats, unlike the uint coordinates of set2D and set3D, and no
		// repeat flag is passed.
		tsImageSampler_setCube(self, x, y, z, color);
	}

	/** Get cube pixel value.
	  */
	public ImageColor getCube(float x, float y, float z, Image.Filter filter = Image.Filter.Linear) {
		// The cube lookup takes no repeat flag; only the filter is passed, defaulting to
		// Image.Filter.Linear.
		return tsImageSampler_getCube(self, x, y, z, filter);
	}

	/** Get cube face.
	  */
	public uint getCubeFace(float x, float y, float z, ref float tx, ref float ty) {
		// Returns the native uint result unchanged. tx and ty are passed by reference, so the
		// native call can write values back into the caller's variables.
		return tsImageSampler_getCubeFace(self, x, y, z, ref tx, ref ty);
	}

	/** Set texel value.
	  */
	public void setTexel(ulong t, in ImageColor color) {
		// t is a single ulong index rather than coordinates, the same type that getTexels returns.
		tsImageSampler_setTexel(self, t, color);
	}

	/** Get texel value.
	  */
	public ImageColor getTexel(ulong t) {
		// Reads by the same single ulong index that setTexel writes.
		return tsImageSampler_getTexel(self, t);
	}

	/// Returns informative string for the this object (for debuging purposes).
	public override string ToString() {
		// The format x8 pads the handle to at least eight lowercase hex digits. A wider pointer
		// keeps all its digits, for example 0x1a2b3c4d5e.
		return "Ixtevio.ImageSampler: Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	/// Cast to bool - checks pointer.
	public static implicit operator bool (ImageSampler ptr) {
		// A null wrapper or a zero handle gives false, so if (sampler) guards against both. It
		// does not call isCreated, so any non-zero handle casts to true.
		return ptr != null && ptr.getSelfPtr() != System.IntPtr.Zero;
	}
}

}
