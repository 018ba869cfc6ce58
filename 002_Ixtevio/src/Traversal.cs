/*
 * Wraps one native traversal object, reached only through the handle kept in self, and forwards
 * every public call to an export of IxtevioC_arm64d.dll through a private extern declaration.
 * Lifetime depends on which constructor built the wrapper: the default and copy constructors
 * always own the native object, while the IntPtr constructor asks the native side for ownership,
 * and the finalizer deletes the object only when owner is true. The many methods fall into
 * matching groups, an add, count, offset, mask and flag accessor per resource kind, plus shader
 * loading and creation. Setters drop the native return value and hand back this so calls can be
 * chained.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public class Traversal {

		/// <summary>
		/// Passed as the first argument of every extern call. HandleRef pairs the raw native
		/// pointer with this wrapper, so the wrapper cannot be collected, and its finalizer cannot
		/// delete the object, while a native call that uses it is still running.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// Decides whether the finalizer calls tsTraversal_delete. It is written only in the
		/// constructors, so later calls such as destroyPtr or acquirePtr leave it unchanged, and
		/// the finalizer keeps the choice made at construction.
		/// </summary>
		protected bool owner;

		/// <summary>
		/// None of these declarations set CharSet, calling convention or MarshalAs, so the platform
		/// defaults apply. The library is loaded when the first of these functions is called, not
		/// when the class loads, so a missing DLL or entry point shows up as an exception at that
		/// call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_new")]
		private static extern IntPtr tsTraversal_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_delete")]
		private static extern void tsTraversal_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_equalPtr")]
		private static extern bool tsTraversal_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_copyPtr")]
		private static extern IntPtr tsTraversal_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_clonePtr")]
		private static extern IntPtr tsTraversal_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_clearPtr")]
		private static extern void tsTraversal_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_destroyPtr")]
		private static extern void tsTraversal_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_acquirePtr")]
		private static extern void tsTraversal_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_unacquirePtr")]
		private static extern void tsTraversal_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_isValidPtr")]
		private static extern bool tsTraversal_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_isOwnerPtr")]
		private static extern bool tsTraversal_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_isConstPtr")]
		private static extern bool tsTraversal_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getCountPtr")]
		private static extern uint tsTraversal_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getInternalPtr")]
		private static extern IntPtr tsTraversal_getInternalPtr(HandleRef self);
		/// <summary>
		/// Enum types such as Platform, Shader.Type, Shader.Mask, BindFlags and TableType cross the
		/// boundary as their underlying integer values, so the managed enum values must stay
		/// numerically in step with the native ones.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getPlatform")]
		private static extern Platform tsTraversal_getPlatform(HandleRef self);
		/// <summary>
		/// String results come back as a raw IntPtr. The public wrappers convert them through Base
		/// helpers rather than letting the marshaller free or copy them.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getPlatformName")]
		private static extern IntPtr tsTraversal_getPlatformName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getIndex")]
		private static extern uint tsTraversal_getIndex(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_clear")]
		private static extern void tsTraversal_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_isCreated")]
		private static extern bool tsTraversal_isCreated(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setName")]
		private static extern void tsTraversal_setName(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getName")]
		private static extern IntPtr tsTraversal_getName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_create")]
		private static extern bool tsTraversal_create(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setParameters")]
		private static extern void tsTraversal_setParameters(HandleRef self, HandleRef traversal);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_saveState")]
		private static extern bool tsTraversal_saveState(HandleRef self, HandleRef stream);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addShader")]
		private static extern void tsTraversal_addShader(HandleRef self, HandleRef shader, bool owner);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getRayGenShader")]
		private static extern IntPtr tsTraversal_getRayGenShader(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_loadShader_STss")]
		private static extern bool tsTraversal_loadShader_STss(HandleRef self, Shader.Type type, string name, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_loadShaderGLSL_STss")]
		private static extern bool tsTraversal_loadShaderGLSL_STss(HandleRef self, Shader.Type type, string name, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_loadShader_STscSspu")]
		private static extern bool tsTraversal_loadShader_STscSspu(HandleRef self, Shader.Type type, string name, HandleRef macros, string[] includes, uint size);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_loadShaderGLSL_STscSspu")]
		private static extern bool tsTraversal_loadShaderGLSL_STscSspu(HandleRef self, Shader.Type type, string name, HandleRef macros, string[] includes, uint size);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_loadShaderSPIRV")]
		private static extern bool tsTraversal_loadShaderSPIRV(HandleRef self, Shader.Type type, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_createShader_STss")]
		private static extern bool tsTraversal_createShader_STss(HandleRef self, Shader.Type type, string src, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_createShaderGLSL_STss")]
		private static extern bool tsTraversal_createShaderGLSL_STss(HandleRef self, Shader.Type type, string src, string format);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_createShader_STscSspu")]
		private static extern bool tsTraversal_createShader_STscSspu(HandleRef self, Shader.Type type, string src, HandleRef macros, string[] includes, uint size);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_createShaderGLSL_STscSspu")]
		private static extern bool tsTraversal_createShaderGLSL_STscSspu(HandleRef self, Shader.Type type, string src, HandleRef macros, string[] includes, uint size);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_createShaderSPIRV")]
		private static extern bool tsTraversal_createShaderSPIRV(HandleRef self, Shader.Type type, uint[] data, uint data_size);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addSampler")]
		private static extern uint tsTraversal_addSampler(HandleRef self, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumSamplers")]
		private static extern uint tsTraversal_getNumSamplers(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSamplerOffset")]
		private static extern IntPtr tsTraversal_setSamplerOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSamplerOffset")]
		private static extern uint tsTraversal_getSamplerOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSamplerMask")]
		private static extern IntPtr tsTraversal_setSamplerMask(HandleRef self, uint index, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSamplerMask")]
		private static extern Shader.Mask tsTraversal_getSamplerMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSamplerMasks")]
		private static extern IntPtr tsTraversal_setSamplerMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSamplerMasks")]
		private static extern Shader.Mask tsTraversal_getSamplerMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSamplerArray")]
		private static extern IntPtr tsTraversal_setSamplerArray(HandleRef self, uint index, uint num, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSamplerArray")]
		private static extern uint tsTraversal_getSamplerArray(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addTexture")]
		private static extern uint tsTraversal_addTexture(HandleRef self, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumTextures")]
		private static extern uint tsTraversal_getNumTextures(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTextureOffset")]
		private static extern IntPtr tsTraversal_setTextureOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTextureOffset")]
		private static extern uint tsTraversal_getTextureOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTextureMask")]
		private static extern IntPtr tsTraversal_setTextureMask(HandleRef self, uint index, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTextureMask")]
		private static extern Shader.Mask tsTraversal_getTextureMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTextureMasks")]
		private static extern IntPtr tsTraversal_setTextureMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTextureMasks")]
		private static extern Shader.Mask tsTraversal_getTextureMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTextureArray")]
		private static extern IntPtr tsTraversal_setTextureArray(HandleRef self, uint index, uint num, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTextureArray")]
		private static extern uint tsTraversal_getTextureArray(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addSurface")]
		private static extern uint tsTraversal_addSurface(HandleRef self, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumSurfaces")]
		private static extern uint tsTraversal_getNumSurfaces(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSurfaceOffset")]
		private static extern IntPtr tsTraversal_setSurfaceOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSurfaceOffset")]
		private static extern uint tsTraversal_getSurfaceOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSurfaceMask")]
		private static extern IntPtr tsTraversal_setSurfaceMask(HandleRef self, uint index, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSurfaceMask")]
		private static extern Shader.Mask tsTraversal_getSurfaceMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSurfaceMasks")]
		private static extern IntPtr tsTraversal_setSurfaceMasks(HandleRef self, uint index, uint num, Shader.Mask mask, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSurfaceMasks")]
		private static extern Shader.Mask tsTraversal_getSurfaceMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setSurfaceArray")]
		private static extern IntPtr tsTraversal_setSurfaceArray(HandleRef self, uint index, uint num, bool array);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getSurfaceArray")]
		private static extern uint tsTraversal_getSurfaceArray(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addUniform")]
		private static extern uint tsTraversal_addUniform(HandleRef self, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumUniforms")]
		private static extern uint tsTraversal_getNumUniforms(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setUniformOffset")]
		private static extern IntPtr tsTraversal_setUniformOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getUniformOffset")]
		private static extern uint tsTraversal_getUniformOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setUniformMask")]
		private static extern IntPtr tsTraversal_setUniformMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getUniformMask")]
		private static extern Shader.Mask tsTraversal_getUniformMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setUniformMasks")]
		private static extern IntPtr tsTraversal_setUniformMasks(HandleRef self, uint index, uint num, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getUniformMasks")]
		private static extern Shader.Mask tsTraversal_getUniformMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setUniformFlags")]
		private static extern IntPtr tsTraversal_setUniformFlags(HandleRef self, uint index, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getUniformFlags")]
		private static extern BindFlags tsTraversal_getUniformFlags(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addStorage")]
		private static extern uint tsTraversal_addStorage(HandleRef self, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumStorages")]
		private static extern uint tsTraversal_getNumStorages(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setStorageOffset")]
		private static extern IntPtr tsTraversal_setStorageOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getStorageOffset")]
		private static extern uint tsTraversal_getStorageOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setStorageMask")]
		private static extern IntPtr tsTraversal_setStorageMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getStorageMask")]
		private static extern Shader.Mask tsTraversal_getStorageMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setStorageMasks")]
		private static extern IntPtr tsTraversal_setStorageMasks(HandleRef self, uint index, uint num, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getStorageMasks")]
		private static extern Shader.Mask tsTraversal_getStorageMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setStorageFlags")]
		private static extern IntPtr tsTraversal_setStorageFlags(HandleRef self, uint index, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getStorageFlags")]
		private static extern BindFlags tsTraversal_getStorageFlags(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addTracing")]
		private static extern uint tsTraversal_addTracing(HandleRef self, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumTracings")]
		private static extern uint tsTraversal_getNumTracings(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTracingOffset")]
		private static extern IntPtr tsTraversal_setTracingOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTracingOffset")]
		private static extern uint tsTraversal_getTracingOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTracingMask")]
		private static extern IntPtr tsTraversal_setTracingMask(HandleRef self, uint index, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTracingMask")]
		private static extern Shader.Mask tsTraversal_getTracingMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTracingMasks")]
		private static extern IntPtr tsTraversal_setTracingMasks(HandleRef self, uint index, uint num, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTracingMasks")]
		private static extern Shader.Mask tsTraversal_getTracingMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addTexel")]
		private static extern uint tsTraversal_addTexel(HandleRef self, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumTexels")]
		private static extern uint tsTraversal_getNumTexels(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTexelOffset")]
		private static extern IntPtr tsTraversal_setTexelOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTexelOffset")]
		private static extern uint tsTraversal_getTexelOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTexelMask")]
		private static extern IntPtr tsTraversal_setTexelMask(HandleRef self, uint index, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTexelMask")]
		private static extern Shader.Mask tsTraversal_getTexelMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTexelMasks")]
		private static extern IntPtr tsTraversal_setTexelMasks(HandleRef self, uint index, uint num, Shader.Mask mask);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTexelMasks")]
		private static extern Shader.Mask tsTraversal_getTexelMasks(HandleRef self, uint index, uint num);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_addTable")]
		private static extern uint tsTraversal_addTable(HandleRef self, TableType type, uint size, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getNumTables")]
		private static extern uint tsTraversal_getNumTables(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTableOffset")]
		private static extern IntPtr tsTraversal_setTableOffset(HandleRef self, uint offset);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTableOffset")]
		private static extern uint tsTraversal_getTableOffset(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTableType")]
		private static extern IntPtr tsTraversal_setTableType(HandleRef self, uint index, TableType type, uint size, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTableType")]
		private static extern TableType tsTraversal_getTableType(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTableSize")]
		private static extern uint tsTraversal_getTableSize(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTableMask")]
		private static extern IntPtr tsTraversal_setTableMask(HandleRef self, uint index, Shader.Mask mask, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTableMask")]
		private static extern Shader.Mask tsTraversal_getTableMask(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setTableFlags")]
		private static extern IntPtr tsTraversal_setTableFlags(HandleRef self, uint index, BindFlags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getTableFlags")]
		private static extern BindFlags tsTraversal_getTableFlags(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_setRecursionDepth")]
		private static extern void tsTraversal_setRecursionDepth(HandleRef self, uint depth);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTraversal_getRecursionDepth")]
		private static extern uint tsTraversal_getRecursionDepth(HandleRef self);

		/// <summary>
		/// Creates a fresh native object and always takes ownership, so this wrapper's finalizer
		/// will delete it.
		/// </summary>
		public Traversal() {
			self = new HandleRef(this, tsTraversal_new());
			owner = true;
		}
		/// <summary>
		/// Builds the native object from the other wrapper's handle through tsTraversal_copyPtr and
		/// always owns the result. A null argument throws NullReferenceException at ptr.getSelf()
		/// before any native call.
		/// </summary>
		public Traversal(Traversal ptr) {
			self = new HandleRef(this, tsTraversal_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing native pointer, for example one returned by clonePtr. Ownership is
		/// queried from the native side rather than assumed, so wrapping a pointer that the native
		/// side reports as not owned leaves deletion to someone else.
		/// </summary>
		public Traversal(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsTraversal_isOwnerPtr(self);
		}
		/// <summary>
		/// Runs on the finalizer thread at an unpredictable time after the wrapper becomes
		/// unreachable. It deletes the native object only if this wrapper was marked as owner when
		/// it was constructed.
		/// </summary>
		~Traversal() {
			if(owner) tsTraversal_delete(self);
		}

		/// <summary>
		/// Compares on the native side through both handles. A null argument throws
		/// NullReferenceException in managed code.
		/// </summary>
		public bool equalPtr(Traversal ptr) { return tsTraversal_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// Routes the native clone through the IntPtr constructor, so the new wrapper's owner flag
		/// comes from tsTraversal_isOwnerPtr on the cloned pointer.
		/// </summary>
		public Traversal clonePtr() { return new Traversal(tsTraversal_clonePtr(self)); }
		/// <summary>
		/// These four forward straight to the native side and do not touch the managed owner field.
		/// </summary>
		public void clearPtr() { tsTraversal_clearPtr(self); }
		public void destroyPtr() { tsTraversal_destroyPtr(self); }
		public void acquirePtr() { tsTraversal_acquirePtr(self); }
		public void unacquirePtr() { tsTraversal_unacquirePtr(self); }
		public bool isValidPtr() { return tsTraversal_isValidPtr(self); }
		public bool isOwnerPtr() { return tsTraversal_isOwnerPtr(self); }
		public bool isConstPtr() { return tsTraversal_isConstPtr(self); }
		public uint getCountPtr() { return tsTraversal_getCountPtr(self); }
		/// <summary>
		/// getInternalPtr returns whatever pointer the native side reports, while getSelfPtr
		/// returns the pointer held in self. ToString prints both so they can be compared.
		/// </summary>
		public IntPtr getInternalPtr() { return tsTraversal_getInternalPtr(self); }
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }

		public Platform getPlatform() { return tsTraversal_getPlatform(self); }
		/// <summary>
		/// Two different Base helpers convert the returned pointers here and in getName, so the
		/// string conversion rules live in those helpers.
		/// </summary>
		public string getPlatformName() { return Base.getCString(tsTraversal_getPlatformName(self)); }
		public uint getIndex() { return tsTraversal_getIndex(self); }

		public void clear() { tsTraversal_clear(self); }
		public bool isCreated() { return tsTraversal_isCreated(self); }
		public void setName(string name) { tsTraversal_setName(self, name); }
		public string getName() { return Base.getString(tsTraversal_getName(self)); }
		public bool create() { return tsTraversal_create(self); }
		/// <summary>
		/// Passes another wrapper's handle. A null traversal throws NullReferenceException before
		/// the native call.
		/// </summary>
		public void setParameters(Traversal traversal) { tsTraversal_setParameters(self, traversal.getSelf()); }
		/// <summary>
		/// Returns the native success flag. The stream is passed by its handle, so a null stream
		/// fails in managed code.
		/// </summary>
		public bool saveState(Stream stream) { return tsTraversal_saveState(self, stream.getSelf()); }
		/// <summary>
		/// The owner argument defaults to false and is forwarded unchanged. The shader is passed by
		/// handle only, so this wrapper keeps no managed reference to it.
		/// </summary>
		public void addShader(Shader shader, bool owner = false) { tsTraversal_addShader(self, shader.getSelf(), owner); }
		/// <summary>
		/// Each call builds a new Shader wrapper around the returned pointer, so repeated calls
		/// give distinct managed objects even for the same native shader.
		/// </summary>
		public Shader getRayGenShader() { return new Shader(tsTraversal_getRayGenShader(self)); }
		/// <summary>
		/// The format text is expanded with string.Format before the call. For example, format
		/// "#define N {0}" with args 4 sends "#define N 4". Unbalanced braces throw FormatException
		/// and a null format throws ArgumentNullException, in both cases before the native side is
		/// reached.
		/// </summary>
		public bool loadShader(Shader.Type type, string name, string format, params object[] args) { string format2 = format; return tsTraversal_loadShader_STss(self, type, name, string.Format(format2, args)); }
		public bool loadShaderGLSL(Shader.Type type, string name, string format, params object[] args) { string format2 = format; return tsTraversal_loadShaderGLSL_STss(self, type, name, string.Format(format2, args)); }
		/// <summary>
		/// A null macros is replaced with Base.Null, and a null includes is sent as a null array
		/// with size 0. For example, includes of {"a","b"} sends size 2.
		/// </summary>
		public bool loadShader(Shader.Type type, string name, String macros = null, string[] includes = null) { return tsTraversal_loadShader_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0)); }
		public bool loadShaderGLSL(Shader.Type type, string name, String macros = null, string[] includes = null) { return tsTraversal_loadShaderGLSL_STscSspu(self, type, name, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0)); }
		public bool loadShaderSPIRV(Shader.Type type, string name) { return tsTraversal_loadShaderSPIRV(self, type, name); }
		/// <summary>
		/// Unlike the loadShader format overload, the format text is passed through as-is with no
		/// string.Format expansion, so braces reach the native side literally.
		/// </summary>
		public bool createShader(Shader.Type type, string src, string format) { string src2 = src; string format2 = format; return tsTraversal_createShader_STss(self, type, src2, format2); }
		public bool createShaderGLSL(Shader.Type type, string src, string format) { string src2 = src; string format2 = format; return tsTraversal_createShaderGLSL_STss(self, type, src2, format2); }
		/// <summary>
		/// Same null handling as the loadShader macros overload: Base.Null replaces a missing
		/// macros and the include count falls back to 0.
		/// </summary>
		public bool createShader(Shader.Type type, string src, String macros = null, string[] includes = null) { string src2 = src; return tsTraversal_createShader_STscSspu(self, type, src2, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0)); }
		public bool createShaderGLSL(Shader.Type type, string src, String macros = null, string[] includes = null) { string src2 = src; return tsTraversal_createShaderGLSL_STscSspu(self, type, src2, macros != null ? macros.getSelf() : Base.Null, includes, (uint)(includes != null ? includes.Length : 0)); }
		/// <summary>
		/// The length sent is the element count of data, not a byte count. For example, a
		/// 256-element array sends 256. A null data throws NullReferenceException before the native
		/// call.
		/// </summary>
		public bool createShaderSPIRV(Shader.Type type, uint[] data) { return tsTraversal_createShaderSPIRV(self, type, data, (uint)data.Length); }
		/// <summary>
		/// Returns the uint the native add function reports, unchanged.
		/// </summary>
		public uint addSampler(Shader.Mask mask) { return tsTraversal_addSampler(self, mask); }
		public uint getNumSamplers() { return tsTraversal_getNumSamplers(self); }
		/// <summary>
		/// Returning this lets setters chain, as in t.setSamplerOffset(2).setSamplerMask(0, m), and
		/// every call in the chain acts on the same native object.
		/// </summary>
		public Traversal setSamplerOffset(uint offset) { tsTraversal_setSamplerOffset(self, offset); return this; }
		public uint getSamplerOffset() { return tsTraversal_getSamplerOffset(self); }
		public Traversal setSamplerMask(uint index, Shader.Mask mask) { tsTraversal_setSamplerMask(self, index, mask); return this; }
		public Shader.Mask getSamplerMask(uint index) { return tsTraversal_getSamplerMask(self, index); }
		/// <summary>
		/// Covers num entries starting at index in one native call. The array flag defaults to
		/// false when left out.
		/// </summary>
		public Traversal setSamplerMasks(uint index, uint num, Shader.Mask mask, bool array = false) { tsTraversal_setSamplerMasks(self, index, num, mask, array); return this; }
		public Shader.Mask getSamplerMasks(uint index, uint num) { return tsTraversal_getSamplerMasks(self, index, num); }
		public Traversal setSamplerArray(uint index, uint num, bool array) { tsTraversal_setSamplerArray(self, index, num, array); return this; }
		public uint getSamplerArray(uint index) { return tsTraversal_getSamplerArray(self, index); }
		public uint addTexture(Shader.Mask mask) { return tsTraversal_addTexture(self, mask); }
		public uint getNumTextures() { return tsTraversal_getNumTextures(self); }
		public Traversal setTextureOffset(uint offset) { tsTraversal_setTextureOffset(self, offset); return this; }
		public uint getTextureOffset() { return tsTraversal_getTextureOffset(self); }
		public Traversal setTextureMask(uint index, Shader.Mask mask) { tsTraversal_setTextureMask(self, index, mask); return this; }
		public Shader.Mask getTextureMask(uint index) { return tsTraversal_getTextureMask(self, index); }
		public Traversal setTextureMasks(uint index, uint num, Shader.Mask mask, bool array = false) { tsTraversal_setTextureMasks(self, index, num, mask, array); return this; }
		public Shader.Mask getTextureMasks(uint index, uint num) { return tsTraversal_getTextureMasks(self, index, num); }
		public Traversal setTextureArray(uint index, uint num, bool array) { tsTraversal_setTextureArray(self, index, num, array); return this; }
		public uint getTextureArray(uint index) { return tsTraversal_getTextureArray(self, index); }
		public uint addSurface(Shader.Mask mask) { return tsTraversal_addSurface(self, mask); }
		public uint getNumSurfaces() { return tsTraversal_getNumSurfaces(self); }
		public Traversal setSurfaceOffset(uint offset) { tsTraversal_setSurfaceOffset(self, offset); return this; }
		public uint getSurfaceOffset() { return tsTraversal_getSurfaceOffset(self); }
		public Traversal setSurfaceMask(uint index, Shader.Mask mask) { tsTraversal_setSurfaceMask(self, index, mask); return this; }
		public Shader.Mask getSurfaceMask(uint index) { return tsTraversal_getSurfaceMask(self, index); }
		public Traversal setSurfaceMasks(uint index, uint num, Shader.Mask mask, bool array = false) { tsTraversal_setSurfaceMasks(self, index, num, mask, array); return this; }
		public Shader.Mask getSurfaceMasks(uint index, uint num) { return tsTraversal_getSurfaceMasks(self, index, num); }
		public Traversal setSurfaceArray(uint index, uint num, bool array) { tsTraversal_setSurfaceArray(self, index, num, array); return this; }
		public uint getSurfaceArray(uint index) { return tsTraversal_getSurfaceArray(self, index); }
		/// <summary>
		/// The flags default to BindFlags.BindFlagNone, so addUniform(mask) and addUniform(mask,
		/// BindFlags.BindFlagNone) send the same values.
		/// </summary>
		public uint addUniform(Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { return tsTraversal_addUniform(self, mask, flags); }
		public uint getNumUniforms() { return tsTraversal_getNumUniforms(self); }
		public Traversal setUniformOffset(uint offset) { tsTraversal_setUniformOffset(self, offset); return this; }
		public uint getUniformOffset() { return tsTraversal_getUniformOffset(self); }
		public Traversal setUniformMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setUniformMask(self, index, mask, flags); return this; }
		public Shader.Mask getUniformMask(uint index) { return tsTraversal_getUniformMask(self, index); }
		public Traversal setUniformMasks(uint index, uint num, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setUniformMasks(self, index, num, mask, flags); return this; }
		public Shader.Mask getUniformMasks(uint index, uint num) { return tsTraversal_getUniformMasks(self, index, num); }
		public Traversal setUniformFlags(uint index, BindFlags flags) { tsTraversal_setUniformFlags(self, index, flags); return this; }
		public BindFlags getUniformFlags(uint index) { return tsTraversal_getUniformFlags(self, index); }
		public uint addStorage(Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { return tsTraversal_addStorage(self, mask, flags); }
		public uint getNumStorages() { return tsTraversal_getNumStorages(self); }
		public Traversal setStorageOffset(uint offset) { tsTraversal_setStorageOffset(self, offset); return this; }
		public uint getStorageOffset() { return tsTraversal_getStorageOffset(self); }
		public Traversal setStorageMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setStorageMask(self, index, mask, flags); return this; }
		public Shader.Mask getStorageMask(uint index) { return tsTraversal_getStorageMask(self, index); }
		public Traversal setStorageMasks(uint index, uint num, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setStorageMasks(self, index, num, mask, flags); return this; }
		public Shader.Mask getStorageMasks(uint index, uint num) { return tsTraversal_getStorageMasks(self, index, num); }
		public Traversal setStorageFlags(uint index, BindFlags flags) { tsTraversal_setStorageFlags(self, index, flags); return this; }
		public BindFlags getStorageFlags(uint index) { return tsTraversal_getStorageFlags(self, index); }
		/// <summary>
		/// The tracing and texel groups have no array setter or getter and no array argument on
		/// their range setters, unlike the sampler, texture and surface groups.
		/// </summary>
		public uint addTracing(Shader.Mask mask) { return tsTraversal_addTracing(self, mask); }
		public uint getNumTracings() { return tsTraversal_getNumTracings(self); }
		public Traversal setTracingOffset(uint offset) { tsTraversal_setTracingOffset(self, offset); return this; }
		public uint getTracingOffset() { return tsTraversal_getTracingOffset(self); }
		public Traversal setTracingMask(uint index, Shader.Mask mask) { tsTraversal_setTracingMask(self, index, mask); return this; }
		public Shader.Mask getTracingMask(uint index) { return tsTraversal_getTracingMask(self, index); }
		public Traversal setTracingMasks(uint index, uint num, Shader.Mask mask) { tsTraversal_setTracingMasks(self, index, num, mask); return this; }
		public Shader.Mask getTracingMasks(uint index, uint num) { return tsTraversal_getTracingMasks(self, index, num); }
		public uint addTexel(Shader.Mask mask) { return tsTraversal_addTexel(self, mask); }
		public uint getNumTexels() { return tsTraversal_getNumTexels(self); }
		public Traversal setTexelOffset(uint offset) { tsTraversal_setTexelOffset(self, offset); return this; }
		public uint getTexelOffset() { return tsTraversal_getTexelOffset(self); }
		public Traversal setTexelMask(uint index, Shader.Mask mask) { tsTraversal_setTexelMask(self, index, mask); return this; }
		public Shader.Mask getTexelMask(uint index) { return tsTraversal_getTexelMask(self, index); }
		public Traversal setTexelMasks(uint index, uint num, Shader.Mask mask) { tsTraversal_setTexelMasks(self, index, num, mask); return this; }
		public Shader.Mask getTexelMasks(uint index, uint num) { return tsTraversal_getTexelMasks(self, index, num); }
		/// <summary>
		/// Type and size are required but flags default to BindFlagNone. Whatever the native side
		/// returns is handed back unchanged.
		/// </summary>
		public uint addTable(TableType type, uint size, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { return tsTraversal_addTable(self, type, size, mask, flags); }
		public uint getNumTables() { return tsTraversal_getNumTables(self); }
		public Traversal setTableOffset(uint offset) { tsTraversal_setTableOffset(self, offset); return this; }
		public uint getTableOffset() { return tsTraversal_getTableOffset(self); }
		/// <summary>
		/// Resets type, size, mask and flags of one entry in a single call. Only the type and size
		/// have dedicated getters, while mask and flags are read through getTableMask and
		/// getTableFlags.
		/// </summary>
		public Traversal setTableType(uint index, TableType type, uint size, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setTableType(self, index, type, size, mask, flags); return this; }
		public TableType getTableType(uint index) { return tsTraversal_getTableType(self, index); }
		public uint getTableSize(uint index) { return tsTraversal_getTableSize(self, index); }
		public Traversal setTableMask(uint index, Shader.Mask mask, BindFlags flags = BindFlags.BindFlagNone) { tsTraversal_setTableMask(self, index, mask, flags); return this; }
		public Shader.Mask getTableMask(uint index) { return tsTraversal_getTableMask(self, index); }
		public Traversal setTableFlags(uint index, BindFlags flags) { tsTraversal_setTableFlags(self, index, flags); return this; }
		public BindFlags getTableFlags(uint index) { return tsTraversal_getTableFlags(self, index); }
		/// <summary>
		/// The depth is forwarded unchanged, and getRecursionDepth reads back whatever the native
		/// side holds.
		/// </summary>
		public void setRecursionDepth(uint depth) { tsTraversal_setRecursionDepth(self, depth); }
		public uint getRecursionDepth() { return tsTraversal_getRecursionDepth(self); }

		/// <summary>
		/// "Owner" appears twice in the output: first the native tsTraversal_isOwnerPtr answer,
		/// then the managed owner field, so a mismatch between them is visible. "x8" pads hex to at
		/// least eight digits, for example 0x1a2b prints as 0x00001a2b, and longer 64-bit values
		/// print in full.
		/// </summary>
		public override string ToString() { return "Ixtevio.Traversal: Valid: " + tsTraversal_isValidPtr(self).ToString() + "; Owner: " + tsTraversal_isOwnerPtr(self).ToString() + "; Const: " + tsTraversal_isConstPtr(self).ToString() + "; Count: " + tsTraversal_getCountPtr(self).ToString() + "; Internal: 0x" + tsTraversal_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// Allows if (traversal) checks. A null reference short-circuits to false without any
		/// native call, and otherwise validity is whatever tsTraversal_isValidPtr reports.
		/// </summary>
		public static implicit operator bool(Traversal ptr) { return ptr != null && tsTraversal_isValidPtr(ptr.getSelf()); }
	}
}
