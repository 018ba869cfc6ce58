/*
 * Wraps one native buffer object keyed by a target and a buffer id, passing the inherited handle
 * `self` to an export of the native library in each method. The constructors pick the handle's
 * source and set `owner`. create then passes flags, target and id to the native object, and
 * getTarget and getBufferID return the native values unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	#pragma warning disable CS0108
	public sealed class GLESBuffer : Buffer {
		/// <summary>
		/// bool results marshal by default as a 4-byte integer, where any nonzero value reads as
		/// true.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLESBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLESBuffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLESBuffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLESBuffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsGLESBuffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLESBuffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsGLESBuffer_baseBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsGLESBuffer_create(HandleRef self, Buffer.Flags flags, uint target, uint buffer_id);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLESBuffer_getTarget(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsGLESBuffer_getBufferID(HandleRef self);
		public GLESBuffer() {
			self = new HandleRef(this, tsGLESBuffer_new());
			owner = true;
		}
		public GLESBuffer(GLESBuffer ptr) {
			// A null ptr throws NullReferenceException at getSelf before any native object is
			// made.
			self = new HandleRef(this, tsGLESBuffer_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public GLESBuffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Whether this wrapper owns the adopted pointer is read from the native side, not
			// assumed true.
			owner = tsGLESBuffer_isOwnerPtr(self);
		}
		public GLESBuffer(Buffer ptr) {
			// owner is not assigned on this path and keeps the value Buffer sets.
			self = new HandleRef(this, tsGLESBuffer_castBufferPtr(ptr.getSelf()));
		}
		new public Buffer toBuffer() {
			return new Buffer(tsGLESBuffer_baseBufferPtr(self));
		}
		new public bool create(Buffer.Flags flags, uint target, uint buffer_id) {
			// Returns the native success flag; target and buffer_id are passed as plain unsigned
			// numbers without checks.
			return tsGLESBuffer_create(self, flags, target, buffer_id);
		}
		new public uint getTarget() {
			return tsGLESBuffer_getTarget(self);
		}
		new public uint getBufferID() {
			return tsGLESBuffer_getBufferID(self);
		}
		override public string ToString() {
			// Two Owner fields appear: the first comes from the native object and the second from
			// the managed owner field, so any mismatch between them shows up here.
			return "Ixtevio.GLESBuffer: Valid: " + tsGLESBuffer_isValidPtr(self).ToString() + "; Owner: " + tsGLESBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsGLESBuffer_isConstPtr(self).ToString() + "; Count: " + tsGLESBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsGLESBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		public static implicit operator bool(GLESBuffer ptr) {
			// Evaluates to false for null without touching native code; otherwise the native
			// validity check decides.
			return ptr != null && tsGLESBuffer_isValidPtr(ptr.getSelf());
		}
	}
	#pragma warning restore CS0108
			
} // namespace Ixtevio
