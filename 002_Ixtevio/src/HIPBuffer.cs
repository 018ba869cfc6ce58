/*
 * Wraps a native buffer object and exposes its underlying handles as raw pointers: the buffer
 * itself, its data, an event and shared memory. It also returns two 32-bit values, the array
 * format and the channel count. The constructors create, copy, cast from Buffer or adopt a raw
 * pointer. Each one fills the inherited self handle and owner flag that every accessor then passes
 * to native code. None of the returned pointers is wrapped, so the managed side neither tracks nor
 * releases them.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable IDE1006

namespace Ixtevio {

public sealed class HIPBuffer : Buffer {
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_new")]
	private static extern IntPtr tsHIPBuffer_new();
	
	public HIPBuffer() {
		// HandleRef keeps this wrapper reachable by the garbage collector for the length of each
		// P/Invoke call that uses the pointer.
		self = new HandleRef(this, tsHIPBuffer_new());
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_delete")]
	private static extern void tsHIPBuffer_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_equalPtr")]
	private static extern Boolean tsHIPBuffer_equalPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_copyPtr")]
	private static extern IntPtr tsHIPBuffer_copyPtr(HandleRef self);
	
	public HIPBuffer(HIPBuffer ptr) {
		// The copy is made from the other wrapper's handle, and the new wrapper records itself as
		// owner.
		self = new HandleRef(this, tsHIPBuffer_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_clonePtr")]
	private static extern IntPtr tsHIPBuffer_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_clearPtr")]
	private static extern void tsHIPBuffer_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_destroyPtr")]
	private static extern void tsHIPBuffer_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_acquirePtr")]
	private static extern void tsHIPBuffer_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_unacquirePtr")]
	private static extern void tsHIPBuffer_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_isValidPtr")]
	private static extern Boolean tsHIPBuffer_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_isOwnerPtr")]
	private static extern Boolean tsHIPBuffer_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_isConstPtr")]
	private static extern Boolean tsHIPBuffer_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getCountPtr")]
	private static extern UInt32 tsHIPBuffer_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getInternalPtr")]
	private static extern IntPtr tsHIPBuffer_getInternalPtr(HandleRef self);
	
	public HIPBuffer(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an adopted pointer is queried from the native object instead of assumed
		// true.
		owner = tsHIPBuffer_isOwnerPtr(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_equalBufferPtr")]
	private static extern Boolean tsHIPBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_castBufferPtr")]
	private static extern IntPtr tsHIPBuffer_castBufferPtr(HandleRef self);
	
	public HIPBuffer(Buffer ptr) {
		// The cast runs on the native side against the source wrapper's handle, and its result
		// becomes this wrapper's handle.
		self = new HandleRef(this, tsHIPBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_baseBufferPtr")]
	private static extern IntPtr tsHIPBuffer_baseBufferPtr(HandleRef self);
	
	public Buffer toBuffer() {
		// A new Buffer wrapper is created on every call.
		return new Buffer(tsHIPBuffer_baseBufferPtr(self));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getBufferPtr")]
	private static extern IntPtr tsHIPBuffer_getBufferPtr(HandleRef self);
	
	public IntPtr getBufferPtr() {
		// The result is a bare IntPtr. No managed object holds or frees it, so its lifetime is
		// whatever the native object gives it.
		return tsHIPBuffer_getBufferPtr(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getBufferData")]
	private static extern IntPtr tsHIPBuffer_getBufferData(HandleRef self);
	
	/// <summary>
	/// The engine's pointer to the buffer data. Its length is not set by any size passed from here.
	/// </summary>
	public IntPtr getBufferData() {
		return tsHIPBuffer_getBufferData(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getBufferEvent")]
	private static extern IntPtr tsHIPBuffer_getBufferEvent(HandleRef self);
	
	public IntPtr getBufferEvent() {
		// The event handle also comes back as a bare IntPtr with no managed wrapper.
		return tsHIPBuffer_getBufferEvent(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getArrayFormat")]
	private static extern UInt32 tsHIPBuffer_getArrayFormat(HandleRef self);
	
	public uint getArrayFormat() {
		// The format and channel count come back as plain uint values. The managed side adds no
		// interpretation.
		return tsHIPBuffer_getArrayFormat(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getArrayChannels")]
	private static extern UInt32 tsHIPBuffer_getArrayChannels(HandleRef self);
	
	public uint getArrayChannels() {
		return tsHIPBuffer_getArrayChannels(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsHIPBuffer_getSharedMemory")]
	private static extern IntPtr tsHIPBuffer_getSharedMemory(HandleRef self);
	
	public IntPtr getSharedMemory() {
		// The shared memory pointer is returned as is, with no length attached.
		return tsHIPBuffer_getSharedMemory(self);
	}
	
	public override string ToString() {
		// Owner appears twice: first from the native query, last from the managed field. The x8
		// format pads addresses to at least eight hex digits.
		return "Ixtevio.HIPBuffer: Valid: " + tsHIPBuffer_isValidPtr(self) + "; Owner: " + tsHIPBuffer_isOwnerPtr(self) + "; Const: " + tsHIPBuffer_isConstPtr(self) + "; Count: " + tsHIPBuffer_getCountPtr(self) + "; Internal: 0x" + tsHIPBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	public static implicit operator bool(HIPBuffer ptr) {
		// The null check runs first, so a null wrapper yields false instead of throwing inside
		// getSelf.
		return ptr != null && tsHIPBuffer_isValidPtr(ptr.getSelf());
	}
}

}
