/*
 * Wraps a native fused buffer from IxtevioC_x64.dll that groups other buffer handles behind one
 * object. It has the same construction routes as the other buffer wrappers. It can also be built
 * from an array of managed Buffer objects: their native pointers are gathered and passed to the
 * library together with their count. setMask stores a mask on the native side and getMask reads it
 * back. getNumBuffers and getBuffer let callers walk the member buffers by index, from 0 to
 * getNumBuffers() - 1.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Sealed wrapper around a native fused buffer that groups several per-device buffers. Each member
/// forwards to IxtevioC_x64.dll through self.
/// </summary>
sealed public class FUBuffer : Buffer {
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_new();
	/// <summary>
	/// buffers is marshalled as a native array of pointers, and buffers_size must match its length.
	/// The owner argument goes to the native side and is separate from the wrapper's own flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_new_cABb(IntPtr[] buffers, uint buffers_size, bool owner);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsFUBuffer_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsFUBuffer_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsFUBuffer_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsFUBuffer_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsFUBuffer_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsFUBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_castBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_baseBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsFUBuffer_setMask(HandleRef self, uint mask);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsFUBuffer_getMask(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsFUBuffer_getNumBuffers(HandleRef self);
	/// <summary>
	/// The index is passed through unchecked as a 32-bit unsigned value; the returned pointer is
	/// wrapped as a generic Buffer, not as a concrete device type.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsFUBuffer_getBuffer_cu(HandleRef self, uint index);
	public FUBuffer() {
		self = new HandleRef(this, tsFUBuffer_new()); owner = true;
	}
	/// <summary>
	/// A null array, or a null element inside it, throws on the managed side before any native
	/// call. An empty array passes a count of 0.
	/// </summary>
	public FUBuffer(Buffer[] buffers, bool owner = false) {
		IntPtr[] buffers_ptrs = new IntPtr[buffers.Length];
		// Only raw pointers are collected, not HandleRefs, so nothing in this call keeps the
		// source wrappers reachable.
		for(int i = 0; i < buffers.Length; i++) buffers_ptrs[i] = buffers[i].getSelfPtr();
		// The owner parameter is forwarded to the library, while this.owner is set true because
		// the fused object is created here.
		self = new HandleRef(this, tsFUBuffer_new_cABb(buffers_ptrs, (uint)buffers.Length, owner)); this.owner = true;
	}
	public FUBuffer(FUBuffer ptr) {
		// Makes a native copy of ptr's fused object and owns it; ptr must not be null.
		self = new HandleRef(this, tsFUBuffer_copyPtr(ptr.getSelf())); owner = true;
	}
	public FUBuffer(IntPtr ptr) {
		// owner follows what the native object reports, so adopting a borrowed pointer does not
		// claim it.
		self = new HandleRef(this, ptr); owner = tsFUBuffer_isOwnerPtr(self);
	}
	public FUBuffer(Buffer ptr) {
		// The library converts the generic handle; owner is not assigned and keeps its inherited
		// value.
		self = new HandleRef(this, tsFUBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	/// <summary>
	/// Returns the base view as a new Buffer, for example to place this fused buffer inside another
	/// fused buffer's array.
	/// </summary>
	public Buffer toBuffer() { return new Buffer(tsFUBuffer_baseBufferPtr(self)); }
	
	// Fusion buffer settings
	public void setMask(uint mask) { tsFUBuffer_setMask(self, mask); }
	public uint getMask() { return tsFUBuffer_getMask(self); }
	
	// Fusion number of buffers
	public uint getNumBuffers() { return tsFUBuffer_getNumBuffers(self); }
	
	// Fusion buffer
	public Buffer getBuffer(uint index) { return new Buffer(tsFUBuffer_getBuffer_cu(self, index)); }
	
	// Print string
	public override string ToString() {
		// Handles are formatted with x8, which means at least eight lowercase hex digits. The
		// first Owner field is the native report and the final one is the managed flag.
		return "Ixtevio.FUBuffer: Valid: " + tsFUBuffer_isValidPtr(self) + "; Owner: " + tsFUBuffer_isOwnerPtr(self) + "; Const: " + tsFUBuffer_isConstPtr(self) + "; Count: " + tsFUBuffer_getCountPtr(self) + "; Internal: 0x" + tsFUBuffer_getInternalPtr(self).ToString("x8")  + "; Self: 0x" + self.Handle.ToString("x8") +  "; Owner: " + owner;
	}
	
	// Bool
	public static implicit operator bool(FUBuffer ptr) {
		// A null wrapper gives false without calling into the library; otherwise the native
		// validity check decides.
		return ptr != null && tsFUBuffer_isValidPtr(ptr.getSelf());
	}
}

}
