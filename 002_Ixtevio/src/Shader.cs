/*
 * Wraps a native shader object from the IxtevioC_arm64d library behind a managed class, with most
 * public methods forwarding to a P/Invoke entry point and passing the HandleRef in self. A wrapper
 * gets its native object in one of three ways: it creates a new one, copies another wrapper's
 * object, or adopts a raw pointer. The owner flag, fixed at construction, decides whether the
 * finalizer deletes that object. Instance methods load or create shader code from formatted text,
 * GLSL or SPIR-V, and read or set per-shader offsets and sizes. Static methods manage macros,
 * includes, a cache and a preprocessor without taking any shader handle. The nested Type enum
 * numbers shader stages, and Mask turns each stage number into one bit.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// The class does not implement IDisposable, and the finalizer is the only place it calls
/// tsShader_delete. Native deletion therefore waits for garbage collection unless other native
/// calls release the object earlier.
/// </summary>
public class Shader {
	
	/// <summary>
	/// Every import in the class names this same library file, so a rename must be applied to each
	/// DllImport attribute.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShader_new();
	
	/// <summary>
	/// Pairs this wrapper with the native pointer. Passing a HandleRef instead of a bare IntPtr
	/// keeps the wrapper reachable until each native call returns. Without it, the finalizer could
	/// delete the object in the middle of a call.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// Set only by the constructors and read only by the finalizer. It is a managed snapshot and
	/// can differ from what isOwnerPtr reports later.
	/// </summary>
	protected bool owner;
	
	/// <summary>
	/// Creates a fresh native shader, and this wrapper is responsible for deleting it.
	/// </summary>
	public Shader() {
		self = new HandleRef(this, tsShader_new());
		owner = true;
	}
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShader_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShader_equalPtr(HandleRef self, HandleRef ptr);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShader_copyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShader_clonePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShader_clearPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShader_destroyPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShader_acquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsShader_unacquirePtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShader_isValidPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShader_isOwnerPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsShader_isConstPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsShader_getCountPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsShader_getInternalPtr(HandleRef self);
	
	/// <summary>
	/// Asks the native side for a copy of the argument's object and owns the result. A null
	/// argument throws NullReferenceException in getSelf before any native call is made.
	/// </summary>
	public Shader(Shader ptr) {
		self = new HandleRef(this, tsShader_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Adopts an existing pointer without checking it, so IntPtr.Zero is accepted as is. Ownership
	/// is taken from the native isOwnerPtr query, so wrapping a borrowed pointer will not delete it
	/// on finalization.
	/// </summary>
	public Shader(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsShader_isOwnerPtr(self);
	}
	
	/// <summary>
	/// Runs on the finalizer thread at an unpredictable time. When owner is false, the native
	/// object is left for whoever owns it.
	/// </summary>
	~Shader() {
		if(owner) tsShader_delete(self);
	}
	
	public bool equalPtr(Shader ptr) {
		return tsShader_equalPtr(self, ptr.getSelf());
	}
	
	/// <summary>
	/// Goes through the IntPtr constructor, so whether the clone is deleted by its wrapper depends
	/// on what isOwnerPtr reports for the returned pointer.
	/// </summary>
	public Shader clonePtr() {
		return new Shader(tsShader_clonePtr(self));
	}
	
	public void clearPtr() {
		tsShader_clearPtr(self);
	}
	
	public void destroyPtr() {
		tsShader_destroyPtr(self);
	}
	
	public void acquirePtr() {
		tsShader_acquirePtr(self);
	}
	
	public void unacquirePtr() {
		tsShader_unacquirePtr(self);
	}
	
	public bool isValidPtr() {
		return tsShader_isValidPtr(self);
	}
	
	public bool isOwnerPtr() {
		return tsShader_isOwnerPtr(self);
	}
	
	public bool isConstPtr() {
		return tsShader_isConstPtr(self);
	}
	
	public uint getCountPtr() {
		return tsShader_getCountPtr(self);
	}
	
	public IntPtr getInternalPtr() {
		return tsShader_getInternalPtr(self);
	}
	
	/// <summary>
	/// Returns the HandleRef for passing to other wrappers' native calls, such as the copy
	/// constructor or equalPtr, while keeping this wrapper alive during those calls.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}
	
	/// <summary>
	/// Returns only the raw address. Holding it does not keep this wrapper or its native object
	/// alive.
	/// </summary>
	public IntPtr getSelfPtr() {
		return self.Handle;
	}
	
/// <summary>
/// Stage numbers are passed by value to native calls as a uint, so they must stay in step with the
/// native numbering. Unknown is 0, and the real stages run from 1 to 14.
/// </summary>
public enum Type : uint {
	
	Unknown = 0,
	Vertex = 1,
	Control = 2,
	Evaluate = 3,
	Geometry = 4,
	Fragment = 5,
	Compute = 6,
	Task = 7,
	Mesh = 8,
	RayGen = 9,
	RayMiss = 10,
	Closest = 11,
	FirstHit = 12,
	Intersection = 13,
	Callable = 14,
	
	/// <summary>
	/// One past the last stage. Because every stage number is below 32, each stage fits in a bit of
	/// the uint Mask.
	/// </summary>
	NumTypes = 15			/*< Number of shader types. */
}

/// <summary>
/// Each stage's bit is 1 shifted by its Type number, so bit 0 is never used and None means no
/// stage. For example, Vertex is 1 &lt;&lt; 1 = 2 and Fragment is 1 &lt;&lt; 5 = 32.
/// </summary>
public enum Mask : uint {
	
	None = 0U,
	
	Vertex = 1U << (int)Type.Vertex,
	Control = 1U << (int)Type.Control,
	Evaluate = 1U << (int)Type.Evaluate,
	Geometry = 1U << (int)Type.Geometry,
	Fragment = 1U << (int)Type.Fragment,
	Compute = 1U << (int)Type.Compute,
	Task = 1U << (int)Type.Task,
	Mesh = 1U << (int)Type.Mesh,
	
	RayGen = 1U << (int)Type.RayGen,
	RayMiss = 1U << (int)Type.RayMiss,
	Closest = 1U << (int)Type.Closest,
	FirstHit = 1U << (int)Type.FirstHit,
	Intersection = 1U << (int)Type.Intersection,
	Callable = 1U << (int)Type.Callable,
	
	/// <summary>
	/// Vertex plus Fragment gives 2 + 32 = 34.
	/// </summary>
	VertexFragment = Vertex | Fragment,
	/// <summary>
	/// Covers bits 1 to 5: 2 + 4 + 8 + 16 + 32 = 62. Compute, Task and Mesh are not included.
	/// </summary>
	Graphics = Vertex | Control | Evaluate | Geometry | Fragment,
	/// <summary>
	/// Covers bits 9 to 14: 512 + 1024 + 2048 + 4096 + 8192 + 16384 = 32256.
	/// </summary>
	Tracing = RayGen | RayMiss | Closest | FirstHit | Intersection | Callable,
	/// <summary>
	/// Covers every stage bit from 1 to 14, which is 2^15 - 2 = 32766 (0x7FFE).
	/// </summary>
	All = Vertex | Control | Evaluate | Geometry | Fragment | Compute | Task | Mesh |
		  RayGen | RayMiss | Closest | FirstHit | Intersection | Callable
}

public Platform getPlatform() {
	return tsShader_getPlatform(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern Platform tsShader_getPlatform(HandleRef self);

public string getPlatformName() {
	return Base.getCString(tsShader_getPlatformName(self));
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern IntPtr tsShader_getPlatformName(HandleRef self);

public uint getIndex() {
	return tsShader_getIndex(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern uint tsShader_getIndex(HandleRef self);

public void clear() {
	tsShader_clear(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_clear(HandleRef self);

public bool isCreated() {
	return tsShader_isCreated(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isCreated(HandleRef self);

/// <summary>
/// Takes the stream's HandleRef, so a null stream throws in getSelf before the native call.
/// </summary>
public bool saveState(Stream stream) {
	return tsShader_saveState(self, stream.getSelf());
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_saveState(HandleRef self, HandleRef stream);

public Shader.Type getType() {
	return tsShader_getType(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern Shader.Type tsShader_getType(HandleRef self);

/// <summary>
/// The static form names any Type value without needing a shader. The instance form below asks for
/// the name of this object's own type.
/// </summary>
public static string getTypeName(Shader.Type type) {
	return Base.getCString(tsShader_getTypeName_ST(type));
}

[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsShader_getTypeName_ST")]
private static extern IntPtr tsShader_getTypeName_ST(Shader.Type type);

public string getTypeName() {
	return Base.getCString(tsShader_getTypeName_c(self));
}

[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsShader_getTypeName_c")]
private static extern IntPtr tsShader_getTypeName_c(HandleRef self);

/// <summary>
/// Each of these predicates queries the native object directly. None of them compares getType() on
/// the managed side.
/// </summary>
public bool isVertex() {
	return tsShader_isVertex(self);
}

public bool isControl() {
	return tsShader_isControl(self);
}

public bool isEvaluate() {
	return tsShader_isEvaluate(self);
}

public bool isGeometry() {
	return tsShader_isGeometry(self);
}

public bool isFragment() {
	return tsShader_isFragment(self);
}

public bool isCompute() {
	return tsShader_isCompute(self);
}

public bool isTask() {
	return tsShader_isTask(self);
}

public bool isMesh() {
	return tsShader_isMesh(self);
}

public bool isRayGen() {
	return tsShader_isRayGen(self);
}

public bool isRayMiss() {
	return tsShader_isRayMiss(self);
}

public bool isClosest() {
	return tsShader_isClosest(self);
}

public bool isFirstHit() {
	return tsShader_isFirstHit(self);
}

public bool isIntersection() {
	return tsShader_isIntersection(self);
}

public bool isCallable() {
	return tsShader_isCallable(self);
}

/// <summary>
/// The grouped checks are answered natively and are separate from the Mask combinations declared
/// above.
/// </summary>
public bool isGraphicsType() {
	return tsShader_isGraphicsType(self);
}

public bool isTessellationType() {
	return tsShader_isTessellationType(self);
}

public bool isTracingType() {
	return tsShader_isTracingType(self);
}

public bool isMeshType() {
	return tsShader_isMeshType(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isVertex(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isControl(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isEvaluate(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isGeometry(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isFragment(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isCompute(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isTask(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isMesh(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isRayGen(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isRayMiss(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isClosest(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isFirstHit(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isIntersection(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isCallable(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isGraphicsType(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isTessellationType(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isTracingType(HandleRef self);

[DllImport("IxtevioC_arm64d.dll")]
private static extern bool tsShader_isMeshType(HandleRef self);

public string getName() {
	return Base.getString(tsShader_getName(self));
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern IntPtr tsShader_getName(HandleRef self);

public string getMacros() {
	return Base.getString(tsShader_getMacros(self));
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern IntPtr tsShader_getMacros(HandleRef self);

/// <summary>
/// These offset setters and getters are plain pass-throughs. No range check happens here, so any
/// int value, negatives included, reaches the native side unchanged.
/// </summary>
public void setSamplerOffset(int offset) {
	tsShader_setSamplerOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setSamplerOffset(HandleRef self, int offset);

public int getSamplerOffset() {
	return tsShader_getSamplerOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getSamplerOffset(HandleRef self);

public void setTextureOffset(int offset) {
	tsShader_setTextureOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setTextureOffset(HandleRef self, int offset);

public int getTextureOffset() {
	return tsShader_getTextureOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getTextureOffset(HandleRef self);

public void setSurfaceOffset(int offset) {
	tsShader_setSurfaceOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setSurfaceOffset(HandleRef self, int offset);

public int getSurfaceOffset() {
	return tsShader_getSurfaceOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getSurfaceOffset(HandleRef self);

public void setUniformOffset(int offset) {
	tsShader_setUniformOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setUniformOffset(HandleRef self, int offset);

public int getUniformOffset() {
	return tsShader_getUniformOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getUniformOffset(HandleRef self);

public void setStorageOffset(int offset) {
	tsShader_setStorageOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setStorageOffset(HandleRef self, int offset);

public int getStorageOffset() {
	return tsShader_getStorageOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getStorageOffset(HandleRef self);

public void setTracingOffset(int offset) {
	tsShader_setTracingOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setTracingOffset(HandleRef self, int offset);

public int getTracingOffset() {
	return tsShader_getTracingOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getTracingOffset(HandleRef self);

public void setTexelOffset(int offset) {
	tsShader_setTexelOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setTexelOffset(HandleRef self, int offset);

public int getTexelOffset() {
	return tsShader_getTexelOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getTexelOffset(HandleRef self);

public void setTableOffset(int offset) {
	tsShader_setTableOffset(self, offset);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setTableOffset(HandleRef self, int offset);

public int getTableOffset() {
	return tsShader_getTableOffset(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern int tsShader_getTableOffset(HandleRef self);

/// <summary>
/// Sizes are unsigned, so a negative int cannot be passed without an explicit cast.
/// </summary>
public void setPatchSize(uint size) {
	tsShader_setPatchSize(self, size);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setPatchSize(HandleRef self, uint size);

public uint getPatchSize() {
	return tsShader_getPatchSize(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern uint tsShader_getPatchSize(HandleRef self);

public void setInputSize(uint size) {
	tsShader_setInputSize(self, size);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setInputSize(HandleRef self, uint size);

public uint getInputSize() {
	return tsShader_getInputSize(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern uint tsShader_getInputSize(HandleRef self);

public void setOutputSize(uint size) {
	tsShader_setOutputSize(self, size);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern void tsShader_setOutputSize(HandleRef self, uint size);

public uint getOutputSize() {
	return tsShader_getOutputSize(self);
}

[DllImport("IxtevioC_arm64d.dll")]
private static extern uint tsShader_getOutputSize(HandleRef self);

/// <summary>
/// The text is built on the managed side with string.Format before the call, so the native
/// parameter named format receives the finished string. Braces in format must be doubled, even when
/// no args are given, or string.Format throws FormatException.
/// </summary>
public bool load(Shader.Type type, string name, string format, params object[] args) {
	return tsShader_load_STss(self, type, name, string.Format(format, args));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_load_STss(HandleRef self, Shader.Type type, string name, string format);

/// <summary>
/// Unlike the load overload above, format is passed through untouched, with no string.Format step.
/// </summary>
public bool create(Shader.Type type, string src, string format) {
	return tsShader_create_STss(self, type, src, format);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_create_STss(HandleRef self, Shader.Type type, string src, string format);

/// <summary>
/// This String is a wrapper exposing getSelf, not the managed string type. When macros is null,
/// Base.Null is sent instead. A null includes array is sent with a count of 0; otherwise the count
/// is its Length.
/// </summary>
public bool load(Shader.Type type, string name, String macros = null, string[] includes = null) {
	return tsShader_load_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_load_STscSspu(HandleRef self, Shader.Type type, string name, HandleRef macros, string[] includes, uint size);

public bool create(Shader.Type type, string src, String macros = null, string[] includes = null) {
	return tsShader_create_STscSspu(self, type, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_create_STscSspu(HandleRef self, Shader.Type type, string src, HandleRef macros, string[] includes, uint size);

/// <summary>
/// Same managed formatting as load, with the same brace rule, before calling the GLSL entry point.
/// </summary>
public bool loadGLSL(Shader.Type type, string name, string format, params object[] args) {
	return tsShader_loadGLSL_STss(self, type, name, string.Format(format, args));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_loadGLSL_STss(HandleRef self, Shader.Type type, string name, string format);

public bool createGLSL(Shader.Type type, string src, string format) {
	return tsShader_createGLSL_STss(self, type, src, format);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_createGLSL_STss(HandleRef self, Shader.Type type, string src, string format);

/// <summary>
/// Same null handling for macros and includes as the general load overload, but routed to the GLSL
/// entry points.
/// </summary>
public bool loadGLSL(Shader.Type type, string name, String macros = null, string[] includes = null) {
	return tsShader_loadGLSL_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_loadGLSL_STscSspu(HandleRef self, Shader.Type type, string name, HandleRef macros, string[] includes, uint size);

public bool createGLSL(Shader.Type type, string src, String macros = null, string[] includes = null) {
	return tsShader_createGLSL_STscSspu(self, type, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_createGLSL_STscSspu(HandleRef self, Shader.Type type, string src, HandleRef macros, string[] includes, uint size);

/// <summary>
/// Takes only a name, with no macros or includes.
/// </summary>
public bool loadSPIRV(Shader.Type type, string name) {
	return tsShader_loadSPIRV(self, type, name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_loadSPIRV(HandleRef self, Shader.Type type, string name);

/// <summary>
/// The count passed is the number of 32-bit words, not bytes. For example, a 5-element array sends
/// 5. A null array throws NullReferenceException when its Length is read, before the native call.
/// </summary>
public bool createSPIRV(Shader.Type type, uint[] data) {
	return tsShader_createSPIRV(self, type, data, (uint)data.Length);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_createSPIRV(HandleRef self, Shader.Type type, uint[] data, uint data_size);

/// <summary>
/// These cache functions are static and pass no shader handle, so they act on state held in the
/// native library rather than on one instance.
/// </summary>
public static bool hasCache() {
	return tsShader_hasCache();
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_hasCache();

public static bool setCache(string name) {
	return tsShader_setCache(name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_setCache(string name);

/// <summary>
/// Both hash and stream are unwrapped with getSelf, so neither may be null.
/// </summary>
public static bool loadCache(String hash, Stream stream) {
	return tsShader_loadCache(hash.getSelf(), stream.getSelf());
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_loadCache(HandleRef hash, HandleRef stream);

public static bool saveCache(String hash, Stream stream) {
	return tsShader_saveCache(hash.getSelf(), stream.getSelf());
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_saveCache(HandleRef hash, HandleRef stream);

public static void clearCache() {
	tsShader_clearCache();
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern void tsShader_clearCache();

public static bool isMacro(string name) {
	return tsShader_isMacro(name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_isMacro(string name);

/// <summary>
/// Overloads are picked by the compile-time type of value. For example, setMacro("N", 1) calls the
/// int entry point and setMacro("N", 1u) calls the uint one.
/// </summary>
public static bool setMacro(string name, int value) {
	return tsShader_setMacro_si(name, value);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi, EntryPoint = "tsShader_setMacro_si")]
private static extern bool tsShader_setMacro_si(string name, int value);

public static bool setMacro(string name, uint value) {
	return tsShader_setMacro_su(name, value);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi, EntryPoint = "tsShader_setMacro_su")]
private static extern bool tsShader_setMacro_su(string name, uint value);

/// <summary>
/// With value omitted, an empty string is sent as the macro's value.
/// </summary>
public static bool setMacro(string name, string value = "") {
	return tsShader_setMacro_ss(name, value);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi, EntryPoint = "tsShader_setMacro_ss")]
private static extern bool tsShader_setMacro_ss(string name, string value);

public static bool setMacros(string macros) {
	return tsShader_setMacros(macros);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_setMacros(string macros);

public static bool removeMacro(string name) {
	return tsShader_removeMacro(name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_removeMacro(string name);

public static void clearMacros() {
	tsShader_clearMacros();
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern void tsShader_clearMacros();

public static bool isInclude(string name) {
	return tsShader_isInclude(name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_isInclude(string name);

/// <summary>
/// src is the wrapper String and is unwrapped with getSelf, so a null src throws before the native
/// call.
/// </summary>
public static bool setInclude(string name, String src) {
	return tsShader_setInclude(name, src.getSelf());
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_setInclude(string name, HandleRef src);

public static bool removeInclude(string name) {
	return tsShader_removeInclude(name);
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern bool tsShader_removeInclude(string name);

public static void clearIncludes() {
	tsShader_clearIncludes();
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern void tsShader_clearIncludes();

/// <summary>
/// Unlike load, this overload passes format through without string.Format. The returned native
/// pointer is turned into a managed string by Base.getString.
/// </summary>
public static string preprocessor(string src, string format) {
	return Base.getString(tsShader_preprocessor_ss(src, format));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern IntPtr tsShader_preprocessor_ss(string src, string format);

/// <summary>
/// Uses the same null-to-Base.Null and null-to-zero-count handling as the load and create
/// overloads.
/// </summary>
public static string preprocessor(string src, String macros = null, string[] includes = null) {
	return Base.getString(tsShader_preprocessor_scSspu(src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0)));
}

[DllImport("IxtevioC_arm64d.dll", CharSet = CharSet.Ansi)]
private static extern IntPtr tsShader_preprocessor_scSspu(string src, HandleRef macros, string[] includes, uint size);

/// <summary>
/// The first Owner value comes from the native query, and the last comes from the managed owner
/// field, so a mismatch between them shows up here. The x8 format pads each address to at least
/// eight hex digits.
/// </summary>
public override string ToString() {
	return "Ixtevio.Shader: Valid: " + tsShader_isValidPtr(self) +
		   "; Owner: " + tsShader_isOwnerPtr(self) +
		   "; Const: " + tsShader_isConstPtr(self) +
		   "; Count: " + tsShader_getCountPtr(self) +
		   "; Internal: 0x" + tsShader_getInternalPtr(self).ToString("x8") +
		   "; Self: 0x" + self.Handle.ToString("x8") +
		   "; Owner: " + owner;
}

/// <summary>
/// Lets a wrapper be tested directly, as in if (shader). A null reference gives false without any
/// native call; otherwise the result is the native validity check.
/// </summary>
public static implicit operator bool(Shader ptr) {
	return ptr != null && tsShader_isValidPtr(ptr.getSelf());
}
}
}
