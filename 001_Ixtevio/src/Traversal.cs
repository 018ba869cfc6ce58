/*
 * Wraps one native traversal object in a managed class by holding its pointer in a HandleRef,
 * together with an owner flag that decides whether the finalizer frees the native object. Objects
 * come from the three constructors: a new native object, a native copy of another wrapper, or a
 * raw pointer adopted from elsewhere. Every public method forwards to the matching export of
 * IxtevioC_x64.dll, with the handle as the first argument. Results are converted on the managed
 * side: strings go through Base helpers, and shader pointers are wrapped in Shader. The binding
 * groups (samplers, textures, surfaces, uniforms, storages, tracings, texels, tables) repeat one
 * add, count, offset, mask and getter pattern.
 */
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Managed wrapper over a native traversal object held through a HandleRef. Methods forward to
/// IxtevioC_x64.dll with the handle as the first argument. Binding setters return this so calls
/// can be chained.
/// </summary>
public class Traversal {

	/* Handle */
	protected HandleRef self;
	/// <summary>
	/// Cached ownership, read only by the finalizer to decide whether to call tsTraversal_delete.
	/// The two constructors that obtain a fresh or copied pointer set it to true. The raw-pointer
	/// constructor asks the native side once and never refreshes it.
	/// </summary>
	protected bool owner;
	/// <summary>
	/// Returns the raw pointer that the parameterless constructor wraps. No null check is made on
	/// it here.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_new();
	/// <summary>
	/// Called only from the finalizer, and only when the cached owner flag is true.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// Used by the copy constructor, which then marks the result as owned. clonePtr below goes
	/// through tsTraversal_clonePtr instead and lets the native side report ownership.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_getInternalPtr(HandleRef self);

	/* Platform */
	[DllImport("IxtevioC_x64.dll")] private static extern Platform tsTraversal_getPlatform(HandleRef self);
	/// <summary>
	/// Returns a native string pointer that getPlatformName turns into a managed string with
	/// Base.getCString; getName uses Base.getString instead.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_getPlatformName(HandleRef self);

	/* Getters */
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getIndex(HandleRef self);

	/* Methods */
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_clear(HandleRef self);

	/* Load */
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_isCreated(HandleRef self);
	/// <summary>
	/// LPStr marshals the managed string as a null-terminated ANSI copy that lives only for the
	/// duration of the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_setName(HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string name);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_getName(HandleRef self);
	/// <summary>
	/// The boolean is passed straight back by create() and is the only sign of success or failure
	/// this wrapper exposes.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_create(HandleRef self);

	/* Settings */
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_setParameters(HandleRef self, HandleRef traversal);
	/// <summary>
	/// Receives the stream's own HandleRef, taken from the Stream wrapper in saveState.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_saveState(HandleRef self, HandleRef stream);

	/* Shaders */
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_addShader(HandleRef self, HandleRef shader, bool owner);
	/// <summary>
	/// The returned pointer is wrapped in a new Shader by getRayGenShader, so that Shader's
	/// constructor decides its ownership.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_getRayGenShader(HandleRef self);

	/* Loading */
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_loadShader_STss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_loadShaderGLSL_STss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string format);
	/// <summary>
	/// The native side receives the includes array as a pointer with no length, so size carries the
	/// element count, which the wrappers compute as 0 when includes is null.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_loadShader_STscSspu(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, HandleRef macros, [MarshalAs(UnmanagedType.LPArray)] string[] includes, uint size);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_loadShaderGLSL_STscSspu(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, HandleRef macros, [MarshalAs(UnmanagedType.LPArray)] string[] includes, uint size);
	/// <summary>
	/// Only a type and a name are sent; unlike the other loaders, no macros or includes are passed.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_loadShaderSPIRV(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name);

	/* Creation */
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_createShader_STss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_createShaderGLSL_STss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_createShader_STscSspu(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, HandleRef macros, [MarshalAs(UnmanagedType.LPArray)] string[] includes, uint size);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_createShaderGLSL_STscSspu(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, HandleRef macros, [MarshalAs(UnmanagedType.LPArray)] string[] includes, uint size);
	/// <summary>
	/// data_size is the element count of the uint array, not a byte count: 256 words are sent with
	/// data_size 256.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsTraversal_createShaderSPIRV(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPArray)] uint[] data, uint data_size);

	/* Bindings */
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addSampler(HandleRef self, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumSamplers(HandleRef self);
	/// <summary>
	/// The exported setters return an IntPtr that every managed setter discards, returning the
	/// managed this instead.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSamplerOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getSamplerOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSamplerMask(HandleRef self, uint index, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getSamplerMask(HandleRef self, uint index);
	/// <summary>
	/// array is passed through unchanged; the managed wrapper defaults it to false when omitted.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSamplerMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getSamplerMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSamplerArray(HandleRef self, uint index, uint num, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getSamplerArray(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addTexture(HandleRef self, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumTextures(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTextureOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTextureOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTextureMask(HandleRef self, uint index, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTextureMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTextureMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTextureMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTextureArray(HandleRef self, uint index, uint num, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTextureArray(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addSurface(HandleRef self, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumSurfaces(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSurfaceOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getSurfaceOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSurfaceMask(HandleRef self, uint index, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getSurfaceMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSurfaceMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getSurfaceMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setSurfaceArray(HandleRef self, uint index, uint num, bool array);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getSurfaceArray(HandleRef self, uint index);
	/// <summary>
	/// Uniform, storage and table bindings carry BindFlags where sampler, texture and surface
	/// bindings carry the array flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addUniform(HandleRef self, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumUniforms(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setUniformOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getUniformOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setUniformMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getUniformMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setUniformMasks(HandleRef self, uint index, uint num, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getUniformMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setUniformFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern BindFlags tsTraversal_getUniformFlags(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addStorage(HandleRef self, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumStorages(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setStorageOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getStorageOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setStorageMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getStorageMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setStorageMasks(HandleRef self, uint index, uint num, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getStorageMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setStorageFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern BindFlags tsTraversal_getStorageFlags(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addTracing(HandleRef self, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumTracings(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTracingOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTracingOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTracingMask(HandleRef self, uint index, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTracingMask(HandleRef self, uint index);
	/// <summary>
	/// The tracing and texel mask setters take neither an array flag nor BindFlags.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTracingMasks(HandleRef self, uint index, uint num, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTracingMasks(HandleRef self, uint index, uint num);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addTexel(HandleRef self, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumTexels(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTexelOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTexelOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTexelMask(HandleRef self, uint index, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTexelMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTexelMasks(HandleRef self, uint index, uint num, Shader.Mask mask);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTexelMasks(HandleRef self, uint index, uint num);
	/// <summary>
	/// A table binding is described by type, size, mask and flags together. setTableType resends
	/// all four for an existing index.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_addTable(HandleRef self, TableType type, uint size, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getNumTables(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTableOffset(HandleRef self, uint offset);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTableOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTableType(HandleRef self, uint index, TableType type, uint size, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern TableType tsTraversal_getTableType(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getTableSize(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTableMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern Shader.Mask tsTraversal_getTableMask(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsTraversal_setTableFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern BindFlags tsTraversal_getTableFlags(HandleRef self, uint index);

	/* Recursion */
	[DllImport("IxtevioC_x64.dll")] private static extern void tsTraversal_setRecursionDepth(HandleRef self, uint depth);
	/// <summary>
	/// Paired with setRecursionDepth; both pass the depth as an unsigned 32-bit value.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsTraversal_getRecursionDepth(HandleRef self);


	/// <summary>
	/// Creates a new native object and owns it, so the finalizer deletes it when this wrapper is
	/// collected. Passing this to HandleRef keeps the wrapper reachable during each native call, so
	/// the finalizer cannot run mid-call.
	/// </summary>
	public Traversal() {
		self = new HandleRef(this, tsTraversal_new());
		owner = true;
	}

	/// <summary>
	/// Asks the native side for a copy of ptr's object and owns that copy. A null ptr throws
	/// NullReferenceException at ptr.getSelf() before any native call.
	/// </summary>
	public Traversal(Traversal ptr) {
		self = new HandleRef(this, tsTraversal_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts a pointer obtained elsewhere, such as from clonePtr. Ownership is not assumed: it is
	/// read once from the native side and cached, so this wrapper deletes the object on
	/// finalization only if that query returned true.
	/// </summary>
	public Traversal(System.IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsTraversal_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread when the garbage collector reclaims the wrapper. Non-owning
	/// wrappers leave the native object alone.
	/// </summary>
	~Traversal() {
		if(owner) {
			tsTraversal_delete(self);
		}
	}

	/* Handle */
		public bool equalPtr(Traversal ptr) {
			// The comparison is done natively on the two handles; a null argument throws at
			// ptr.getSelf().
			return tsTraversal_equalPtr(self, ptr.getSelf());
		}

		/// <summary>
		/// The new wrapper goes through the IntPtr constructor, so whether it owns the clone
		/// depends on what the native side reports for it.
		/// </summary>
		public Traversal clonePtr() {
			return new Traversal(tsTraversal_clonePtr(self));
		}

		/// <summary>
		/// Only the native state changes; the cached owner flag stays as set at construction, so
		/// the finalizer still calls delete if it was true.
		/// </summary>
		public void clearPtr() {
			tsTraversal_clearPtr(self);
		}

		/// <summary>
		/// Like clearPtr, this does not touch the managed owner flag or the handle held in self.
		/// </summary>
		public void destroyPtr() {
			tsTraversal_destroyPtr(self);
		}

		/// <summary>
		/// acquirePtr and unacquirePtr change native state only. The cached owner field is not
		/// updated, so later isOwnerPtr results can differ from what the finalizer acts on.
		/// </summary>
		public void acquirePtr() {
			tsTraversal_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsTraversal_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsTraversal_isValidPtr(self);
		}

		/// <summary>
		/// A live native query, unlike the owner field, which holds the answer from construction.
		/// </summary>
		public bool isOwnerPtr() {
			return tsTraversal_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsTraversal_isConstPtr(self);
		}

		/// <summary>
		/// The count comes from the native side and is returned as is.
		/// </summary>
		public uint getCountPtr() {
			return tsTraversal_getCountPtr(self);
		}

		public System.IntPtr getInternalPtr() {
			return tsTraversal_getInternalPtr(self);
		}

		/// <summary>
		/// Other wrappers call this to pass this object's HandleRef into their own native calls, as
		/// equalPtr, setParameters and the copy constructor do here.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}

		/// <summary>
		/// Exposes the bare pointer. Wrapping it again with the IntPtr constructor yields a second
		/// wrapper whose ownership is decided by the native query.
		/// </summary>
		public System.IntPtr getSelfPtr() {
			return self.Handle;
		}

	/* Platform */
		public Platform getPlatform() {
			return tsTraversal_getPlatform(self);
		}

		public string getPlatformName() {
			// Converted with Base.getCString, while getName uses Base.getString on its pointer.
			return Base.getCString(tsTraversal_getPlatformName(self));
		}

	/* Getters */
		public uint getIndex() {
			return tsTraversal_getIndex(self);
		}

	/* Methods */
		public void clear() {
			tsTraversal_clear(self);
		}

	/* Load */
		public bool isCreated() {
			return tsTraversal_isCreated(self);
		}

		public void setName(string name) {
			// The name is marshalled as an ANSI copy, so characters outside the ANSI code page may
			// not survive the call.
			tsTraversal_setName(self, name);
		}

		public string getName() {
			return Base.getString(tsTraversal_getName(self));
		}

		public bool create() {
			// Returns the native success flag; isCreated can be queried afterwards for the same
			// state.
			return tsTraversal_create(self);
		}

	/* Settings */
		public void setParameters(Traversal traversal) {
			// Passes the other traversal's handle; a null argument throws before the native call.
			tsTraversal_setParameters(self, traversal.getSelf());
		}

		public bool saveState(Stream stream) {
			return tsTraversal_saveState(self, stream.getSelf());
		}

	/* Shaders */
		public void addShader(Shader shader, bool owner = false) {
			// The owner argument is forwarded unchanged and is independent of this wrapper's own
			// owner field; omitting it sends false.
			tsTraversal_addShader(self, shader.getSelf(), owner);
		}

		public Shader getRayGenShader() {
			// Each call builds a new Shader wrapper around the returned pointer, so two calls give
			// two distinct managed objects.
			return new Shader(tsTraversal_getRayGenShader(self));
		}

	/* Loading */
		public bool loadShader(Shader.Type type, string name, string format, params object[] args) {
			// The file-name text is built on the managed side with string.Format, so format
			// "DEPTH={0}" with argument 2 sends "DEPTH=2". Literal braces must be written "{{" and
			// "}}", and a malformed format throws FormatException before any native call.
			return tsTraversal_loadShader_STss(self, type, name, string.Format(format, args));
		}

		public bool loadShaderGLSL(Shader.Type type, string name, string format, params object[] args) {
			return tsTraversal_loadShaderGLSL_STss(self, type, name, string.Format(format, args));
		}

		/// <summary>
		/// String here is the library's own string type with getSelf, not System.String. A plain
		/// string literal as the third argument therefore selects the format overload above. A null
		/// macros sends Base.Null, and a null includes sends a count of 0.
		/// </summary>
		public bool loadShader(Shader.Type type, string name, String macros = null, string[] includes = null) {
			// Example: includes {"a.h", "b.h"} sends size 2; includes null sends the null array
			// with size 0.
			return tsTraversal_loadShader_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
		}

		public bool loadShaderGLSL(Shader.Type type, string name, String macros = null, string[] includes = null) {
			return tsTraversal_loadShaderGLSL_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
		}

		/// <summary>
		/// Loads by name only, without formatting, macros or includes.
		/// </summary>
		public bool loadShaderSPIRV(Shader.Type type, string name) {
			return tsTraversal_loadShaderSPIRV(self, type, name);
		}

	/* Creation */
		public bool createShader(Shader.Type type, string src, string format) {
			// Unlike loadShader, the format argument is not run through string.Format; it reaches
			// the native side as given.
			return tsTraversal_createShader_STss(self, type, src, format);
		}

		public bool createShaderGLSL(Shader.Type type, string src, string format) {
			return tsTraversal_createShaderGLSL_STss(self, type, src, format);
		}

		/// <summary>
		/// A string literal as the third argument binds to the string overload above rather than to
		/// this one, which needs the library String type.
		/// </summary>
		public bool createShader(Shader.Type type, string src, String macros = null, string[] includes = null) {
			return tsTraversal_createShader_STscSspu(self, type, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
		}

		public bool createShaderGLSL(Shader.Type type, string src, String macros = null, string[] includes = null) {
			return tsTraversal_createShaderGLSL_STscSspu(self, type, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
		}

		public bool createShaderSPIRV(Shader.Type type, uint[] data) {
			// data must not be null, since data.Length is read before the call. Example: a
			// 512-word module sends data_size 512.
			return tsTraversal_createShaderSPIRV(self, type, data, (uint)data.Length);
		}

	/* Bindings */
		public uint addSampler(Shader.Mask mask) {
			// Returns whatever uint the native add reports; this wrapper does not validate it.
			return tsTraversal_addSampler(self, mask);
		}

		public uint getNumSamplers() {
			return tsTraversal_getNumSamplers(self);
		}

		public Traversal setSamplerOffset(uint offset) {
			// The native IntPtr result is dropped and this is returned, which allows chains such
			// as t.setSamplerOffset(0).setSamplerMask(0, m).
			tsTraversal_setSamplerOffset(self, offset);
			return this;
		}

		public uint getSamplerOffset() {
			return tsTraversal_getSamplerOffset(self);
		}

		public Traversal setSamplerMask(uint index, Shader.Mask mask) {
			tsTraversal_setSamplerMask(self, index, mask);
			return this;
		}

		public Shader.Mask getSamplerMask(uint index) {
			return tsTraversal_getSamplerMask(self, index);
		}

		/// <summary>
		/// array defaults to false here, while setSamplerArray requires it explicitly.
		/// </summary>
		public Traversal setSamplerMasks(uint index, uint num, Shader.Mask mask, bool array = false) {
			tsTraversal_setSamplerMasks(self, index, num, mask, array);
			return this;
		}

		public Shader.Mask getSamplerMasks(uint index, uint num) {
			// A single Shader.Mask is returned for the whole index..index+num range as the native
			// side computes it.
			return tsTraversal_getSamplerMasks(self, index, num);
		}

		public Traversal setSamplerArray(uint index, uint num, bool array) {
			tsTraversal_setSamplerArray(self, index, num, array);
			return this;
		}

		/// <summary>
		/// The result is a uint, not the bool that setSamplerArray accepts.
		/// </summary>
		public uint getSamplerArray(uint index) {
			return tsTraversal_getSamplerArray(self, index);
		}

		/// <summary>
		/// Texture bindings mirror the sampler group method for method, including the array flag
		/// and chaining setters.
		/// </summary>
		public uint addTexture(Shader.Mask mask) {
			return tsTraversal_addTexture(self, mask);
		}

		public uint getNumTextures() {
			return tsTraversal_getNumTextures(self);
		}

		public Traversal setTextureOffset(uint offset) {
			tsTraversal_setTextureOffset(self, offset);
			return this;
		}

		public uint getTextureOffset() {
			return tsTraversal_getTextureOffset(self);
		}

		public Traversal setTextureMask(uint index, Shader.Mask mask) {
			tsTraversal_setTextureMask(self, index, mask);
			return this;
		}

		public Shader.Mask getTextureMask(uint index) {
			return tsTraversal_getTextureMask(self, index);
		}

		/// <summary>
		/// Same defaults as setSamplerMasks: array is false unless given.
		/// </summary>
		public Traversal setTextureMasks(uint index, uint num, Shader.Mask mask, bool array = false) {
			tsTraversal_setTextureMasks(self, index, num, mask, array);
			return this;
		}

		public Shader.Mask getTextureMasks(uint index, uint num) {
			return tsTraversal_getTextureMasks(self, index, num);
		}

		public Traversal setTextureArray(uint index, uint num, bool array) {
			tsTraversal_setTextureArray(self, index, num, array);
			return this;
		}

		public uint getTextureArray(uint index) {
			return tsTraversal_getTextureArray(self, index);
		}

		/// <summary>
		/// Surface bindings follow the same pattern as samplers and textures.
		/// </summary>
		public uint addSurface(Shader.Mask mask) {
			return tsTraversal_addSurface(self, mask);
		}

		public uint getNumSurfaces() {
			return tsTraversal_getNumSurfaces(self);
		}

		public Traversal setSurfaceOffset(uint offset) {
			tsTraversal_setSurfaceOffset(self, offset);
			return this;
		}

		public uint getSurfaceOffset() {
			return tsTraversal_getSurfaceOffset(self);
		}

		public Traversal setSurfaceMask(uint index, Shader.Mask mask) {
			tsTraversal_setSurfaceMask(self, index, mask);
			return this;
		}

		public Shader.Mask getSurfaceMask(uint index) {
			return tsTraversal_getSurfaceMask(self, index);
		}

		/// <summary>
		/// Like the other Masks setters, num is forwarded unchanged with no range check on the
		/// managed side.
		/// </summary>
		public Traversal setSurfaceMasks(uint index, uint num, Shader.Mask mask, bool array = false) {
			tsTraversal_setSurfaceMasks(self, index, num, mask, array);
			return this;
		}

		public Shader.Mask getSurfaceMasks(uint index, uint num) {
			return tsTraversal_getSurfaceMasks(self, index, num);
		}

		public Traversal setSurfaceArray(uint index, uint num, bool array) {
			tsTraversal_setSurfaceArray(self, index, num, array);
			return this;
		}

		public uint getSurfaceArray(uint index) {
			return tsTraversal_getSurfaceArray(self, index);
		}

		/// <summary>
		/// Uniforms take BindFlags instead of an array flag; omitting flags sends
		/// BindFlags.BindFlagNone.
		/// </summary>
		public uint addUniform(Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			return tsTraversal_addUniform(self, mask, flags);
		}

		public uint getNumUniforms() {
			return tsTraversal_getNumUniforms(self);
		}

		public Traversal setUniformOffset(uint offset) {
			tsTraversal_setUniformOffset(self, offset);
			return this;
		}

		public uint getUniformOffset() {
			return tsTraversal_getUniformOffset(self);
		}

		/// <summary>
		/// The mask and flags are sent in one call, so an omitted flags argument resets them to
		/// BindFlagNone rather than keeping earlier ones.
		/// </summary>
		public Traversal setUniformMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setUniformMask(self, index, mask, flags);
			return this;
		}

		public Shader.Mask getUniformMask(uint index) {
			return tsTraversal_getUniformMask(self, index);
		}

		public Traversal setUniformMasks(uint index, uint num, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setUniformMasks(self, index, num, mask, flags);
			return this;
		}

		public Shader.Mask getUniformMasks(uint index, uint num) {
			return tsTraversal_getUniformMasks(self, index, num);
		}

		/// <summary>
		/// Changes only the flags of one uniform, without resending its mask.
		/// </summary>
		public Traversal setUniformFlags(uint index, BindFlags flags) {
			tsTraversal_setUniformFlags(self, index, flags);
			return this;
		}

		public BindFlags getUniformFlags(uint index) {
			return tsTraversal_getUniformFlags(self, index);
		}

		/// <summary>
		/// Storage bindings repeat the uniform pattern with BindFlags defaulting to BindFlagNone.
		/// </summary>
		public uint addStorage(Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			return tsTraversal_addStorage(self, mask, flags);
		}

		public uint getNumStorages() {
			return tsTraversal_getNumStorages(self);
		}

		public Traversal setStorageOffset(uint offset) {
			tsTraversal_setStorageOffset(self, offset);
			return this;
		}

		public uint getStorageOffset() {
			return tsTraversal_getStorageOffset(self);
		}

		/// <summary>
		/// As with setUniformMask, leaving flags out sends BindFlagNone for that index.
		/// </summary>
		public Traversal setStorageMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setStorageMask(self, index, mask, flags);
			return this;
		}

		public Shader.Mask getStorageMask(uint index) {
			return tsTraversal_getStorageMask(self, index);
		}

		public Traversal setStorageMasks(uint index, uint num, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setStorageMasks(self, index, num, mask, flags);
			return this;
		}

		public Shader.Mask getStorageMasks(uint index, uint num) {
			return tsTraversal_getStorageMasks(self, index, num);
		}

		public Traversal setStorageFlags(uint index, BindFlags flags) {
			tsTraversal_setStorageFlags(self, index, flags);
			return this;
		}

		public BindFlags getStorageFlags(uint index) {
			return tsTraversal_getStorageFlags(self, index);
		}

		/// <summary>
		/// Tracing bindings have only masks, with no array flag and no BindFlags.
		/// </summary>
		public uint addTracing(Shader.Mask mask) {
			return tsTraversal_addTracing(self, mask);
		}

		public uint getNumTracings() {
			return tsTraversal_getNumTracings(self);
		}

		public Traversal setTracingOffset(uint offset) {
			tsTraversal_setTracingOffset(self, offset);
			return this;
		}

		public uint getTracingOffset() {
			return tsTraversal_getTracingOffset(self);
		}

		public Traversal setTracingMask(uint index, Shader.Mask mask) {
			tsTraversal_setTracingMask(self, index, mask);
			return this;
		}

		public Shader.Mask getTracingMask(uint index) {
			return tsTraversal_getTracingMask(self, index);
		}

		/// <summary>
		/// The range setter has no array or flags argument, unlike the sampler and uniform
		/// versions.
		/// </summary>
		public Traversal setTracingMasks(uint index, uint num, Shader.Mask mask) {
			tsTraversal_setTracingMasks(self, index, num, mask);
			return this;
		}

		public Shader.Mask getTracingMasks(uint index, uint num) {
			return tsTraversal_getTracingMasks(self, index, num);
		}

		/// <summary>
		/// Texel bindings follow the tracing pattern: masks only.
		/// </summary>
		public uint addTexel(Shader.Mask mask) {
			return tsTraversal_addTexel(self, mask);
		}

		public uint getNumTexels() {
			return tsTraversal_getNumTexels(self);
		}

		public Traversal setTexelOffset(uint offset) {
			tsTraversal_setTexelOffset(self, offset);
			return this;
		}

		public uint getTexelOffset() {
			return tsTraversal_getTexelOffset(self);
		}

		public Traversal setTexelMask(uint index, Shader.Mask mask) {
			tsTraversal_setTexelMask(self, index, mask);
			return this;
		}

		public Shader.Mask getTexelMask(uint index) {
			return tsTraversal_getTexelMask(self, index);
		}

		public Traversal setTexelMasks(uint index, uint num, Shader.Mask mask) {
			tsTraversal_setTexelMasks(self, index, num, mask);
			return this;
		}

		public Shader.Mask getTexelMasks(uint index, uint num) {
			return tsTraversal_getTexelMasks(self, index, num);
		}

		/// <summary>
		/// The only add that also takes a type and a size; all four values go to the native side in
		/// one call.
		/// </summary>
		public uint addTable(TableType type, uint size, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			return tsTraversal_addTable(self, type, size, mask, flags);
		}

		public uint getNumTables() {
			return tsTraversal_getNumTables(self);
		}

		public Traversal setTableOffset(uint offset) {
			tsTraversal_setTableOffset(self, offset);
			return this;
		}

		public uint getTableOffset() {
			return tsTraversal_getTableOffset(self);
		}

		/// <summary>
		/// Resends type, size, mask and flags together for an existing index. Omitting flags sends
		/// BindFlagNone.
		/// </summary>
		public Traversal setTableType(uint index, TableType type, uint size, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setTableType(self, index, type, size, mask, flags);
			return this;
		}

		public TableType getTableType(uint index) {
			return tsTraversal_getTableType(self, index);
		}

		public uint getTableSize(uint index) {
			// Reads back the size given to addTable or setTableType for that index.
			return tsTraversal_getTableSize(self, index);
		}

		/// <summary>
		/// Mask and flags travel together here as well, so an omitted flags argument overwrites
		/// earlier flags with BindFlagNone.
		/// </summary>
		public Traversal setTableMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) {
			tsTraversal_setTableMask(self, index, mask, flags);
			return this;
		}

		public Shader.Mask getTableMask(uint index) {
			return tsTraversal_getTableMask(self, index);
		}

		public Traversal setTableFlags(uint index, BindFlags flags) {
			tsTraversal_setTableFlags(self, index, flags);
			return this;
		}

		public BindFlags getTableFlags(uint index) {
			return tsTraversal_getTableFlags(self, index);
		}

	/* Recursion */
		public void setRecursionDepth(uint depth) {
			// No range check is made on the managed side; the depth goes straight to the native
			// object.
			tsTraversal_setRecursionDepth(self, depth);
		}

		public uint getRecursionDepth() {
			return tsTraversal_getRecursionDepth(self);
		}

	/* String */
		public override string ToString() {
			// Makes five native queries plus the managed fields. The first Owner is the live
			// native answer and the last is the cached field used by the finalizer. "x8" pads to
			// at least eight hex digits, so 64-bit pointers can print longer.
			return "Ixtevio.Traversal: Valid: " + tsTraversal_isValidPtr(self).ToString() + "; Owner: " + tsTraversal_isOwnerPtr(self).ToString() + "; Const: " + tsTraversal_isConstPtr(self).ToString() + "; Count: " + tsTraversal_getCountPtr(self).ToString() + "; Internal: 0x" + tsTraversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

	/* Bool */
		public static implicit operator bool(Traversal ptr) {
			// A null reference yields false without any native call; otherwise validity comes from
			// the native side, so a wrapper can be tested directly in an if.
			return ptr != null && tsTraversal_isValidPtr(ptr.getSelf());
		}
}

}
