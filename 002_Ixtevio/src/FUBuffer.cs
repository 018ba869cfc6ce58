/*
 * Wraps a native buffer that groups other buffers and carries a 32-bit mask. It can be built
 * empty, built from an array of Buffer wrappers, copied or cast from another wrapper, or adopted
 * from a raw pointer. The other members read or set the mask, report how many buffers it holds and
 * fetch one by index, all through the shared self handle. getNumBuffers gives the bound for the
 * index passed to getBuffer.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable IDE1006

namespace Ixtevio {

public sealed class FUBuffer : Buffer {
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_new")]
	private static extern IntPtr tsFUBuffer_new();
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_new_cABb")]
	private static extern IntPtr tsFUBuffer_new_cABb(IntPtr[] buffers, UInt32 buffers_size, Boolean owner);
	
	public FUBuffer() {
		// HandleRef ties the new pointer to this wrapper, which keeps the wrapper alive during
		// each native call made with it.
		self = new HandleRef(this, tsFUBuffer_new());
		owner = true;
	}
	
	/// <summary>
	/// The managed array is turned into raw pointers because the native constructor takes only an
	/// IntPtr array and its length. For example, with three buffers _buffers gets three entries and
	/// 3 is passed as the size. An empty array passes size 0. A null array or a null element throws
	/// NullReferenceException here, before any native object is created.
	/// </summary>
	public FUBuffer(Buffer[] buffers, Boolean owner=false) {
		var _buffers = new IntPtr[buffers.Length];
		for(int i = 0; i < buffers.Length; i++) _buffers[i] = buffers[i].getSelfPtr();
		// The owner argument is passed to the native constructor unchanged. It is separate from
		// this.owner, which the next line sets to true for the new wrapper whatever was passed.
		self = new HandleRef(this, tsFUBuffer_new_cABb(_buffers, (uint)buffers.Length, owner));
		this.owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_delete")]
	private static extern void tsFUBuffer_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_equalPtr")]
	private static extern Boolean tsFUBuffer_equalPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_copyPtr")]
	private static extern IntPtr tsFUBuffer_copyPtr(HandleRef self);
	
	public FUBuffer(FUBuffer ptr) {
		self = new HandleRef(this, tsFUBuffer_copyPtr(ptr.getSelf()));
		// The copy is made from the other wrapper's handle, and this wrapper is marked as its
		// owner.
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_clonePtr")]
	private static extern IntPtr tsFUBuffer_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_clearPtr")]
	private static extern void tsFUBuffer_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_destroyPtr")]
	private static extern void tsFUBuffer_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_acquirePtr")]
	private static extern void tsFUBuffer_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_unacquirePtr")]
	private static extern void tsFUBuffer_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_isValidPtr")]
	private static extern Boolean tsFUBuffer_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_isOwnerPtr")]
	private static extern Boolean tsFUBuffer_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_isConstPtr")]
	private static extern Boolean tsFUBuffer_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_getCountPtr")]
	private static extern UInt32 tsFUBuffer_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_getInternalPtr")]
	private static extern IntPtr tsFUBuffer_getInternalPtr(HandleRef self);
	
	public FUBuffer(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an adopted pointer is read from the native object, not assumed.
		owner = tsFUBuffer_isOwnerPtr(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_equalBufferPtr")]
	private static extern Boolean tsFUBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_castBufferPtr")]
	private static extern IntPtr tsFUBuffer_castBufferPtr(HandleRef self);
	
	public FUBuffer(Buffer ptr) {
		self = new HandleRef(this, tsFUBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_baseBufferPtr")]
	private static extern IntPtr tsFUBuffer_baseBufferPtr(HandleRef self);
	
	public Buffer toBuffer() {
		// Each call builds a new Buffer wrapper around the base pointer.
		return new Buffer(tsFUBuffer_baseBufferPtr(self));
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_setMask")]
	private static extern void tsFUBuffer_setMask(HandleRef self, UInt32 mask);
	
	public void setMask(uint mask) {
		// The mask crosses to native code as an unchanged 32-bit unsigned value. The managed side
		// checks nothing.
		tsFUBuffer_setMask(self, mask);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_getMask")]
	private static extern UInt32 tsFUBuffer_getMask(HandleRef self);
	
	public uint getMask() {
		return tsFUBuffer_getMask(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_getNumBuffers")]
	private static extern UInt32 tsFUBuffer_getNumBuffers(HandleRef self);
	
	public uint getNumBuffers() {
		// Indexes passed to getBuffer should stay below this count. The managed side does no
		// bounds check itself.
		return tsFUBuffer_getNumBuffers(self);
	}
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsFUBuffer_getBuffer_cu")]
	private static extern IntPtr tsFUBuffer_getBuffer_cu(HandleRef self, UInt32 index);
	
	public Buffer getBuffer(uint index) {
		// The index goes straight to native code. Each call wraps the returned pointer in a new
		// Buffer, so two calls with the same index give two separate managed objects.
		return new Buffer(tsFUBuffer_getBuffer_cu(self, index));
	}
	
	public override string ToString() {
		return "Ixtevio.FUBuffer: Valid: " + tsFUBuffer_isValidPtr(self) + "; Owner: " + tsFUBuffer_isOwnerPtr(self) + "; Const: " + tsFUBuffer_isConstPtr(self) + "; Count: " + tsFUBuffer_getCountPtr(self) + "; Internal: 0x" + tsFUBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	public static implicit operator bool(FUBuffer ptr) {
		// The null check runs first, so a null reference yields false instead of throwing in
		// getSelf.
		return ptr != null && tsFUBuffer_isValidPtr(ptr.getSelf());
	}
}

}
