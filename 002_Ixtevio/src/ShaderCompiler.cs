/*
 * Drives a native shader compiler from IxtevioC_arm64d.dll through a Shader-derived wrapper that
 * holds its pointer in the inherited self field. Constructors create, copy, adopt or cast that
 * pointer, setting the inherited owner flag except on the cast path. Options are a uint bit set
 * read and written through native calls. Output comes out either as binary, written into a
 * caller's Stream by getBinary, or as text returned by getSource. Both take a target Platform that
 * defaults to Platform.Unknown. ToString and the implicit bool conversion report native validity
 * and ownership, with null giving false before any native call.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixtevio {

public sealed class ShaderCompiler : Shader {

	/* ShaderCompiler flags
	 */
	public enum Flags : uint {
		/// <summary>
		/// Flags are single bits, so options combine with | and cross to native code as one uint.
		/// For example None | MSLIndirect is 1.
		/// </summary>
		None		= 0,
		MSLIndirect	= (1U << 0),		// Enable Metal indirect shader execution
	}
	
	/* Constructors
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_new();
	
	public ShaderCompiler() {
		// The new native compiler is owned by this wrapper. HandleRef keeps the wrapper alive
		// while native calls that take self are running.
		self = new HandleRef(this, tsShaderCompiler_new());
		owner = true;
	}
	
	/* Destructor
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_delete(HandleRef self);
	
	/* Pointer functions
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsShaderCompiler_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_equalShaderPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_castShaderPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_baseShaderPtr(HandleRef self);
	
	public ShaderCompiler(ShaderCompiler ptr) {
		// The result of copyPtr is always owned by the new wrapper. A null source throws at
		// ptr.getSelf().
		self = new HandleRef(this, tsShaderCompiler_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	public ShaderCompiler(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Whether this wrapper owns an adopted pointer is decided by the native object's own
		// answer.
		owner = tsShaderCompiler_isOwnerPtr(self);
	}
	
	public ShaderCompiler(Shader ptr) {
		// owner is not set on this path, so it stays at the Shader base's value.
		self = new HandleRef(this, tsShaderCompiler_castShaderPtr(ptr.getSelf()));
	}
	
	/* Base casts
	 */
	public Shader toShader() { return new Shader(tsShaderCompiler_baseShaderPtr(self)); }
	
	/* Compiler flags
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShaderCompiler_setFlags(HandleRef self, Flags flags);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Flags tsShaderCompiler_getFlags(HandleRef self);
	
	/* Compiler flags
	 */
	public void setFlags(Flags flags) { tsShaderCompiler_setFlags(self, flags); }
	/// <summary>
	/// Reads the flag set back from native code on each call, so it can differ from the last value
	/// passed to setFlags if native code changes it.
	/// </summary>
	public Flags getFlags() { return tsShaderCompiler_getFlags(self); }
	
	/* Get methods
	 */
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShaderCompiler_getBinary(HandleRef self, HandleRef stream, Platform platform);
	/// <summary>
	/// The native function returns a pointer to text, which getSource turns into a managed string
	/// through Base.getString. getBinary instead writes into the given Stream and returns the
	/// native success result. A null stream throws at stream.getSelf() before any native call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShaderCompiler_getSource(HandleRef self, Platform platform);
	
	/* Get methods
	 */
	 public bool getBinary(Stream stream, Platform platform = Platform.Unknown) { return tsShaderCompiler_getBinary(self, stream.getSelf(), platform); }
	 /// <summary>
	 /// Omitting platform passes Platform.Unknown to the native compiler, the same default
	 /// getBinary uses.
	 /// </summary>
	 public string getSource(Platform platform = Platform.Unknown) { return Base.getString(tsShaderCompiler_getSource(self, platform)); }
	
	/* Formatted output
	 */
	public override string ToString() { return "Ixtevio.ShaderCompiler: Valid: " + tsShaderCompiler_isValidPtr(self).ToString() + "; Owner: " + tsShaderCompiler_isOwnerPtr(self).ToString() + "; Const: " + tsShaderCompiler_isConstPtr(self).ToString() + "; Count: " + tsShaderCompiler_getCountPtr(self).ToString() + "; Internal: 0x" + tsShaderCompiler_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	
	/* Bool operator
	 */
	public static implicit operator bool(ShaderCompiler ptr) { return ptr != null && tsShaderCompiler_isValidPtr(ptr.getSelf()); }
}
}
