/*
 * Wraps a native Direct3D 11 device behind a managed class derived from Device, calling into
 * IxtevioC_arm64d.dll through P/Invoke. Every member forwards to a tsD3D11Device_ export and
 * passes the handle held in self. The constructors decide where that handle comes from: freshly
 * created, copied, adopted from a raw pointer, or cast from a base Device. The getters return
 * native pointers as plain IntPtr values with no wrapper around them.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class D3D11Device : Device {
		
	#region public

	public D3D11Device() {
		// The four creating constructors differ only in which native export they call: one takes
		// no argument, the others take the handle of a Context, Surface or Window obtained through
		// getSelf. Each one records owner as true.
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
		// The new wrapper holds whatever pointer the native copy export returns. It does not share
		// ptr's HandleRef.
		self = new HandleRef(this, tsD3D11Device_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public D3D11Device(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// An adopted raw pointer is not assumed to be owned. The native side is asked, so wrapping
		// a pointer that native code reports as not owned leaves owner false.
		owner = tsD3D11Device_isOwnerPtr(self);
	}
	
	public D3D11Device(Device ptr) {
		// The base handle goes through the native cast export, and owner is not assigned in this
		// constructor. A null ptr throws NullReferenceException at getSelf before any native call
		// is made.
		self = new HandleRef(this, tsD3D11Device_castDevicePtr(ptr.getSelf()));
	}
	
	public Device toDevice() {
		// Builds a new Device wrapper around the native base pointer through Device's IntPtr
		// constructor, rather than returning this.
		return new Device(tsD3D11Device_baseDevicePtr(self));
	}
	
	public System.IntPtr getD3D11Device() {
		// Hands out the underlying native device as a bare IntPtr, unlike the HandleRef used for
		// calls.
		return tsD3D11Device_getD3D11Device(self);
	}
	
	public System.IntPtr getCommand() {
		return tsD3D11Device_getCommand(self);
	}
	
	public override string ToString() {
		// Owner appears twice: the first value is reported by native code and the second is the
		// managed owner field. The x8 format pads to at least eight hex digits, so 0x1a prints as
		// 0x0000001a, while longer 64-bit addresses print in full.
		return "Ixtevio.D3D11Device: Valid: " + tsD3D11Device_isValidPtr(self) + "; Owner: " + tsD3D11Device_isOwnerPtr(self) + "; Const: " + tsD3D11Device_isConstPtr(self) + "; Count: " + tsD3D11Device_getCountPtr(self) + "; Internal: 0x" + tsD3D11Device_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	
	// global operators
	public static implicit operator bool(D3D11Device ptr) {
		// The null test short-circuits, so if (device) on a null reference yields false without
		// calling native code. Otherwise validity is decided natively.
		return ptr != null && tsD3D11Device_isValidPtr(ptr.getSelf());
	}
	#endregion

	// pinvoke
	#region private

	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_new();
	/// <summary>
	/// Passing HandleRef keeps the managed wrapper from being collected until the native call
	/// returns. bool results use the default marshalling of a 4-byte Win32 BOOL.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_new_C(HandleRef context);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_new_S(HandleRef surface);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_new_W(HandleRef window);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Device_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Device_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Device_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Device_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Device_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Device_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Device_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Device_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Device_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsD3D11Device_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Device_equalDevicePtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_castDevicePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_baseDevicePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_getD3D11Device(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern System.IntPtr tsD3D11Device_getCommand(HandleRef self);
	#endregion
}
} // namespace Ixtevio
