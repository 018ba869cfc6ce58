/*
 * Wraps a native Direct3D 12 device object from IxtevioC_x64.dll behind the same handle pattern as
 * the other device wrappers. Constructors fill the inherited self handle and owner flag. Every
 * later member passes self to one imported function. Beyond creation and casting, it lets callers
 * record resource states for buffers and textures and fetch raw queue, command and device pointers
 * for use outside this class.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class D3D12Device : Device {

		/* Native imports
		*/
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_new")]
		private static extern IntPtr tsD3D12Device_new();
		/// <summary>
		/// The _C, _S and _W entry points create the device from a context, surface or window
		/// handle and back the matching constructors.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_new_C")]
		private static extern IntPtr tsD3D12Device_new_C(HandleRef context);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_new_S")]
		private static extern IntPtr tsD3D12Device_new_S(HandleRef surface);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_new_W")]
		private static extern IntPtr tsD3D12Device_new_W(HandleRef window);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_delete")]
		private static extern void tsD3D12Device_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_equalPtr")]
		private static extern bool tsD3D12Device_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_copyPtr")]
		private static extern IntPtr tsD3D12Device_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_clonePtr")]
		private static extern IntPtr tsD3D12Device_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_clearPtr")]
		private static extern void tsD3D12Device_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_destroyPtr")]
		private static extern void tsD3D12Device_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_acquirePtr")]
		private static extern void tsD3D12Device_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_unacquirePtr")]
		private static extern void tsD3D12Device_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_isValidPtr")]
		private static extern bool tsD3D12Device_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_isOwnerPtr")]
		private static extern bool tsD3D12Device_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_isConstPtr")]
		private static extern bool tsD3D12Device_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_getCountPtr")]
		private static extern uint tsD3D12Device_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_getInternalPtr")]
		private static extern IntPtr tsD3D12Device_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_equalDevicePtr")]
		private static extern bool tsD3D12Device_equalDevicePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_castDevicePtr")]
		private static extern IntPtr tsD3D12Device_castDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_baseDevicePtr")]
		private static extern IntPtr tsD3D12Device_baseDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_setBufferState")]
		private static extern void tsD3D12Device_setBufferState(HandleRef self, HandleRef buffer, uint state);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_setTextureState")]
		private static extern void tsD3D12Device_setTextureState(HandleRef self, HandleRef texture, uint state);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_getD3D12Device")]
		private static extern IntPtr tsD3D12Device_getD3D12Device(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_getQueue")]
		private static extern IntPtr tsD3D12Device_getQueue(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D12Device_getCommand")]
		private static extern IntPtr tsD3D12Device_getCommand(HandleRef self);

		/* Construction methods
		*/
		public D3D12Device() {
			// Devices created here are owned by this wrapper. HandleRef keeps the wrapper
			// reachable for the length of each native call that receives self.
			self = new HandleRef(this, tsD3D12Device_new());
			owner = true;
		}

		public D3D12Device(Context context) {
			self = new HandleRef(this, tsD3D12Device_new_C(context.getSelf()));
			owner = true;
		}

		public D3D12Device(Surface surface) {
			self = new HandleRef(this, tsD3D12Device_new_S(surface.getSelf()));
			owner = true;
		}

		public D3D12Device(Window window) {
			self = new HandleRef(this, tsD3D12Device_new_W(window.getSelf()));
			owner = true;
		}

		public D3D12Device(D3D12Device ptr) {
			// The copy takes its pointer from copyPtr on the source's handle rather than sharing
			// the source's HandleRef, and the new wrapper claims ownership.
			self = new HandleRef(this, tsD3D12Device_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public D3D12Device(IntPtr ptr) {
			// Wraps an existing pointer and asks the native object whether it owns itself, instead
			// of assuming ownership.
			self = new HandleRef(this, ptr);
			owner = tsD3D12Device_isOwnerPtr(self);
		}

		public D3D12Device(Device ptr) {
			// Builds a D3D12 view of a generic Device by passing the base handle through the
			// native cast function.
			self = new HandleRef(this, tsD3D12Device_castDevicePtr(ptr.getSelf()));
		}

		/* Device casting
		*/
		public Device toDevice() {
			// Wraps the native base pointer in a fresh Device through its IntPtr constructor.
			return new Device(tsD3D12Device_baseDevicePtr(self));
		}

		/* Resource state
		*/
		public void setBufferState(Buffer buffer, uint state) {
			// Only the buffer's native handle is passed, along with state unchanged. The meaning
			// of the uint value is defined on the native side, and this method neither checks nor
			// converts it.
			tsD3D12Device_setBufferState(self, buffer.getSelf(), state);
		}

		public void setTextureState(Texture texture, uint state) {
			// Same path as setBufferState, but for a texture handle. The state value is forwarded
			// as given.
			tsD3D12Device_setTextureState(self, texture.getSelf(), state);
		}

		/* Native handle
		*/
		public IntPtr getD3D12Device() {
			// The raw native device pointer is returned unwrapped, so the caller gets no HandleRef
			// protection for it.
			return tsD3D12Device_getD3D12Device(self);
		}

		/* Queue and command
		*/
		public IntPtr getQueue() {
			// Returns the queue pointer from the native device as a bare IntPtr. Nothing on the
			// managed side wraps or counts it.
			return tsD3D12Device_getQueue(self);
		}

		public IntPtr getCommand() {
			// Same as getQueue, but for the command pointer.
			return tsD3D12Device_getCommand(self);
		}

		/* Object methods
		*/
		public override string ToString() {
			// Mixes native queries with managed state. The first Owner is the native flag and the
			// final one is the managed field. With "x8", a handle of 0x1A2B prints as 0x00001a2b.
			return "Ixtevio.D3D12Device: Valid: " + tsD3D12Device_isValidPtr(self).ToString() + "; Owner: " + tsD3D12Device_isOwnerPtr(self).ToString() + "; Const: " + tsD3D12Device_isConstPtr(self).ToString() + "; Count: " + tsD3D12Device_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D12Device_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		public static implicit operator bool(D3D12Device ptr) {
			// The null check comes first, so a null reference is false without any native call.
			// Otherwise validity is decided natively.
			return ptr != null && tsD3D12Device_isValidPtr(ptr.getSelf());
		}

	}

}
