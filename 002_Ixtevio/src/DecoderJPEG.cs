/*
 * Wraps a native JPEG decoder object behind a managed class. Each instance method forwards self
 * and its arguments' handles to a same-named export in IxtevioC_arm64d.dll and returns that result
 * unchanged. The owner flag set at construction decides whether the finalizer deletes the native
 * object. The static load calls hand a file name or Stream, an Image, a Mode and a Size by
 * reference to native code without any decoder instance, while loadTexture wraps the returned
 * pointer in a new Texture. create prepares the decoder on a Device, and dispatch and dispatchYUV
 * record work on a Compute from a src Texture into a dest Texture, optionally limited by slices.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class DecoderJPEG {

	/// <summary>
	/// Each flag is 1 shifted by its Mode value, e.g. YUV420 = 1 &lt;&lt; 6 = 64; All = 0x7f = 127
	/// sets bits 0 through 6, one per mode, and None sets none. C# allows referring to Mode before
	/// its declaration, so renumbering Mode silently moves these bits.
	/// </summary>
	public enum Flags : uint {
		None = 0, // No decoder flags
		R = 1 << (int)Mode.R, // Decoder R layout flag
		RG = 1 << (int)Mode.RG, // Decoder RG layout flag
		RGBA = 1 << (int)Mode.RGBA, // Decoder RGBA layout flag
		YUV444 = 1 << (int)Mode.YUV444, // Decoder YUV 4:4:4 layout flag
		YUV422H = 1 << (int)Mode.YUV422H, // Decoder YUV 4:2:2 horizontal layout flag
		YUV422V = 1 << (int)Mode.YUV422V, // Decoder YUV 4:2:2 vertical layout flag
		YUV420 = 1 << (int)Mode.YUV420, // Decoder YUV 4:2:0 layout flag
		All = 0x7f, // All decoder layout flags
	}

	/// <summary>
	/// A Mode value doubles as its bit position in Flags; NumModes equals 7, the count of entries
	/// above it.
	/// </summary>
	public enum Mode : uint {
		R = 0, // Decoder R mode
		RG = 1, // Decoder RG mode
		RGBA = 2, // Decoder RGBA mode
		YUV444 = 3, // Decoder YUV 4:4:4 mode
		YUV422H = 4, // Decoder YUV 4:2:2 horizontal mode
		YUV422V = 5, // Decoder YUV 4:2:2 vertical mode
		YUV420 = 6, // Decoder YUV 4:2:0 mode
		NumModes = 7,
	}

	/// <summary>
	/// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper alive for the
	/// duration of each native call that receives it.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// True when the finalizer must delete the native object; assigned only in the constructors and
	/// untouched by clearPtr or destroyPtr.
	/// </summary>
	private bool owner;

	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_new();
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern uint tsDecoderJPEG_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern void tsDecoderJPEG_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_isCreated(HandleRef self, Mode mode);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_isYUV(Mode mode);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_create_cDDJM(HandleRef self, HandleRef device, Mode mode);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_create_cDDJF(HandleRef self, HandleRef device, Flags flags);
	/// <summary>
	/// name is marshaled by the default DllImport string rules; size goes by reference so native
	/// code can write to the caller's variable.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_load_sIDJMS(string name, HandleRef image, Mode mode, ref Size size);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_load_StIDJMS(HandleRef stream, HandleRef image, Mode mode, ref Size size);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_loadTexture_ccDsTF(HandleRef self, HandleRef device, string name, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] static extern IntPtr tsDecoderJPEG_loadTexture_ccDStTF(HandleRef self, HandleRef device, HandleRef stream, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatch_cCDJMTTcScS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice dest_slice, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatch_cCDJMTTcS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatch_cCDJMTT(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTTcScS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice dest_slice, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTTcS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll")] static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTT(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src);

	/******************************************************************************\
	 *
	 * Constructors and Destructor
	 *
	\******************************************************************************/

	public DecoderJPEG() {
		// Allocates a new native decoder, which this wrapper owns.
		self = new HandleRef(this, tsDecoderJPEG_new());
		owner = true;
	}

	public DecoderJPEG(DecoderJPEG ptr) {
		// Takes ownership of the pointer the native copyPtr export returns for ptr's handle; a
		// null ptr throws NullReferenceException before any native call.
		self = new HandleRef(this, tsDecoderJPEG_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public DecoderJPEG(IntPtr ptr) {
		// Adopts an existing pointer, as clonePtr and native callers hand over; ownership follows
		// native isOwnerPtr at this moment.
		self = new HandleRef(this, ptr);
		owner = tsDecoderJPEG_isOwnerPtr(self);
	}

	~DecoderJPEG() {
		// Only owning wrappers delete; this runs on the finalizer thread at a time the program
		// does not choose.
		if(owner) tsDecoderJPEG_delete(self);
	}

	/******************************************************************************\
	 *
	 * Comparison Operators
	 *
	\******************************************************************************/

	public bool equalPtr(DecoderJPEG ptr) {
		// Compares through the native export, not by managed reference; ptr must not be null.
		return tsDecoderJPEG_equalPtr(self, ptr.getSelf());
	}

	/******************************************************************************\
	 *
	 * Pointer Interface
	 *
	\******************************************************************************/

	public DecoderJPEG clonePtr() {
		// Built through the IntPtr constructor, so the clone's ownership follows the native owner
		// flag.
		return new DecoderJPEG(tsDecoderJPEG_clonePtr(self));
	}

	public void clearPtr() {
		tsDecoderJPEG_clearPtr(self);
	}

	public void destroyPtr() {
		tsDecoderJPEG_destroyPtr(self);
	}

	public void acquirePtr() {
		tsDecoderJPEG_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsDecoderJPEG_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsDecoderJPEG_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return tsDecoderJPEG_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsDecoderJPEG_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsDecoderJPEG_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsDecoderJPEG_getInternalPtr(self);
	}

	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		// The bare pointer, without the keep-alive pairing carried by getSelf's HandleRef.
		return self.Handle;
	}

	/******************************************************************************\
	 *
	 * Main Functions
	 *
	\******************************************************************************/

	public void clear() {
		tsDecoderJPEG_clear(self);
	}

	public bool isCreated(Mode mode) {
		return tsDecoderJPEG_isCreated(self, mode);
	}

	public static bool isYUV(Mode mode) {
		// Static, so a Mode can be tested without any decoder object; for example before choosing
		// between dispatch and dispatchYUV.
		return tsDecoderJPEG_isYUV(mode);
	}

	public bool create(Device device, Mode mode) {
		// Passes one mode; the Flags overload passes a bit set instead, e.g. Flags.R |
		// Flags.YUV420 = 1 | 64 = 65.
		return tsDecoderJPEG_create_cDDJM(self, device.getSelf(), mode);
	}

	public bool create(Device device, Flags flags) {
		return tsDecoderJPEG_create_cDDJF(self, device.getSelf(), flags);
	}

	public static bool load(string name, Image image,
		Mode mode, ref Size size) {
		// Static, needing no decoder; size is a ref argument, so C# requires it to be assigned
		// before the call, and native code may update it.
		return tsDecoderJPEG_load_sIDJMS(name, image.getSelf(), mode, ref size);
	}

	public static bool load(Stream stream, Image image,
		Mode mode, ref Size size) {
		// Same as the name overload but reads through the native handle of stream.
		return tsDecoderJPEG_load_StIDJMS(stream.getSelf(), image.getSelf(), mode, ref size);
	}

	public Texture loadTexture(Device device, string name,
		Texture.Flags flags = Texture.Flags.None) {
		// Never returns null: a new Texture wraps whatever pointer comes back, and flags defaults
		// to Texture.Flags.None.
		return new Texture(tsDecoderJPEG_loadTexture_ccDsTF(self, device.getSelf(), name, flags));
	}

	public Texture loadTexture(Device device, Stream stream,
		Texture.Flags flags = Texture.Flags.None) {
		// Same as the file-name overload but takes the source from stream's native handle.
		return new Texture(tsDecoderJPEG_loadTexture_ccDStTF(self, device.getSelf(), stream.getSelf(), flags));
	}

	public bool dispatch(Compute compute, Mode mode,
		Texture dest, Texture src, in Slice dest_slice, in Slice src_slice) {
		// Each entry point has three overloads: both slices, only src_slice, or none; each maps to
		// its own native export, and mode picks the decoder mode for this call.
		return tsDecoderJPEG_dispatch_cCDJMTTcScS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in dest_slice, in src_slice);
	}

	public bool dispatch(Compute compute, Mode mode,
		Texture dest, Texture src, in Slice src_slice) {
		// Only src_slice is given; no dest slice is sent to native code.
		return tsDecoderJPEG_dispatch_cCDJMTTcS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in src_slice);
	}

	public bool dispatch(Compute compute, Mode mode,
		Texture dest, Texture src) {
		return tsDecoderJPEG_dispatch_cCDJMTT(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf());
	}

	public bool dispatchYUV(Compute compute, Mode mode,
		Texture dest, Texture src, in Slice dest_slice, in Slice src_slice) {
		// Mirrors dispatch overload for overload but calls the separate dispatchYUV exports; the
		// slices go by read-only reference through in.
		return tsDecoderJPEG_dispatchYUV_cCDJMTTcScS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in dest_slice, in src_slice);
	}

	public bool dispatchYUV(Compute compute, Mode mode,
		Texture dest, Texture src, in Slice src_slice) {
		return tsDecoderJPEG_dispatchYUV_cCDJMTTcS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), in src_slice);
	}

	public bool dispatchYUV(Compute compute, Mode mode,
		Texture dest, Texture src) {
		// Slice-free form of dispatchYUV; the returned bool is the native result passed through.
		return tsDecoderJPEG_dispatchYUV_cCDJMTT(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf());
	}

	/******************************************************************************\
	 *
	 * Common Operators
	 *
	\******************************************************************************/

	public override string ToString() {
		// The first Owner is native isOwnerPtr, the last is the managed flag captured at
		// construction; x8 pads pointers to at least eight hex digits.
		return "Ixtevio.DecoderJPEG: Valid: " + tsDecoderJPEG_isValidPtr(self) + "; Owner: " + tsDecoderJPEG_isOwnerPtr(self) + "; Const: " + tsDecoderJPEG_isConstPtr(self) + "; Count: " + tsDecoderJPEG_getCountPtr(self) + "; Internal: 0x" + tsDecoderJPEG_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	public static implicit operator bool(DecoderJPEG ptr) {
		// Lets a decoder be tested in a condition: null gives false without a native call,
		// otherwise the native validity check decides.
		return ptr != null && tsDecoderJPEG_isValidPtr(ptr.getSelf());
	}
}

}
