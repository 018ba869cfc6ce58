/*
 * Wraps one native buffer object behind the inherited handle `self` and declares no managed state
 * besides the inherited `self` and `owner`. The constructors choose where the handle comes from (a
 * new object, a native copy, an adopted pointer or a cast from a Buffer) and set `owner` to match.
 * Each method then passes `self` to an export of the native library. The getters hand back the
 * pointer, data, event, array format, channel count and shared memory exactly as the native side
 * reports them.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	#pragma warning disable CS0108
	/// <summary>
	/// Members marked new hide the Buffer ones rather than override them, so a call made through a
	/// Buffer-typed reference runs the base version, not these native calls.
	/// </summary>
	public sealed class CUBuffer : Buffer {
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCUBuffer_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCUBuffer_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCUBuffer_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCUBuffer_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCUBuffer_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCUBuffer_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCUBuffer_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCUBuffer_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCUBuffer_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsCUBuffer_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCUBuffer_equalBufferPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_castBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_baseBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern ulong tsCUBuffer_getBufferPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_getBufferData(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_getBufferEvent(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsCUBuffer_getArrayFormat(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsCUBuffer_getArrayChannels(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCUBuffer_getSharedMemory(HandleRef self);
		public CUBuffer() {
			// HandleRef keeps this wrapper reachable for the length of each native call, so the
			// garbage collector cannot reclaim it while native code is using the pointer.
			self = new HandleRef(this, tsCUBuffer_new());
			owner = true;
		}
		public CUBuffer(CUBuffer ptr) {
			self = new HandleRef(this, tsCUBuffer_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public CUBuffer(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Whether the wrapper owns an adopted pointer is read from the native object, not
			// assumed.
			owner = tsCUBuffer_isOwnerPtr(self);
		}
		public CUBuffer(Buffer ptr) {
			// The cast result is wrapped without assigning owner, so the flag keeps whatever value
			// Buffer gives it.
			self = new HandleRef(this, tsCUBuffer_castBufferPtr(ptr.getSelf()));
		}
		new public Buffer toBuffer() {
			return new Buffer(tsCUBuffer_baseBufferPtr(self));
		}
		new public ulong getBufferPtr() {
			return tsCUBuffer_getBufferPtr(self);
		}
		/// <summary>
		/// The engine's pointer to the buffer data; the wrapper has no length for it.
		/// </summary>
		new public IntPtr getBufferData() {
			return tsCUBuffer_getBufferData(self);
		}
		new public IntPtr getBufferEvent() {
			return tsCUBuffer_getBufferEvent(self);
		}
		new public uint getArrayFormat() {
			return tsCUBuffer_getArrayFormat(self);
		}
		new public uint getArrayChannels() {
			return tsCUBuffer_getArrayChannels(self);
		}
		new public IntPtr getSharedMemory() {
			return tsCUBuffer_getSharedMemory(self);
		}
		override public string ToString() {
			// The first Owner is the native flag and the second is the managed field. x8 pads hex
			// to at least eight digits, so a handle of 0x1f40 prints as 0x00001f40, while wider
			// values print in full.
			return "Ixtevio.CUBuffer: Valid: " + tsCUBuffer_isValidPtr(self).ToString() + "; Owner: " + tsCUBuffer_isOwnerPtr(self).ToString() + "; Const: " + tsCUBuffer_isConstPtr(self).ToString() + "; Count: " + tsCUBuffer_getCountPtr(self).ToString() + "; Internal: 0x" + tsCUBuffer_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		public static implicit operator bool(CUBuffer ptr) {
			return ptr != null && tsCUBuffer_isValidPtr(ptr.getSelf());
		}
	}
	#pragma warning restore CS0108
			
} // namespace Ixtevio
