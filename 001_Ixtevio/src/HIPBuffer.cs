/*
 * Gives managed code a typed view of a native HIP buffer object in IxtevioC_x64.dll. Only the
 * handle, kept in self, and the inherited owner flag live on the managed side. Every accessor
 * forwards self to a StdCall export and returns what it gets back. The class mirrors the CUDA
 * wrapper member for member, except that getBufferPtr returns an IntPtr rather than a ulong. The
 * constructors create, copy, adopt or cast a native object, and toBuffer exposes the generic
 * Buffer view.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Sealed wrapper around a native HIP buffer. Each member passes the handle held in self to the
/// matching entry point in IxtevioC_x64.dll.
/// </summary>
sealed public class HIPBuffer : Buffer {
	/// <summary>
	/// Each export receives self as a HandleRef, so the wrapper cannot be collected while a native
	/// call is still running.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_new();
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsHIPBuffer_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsHIPBuffer_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsHIPBuffer_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsHIPBuffer_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsHIPBuffer_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsHIPBuffer_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsHIPBuffer_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsHIPBuffer_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsHIPBuffer_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsHIPBuffer_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsHIPBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_castBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_baseBufferPtr(HandleRef self);
	/// <summary>
	/// This export returns the device pointer as an IntPtr, whose width follows the process,
	/// whereas the CUDA wrapper returns a ulong.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_getBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_getBufferData(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_getBufferEvent(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsHIPBuffer_getArrayFormat(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsHIPBuffer_getArrayChannels(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsHIPBuffer_getSharedMemory(HandleRef self);
	public HIPBuffer() {
		// The handle comes from the library's constructor export, so the wrapper owns it.
		self = new HandleRef(this, tsHIPBuffer_new()); owner = true;
	}
	public HIPBuffer(HIPBuffer ptr) {
		// Takes a native copy of ptr's object rather than sharing its HandleRef; ptr must not be
		// null, because getSelf is called on it.
		self = new HandleRef(this, tsHIPBuffer_copyPtr(ptr.getSelf())); owner = true;
	}
	public HIPBuffer(IntPtr ptr) {
		// owner is read from the native object, so adopting a borrowed pointer does not claim it.
		self = new HandleRef(this, ptr); owner = tsHIPBuffer_isOwnerPtr(self);
	}
	public HIPBuffer(Buffer ptr) {
		// The library performs the conversion from the generic handle; owner is not set here and
		// keeps its inherited value.
		self = new HandleRef(this, tsHIPBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	/// <summary>
	/// Wraps the native base-class pointer in a new Buffer so the object can be handed to generic
	/// Buffer code.
	/// </summary>
	public Buffer toBuffer() { return new Buffer(tsHIPBuffer_baseBufferPtr(self)); }
	
	// Buffer pointer
	public IntPtr getBufferPtr() { return tsHIPBuffer_getBufferPtr(self); }
	
	// Buffer data
	public IntPtr getBufferData() { return tsHIPBuffer_getBufferData(self); }
	
	// Buffer event
	public IntPtr getBufferEvent() { return tsHIPBuffer_getBufferEvent(self); }
	
	// Array format and channels
	public uint getArrayFormat() { return tsHIPBuffer_getArrayFormat(self); }
	/// <summary>
	/// Format and channel count are returned as raw 32-bit codes from the library, with no managed
	/// enum mapping.
	/// </summary>
	public uint getArrayChannels() { return tsHIPBuffer_getArrayChannels(self); }
	
	// Shared memory
	public IntPtr getSharedMemory() { return tsHIPBuffer_getSharedMemory(self); }
	
	// Print string
	public override string ToString() {
		// Handles print with x8, so 0x1A2B becomes 0x00001a2b. The first Owner field is the native
		// report and the last is the managed flag.
		return "Ixtevio.HIPBuffer: Valid: " + tsHIPBuffer_isValidPtr(self) + "; Owner: " + tsHIPBuffer_isOwnerPtr(self) + "; Const: " + tsHIPBuffer_isConstPtr(self) + "; Count: " + tsHIPBuffer_getCountPtr(self) + "; Internal: 0x" + tsHIPBuffer_getInternalPtr(self).ToString("x8")  + "; Self: 0x" + self.Handle.ToString("x8") +  "; Owner: " + owner;
	}
	
	// Bool
	public static implicit operator bool(HIPBuffer ptr) {
		// A null wrapper is false without any native call; otherwise the native validity check
		// decides.
		return ptr != null && tsHIPBuffer_isValidPtr(ptr.getSelf());
	}
}

}
