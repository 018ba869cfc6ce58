/*
 * Gives managed code a typed view of a native CUDA buffer object that lives in IxtevioC_x64.dll.
 * The wrapper keeps only the native handle in self and the inherited owner flag. Every accessor
 * passes self to a StdCall export and returns the result unchanged. An instance can come from a
 * fresh native object, a native copy of another CUBuffer, a raw pointer whose ownership the
 * library reports, or a cast from a generic Buffer. toBuffer converts in the other direction.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Sealed wrapper around a native CUDA buffer. Each member passes the handle held in self to the
/// matching entry point in IxtevioC_x64.dll.
/// </summary>
sealed public class CUBuffer : Buffer {
	/// <summary>
	/// Each import takes the handle as a HandleRef, which keeps this wrapper reachable by the
	/// garbage collector until the native call returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_new();
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsCUBuffer_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsCUBuffer_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsCUBuffer_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsCUBuffer_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsCUBuffer_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsCUBuffer_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsCUBuffer_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsCUBuffer_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsCUBuffer_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsCUBuffer_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsCUBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_castBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_baseBufferPtr(HandleRef self);
	/// <summary>
	/// The device pointer comes back as a 64-bit unsigned value, not as an IntPtr, so callers
	/// should not treat it as a host address.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern ulong tsCUBuffer_getBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_getBufferData(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_getBufferEvent(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsCUBuffer_getArrayFormat(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsCUBuffer_getArrayChannels(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsCUBuffer_getSharedMemory(HandleRef self);
	public CUBuffer() {
		// The handle comes from the library's own constructor export, so the wrapper marks itself
		// as owner.
		self = new HandleRef(this, tsCUBuffer_new()); owner = true;
	}
	public CUBuffer(CUBuffer ptr) {
		// Asks the library for a copy of ptr's native object instead of sharing ptr's HandleRef;
		// ptr must not be null, because getSelf is called on it.
		self = new HandleRef(this, tsCUBuffer_copyPtr(ptr.getSelf())); owner = true;
	}
	public CUBuffer(IntPtr ptr) {
		// Adopts the pointer as it is, and takes owner from what the native object reports, so
		// wrapping a borrowed pointer does not claim it.
		self = new HandleRef(this, ptr); owner = tsCUBuffer_isOwnerPtr(self);
	}
	public CUBuffer(Buffer ptr) {
		// The library converts the generic handle; owner is not assigned here and keeps the value
		// it gets from Buffer.
		self = new HandleRef(this, tsCUBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	/// <summary>
	/// Wraps the native base-class pointer in a new Buffer, so code written against Buffer can take
	/// this object.
	/// </summary>
	public Buffer toBuffer() { return new Buffer(tsCUBuffer_baseBufferPtr(self)); }
	
	// Buffer pointer
	public ulong getBufferPtr() { return tsCUBuffer_getBufferPtr(self); }
	
	// Buffer data
	public IntPtr getBufferData() { return tsCUBuffer_getBufferData(self); }
	
	// Buffer event
	public IntPtr getBufferEvent() { return tsCUBuffer_getBufferEvent(self); }
	
	// Array format and channels
	public uint getArrayFormat() { return tsCUBuffer_getArrayFormat(self); }
	public uint getArrayChannels() { return tsCUBuffer_getArrayChannels(self); }
	
	// Shared memory
	public IntPtr getSharedMemory() { return tsCUBuffer_getSharedMemory(self); }
	
	// Print string
	public override string ToString() {
		// Pointers print as lowercase hex padded to at least eight digits, so a handle of 0x1A2B
		// prints as 0x00001a2b. The first Owner field is the native report and the last is the
		// managed flag.
		return "Ixtevio.CUBuffer: Valid: " + tsCUBuffer_isValidPtr(self) + "; Owner: " + tsCUBuffer_isOwnerPtr(self) + "; Const: " + tsCUBuffer_isConstPtr(self) + "; Count: " + tsCUBuffer_getCountPtr(self) + "; Internal: 0x" + tsCUBuffer_getInternalPtr(self).ToString("x8")  + "; Self: 0x" + self.Handle.ToString("x8") +  "; Owner: " + owner;
	}
	
	// Bool
	public static implicit operator bool(CUBuffer ptr) {
		// A null wrapper yields false without any native call; otherwise the library's validity
		// check decides.
		return ptr != null && tsCUBuffer_isValidPtr(ptr.getSelf());
	}
}

}
