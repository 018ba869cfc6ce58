/*
 * Wraps a native GLES buffer object held in IxtevioC_x64.dll. The wrapper keeps only the handle in
 * self and an owner flag. Unlike the compute buffer wrappers, it exposes create, which passes
 * Flags, a target and a buffer identifier to the library and returns its bool result. getTarget
 * and getBufferID return the two numbers that the native object holds. The constructors and
 * toBuffer convert between this type, raw pointers and the generic Buffer in the same way as the
 * sibling wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Sealed wrapper around a native GLES buffer. Each member passes the handle held in self to the
/// matching entry point in IxtevioC_x64.dll.
/// </summary>
sealed public class GLESBuffer : Buffer {
	/// <summary>
	/// HandleRef arguments keep this wrapper alive for the length of each native call, so the
	/// handle cannot be finalized while the library uses it.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_new();
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsGLESBuffer_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsGLESBuffer_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsGLESBuffer_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsGLESBuffer_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern void tsGLESBuffer_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsGLESBuffer_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_castBufferPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern IntPtr tsGLESBuffer_baseBufferPtr(HandleRef self);
	/// <summary>
	/// The bool result is the only error report from create; the wrapper adds no check and raises
	/// no exception.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern bool tsGLESBuffer_create(HandleRef self, Flags flags, uint target, uint buffer_id);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsGLESBuffer_getTarget(HandleRef self);
	[DllImport("IxtevioC_x64.dll", CallingConvention = CallingConvention.StdCall)] static extern uint tsGLESBuffer_getBufferID(HandleRef self);
	public GLESBuffer() {
		// The handle comes straight from the library's constructor export, so the wrapper marks
		// itself as owner.
		self = new HandleRef(this, tsGLESBuffer_new()); owner = true;
	}
	public GLESBuffer(GLESBuffer ptr) {
		// Asks the library to copy ptr's native object instead of sharing its handle; ptr must not
		// be null.
		self = new HandleRef(this, tsGLESBuffer_copyPtr(ptr.getSelf())); owner = true;
	}
	public GLESBuffer(IntPtr ptr) {
		// owner follows the native object's own report, so wrapping a borrowed pointer does not
		// claim it.
		self = new HandleRef(this, ptr); owner = tsGLESBuffer_isOwnerPtr(self);
	}
	public GLESBuffer(Buffer ptr) {
		// The library converts the generic handle to this type; owner is left at its inherited
		// value.
		self = new HandleRef(this, tsGLESBuffer_castBufferPtr(ptr.getSelf()));
	}
	
	/// <summary>
	/// Produces a new Buffer around the native base pointer for code written against the generic
	/// type.
	/// </summary>
	public Buffer toBuffer() { return new Buffer(tsGLESBuffer_baseBufferPtr(self)); }
	
	// Create
	public bool create(Flags flags, uint target, uint buffer_id) { return tsGLESBuffer_create(self, flags, target, buffer_id); }
	
	// Target
	public uint getTarget() { return tsGLESBuffer_getTarget(self); }
	
	// Buffer identifier
	public uint getBufferID() { return tsGLESBuffer_getBufferID(self); }
	
	// Print string
	public override string ToString() {
		// Each pointer prints as lowercase hex with at least eight digits. The first Owner field
		// is the native report and the last is the managed flag, and the two can differ.
		return "Ixtevio.GLESBuffer: Valid: " + tsGLESBuffer_isValidPtr(self) + "; Owner: " + tsGLESBuffer_isOwnerPtr(self) + "; Const: " + tsGLESBuffer_isConstPtr(self) + "; Count: " + tsGLESBuffer_getCountPtr(self) + "; Internal: 0x" + tsGLESBuffer_getInternalPtr(self).ToString("x8")  + "; Self: 0x" + self.Handle.ToString("x8") +  "; Owner: " + owner;
	}
	
	// Bool
	public static implicit operator bool(GLESBuffer ptr) {
		// A null wrapper gives false without a native call; otherwise the library's validity check
		// decides.
		return ptr != null && tsGLESBuffer_isValidPtr(ptr.getSelf());
	}
}

}
