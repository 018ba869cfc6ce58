/*
 * Wraps a native JPEG decoder from the IxtevioC_x64 library through a HandleRef to the native
 * object. It keeps an owner flag fixed at construction and a finalizer that deletes only owned
 * objects. Static load overloads take a file name or a Stream into an Image and exchange a Size
 * through a ref argument, with no decoder instance needed. Instance methods set up decoder state
 * on a Device for one Mode or a Flags set and load textures directly. They also run dispatch or
 * dispatchYUV on a Compute from a source Texture into a destination Texture. Every call forwards
 * to one native entry point and returns its result unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class DecoderJPEG {

/// <summary>
/// Each bit is 1 shifted left by the matching Mode value; for example, YUV420 is mode 6 and bit 64.
/// All, 127, is the sum of all seven bits from 1 to 64, and None, 0, sets no bit.
/// </summary>
public enum Flags : uint {
	None = 0,
	R = 1,
	RG = 2,
	RGBA = 4,
	YUV444 = 8,
	YUV422H = 16,
	YUV422V = 32,
	YUV420 = 64,
	All = 127,
}

/// <summary>
/// Selector for create, isCreated, isYUV and the dispatch calls. Values run from 0 to 6, and
/// NumModes, 7, is their count, not a usable mode.
/// </summary>
public enum Mode : uint {
	R = 0,
	RG = 1,
	RGBA = 2,
	YUV444 = 3,
	YUV422H = 4,
	YUV422V = 5,
	YUV420 = 6,
	NumModes = 7,
}

private HandleRef self;
/// <summary>
/// Read only by the finalizer and ToString. acquirePtr and unacquirePtr do not update it.
/// </summary>
private bool owner;

[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_new();
[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_delete(HandleRef self);

[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_equalPtr(HandleRef self, HandleRef ptr);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_copyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_clonePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_clearPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_destroyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_acquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_unacquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_isValidPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_isOwnerPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_isConstPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsDecoderJPEG_getCountPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_getInternalPtr(HandleRef self);

public DecoderJPEG() {
	self = new HandleRef(this, tsDecoderJPEG_new());
	owner = true;
}
/// <summary>
/// Owns a native copy of the argument's object. ptr must not be null, since getSelf is called on
/// it.
/// </summary>
public DecoderJPEG(DecoderJPEG ptr) {
	self = new HandleRef(this, tsDecoderJPEG_copyPtr(ptr.getSelf()));
	owner = true;
}
/// <summary>
/// Takes ownership only if the native side reports the pointer as owning at this moment. Otherwise
/// the finalizer leaves it alone.
/// </summary>
public DecoderJPEG(IntPtr ptr) {
	self = new HandleRef(this, ptr);
	owner = tsDecoderJPEG_isOwnerPtr(self);
}
/// <summary>
/// Deletes only what this wrapper owns, so borrowed pointers outlive the wrapper.
/// </summary>
~DecoderJPEG() {
	if(owner) tsDecoderJPEG_delete(self);
}

public bool equalPtr(DecoderJPEG ptr) {
	return tsDecoderJPEG_equalPtr(self, ptr.getSelf());
}
/// <summary>
/// Ownership of the result comes from the native flag, through the IntPtr constructor.
/// </summary>
public DecoderJPEG clonePtr() {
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
	return self.Handle;
}

public override string ToString() {
	return "Ixtevio.DecoderJPEG: Valid: " + tsDecoderJPEG_isValidPtr(self) + "; Owner: " + tsDecoderJPEG_isOwnerPtr(self) + "; Const: " + tsDecoderJPEG_isConstPtr(self) + "; Count: " + tsDecoderJPEG_getCountPtr(self) + "; Internal: " + "0x" + tsDecoderJPEG_getInternalPtr(self).ToString("x8") + "; Self: " + "0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
}
/// <summary>
/// Null is false with no native call. Otherwise the native validity flag decides.
/// </summary>
public static implicit operator bool(DecoderJPEG ptr) {
	return (ptr != null) && tsDecoderJPEG_isValidPtr(ptr.getSelf());
}

[DllImport("IxtevioC_x64.dll")] private static extern void tsDecoderJPEG_clear(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_isCreated(HandleRef self, Mode mode);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_isYUV(Mode mode);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_create_cDDJM(HandleRef self, HandleRef device, Mode mode);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_create_cDDJF(HandleRef self, HandleRef device, Flags flags);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_load_sIDJMS(string name, HandleRef image, Mode mode, [In] [Out] ref Size size);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_load_StIDJMS(HandleRef stream, HandleRef image, Mode mode, [In] [Out] ref Size size);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_loadTexture_ccDsTF(HandleRef self, HandleRef device, string name, Texture.Flags flags);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsDecoderJPEG_loadTexture_ccDStTF(HandleRef self, HandleRef device, HandleRef stream, Texture.Flags flags);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatch_cCDJMTTcScS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, [In] in Slice dest_slice, [In] in Slice src_slice);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatch_cCDJMTTcS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, [In] in Slice src_slice);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatch_cCDJMTT(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTTcScS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, [In] in Slice dest_slice, [In] in Slice src_slice);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTTcS(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src, [In] in Slice src_slice);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsDecoderJPEG_dispatchYUV_cCDJMTT(HandleRef self, HandleRef compute, Mode mode, HandleRef dest, HandleRef src);

public void clear() {
	tsDecoderJPEG_clear(self);
}
public bool isCreated(Mode mode) {
	return tsDecoderJPEG_isCreated(self, mode);
}
/// <summary>
/// Classifies a Mode without needing a decoder instance, since the native function receives only
/// the mode.
/// </summary>
public static bool isYUV(Mode mode) {
	return tsDecoderJPEG_isYUV(mode);
}
/// <summary>
/// Both overloads return the native success flag. The Flags overload can pass several bits at once,
/// such as RGBA | YUV420 = 4 + 64 = 68, and isCreated then answers per Mode.
/// </summary>
public bool create(Device device, Mode mode) {
	return tsDecoderJPEG_create_cDDJM(self, device.getSelf(), mode);
}
public bool create(Device device, Flags flags) {
	return tsDecoderJPEG_create_cDDJF(self, device.getSelf(), flags);
}
/// <summary>
/// Static: loads from a file name into the caller's Image without a decoder instance. No CharSet is
/// set, so the name uses default DllImport string marshalling. size is marshalled in and out, so
/// after the call it holds whatever the native side wrote back.
/// </summary>
public static bool load(string name, Image image, Mode mode, [In] [Out] ref Size size) {
	return tsDecoderJPEG_load_sIDJMS(name, image.getSelf(), mode, ref size);
}
/// <summary>
/// Works like the file overload but reads from a native Stream handle. stream and image must be
/// non-null wrappers, because getSelf is called on both.
/// </summary>
public static bool load(Stream stream, Image image, Mode mode, [In] [Out] ref Size size) {
	return tsDecoderJPEG_load_StIDJMS(stream.getSelf(), image.getSelf(), mode, ref size);
}
/// <summary>
/// Builds a texture from this decoder's state and the Device, then wraps the returned pointer
/// through Texture's IntPtr constructor. new always yields a non-null Texture even if the native
/// call returns a null pointer, so a failure does not show up as null here.
/// </summary>
public Texture loadTexture(Device device, string name, Texture.Flags flags = Texture.Flags.None) {
	return new Texture(tsDecoderJPEG_loadTexture_ccDsTF(self, device.getSelf(), name, flags));
}
public Texture loadTexture(Device device, Stream stream, Texture.Flags flags = Texture.Flags.None) {
	return new Texture(tsDecoderJPEG_loadTexture_ccDStTF(self, device.getSelf(), stream.getSelf(), flags));
}
/// <summary>
/// The three overloads pass both slices, only the source slice, or neither. Each goes to a separate
/// native entry point, and the Slices are passed by read-only reference.
/// </summary>
public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src, [In] in Slice dest_slice, [In] in Slice src_slice) {
	return tsDecoderJPEG_dispatch_cCDJMTTcScS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), dest_slice, src_slice);
}
public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src, [In] in Slice src_slice) {
	return tsDecoderJPEG_dispatch_cCDJMTTcS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), src_slice);
}
public bool dispatch(Compute compute, Mode mode, Texture dest, Texture src) {
	return tsDecoderJPEG_dispatch_cCDJMTT(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf());
}
/// <summary>
/// Mirrors the dispatch overloads with the same slice combinations, but routes each to a separate
/// native dispatchYUV function that receives the same Mode, destination and source.
/// </summary>
public bool dispatchYUV(Compute compute, Mode mode, Texture dest, Texture src, [In] in Slice dest_slice, [In] in Slice src_slice) {
	return tsDecoderJPEG_dispatchYUV_cCDJMTTcScS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), dest_slice, src_slice);
}
public bool dispatchYUV(Compute compute, Mode mode, Texture dest, Texture src, [In] in Slice src_slice) {
	return tsDecoderJPEG_dispatchYUV_cCDJMTTcS(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf(), src_slice);
}
public bool dispatchYUV(Compute compute, Mode mode, Texture dest, Texture src) {
	return tsDecoderJPEG_dispatchYUV_cCDJMTT(self, compute.getSelf(), mode, dest.getSelf(), src.getSelf());
}
}
}
