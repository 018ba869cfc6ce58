/*
 * Wraps one native buffer object that is tied to a numeric target and buffer id, passing the
 * inherited handle `self` to an export of the native library in each method. A wrapper starts from
 * a new native object, a native copy, an adopted pointer or a cast from a Buffer. After that,
 * create hands flags, target and id to the native side, and getTarget and getBufferID read the two
 * numbers back.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	#pragma warning disable CS0108
	public sealed class GLBuffer : Buffer {
		/// <summary>
		/// Each import binds by name to an export of the native library at its first call, so a
		/// missing library or entry point throws there rather than when the class loads.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLBuffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLBuffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLBuffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLBuffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLBuffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLBuffer_baseBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLBuffer_create(HandleRef self, Buffer.Flags flags, uint target, uint buffer_id);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLBuffer_getTarget(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLBuffer_getBufferID(HandleRef self);
		public GLBuffer() {
			self = new HandleRef(this, tsGLBuffer_new());
			owner = true;
		}
		public GLBuffer(GLBuffer ptr) {
			self = new HandleRef(this, tsGLBuffer_copyPtr(ptr.getSelf()));
			// The wrapper owns the copy even when ptr does not own its own object.
			owner = true;
		}
		public GLBuffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsGLBuffer_isOwnerPtr(self);
		}
		public GLBuffer(Buffer ptr) {
			self = new HandleRef(this, tsGLBuffer_castBufferPtr(ptr.getSelf()));
		}
		new public Buffer toBuffer() {
			// Each call wraps the base pointer in a fresh Buffer through its IntPtr constructor, a
			// separate managed object from this one.
			return new Buffer(tsGLBuffer_baseBufferPtr(self));
		}
		new public bool create(Buffer.Flags flags, uint target, uint buffer_id) {
			// The native bool result is returned as is; the arguments pass through without any
			// managed checks.
			return tsGLBuffer_create(self, flags, target, buffer_id);
		}
		new public uint getTarget() {
			return tsGLBuffer_getTarget(self);
		}
		new public uint getBufferID() {
			return tsGLBuffer_getBufferID(self);
		}
		override public string ToString() {
			return "Ixtevio.GLBuffer: Valid: " + tsGLBuffer_isValidPtr(self).ToString() + "; Owner: " + tsGLBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsGLBuffer_isConstPtr(self).ToString() + "; Count: " + tsGLBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		public static implicit operator bool(GLBuffer ptr) {
			// A null reference yields false without a native call, so a single if test guards
			// against both null and an invalid handle.
			return ptr != null && tsGLBuffer_isValidPtr(ptr.getSelf());
		}
	}
	#pragma warning restore CS0108
			
} // namespace Ixtevio
