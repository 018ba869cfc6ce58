/*
 * Wraps a native Direct3D 11 device object from IxtevioC_x64.dll so managed code can create, cast,
 * inspect and test it. Each public member forwards to one imported function and passes the
 * inherited self handle. The only managed state is self and the owner flag, and the constructors
 * set them. Each constructor picks a native creation entry point by its argument type, and every
 * later call reads from whatever native object self then points at.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class D3D11Device : Device {

		/* Native imports
		*/
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_new")]
		private static extern IntPtr tsD3D11Device_new();
		/// <summary>
		/// The _C, _S and _W variants create the device from a context, surface or window handle
		/// and back the matching constructors below.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_new_C")]
		private static extern IntPtr tsD3D11Device_new_C(HandleRef context);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_new_S")]
		private static extern IntPtr tsD3D11Device_new_S(HandleRef surface);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_new_W")]
		private static extern IntPtr tsD3D11Device_new_W(HandleRef window);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_delete")]
		private static extern void tsD3D11Device_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_equalPtr")]
		private static extern bool tsD3D11Device_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_copyPtr")]
		private static extern IntPtr tsD3D11Device_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_clonePtr")]
		private static extern IntPtr tsD3D11Device_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_clearPtr")]
		private static extern void tsD3D11Device_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_destroyPtr")]
		private static extern void tsD3D11Device_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_acquirePtr")]
		private static extern void tsD3D11Device_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_unacquirePtr")]
		private static extern void tsD3D11Device_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_isValidPtr")]
		private static extern bool tsD3D11Device_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_isOwnerPtr")]
		private static extern bool tsD3D11Device_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_isConstPtr")]
		private static extern bool tsD3D11Device_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_getCountPtr")]
		private static extern uint tsD3D11Device_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_getInternalPtr")]
		private static extern IntPtr tsD3D11Device_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_equalDevicePtr")]
		private static extern bool tsD3D11Device_equalDevicePtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_castDevicePtr")]
		private static extern IntPtr tsD3D11Device_castDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_baseDevicePtr")]
		private static extern IntPtr tsD3D11Device_baseDevicePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_getD3D11Device")]
		private static extern IntPtr tsD3D11Device_getD3D11Device(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint = "tsD3D11Device_getCommand")]
		private static extern IntPtr tsD3D11Device_getCommand(HandleRef self);

		/* Construction methods
		*/
		public D3D11Device() {
			// HandleRef ties this wrapper to the native pointer, so the garbage collector cannot
			// reclaim the wrapper while a native call that receives self is still running.
			self = new HandleRef(this, tsD3D11Device_new());
			owner = true;
		}

		public D3D11Device(Context context) {
			self = new HandleRef(this, tsD3D11Device_new_C(context.getSelf()));
			owner = true;
		}

		public D3D11Device(Surface surface) {
			self = new HandleRef(this, tsD3D11Device_new_S(surface.getSelf()));
			owner = true;
		}

		public D3D11Device(Window window) {
			self = new HandleRef(this, tsD3D11Device_new_W(window.getSelf()));
			owner = true;
		}

		public D3D11Device(D3D11Device ptr) {
			// Copying goes through copyPtr on the source's handle, and the new wrapper marks
			// itself as owner of the pointer that call returns.
			self = new HandleRef(this, tsD3D11Device_copyPtr(ptr.getSelf()));
			owner = true;
		}

		public D3D11Device(IntPtr ptr) {
			// Adopts a pointer obtained elsewhere. Ownership is not assumed but read back from the
			// native object, so a borrowed pointer leaves owner false.
			self = new HandleRef(this, ptr);
			owner = tsD3D11Device_isOwnerPtr(self);
		}

		public D3D11Device(Device ptr) {
			// Converts a generic Device by handing its handle to the native cast function and
			// wrapping the pointer that comes back.
			self = new HandleRef(this, tsD3D11Device_castDevicePtr(ptr.getSelf()));
		}

		/* Device casting
		*/
		public Device toDevice() {
			// The reverse of the Device constructor: the native base pointer is wrapped in a new
			// Device through its IntPtr constructor.
			return new Device(tsD3D11Device_baseDevicePtr(self));
		}

		/* Native handle
		*/
		public IntPtr getD3D11Device() {
			// The native device pointer comes back as a bare IntPtr with no HandleRef around it,
			// so nothing here ties its use to this wrapper's lifetime.
			return tsD3D11Device_getD3D11Device(self);
		}

		/* Command
		*/
		public IntPtr getCommand() {
			return tsD3D11Device_getCommand(self);
		}

		/* Object methods
		*/
		public override string ToString() {
			// The first Owner is the native flag and the last is the managed owner field, so any
			// mismatch shows. Format "x8" gives at least eight lowercase hex digits, so a handle
			// of 0x1A2B prints as 0x00001a2b, and wider 64-bit values print in full.
			return "Ixtevio.D3D11Device: Valid: " + tsD3D11Device_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Device_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Device_isConstPtr(self).ToString() + "; Count: " + tsD3D11Device_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Device_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		/// <summary>
		/// Lets a device be tested as if (device). A null reference yields false without calling
		/// native code; otherwise the result is the native validity check.
		/// </summary>
		public static implicit operator bool(D3D11Device ptr) {
			return ptr != null && tsD3D11Device_isValidPtr(ptr.getSelf());
		}

	}

}
