/*
 * Wraps a native cube filter object from the IxtevioC_x64 library so managed code can set it up on
 * a Device and run it with a Compute. Each public method forwards its arguments and the self
 * handle to one P/Invoke entry point. It returns whatever the native side reports, so failures
 * show up only as false results. Whether this wrapper owns the native object is decided once at
 * construction, and only the finalizer and ToString read that decision. The surface pairs create,
 * which takes a Device, with dispatch overloads that take a Compute, a Buffer with an offset and a
 * Texture, optionally limited by a Slice.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class CubeFilter {

/// <summary>
/// Bit set for create. Each bit is 1 shifted left by the matching Mode value: Cube 0 gives 1 and
/// Panorama 1 gives 2. All is both bits ORed, 3.
/// </summary>
public enum Flags : uint {
	Cube = 1,
	Panorama = 2,
	All = 3,
}

/// <summary>
/// Selects a single variant for create and isCreated. NumModes is the count of real modes, 2, not a
/// usable mode.
/// </summary>
public enum Mode : uint {
	Cube = 0,
	Panorama = 1,
	NumModes = 2,
}

/// <summary>
/// HandleRef keeps this wrapper from being collected and finalized while a native call that
/// received self is still running.
/// </summary>
private HandleRef self;
/// <summary>
/// Set only in the constructors and never updated, so acquirePtr and unacquirePtr change only what
/// the native side reports, not whether the finalizer deletes.
/// </summary>
private bool owner;

[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCubeFilter_new();
[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_delete(HandleRef self);

[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_equalPtr(HandleRef self, HandleRef ptr);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCubeFilter_copyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCubeFilter_clonePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_clearPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_destroyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_acquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_unacquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_isValidPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_isOwnerPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_isConstPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsCubeFilter_getCountPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsCubeFilter_getInternalPtr(HandleRef self);

/// <summary>
/// A freshly allocated native object always belongs to this wrapper.
/// </summary>
public CubeFilter() {
	self = new HandleRef(this, tsCubeFilter_new());
	owner = true;
}
/// <summary>
/// Owns a native copy of the argument's object. A null argument throws NullReferenceException at
/// ptr.getSelf().
/// </summary>
public CubeFilter(CubeFilter ptr) {
	self = new HandleRef(this, tsCubeFilter_copyPtr(ptr.getSelf()));
	owner = true;
}
/// <summary>
/// Adopts an existing pointer, and ownership follows the native flag at this moment, so a borrowed
/// pointer is not deleted by this wrapper's finalizer.
/// </summary>
public CubeFilter(IntPtr ptr) {
	self = new HandleRef(this, ptr);
	owner = tsCubeFilter_isOwnerPtr(self);
}
/// <summary>
/// Runs on the finalizer thread, and non-owning wrappers leave the native object alone.
/// </summary>
~CubeFilter() {
	if(owner) tsCubeFilter_delete(self);
}

public bool equalPtr(CubeFilter ptr) {
	return tsCubeFilter_equalPtr(self, ptr.getSelf());
}
/// <summary>
/// The cloned pointer goes through the IntPtr constructor, so whether the result owns it depends on
/// what the native side reports.
/// </summary>
public CubeFilter clonePtr() {
	return new CubeFilter(tsCubeFilter_clonePtr(self));
}
public void clearPtr() {
	tsCubeFilter_clearPtr(self);
}
public void destroyPtr() {
	tsCubeFilter_destroyPtr(self);
}
public void acquirePtr() {
	tsCubeFilter_acquirePtr(self);
}
public void unacquirePtr() {
	tsCubeFilter_unacquirePtr(self);
}
public bool isValidPtr() {
	return tsCubeFilter_isValidPtr(self);
}
public bool isOwnerPtr() {
	return tsCubeFilter_isOwnerPtr(self);
}
public bool isConstPtr() {
	return tsCubeFilter_isConstPtr(self);
}
public uint getCountPtr() {
	return tsCubeFilter_getCountPtr(self);
}
public IntPtr getInternalPtr() {
	return tsCubeFilter_getInternalPtr(self);
}
public HandleRef getSelf() {
	return self;
}
public IntPtr getSelfPtr() {
	return self.Handle;
}

/// <summary>
/// Mixes live native queries with the cached owner field, which is why Owner appears twice and the
/// two values can differ. x8 pads each pointer to at least eight hex digits.
/// </summary>
public override string ToString() {
	return "Ixtevio.CubeFilter: Valid: " + tsCubeFilter_isValidPtr(self) + "; Owner: " + tsCubeFilter_isOwnerPtr(self) + "; Const: " + tsCubeFilter_isConstPtr(self) + "; Count: " + tsCubeFilter_getCountPtr(self) + "; Internal: " + "0x" + tsCubeFilter_getInternalPtr(self).ToString("x8") + "; Self: " + "0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
}
/// <summary>
/// Lets a wrapper be tested in conditions. Null gives false without any native call, and a non-null
/// wrapper is true only when the native side reports it valid.
/// </summary>
public static implicit operator bool(CubeFilter ptr) {
	return (ptr != null) && tsCubeFilter_isValidPtr(ptr.getSelf());
}

[DllImport("IxtevioC_x64.dll")] private static extern void tsCubeFilter_clear(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_isCreated(HandleRef self, Mode mode);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsCubeFilter_getGroupSize(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsCubeFilter_getMaxOrder(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsCubeFilter_getMaxSize(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern uint tsCubeFilter_getHarmonics(HandleRef self);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_create_cDCFMuuu(HandleRef self, HandleRef device, Mode mode, uint order, uint size, uint groups);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_create_cDCFFuuu(HandleRef self, HandleRef device, Flags flags, uint order, uint size, uint groups);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_dispatch_cCBuTcS(HandleRef self, HandleRef compute, HandleRef buffer, uint offset, HandleRef texture, [In] in Slice slice);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_dispatch_cCBuT(HandleRef self, HandleRef compute, HandleRef buffer, uint offset, HandleRef texture);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_dispatch_cCTcSBu(HandleRef self, HandleRef compute, HandleRef texture, [In] in Slice slice, HandleRef buffer, uint offset);
[DllImport("IxtevioC_x64.dll")] private static extern bool tsCubeFilter_dispatch_cCTBu(HandleRef self, HandleRef compute, HandleRef texture, HandleRef buffer, uint offset);

public void clear() {
	tsCubeFilter_clear(self);
}
public bool isCreated(Mode mode) {
	return tsCubeFilter_isCreated(self, mode);
}
public uint getGroupSize() {
	return tsCubeFilter_getGroupSize(self);
}
public uint getMaxOrder() {
	return tsCubeFilter_getMaxOrder(self);
}
public uint getMaxSize() {
	return tsCubeFilter_getMaxSize(self);
}
public uint getHarmonics() {
	return tsCubeFilter_getHarmonics(self);
}
/// <summary>
/// The defaults 3, 1024 and 256 reach the native call unchanged, and the result is the native
/// success flag.
/// </summary>
public bool create(Device device, Mode mode, uint order = 3, uint size = 1024, uint groups = 256) {
	return tsCubeFilter_create_cDCFMuuu(self, device.getSelf(), mode, order, size, groups);
}
/// <summary>
/// Takes a bit set, so Flags.All passes both bits, 3, in one call, while isCreated is still queried
/// one Mode at a time.
/// </summary>
public bool create(Device device, Flags flags, uint order = 3, uint size = 1024, uint groups = 256) {
	return tsCubeFilter_create_cDCFFuuu(self, device.getSelf(), flags, order, size, groups);
}
/// <summary>
/// The four dispatch overloads differ in whether the buffer comes before or after the texture and
/// in whether a Slice is given. Each maps to its own native entry point. The Slice is passed by
/// read-only reference and not copied back.
/// </summary>
public bool dispatch(Compute compute, Buffer buffer, uint offset, Texture texture, [In] in Slice slice) {
	return tsCubeFilter_dispatch_cCBuTcS(self, compute.getSelf(), buffer.getSelf(), offset, texture.getSelf(), slice);
}
public bool dispatch(Compute compute, Buffer buffer, uint offset, Texture texture) {
	return tsCubeFilter_dispatch_cCBuT(self, compute.getSelf(), buffer.getSelf(), offset, texture.getSelf());
}
public bool dispatch(Compute compute, Texture texture, [In] in Slice slice, Buffer buffer, uint offset) {
	return tsCubeFilter_dispatch_cCTcSBu(self, compute.getSelf(), texture.getSelf(), slice, buffer.getSelf(), offset);
}
public bool dispatch(Compute compute, Texture texture, Buffer buffer, uint offset) {
	return tsCubeFilter_dispatch_cCTBu(self, compute.getSelf(), texture.getSelf(), buffer.getSelf(), offset);
}
}
}
