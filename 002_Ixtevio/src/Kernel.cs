/*
 * Exposes a native compute kernel object to C# by keeping its pointer in a HandleRef and
 * forwarding each public method to a matching entry point of the native wrapper library. A wrapper
 * gets its native object in one of three ways: it creates a new one, copies another wrapper's, or
 * adopts a pointer returned by native code. The owner flag fixed in the constructor decides
 * whether the finalizer deletes that object. Shader sources, macros and includes are marshaled
 * into the native load and create calls. The resource setters discard the native return value and
 * hand back this wrapper so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// The class has no Dispose, so a native object this wrapper owns is released only from the
/// finalizer and its lifetime follows the garbage collector.
/// </summary>
public class Kernel {

	/// <summary>
	/// Every import below names this library, and the runtime resolves it on the first extern call,
	/// so a missing file surfaces only when a method is first used.
	/// </summary>
	const string IxtevioCWrapper = "IxtevioC_arm64d.dll";

	/// <summary>
	/// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native
	/// call that receives it is running; getSelf hands it to other wrappers' imports.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// Set once in each constructor and read only by the finalizer; acquirePtr, unacquirePtr,
	/// clearPtr and destroyPtr leave it unchanged, so it can differ from what isOwnerPtr reports
	/// later.
	/// </summary>
	protected bool owner;

	/// <summary>
	/// tsKernel_new is used only by the parameterless constructor and tsKernel_delete only by the
	/// finalizer.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_new")]
	static extern	IntPtr			tsKernel_new();
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_delete")]
	static extern	       void		tsKernel_delete(HandleRef self);

	/// <summary>
	/// bool results and arguments use the default DllImport marshaling as a 4-byte Win32 BOOL, so
	/// the native side must exchange an int-sized value.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_equalPtr")]
	static extern	       bool		tsKernel_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_copyPtr")]
	static extern	     IntPtr		tsKernel_copyPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_clonePtr")]
	static extern	     IntPtr		tsKernel_clonePtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_clearPtr")]
	static extern	       void		tsKernel_clearPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_destroyPtr")]
	static extern	       void		tsKernel_destroyPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_acquirePtr")]
	static extern	       void		tsKernel_acquirePtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_unacquirePtr")]
	static extern	       void		tsKernel_unacquirePtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_isValidPtr")]
	static extern	       bool		tsKernel_isValidPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_isOwnerPtr")]
	static extern	       bool		tsKernel_isOwnerPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_isConstPtr")]
	static extern	       bool		tsKernel_isConstPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getCountPtr")]
	static extern	       uint		tsKernel_getCountPtr(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getInternalPtr")]
	static extern	     IntPtr		tsKernel_getInternalPtr(HandleRef self);

	/// <summary>
	/// Enum types such as Platform, BindFlags and TableType cross the boundary as their underlying
	/// integer type, so their numbering must match the native definitions.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getPlatform")]
	static extern	  Platform		tsKernel_getPlatform(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getPlatformName")]
	static extern	     IntPtr		tsKernel_getPlatformName(HandleRef self);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getIndex")]
	static extern	      uint		tsKernel_getIndex(HandleRef self);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_clear")]
	static extern	      void		tsKernel_clear(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_isCreated")]
	static extern	      bool		tsKernel_isCreated(HandleRef self);

	/// <summary>
	/// string arguments are marshaled by default to a temporary null-terminated buffer that lives
	/// only for the call, so native code has to copy the text to keep it.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setName")]
	static extern	      void		tsKernel_setName(HandleRef self, string name);
	/// <summary>
	/// Returns a native string pointer that getName converts with Base.getString; the wrapper does
	/// not free it.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getName")]
	static extern	     IntPtr		tsKernel_getName(HandleRef self);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_create")]
	static extern	      bool		tsKernel_create(HandleRef self);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setParameters")]
	static extern	      void		tsKernel_setParameters(HandleRef self, HandleRef kernel);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_saveState")]
	static extern	      bool		tsKernel_saveState(HandleRef self, HandleRef stream);

	/// <summary>
	/// The owner argument is forwarded to native code and is separate from this wrapper's own owner
	/// field.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setShader")]
	static extern	      void		tsKernel_setShader(HandleRef self, HandleRef shader, bool owner);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getComputeShader")]
	static extern	     IntPtr		tsKernel_getComputeShader(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_loadShader_ss")]
	static extern	      bool		tsKernel_loadShader_ss(HandleRef self, string name, string format);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_loadShaderGLSL_ss")]
	static extern	      bool		tsKernel_loadShaderGLSL_ss(HandleRef self, string name, string format);
	/// <summary>
	/// includes is marshaled as an array of string pointers, and size carries its element count
	/// because the native side receives no length with the array.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_loadShader_scSspu")]
	static extern	      bool		tsKernel_loadShader_scSspu(HandleRef self, string name, HandleRef macros, string[] includes, uint size);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_loadShaderGLSL_scSspu")]
	static extern	      bool		tsKernel_loadShaderGLSL_scSspu(HandleRef self, string name, HandleRef macros, string[] includes, uint size);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_loadShaderSPIRV")]
	static extern	      bool		tsKernel_loadShaderSPIRV(HandleRef self, string name);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_createShader_ss")]
	static extern	      bool		tsKernel_createShader_ss(HandleRef self, string src, string format);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_createShaderGLSL_ss")]
	static extern	      bool		tsKernel_createShaderGLSL_ss(HandleRef self, string src, string format);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_createShader_scSspu")]
	static extern	      bool		tsKernel_createShader_scSspu(HandleRef self, string src, HandleRef macros, string[] includes, uint size);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_createShaderGLSL_scSspu")]
	static extern	      bool		tsKernel_createShaderGLSL_scSspu(HandleRef self, string src, HandleRef macros, string[] includes, uint size);
	/// <summary>
	/// data_size counts uint words, not bytes, as computed by createShaderSPIRV from data.Length.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_createShaderSPIRV")]
	static extern	      bool		tsKernel_createShaderSPIRV(HandleRef self, uint[] data, uint data_size);

	/// <summary>
	/// Each resource group repeats one shape: add returns a uint, set returns a pointer that the
	/// public wrappers discard, getNum reads a count, and there are offset and, for some groups,
	/// per-index accessors.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addSampler")]
	static extern	       uint		tsKernel_addSampler(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSamplers")]
	static extern	     IntPtr		tsKernel_setSamplers(HandleRef self, uint num);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumSamplers")]
	static extern	       uint		tsKernel_getNumSamplers(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSamplerOffset")]
	static extern	     IntPtr		tsKernel_setSamplerOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getSamplerOffset")]
	static extern	       uint		tsKernel_getSamplerOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSamplerArray")]
	static extern	     IntPtr		tsKernel_setSamplerArray(HandleRef self, uint index, uint num, bool array);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getSamplerArray")]
	static extern	       uint		tsKernel_getSamplerArray(HandleRef self, uint index);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addTexture")]
	static extern	       uint		tsKernel_addTexture(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTextures")]
	static extern	     IntPtr		tsKernel_setTextures(HandleRef self, uint num);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumTextures")]
	static extern	       uint		tsKernel_getNumTextures(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTextureOffset")]
	static extern	     IntPtr		tsKernel_setTextureOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTextureOffset")]
	static extern	       uint		tsKernel_getTextureOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTextureArray")]
	static extern	     IntPtr		tsKernel_setTextureArray(HandleRef self, uint index, uint num, bool array);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTextureArray")]
	static extern	       uint		tsKernel_getTextureArray(HandleRef self, uint index);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addSurface")]
	static extern	       uint		tsKernel_addSurface(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSurfaces")]
	static extern	     IntPtr		tsKernel_setSurfaces(HandleRef self, uint num);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumSurfaces")]
	static extern	       uint		tsKernel_getNumSurfaces(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSurfaceOffset")]
	static extern	     IntPtr		tsKernel_setSurfaceOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getSurfaceOffset")]
	static extern	       uint		tsKernel_getSurfaceOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setSurfaceArray")]
	static extern	     IntPtr		tsKernel_setSurfaceArray(HandleRef self, uint index, uint num, bool array);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getSurfaceArray")]
	static extern	       uint		tsKernel_getSurfaceArray(HandleRef self, uint index);

	/// <summary>
	/// Uniform, storage and table imports also take BindFlags, either for a whole group or for one
	/// index.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addUniform")]
	static extern	       uint		tsKernel_addUniform(HandleRef self, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setUniforms")]
	static extern	     IntPtr		tsKernel_setUniforms(HandleRef self, uint num, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumUniforms")]
	static extern	       uint		tsKernel_getNumUniforms(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setUniformOffset")]
	static extern	     IntPtr		tsKernel_setUniformOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getUniformOffset")]
	static extern	       uint		tsKernel_getUniformOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setUniformFlags")]
	static extern	     IntPtr		tsKernel_setUniformFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getUniformFlags")]
	static extern	  BindFlags		tsKernel_getUniformFlags(HandleRef self, uint index);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addStorage")]
	static extern	       uint		tsKernel_addStorage(HandleRef self, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setStorages")]
	static extern	     IntPtr		tsKernel_setStorages(HandleRef self, uint num, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumStorages")]
	static extern	       uint		tsKernel_getNumStorages(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setStorageOffset")]
	static extern	     IntPtr		tsKernel_setStorageOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getStorageOffset")]
	static extern	       uint		tsKernel_getStorageOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setStorageFlags")]
	static extern	     IntPtr		tsKernel_setStorageFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getStorageFlags")]
	static extern	  BindFlags		tsKernel_getStorageFlags(HandleRef self, uint index);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addTracing")]
	static extern	       uint		tsKernel_addTracing(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTracings")]
	static extern	     IntPtr		tsKernel_setTracings(HandleRef self, uint num);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumTracings")]
	static extern	       uint		tsKernel_getNumTracings(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTracingOffset")]
	static extern	     IntPtr		tsKernel_setTracingOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTracingOffset")]
	static extern	       uint		tsKernel_getTracingOffset(HandleRef self);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addTexel")]
	static extern	       uint		tsKernel_addTexel(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTexels")]
	static extern	     IntPtr		tsKernel_setTexels(HandleRef self, uint num);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumTexels")]
	static extern	       uint		tsKernel_getNumTexels(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTexelOffset")]
	static extern	     IntPtr		tsKernel_setTexelOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTexelOffset")]
	static extern	       uint		tsKernel_getTexelOffset(HandleRef self);

	/// <summary>
	/// Tables have no bulk count setter; they are added one at a time with a type and size and
	/// changed per index through setTableType.
	/// </summary>
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_addTable")]
	static extern	       uint		tsKernel_addTable(HandleRef self, TableType type, uint size);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getNumTables")]
	static extern	       uint		tsKernel_getNumTables(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTableOffset")]
	static extern	     IntPtr		tsKernel_setTableOffset(HandleRef self, uint offset);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTableOffset")]
	static extern	       uint		tsKernel_getTableOffset(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTableType")]
	static extern	     IntPtr		tsKernel_setTableType(HandleRef self, uint index, TableType type, uint size, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTableType")]
	static extern	  TableType		tsKernel_getTableType(HandleRef self, uint index);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTableSize")]
	static extern	       uint		tsKernel_getTableSize(HandleRef self, uint index);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setTableFlags")]
	static extern	     IntPtr		tsKernel_setTableFlags(HandleRef self, uint index, BindFlags flags);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getTableFlags")]
	static extern	  BindFlags		tsKernel_getTableFlags(HandleRef self, uint index);

	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_setGroupSize")]
	static extern	      void		tsKernel_setGroupSize(HandleRef self, uint width, uint height, uint depth);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getGroupSizeX")]
	static extern	      uint		tsKernel_getGroupSizeX(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getGroupSizeY")]
	static extern	      uint		tsKernel_getGroupSizeY(HandleRef self);
	[DllImport(IxtevioCWrapper, EntryPoint = "tsKernel_getGroupSizeZ")]
	static extern	      uint		tsKernel_getGroupSizeZ(HandleRef self);

	/// <summary>
	/// Creates a fresh native object and marks this wrapper as its owner, so the finalizer will
	/// delete it.
	/// </summary>
	public Kernel() {
		self = new HandleRef(this, tsKernel_new());
		owner = true;
	}

	public Kernel(Kernel ptr) {
		// Copies through tsKernel_copyPtr on the source's handle and always claims ownership of
		// the result, whatever the source's owner flag; a null ptr throws NullReferenceException
		// before any native call.
		self = new HandleRef(this, tsKernel_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public Kernel(IntPtr ptr) {
		// Adopts a pointer produced by native code, the path clonePtr and other wrappers use,
		// without copying it.
		self = new HandleRef(this, ptr);
		// Ownership is taken only when tsKernel_isOwnerPtr reports true, so the finalizer leaves a
		// wrapper around a borrowed pointer untouched.
		owner = tsKernel_isOwnerPtr(self);
	}

	~Kernel() {
		// Runs on the finalizer thread at an unspecified time after the wrapper becomes
		// unreachable; non-owning wrappers do nothing here.
		if(owner) tsKernel_delete(self);
	}

	/// <summary>
	/// The result comes from tsKernel_equalPtr on both handles, not from comparing the managed
	/// wrappers; a null argument throws before the call.
	/// </summary>
	public bool equalPtr(Kernel ptr) { return tsKernel_equalPtr(self, ptr.getSelf()); }

	/// <summary>
	/// The clone goes through the IntPtr constructor, so whether its finalizer deletes it depends
	/// on what tsKernel_isOwnerPtr reports for the returned pointer.
	/// </summary>
	public Kernel clonePtr() { return new Kernel(tsKernel_clonePtr(self)); }
	/// <summary>
	/// These forward to native code only; the owner field keeps its value, so the finalizer still
	/// calls tsKernel_delete later when owner is true.
	/// </summary>
	public void clearPtr() { tsKernel_clearPtr(self); }
	public void destroyPtr() { tsKernel_destroyPtr(self); }

	/// <summary>
	/// Forwarded unchanged; any ownership change on the native side can be read back through
	/// isOwnerPtr but is not copied into the owner field.
	/// </summary>
	public void acquirePtr() { tsKernel_acquirePtr(self); }
	public void unacquirePtr() { tsKernel_unacquirePtr(self); }

	/// <summary>
	/// Each query goes to the native object every time; nothing is cached on the managed side.
	/// </summary>
	public bool isValidPtr() { return tsKernel_isValidPtr(self); }
	public bool isOwnerPtr() { return tsKernel_isOwnerPtr(self); }
	public bool isConstPtr() { return tsKernel_isConstPtr(self); }

	public uint getCountPtr() { return tsKernel_getCountPtr(self); }
	/// <summary>
	/// getInternalPtr asks native code for a pointer, whereas getSelfPtr only returns the handle
	/// this wrapper stores; ToString prints both.
	/// </summary>
	public IntPtr getInternalPtr() { return tsKernel_getInternalPtr(self); }

	/// <summary>
	/// Other wrappers call getSelf to pass this kernel into their own imports, and the HandleRef
	/// keeps this wrapper reachable during those calls.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }

	public Platform getPlatform() { return tsKernel_getPlatform(self); }
	/// <summary>
	/// The platform name is converted with Base.getCString, while getName uses Base.getString; each
	/// turns a returned native pointer into a managed string.
	/// </summary>
	public string getPlatformName() { return Base.getCString(tsKernel_getPlatformName(self)); }

	public uint getIndex() { return tsKernel_getIndex(self); }

	public void clear() { tsKernel_clear(self); }
	public bool isCreated() { return tsKernel_isCreated(self); }

	public void setName(string name) { tsKernel_setName(self, name); }
	public string getName() { return Base.getString(tsKernel_getName(self)); }

	public bool create() { return tsKernel_create(self); }

	public void setParameters(Kernel kernel) { tsKernel_setParameters(self, kernel.getSelf()); }

	/// <summary>
	/// stream is another wrapper passed by its handle; the bool is the native result, and a null
	/// stream throws before the call.
	/// </summary>
	public bool saveState(Stream stream) { return tsKernel_saveState(self, stream.getSelf()); }

	public void setShader(Shader shader, bool owner = false) { tsKernel_setShader(self, shader.getSelf(), owner); }
	/// <summary>
	/// Builds a new Shader wrapper on every call, so repeated calls give distinct managed objects
	/// even when the native pointer is the same.
	/// </summary>
	public Shader getComputeShader() { return new Shader(tsKernel_getComputeShader(self)); }

	/// <summary>
	/// format and args are combined with string.Format first, so loadShader("k.shader", "SIZE={0}",
	/// 64) passes "SIZE=64" as the second string, and a malformed format throws FormatException
	/// before any native call.
	/// </summary>
	public bool loadShader(string name, string format, params object[] args) {
		return tsKernel_loadShader_ss(self, name, string.Format(format, args));
	}
	public bool loadShaderGLSL(string name, string format, params object[] args) {
		return tsKernel_loadShaderGLSL_ss(self, name, string.Format(format, args));
	}
	/// <summary>
	/// String resolves here to a type that exposes getSelf, not to System.String; a null macros
	/// becomes Base.Null and a null includes becomes a count of 0, while includes = {"a", "b"}
	/// sends size 2.
	/// </summary>
	public bool loadShader(string name, String macros = null, string[] includes = null) {
		return tsKernel_loadShader_scSspu(self, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
	}
	public bool loadShaderGLSL(string name, String macros = null, string[] includes = null) {
		return tsKernel_loadShaderGLSL_scSspu(self, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
	}
	/// <summary>
	/// Only the name is passed; there are no macro or include arguments for this path.
	/// </summary>
	public bool loadShaderSPIRV(string name) { return tsKernel_loadShaderSPIRV(self, name); }

	/// <summary>
	/// Unlike the loadShader overload with params, src and format are passed as given, with no
	/// string.Format step, so braces reach native code unchanged.
	/// </summary>
	public bool createShader(string src, string format) {
		return tsKernel_createShader_ss(self, src, format);
	}
	public bool createShaderGLSL(string src, string format) {
		return tsKernel_createShaderGLSL_ss(self, src, format);
	}
	/// <summary>
	/// Null handling matches the loading overloads: null macros maps to Base.Null and null includes
	/// to a count of 0.
	/// </summary>
	public bool createShader(string src, String macros = null, string[] includes = null) {
		return tsKernel_createShader_scSspu(self, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
	}
	public bool createShaderGLSL(string src, String macros = null, string[] includes = null) {
		return tsKernel_createShaderGLSL_scSspu(self, src, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0));
	}
	/// <summary>
	/// data.Length is read before the call, so a null array throws NullReferenceException in C#; an
	/// array of 256 words sends data_size 256.
	/// </summary>
	public bool createShaderSPIRV(uint[] data) { return tsKernel_createShaderSPIRV(self, data, (uint)data.Length); }

	/// <summary>
	/// The add method returns the native uint as it is, while each set method drops the native
	/// pointer and returns this, so kernel.setSamplers(2).setSamplerOffset(1) chains.
	/// </summary>
	public uint addSampler() { return tsKernel_addSampler(self); }
	public Kernel setSamplers(uint num) { tsKernel_setSamplers(self, num); return this; }
	public uint getNumSamplers() { return tsKernel_getNumSamplers(self); }
	public Kernel setSamplerOffset(uint offset) { tsKernel_setSamplerOffset(self, offset); return this; }
	public uint getSamplerOffset() { return tsKernel_getSamplerOffset(self); }
	/// <summary>
	/// index, num and array are forwarded with no managed range check, so out-of-range handling is
	/// left to native code.
	/// </summary>
	public Kernel setSamplerArray(uint index, uint num, bool array) { tsKernel_setSamplerArray(self, index, num, array); return this; }
	public uint getSamplerArray(uint index) { return tsKernel_getSamplerArray(self, index); }

	public uint addTexture() { return tsKernel_addTexture(self); }
	public Kernel setTextures(uint num) { tsKernel_setTextures(self, num); return this; }
	public uint getNumTextures() { return tsKernel_getNumTextures(self); }
	public Kernel setTextureOffset(uint offset) { tsKernel_setTextureOffset(self, offset); return this; }
	public uint getTextureOffset() { return tsKernel_getTextureOffset(self); }
	/// <summary>
	/// Same forwarding as setSamplerArray: no managed bounds check on index or num.
	/// </summary>
	public Kernel setTextureArray(uint index, uint num, bool array) { tsKernel_setTextureArray(self, index, num, array); return this; }
	public uint getTextureArray(uint index) { return tsKernel_getTextureArray(self, index); }

	public uint addSurface() { return tsKernel_addSurface(self); }
	public Kernel setSurfaces(uint num) { tsKernel_setSurfaces(self, num); return this; }
	public uint getNumSurfaces() { return tsKernel_getNumSurfaces(self); }
	public Kernel setSurfaceOffset(uint offset) { tsKernel_setSurfaceOffset(self, offset); return this; }
	public uint getSurfaceOffset() { return tsKernel_getSurfaceOffset(self); }
	/// <summary>
	/// Same forwarding as the sampler and texture array setters, with bounds left to native code.
	/// </summary>
	public Kernel setSurfaceArray(uint index, uint num, bool array) { tsKernel_setSurfaceArray(self, index, num, array); return this; }
	public uint getSurfaceArray(uint index) { return tsKernel_getSurfaceArray(self, index); }

	/// <summary>
	/// flags defaults to BindFlagNone, so addUniform() and addUniform(BindFlags.BindFlagNone) make
	/// the same native call.
	/// </summary>
	public uint addUniform(BindFlags flags = BindFlags.BindFlagNone) { return tsKernel_addUniform(self, flags); }
	/// <summary>
	/// setUniforms applies one flags value to the whole count it sets; setUniformFlags then changes
	/// a single index.
	/// </summary>
	public Kernel setUniforms(uint num, BindFlags flags = BindFlags.BindFlagNone) { tsKernel_setUniforms(self, num, flags); return this; }
	public uint getNumUniforms() { return tsKernel_getNumUniforms(self); }
	public Kernel setUniformOffset(uint offset) { tsKernel_setUniformOffset(self, offset); return this; }
	public uint getUniformOffset() { return tsKernel_getUniformOffset(self); }
	public Kernel setUniformFlags(uint index, BindFlags flags) { tsKernel_setUniformFlags(self, index, flags); return this; }
	public BindFlags getUniformFlags(uint index) { return tsKernel_getUniformFlags(self, index); }

	/// <summary>
	/// Storage accessors mirror the uniform ones, including the BindFlagNone default and per-index
	/// flags.
	/// </summary>
	public uint addStorage(BindFlags flags = BindFlags.BindFlagNone) { return tsKernel_addStorage(self, flags); }
	public Kernel setStorages(uint num, BindFlags flags = BindFlags.BindFlagNone) { tsKernel_setStorages(self, num, flags); return this; }
	public uint getNumStorages() { return tsKernel_getNumStorages(self); }
	public Kernel setStorageOffset(uint offset) { tsKernel_setStorageOffset(self, offset); return this; }
	public uint getStorageOffset() { return tsKernel_getStorageOffset(self); }
	public Kernel setStorageFlags(uint index, BindFlags flags) { tsKernel_setStorageFlags(self, index, flags); return this; }
	public BindFlags getStorageFlags(uint index) { return tsKernel_getStorageFlags(self, index); }

	/// <summary>
	/// Tracing and texel groups have only count and offset accessors, with no per-index array or
	/// flag setters.
	/// </summary>
	public uint addTracing() { return tsKernel_addTracing(self); }
	public Kernel setTracings(uint num) { tsKernel_setTracings(self, num); return this; }
	public uint getNumTracings() { return tsKernel_getNumTracings(self); }
	public Kernel setTracingOffset(uint offset) { tsKernel_setTracingOffset(self, offset); return this; }
	public uint getTracingOffset() { return tsKernel_getTracingOffset(self); }

	public uint addTexel() { return tsKernel_addTexel(self); }
	public Kernel setTexels(uint num) { tsKernel_setTexels(self, num); return this; }
	public uint getNumTexels() { return tsKernel_getNumTexels(self); }
	public Kernel setTexelOffset(uint offset) { tsKernel_setTexelOffset(self, offset); return this; }
	public uint getTexelOffset() { return tsKernel_getTexelOffset(self); }

	/// <summary>
	/// addTable takes type and size up front; setTableType can later replace both for one index,
	/// with flags defaulting to BindFlagNone.
	/// </summary>
	public uint addTable(TableType type, uint size) { return tsKernel_addTable(self, type, size); }
	public uint getNumTables() { return tsKernel_getNumTables(self); }
	public Kernel setTableOffset(uint offset) { tsKernel_setTableOffset(self, offset); return this; }
	public uint getTableOffset() { return tsKernel_getTableOffset(self); }
	public Kernel setTableType(uint index, TableType type, uint size, BindFlags flags = BindFlags.BindFlagNone) { tsKernel_setTableType(self, index, type, size, flags); return this; }
	public TableType getTableType(uint index) { return tsKernel_getTableType(self, index); }
	public uint getTableSize(uint index) { return tsKernel_getTableSize(self, index); }
	/// <summary>
	/// Changes only the flags of one table index, leaving its type and size as set before.
	/// </summary>
	public Kernel setTableFlags(uint index, BindFlags flags) { tsKernel_setTableFlags(self, index, flags); return this; }
	public BindFlags getTableFlags(uint index) { return tsKernel_getTableFlags(self, index); }

	/// <summary>
	/// height and depth default to 1, so setGroupSize(64) gives 64 x 1 x 1 and setGroupSize(8, 8)
	/// gives 8 x 8 x 1; unlike the resource setters it returns void.
	/// </summary>
	public void setGroupSize(uint width, uint height = 1, uint depth = 1) { tsKernel_setGroupSize(self, width, height, depth); }
	/// <summary>
	/// Each axis is read back from native code by its own call.
	/// </summary>
	public uint getGroupSizeX() { return tsKernel_getGroupSizeX(self); }
	public uint getGroupSizeY() { return tsKernel_getGroupSizeY(self); }
	public uint getGroupSizeZ() { return tsKernel_getGroupSizeZ(self); }

	/// <summary>
	/// Makes five native queries on every call; x8 pads each pointer to at least 8 hex digits, so
	/// 0x1a0 prints as 0x000001a0, and the first Owner comes from tsKernel_isOwnerPtr while the
	/// last is the managed owner field.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.Kernel: Valid: " + tsKernel_isValidPtr(self) + "; Owner: " + tsKernel_isOwnerPtr(self) + "; Const: " + tsKernel_isConstPtr(self) + "; Count: " + tsKernel_getCountPtr(self) + "; Internal: 0x" + tsKernel_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}

	/// <summary>
	/// A null reference yields false without a native call; otherwise tsKernel_isValidPtr decides,
	/// so if (kernel) checks both the reference and the native object.
	/// </summary>
	public static implicit operator bool(Kernel ptr) { return ptr != null && tsKernel_isValidPtr(ptr.getSelf()); }
}
}
