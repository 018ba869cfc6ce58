/*
 * Wraps native render-target objects for several graphics backends (D3D11, Metal, Vulkan, OpenGL,
 * OpenGL ES), each as a sealed subclass of the managed Target base, by calling into a native
 * library through P/Invoke. Every wrapper stores a HandleRef to its native object in the inherited
 * self field, along with a managed owner flag. Constructors either create a new native object,
 * copy an existing one, adopt a raw pointer, or cast from a generic Target handle, and toTarget
 * converts back to the base type. The backend getters hand back native handles or framebuffer IDs
 * as IntPtr or uint without interpreting them. ToString and the implicit bool conversion query the
 * native object directly, so both need the native library to be loadable.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/*
/// <summary>
/// <para>
/// D3D11 target class provides access to platform specific properties.
/// </para>
/// </summary>
*/
public sealed class D3D11Target : Target {

/*
	/// \cond
*/

	// Constructors
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_new();

	// Destructor
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Target_delete(HandleRef self);

	// Object interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Target_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// Used by the copy constructor: the pointer it returns becomes the new wrapper's handle, and
	/// that wrapper then marks itself as owner.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Target_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Target_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Target_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsD3D11Target_unacquirePtr(HandleRef self);
	/// <summary>
	/// The bool return uses default P/Invoke marshaling, which reads a 4-byte Win32 BOOL, so any
	/// nonzero native value becomes true. Both ToString and the implicit bool conversion rely on
	/// this call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Target_isValidPtr(HandleRef self);
	/// <summary>
	/// Read by the IntPtr constructor, so an adopted pointer takes its owner flag from the native
	/// object rather than assuming ownership.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Target_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Target_isConstPtr(HandleRef self);
	/// <summary>
	/// The count is only reported in ToString diagnostics here; nothing in this class branches on
	/// it.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsD3D11Target_getCountPtr(HandleRef self);
	/// <summary>
	/// Only printed as hexadecimal in ToString, which lets the native internal pointer be compared
	/// against the wrapper's own handle.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_getInternalPtr(HandleRef self);

	// Compare interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsD3D11Target_equalTargetPtr(HandleRef self, HandleRef ptr);

	// Cast interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_castTargetPtr(HandleRef self);
	/// <summary>
	/// Works in the opposite direction from castTargetPtr: it turns this backend handle back into a
	/// generic Target handle for toTarget.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_baseTargetPtr(HandleRef self);

	// Get interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_getRenderTargetViews(HandleRef self);
	/// <summary>
	/// Returns a single view pointer. getRenderTargetViews, by contrast, returns a pointer to an
	/// array that must be copied out.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsD3D11Target_getDepthStencilView(HandleRef self);

/*
	/// \endcond
*/

	// Constructors
	public D3D11Target() { self = new HandleRef(this, tsD3D11Target_new()); owner = true; }
	/// <summary>
	/// The new handle comes from native copyPtr, so this wrapper owns its own native object.
	/// Passing null for ptr throws NullReferenceException at ptr.getSelf() before any native call
	/// is made.
	/// </summary>
	public D3D11Target(D3D11Target ptr) { self = new HandleRef(this, tsD3D11Target_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing native pointer without copying it. Ownership is decided by asking the
	/// native object, so wrapping a borrowed pointer does not make this wrapper responsible for it.
	/// </summary>
	public D3D11Target(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsD3D11Target_isOwnerPtr(self); }
	/// <summary>
	/// Converts a generic Target into this backend type through native castTargetPtr. owner is not
	/// assigned here, so it keeps whatever value the base class gave it.
	/// </summary>
	public D3D11Target(Target ptr) { self = new HandleRef(this, tsD3D11Target_castTargetPtr(ptr.getSelf())); }
	/// <summary>
	/// The returned Target wraps the pointer from baseTargetPtr through the base IntPtr
	/// constructor, not through this wrapper's own handle.
	/// </summary>
	public Target toTarget() { return new Target(tsD3D11Target_baseTargetPtr(self)); }

	// Get interface
	///
	///<summary>
	/// <para>
	/// Get render target views.
	/// </para>
	///</summary>
	///
	public IntPtr[] getRenderTargetViews() { IntPtr[] ret = new IntPtr[getNumTargets()]; Base.setData(ref ret, tsD3D11Target_getRenderTargetViews(self), IntPtr.Size); return ret; }
	///
	///<summary>
	/// <para>
	/// Get depth stencil view.
	/// </para>
	///</summary>
	///
	public IntPtr getDepthStencilView() { return tsD3D11Target_getDepthStencilView(self); }

/*
	/// \cond
*/

	public override string ToString() {
		// Every field except the final owner makes its own native call. Owner appears twice, first
		// as the native flag and then as the managed field, so any mismatch between them shows up
		// side by side. The "x8" format pads to at least eight hex digits, so handle 0x1a2b prints
		// as 0x00001a2b, and longer 64-bit values print in full.
		return "Ixtevio.D3D11Target: Valid: " + tsD3D11Target_isValidPtr(self) + "; Owner: " + tsD3D11Target_isOwnerPtr(self) + "; Const: " + tsD3D11Target_isConstPtr(self) + "; Count: " + tsD3D11Target_getCountPtr(self) + "; Internal: 0x" + tsD3D11Target_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(D3D11Target ptr) {
		// The null test short-circuits, so a null reference converts to false without calling into
		// native code. Any other reference is true only when the native object reports itself
		// valid.
		return ptr != null && tsD3D11Target_isValidPtr(ptr.getSelf());
	}

/*
	/// \endcond
*/
}
/*
/// <summary>
/// <para>
/// MTL target class provides access to platform specific properties.
/// </para>
/// </summary>
*/
public sealed class MTLTarget : Target {

/*
	/// \cond
*/

	// Constructors
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_new();

	// Destructor
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLTarget_delete(HandleRef self);

	// Object interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLTarget_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// The Metal counterpart of the copy call: the MTLTarget copy constructor wraps its result and
	/// takes ownership.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLTarget_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLTarget_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLTarget_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLTarget_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLTarget_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLTarget_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLTarget_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMTLTarget_getCountPtr(HandleRef self);
	/// <summary>
	/// Like the D3D11 version, this internal pointer only feeds the hexadecimal Internal field of
	/// ToString.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_getInternalPtr(HandleRef self);

	// Compare interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLTarget_equalTargetPtr(HandleRef self, HandleRef ptr);

	// Cast interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_castTargetPtr(HandleRef self);
	/// <summary>
	/// Used by toTarget to recover the generic Target handle from this Metal handle.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_baseTargetPtr(HandleRef self);

	// Get interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLTarget_getDescriptor(HandleRef self);

/*
	/// \endcond
*/

	// Constructors
	public MTLTarget() { self = new HandleRef(this, tsMTLTarget_new()); owner = true; }
	/// <summary>
	/// Owner is set to true because copyPtr produces a separate native object for this wrapper. A
	/// null argument throws before any native call.
	/// </summary>
	public MTLTarget(MTLTarget ptr) { self = new HandleRef(this, tsMTLTarget_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Takes the raw pointer as-is and asks native code whether this wrapper owns it.
	/// </summary>
	public MTLTarget(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsMTLTarget_isOwnerPtr(self); }
	/// <summary>
	/// Casts a generic Target handle to the Metal type in native code, leaving the owner field
	/// untouched.
	/// </summary>
	public MTLTarget(Target ptr) { self = new HandleRef(this, tsMTLTarget_castTargetPtr(ptr.getSelf())); }
	/// <summary>
	/// The returned base wrapper is built from the native base pointer through the Target IntPtr
	/// constructor.
	/// </summary>
	public Target toTarget() { return new Target(tsMTLTarget_baseTargetPtr(self)); }

	// Get interface
	///
	///<summary>
	/// <para>
	/// Get descriptor.
	/// </para>
	///</summary>
	///
	public IntPtr getDescriptor() { return tsMTLTarget_getDescriptor(self); }

/*
	/// \cond
*/

	public override string ToString() {
		// Reports native validity, native ownership, const state, count and internal pointer, plus
		// the managed handle and owner flag, with pointers shown in at least eight hex digits.
		return "Ixtevio.MTLTarget: Valid: " + tsMTLTarget_isValidPtr(self) + "; Owner: " + tsMTLTarget_isOwnerPtr(self) + "; Const: " + tsMTLTarget_isConstPtr(self) + "; Count: " + tsMTLTarget_getCountPtr(self) + "; Internal: 0x" + tsMTLTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(MTLTarget ptr) {
		// A null MTLTarget yields false before native code is reached; otherwise the result is the
		// native validity check.
		return ptr != null && tsMTLTarget_isValidPtr(ptr.getSelf());
	}

/*
	/// \endcond
*/
}
/*
/// <summary>
/// <para>
/// VK target class provides access to platform specific properties.
/// </para>
/// </summary>
*/
public sealed class VKTarget : Target {

/*
	/// \cond
*/

	// Constructors
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_new();

	// Destructor
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsVKTarget_delete(HandleRef self);

	// Object interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsVKTarget_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// Backs the VKTarget copy constructor, which then treats the copied native object as its own.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsVKTarget_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsVKTarget_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsVKTarget_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsVKTarget_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsVKTarget_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsVKTarget_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsVKTarget_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsVKTarget_getCountPtr(HandleRef self);
	/// <summary>
	/// Feeds only the Internal field of the Vulkan ToString output.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_getInternalPtr(HandleRef self);

	// Compare interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsVKTarget_equalTargetPtr(HandleRef self, HandleRef ptr);

	// Cast interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_castTargetPtr(HandleRef self);
	/// <summary>
	/// Recovers the generic Target pointer for toTarget, the reverse of castTargetPtr.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_baseTargetPtr(HandleRef self);

	// Get interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_getRenderPass(HandleRef self);
	/// <summary>
	/// Like getRenderPass, this returns a raw native handle as IntPtr, with no array copy involved.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsVKTarget_getFramebuffer(HandleRef self);

/*
	/// \endcond
*/

	// Constructors
	public VKTarget() { self = new HandleRef(this, tsVKTarget_new()); owner = true; }
	/// <summary>
	/// Copying through native copyPtr gives this wrapper an independent native object, hence owner
	/// is true.
	/// </summary>
	public VKTarget(VKTarget ptr) { self = new HandleRef(this, tsVKTarget_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts the pointer without copying; the owner flag mirrors what the native object reports.
	/// </summary>
	public VKTarget(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsVKTarget_isOwnerPtr(self); }
	/// <summary>
	/// The Vulkan-typed handle comes from native castTargetPtr applied to the base handle; owner is
	/// not set here.
	/// </summary>
	public VKTarget(Target ptr) { self = new HandleRef(this, tsVKTarget_castTargetPtr(ptr.getSelf())); }
	/// <summary>
	/// Builds a fresh Target wrapper around the native base pointer.
	/// </summary>
	public Target toTarget() { return new Target(tsVKTarget_baseTargetPtr(self)); }

	// Get interface
	///
	///<summary>
	/// <para>
	/// Get render pass.
	/// </para>
	///</summary>
	///
	public IntPtr getRenderPass() { return tsVKTarget_getRenderPass(self); }
	///
	///<summary>
	/// <para>
	/// Get framebuffer.
	/// </para>
	///</summary>
	///
	public IntPtr getFramebuffer() { return tsVKTarget_getFramebuffer(self); }

/*
	/// \cond
*/

	public override string ToString() {
		// Makes five native queries, then appends the managed handle and owner flag, so this needs
		// a live native library even for logging.
		return "Ixtevio.VKTarget: Valid: " + tsVKTarget_isValidPtr(self) + "; Owner: " + tsVKTarget_isOwnerPtr(self) + "; Const: " + tsVKTarget_isConstPtr(self) + "; Count: " + tsVKTarget_getCountPtr(self) + "; Internal: 0x" + tsVKTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(VKTarget ptr) {
		// Null converts to false with no native call; a non-null wrapper defers to native
		// validity.
		return ptr != null && tsVKTarget_isValidPtr(ptr.getSelf());
	}

/*
	/// \endcond
*/
}
/*
/// <summary>
/// <para>
/// OpenGL target class provides access to platform specific properties.
/// </para>
/// </summary>
*/
public sealed class GLTarget : Target {

/*
	/// \cond
*/

	// Constructors
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_new();

	// Destructor
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLTarget_delete(HandleRef self);

	// Object interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLTarget_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// Used only by the GLTarget copy constructor, which stores the returned pointer and marks
	/// itself owner.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLTarget_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLTarget_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLTarget_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLTarget_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLTarget_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLTarget_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLTarget_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLTarget_getCountPtr(HandleRef self);
	/// <summary>
	/// Appears only in the OpenGL ToString diagnostics.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_getInternalPtr(HandleRef self);

	// Compare interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLTarget_equalTargetPtr(HandleRef self, HandleRef ptr);

	// Cast interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_castTargetPtr(HandleRef self);
	/// <summary>
	/// Gives toTarget its generic Target pointer.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLTarget_baseTargetPtr(HandleRef self);

	// Get interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLTarget_getFramebufferID(HandleRef self);

/*
	/// \endcond
*/

	// Constructors
	public GLTarget() { self = new HandleRef(this, tsGLTarget_new()); owner = true; }
	/// <summary>
	/// Owner is true because the native copy is a separate object held by this wrapper.
	/// </summary>
	public GLTarget(GLTarget ptr) { self = new HandleRef(this, tsGLTarget_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Wraps the raw pointer directly; whether this wrapper owns it is decided by native
	/// isOwnerPtr.
	/// </summary>
	public GLTarget(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsGLTarget_isOwnerPtr(self); }
	/// <summary>
	/// Casts from the base Target handle in native code and does not assign owner.
	/// </summary>
	public GLTarget(Target ptr) { self = new HandleRef(this, tsGLTarget_castTargetPtr(ptr.getSelf())); }
	/// <summary>
	/// Unlike the D3D11, Metal and Vulkan getters, this class's getter returns a uint ID rather
	/// than an IntPtr.
	/// </summary>
	public Target toTarget() { return new Target(tsGLTarget_baseTargetPtr(self)); }

	// Get interface
	///
	///<summary>
	/// <para>
	/// Get framebuffer ID.
	/// </para>
	///</summary>
	///
	public uint getFramebufferID() { return tsGLTarget_getFramebufferID(self); }

/*
	/// \cond
*/

	public override string ToString() {
		// The native owner value and the managed owner field are printed separately, so a
		// cast-constructed wrapper can show them differing.
		return "Ixtevio.GLTarget: Valid: " + tsGLTarget_isValidPtr(self) + "; Owner: " + tsGLTarget_isOwnerPtr(self) + "; Const: " + tsGLTarget_isConstPtr(self) + "; Count: " + tsGLTarget_getCountPtr(self) + "; Internal: 0x" + tsGLTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(GLTarget ptr) {
		// The reference check runs first, so a null GLTarget converts to false without any native
		// call.
		return ptr != null && tsGLTarget_isValidPtr(ptr.getSelf());
	}

/*
	/// \endcond
*/
}
/*
/// <summary>
/// <para>
/// OpenGLES target class provides access to platform specific properties.
/// </para>
/// </summary>
*/
public sealed class GLESTarget : Target {

/*
	/// \cond
*/

	// Constructors
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_new();

	// Destructor
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESTarget_delete(HandleRef self);

	// Object interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESTarget_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// The GLES copy constructor relies on this call and owns the result.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESTarget_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESTarget_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESTarget_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsGLESTarget_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESTarget_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESTarget_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESTarget_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLESTarget_getCountPtr(HandleRef self);
	/// <summary>
	/// Printed in hexadecimal by the GLES ToString and used nowhere else in this class.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_getInternalPtr(HandleRef self);

	// Compare interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsGLESTarget_equalTargetPtr(HandleRef self, HandleRef ptr);

	// Cast interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_castTargetPtr(HandleRef self);
	/// <summary>
	/// Supplies the base Target pointer that toTarget wraps.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsGLESTarget_baseTargetPtr(HandleRef self);

	// Get interface
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsGLESTarget_getFramebufferID(HandleRef self);

/*
	/// \endcond
*/

	// Constructors
	public GLESTarget() { self = new HandleRef(this, tsGLESTarget_new()); owner = true; }
	/// <summary>
	/// A copied GLES target owns its own native object, so owner is set to true.
	/// </summary>
	public GLESTarget(GLESTarget ptr) { self = new HandleRef(this, tsGLESTarget_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing native pointer, with ownership reported by native code.
	/// </summary>
	public GLESTarget(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsGLESTarget_isOwnerPtr(self); }
	/// <summary>
	/// Native castTargetPtr converts the generic handle to the GLES type; owner keeps its base
	/// value.
	/// </summary>
	public GLESTarget(Target ptr) { self = new HandleRef(this, tsGLESTarget_castTargetPtr(ptr.getSelf())); }
	/// <summary>
	/// Returns a new Target wrapper built from the native base pointer.
	/// </summary>
	public Target toTarget() { return new Target(tsGLESTarget_baseTargetPtr(self)); }

	// Get interface
	///
	///<summary>
	/// <para>
	/// Get framebuffer ID.
	/// </para>
	///</summary>
	///
	public uint getFramebufferID() { return tsGLESTarget_getFramebufferID(self); }

/*
	/// \cond
*/

	public override string ToString() {
		// Gathers native state and managed fields into one diagnostic line, padding pointers to at
		// least eight hex digits.
		return "Ixtevio.GLESTarget: Valid: " + tsGLESTarget_isValidPtr(self) + "; Owner: " + tsGLESTarget_isOwnerPtr(self) + "; Const: " + tsGLESTarget_isConstPtr(self) + "; Count: " + tsGLESTarget_getCountPtr(self) + "; Internal: 0x" + tsGLESTarget_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(GLESTarget ptr) {
		// A null reference short-circuits to false; otherwise the conversion returns native
		// validity for the GLES object.
		return ptr != null && tsGLESTarget_isValidPtr(ptr.getSelf());
	}

/*
	/// \endcond
*/
}
}
