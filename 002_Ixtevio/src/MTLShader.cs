/*
 * Exposes a native Metal shader from IxtevioC_arm64d.dll as a Shader subclass, with every call
 * passing the HandleRef held in the inherited self field. Constructors create, copy, adopt or cast
 * a native pointer and record ownership in the inherited owner field, which the cast path leaves
 * untouched. The indirect-execution switch is written and read only through native calls, so no
 * managed copy of it exists. getLibrary and getFunction return raw native pointers. ToString and
 * the implicit bool conversion report native state, and a null reference converts to false before
 * any native call.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixtevio {

public sealed class MTLShader : Shader {
	
	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_new();
	
	public MTLShader() {
		// Makes a new native object and marks this wrapper as its owner. HandleRef stops the
		// wrapper from being collected during calls that pass self.
		self = new HandleRef(this, tsMTLShader_new());
		owner = true;
	}
	
	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_delete(HandleRef self);
	
	/* Pointer functions
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMTLShader_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_baseShaderPtr(HandleRef self);
	
	public MTLShader(MTLShader ptr) {
		// Claims ownership of the copyPtr result for the source. Calling with null throws
		// NullReferenceException at ptr.getSelf().
		self = new HandleRef(this, tsMTLShader_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public MTLShader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// The owner flag comes from the native object itself, so adopting a pointer creates no
		// ownership the native side does not report.
		owner = tsMTLShader_isOwnerPtr(self);
	}
	
	public MTLShader(Shader ptr) {
		// Casting from the base handle leaves owner as set by Shader, because this constructor
		// never assigns it.
		self = new HandleRef(this, tsMTLShader_castShaderPtr(ptr.getSelf()));
	}
	
	/* Base casts
	 */
	public Shader toShader() { return new Shader(tsMTLShader_baseShaderPtr(self)); }
	
	/* Indirect execution
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMTLShader_setIndirect(HandleRef self, bool enabled);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMTLShader_isIndirect(HandleRef self);
	
	/* Indirect execution
	 */
	public void setIndirect(bool enabled) { tsMTLShader_setIndirect(self, enabled); }
	/// <summary>
	/// The answer comes from the native object on every call, not from a managed field, so it
	/// reflects whatever setIndirect or native code last stored.
	/// </summary>
	public bool isIndirect() { return tsMTLShader_isIndirect(self); }
	
	/* Get methods
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_getLibrary(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMTLShader_getFunction(HandleRef self);
	
	/* Get methods
	 */
	 public IntPtr getLibrary() { return tsMTLShader_getLibrary(self); }
	 /// <summary>
	 /// Both getters return untyped native pointers, so their meaning and lifetime depend on the
	 /// native side, not on this wrapper.
	 /// </summary>
	 public IntPtr getFunction() { return tsMTLShader_getFunction(self); }
	
	/* Formatted output
	 */
	public override string ToString() { return "Ixtevio.MTLShader: Valid: " + tsMTLShader_isValidPtr(self).ToString() + "; Owner: " + tsMTLShader_isOwnerPtr(self).ToString() + "; Const: " + tsMTLShader_isConstPtr(self).ToString() + "; Count: " + tsMTLShader_getCountPtr(self).ToString() + "; Internal: 0x" + tsMTLShader_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	
	/* Bool operator
	 */
	public static implicit operator bool(MTLShader ptr) { return ptr != null && tsMTLShader_isValidPtr(ptr.getSelf()); }
}
}
