/*
 * Wraps a native Direct3D 12 device behind a managed class derived from Device, calling into
 * IxtevioC_arm64d.dll through P/Invoke with the handle held in self. Constructors create, copy,
 * adopt or cast that handle. Most other members are one-line forwards to a tsD3D12Device_ export.
 * Besides handing out the native device, queue and command pointers as bare IntPtr values, the
 * class passes buffer and texture state values straight to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class D3D12Device : Device {
		
	#region public

	public D3D12Device() {
		// Each creating constructor calls a different native export: one takes no argument, the
		// others take the handle of a Context, Surface or Window. Every one of them sets owner to
		// true.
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
		// The new wrapper stores the pointer returned by the native copy export instead of sharing
		// ptr's HandleRef.
		self = new HandleRef(this, tsD3D12Device_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public D3D12Device(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Ownership of an adopted raw pointer is queried from native code rather than assumed.
		owner = tsD3D12Device_isOwnerPtr(self);
	}
	
	public D3D12Device(Device ptr) {
		// The native cast export converts the base Device handle, and owner is left unassigned
		// here. A null ptr fails at getSelf before native code runs.
		self = new HandleRef(this, tsD3D12Device_castDevicePtr(ptr.getSelf()));
	}
	
	public Device toDevice() {
		// Returns a new Device built from the native base pointer through Device's IntPtr
		// constructor, not this instance.
		return new Device(tsD3D12Device_baseDevicePtr(self));
	}
	
	public void setBufferState(Buffer buffer, uint state) {
		// Both handles and state go to native code together. state is an unsigned 32-bit value
		// passed through unchecked, since the wrapper defines no values for it. A null buffer
		// throws at getSelf before the device is used.
		tsD3D12Device_setBufferState(self, buffer.getSelf(), state);
	}
	
	public void setTextureState(Texture texture, uint state) {
		// Follows the same path as setBufferState, but with a Texture handle.
		tsD3D12Device_setTextureState(self, texture.getSelf(), state);
	}
	
	public System.IntPtr getD3D12Device() {
		// Returns the raw native device pointer as an IntPtr. Unlike HandleRef, this value holds
		// no reference to the wrapper.
		return tsD3D12Device_getD3D12Device(self);
	}
	
	public System.IntPtr getQueue() {
		// The queue pointer comes straight from the native export, with no wrapper or validity
		// check.
		return tsD3D12Device_getQueue(self);
	}
	
	public System.IntPtr getCommand() {
		// Like getQueue, this returns a native pointer as a bare IntPtr.
		return tsD3D12Device_getCommand(self);
	}
	
	public override string ToString() {
		// Mixes native answers with the managed owner field, which is printed last. The x8 format
		// pads short values to eight hex digits, for example 0x1a becomes 0x0000001a.
		return "Ixtevio.D3D12Device: Valid: " + tsD3D12Device_isValidPtr(self) + "; Owner: " + tsD3D12Device_isOwnerPtr(self) + "; Const: " + tsD3D12Device_isConstPtr(self) + "; Count: " + tsD3D12Device_getCountPtr(self) + "; Internal: 0x" + tsD3D12Device_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	// global operators
	public static implicit operator bool(D3D12Device ptr) {
		// The null check runs first, so a null reference converts to false without a native call.
		return ptr != null && tsD3D12Device_isValidPtr(ptr.getSelf());
	}
	#endregion

	// pinvoke
	#region private

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_new();
	/// <summary>
	/// HandleRef arguments keep the wrapper alive until the call returns. bool results are
	/// marshalled as a 4-byte Win32 BOOL by default.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_new_C(HandleRef context);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_new_S(HandleRef surface);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_new_W(HandleRef window);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Device_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Device_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Device_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Device_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsD3D12Device_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D12Device_equalDevicePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_castDevicePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_baseDevicePtr(HandleRef self);
	/// <summary>
	/// uint maps to a native unsigned 32-bit integer, matching the state parameter of the public
	/// setBufferState and setTextureState.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_setBufferState(HandleRef self, HandleRef buffer, uint state);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D12Device_setTextureState(HandleRef self, HandleRef texture, uint state);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_getD3D12Device(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_getQueue(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D12Device_getCommand(HandleRef self);
	#endregion
}
} // namespace Ixtevio
