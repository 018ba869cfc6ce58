/*
 * Wraps a mesh object that lives in the native IxtevioC_x64 library, covering loading, saving,
 * orientation, node, geometry and animation lists, bounds, and generation and optimization steps.
 * Each public method forwards to a matching extern function, passes the stored handle as the first
 * argument, and returns the native result unchanged. The handle and an ownership flag are set once
 * by one of the three constructors. The finalizer deletes the native object only when that flag is
 * true. Methods that accept an optional Async turn it into a raw pointer before the call, or into
 * a zero pointer when none is given.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Each instance is only a handle: the managed object holds no mesh data. Several Mesh wrappers can
/// therefore point at one native object, for example one made by the IntPtr constructor around a
/// pointer that another wrapper also holds.
/// </summary>
public sealed class Mesh {

	/// <summary>
	/// Axis crosses the native boundary as a uint, so member order fixes the numbers: Unknown is 0,
	/// PX through NZ are 1 to 6, and NumAxes is 7, the count of the entries before it. Inserting or
	/// reordering members would change the values native code receives and returns.
	/// </summary>
	public enum                                                           Axis : uint { Unknown, PX, PY, PZ, NX, NY, NZ, NumAxes }
	/// <summary>
	/// Uses the same uint mapping as Axis: Unknown is 0, XUpRight is 1, on through ZUpMaya at 7,
	/// and NumBases is 8. setBasis(Basis) and getBasis pass these numbers straight to and from
	/// native code.
	/// </summary>
	public enum                                                          Basis : uint { Unknown, XUpRight, YUpRight, ZUpRight, XUpLeft, YUpLeft, ZUpLeft, ZUpMaya, NumBases }

	/// <summary>
	/// The values are sequential numbers, not single bits: None is 0, Embed is 1 and _32Bit is 2.
	/// info, load and save pass them to native code without changing them.
	/// </summary>
	public enum                                                          Flags : uint { None, Embed, _32Bit }

	
	/// <summary>
	/// Returns a pointer to a newly created native mesh. Only the parameterless constructor calls
	/// it, and that constructor marks the wrapper as owner.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_new();

	/// <summary>
	/// Only the finalizer calls this, and only when the managed owner field is true.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_delete(HandleRef self);

	/// <summary>
	/// These calls act on the native pointer itself rather than on mesh content. Like every import
	/// here, they take a HandleRef, which keeps the wrapper reachable until the native call
	/// returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// The result of copyPtr feeds the Mesh(Mesh) constructor, which assumes ownership. The result
	/// of clonePtr goes through the IntPtr constructor, which asks native code about ownership
	/// instead.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_isLoaded(HandleRef self);
	/// <summary>
	/// The three info variants differ only in their source: a managed string, a String handle or a
	/// Stream handle. The later three repeat them without the Flags argument. The async pointer is
	/// passed by reference.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_sMFA(HandleRef self, string name, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_cSMFA(HandleRef self, HandleRef name, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_StMFA(HandleRef self, HandleRef stream, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_sA(HandleRef self, string name, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_cSA(HandleRef self, HandleRef name, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_info_StA(HandleRef self, HandleRef stream, ref IntPtr async);
	/// <summary>
	/// The load imports follow the same layout as info: three source kinds, each with and without
	/// Flags, and each with an async pointer passed by reference.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_sMFA(HandleRef self, string name, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_cSMFA(HandleRef self, HandleRef name, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_StMFA(HandleRef self, HandleRef stream, Flags flags, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_sA(HandleRef self, string name, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_cSA(HandleRef self, HandleRef name, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_load_StA(HandleRef self, HandleRef stream, ref IntPtr async);
	/// <summary>
	/// The save imports take no async argument, so saving runs as a plain call on the three source
	/// kinds.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_save_csMF(HandleRef self, string name, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_save_ccSMF(HandleRef self, HandleRef name, Flags flags);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_save_cStMF(HandleRef self, HandleRef stream, Flags flags);
	/// <summary>
	/// setName passes a managed string directly. getName returns a native pointer, which the
	/// wrapper converts with getString.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_setName(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getName(HandleRef self);
	/// <summary>
	/// Orientation can be set from three explicit axes or from one Basis value. Both forms report
	/// their outcome as a bool.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_setBasis_MAMAMA(HandleRef self, Axis front, Axis right, Axis up);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_setBasis_MB(HandleRef self, Basis basis);
	[DllImport("IxtevioC_x64.dll")] private static extern Axis          tsMesh_getFrontAxis(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Axis          tsMesh_getRightAxis(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Axis          tsMesh_getUpAxis(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern Basis         tsMesh_getBasis(HandleRef self);
	/// <summary>
	/// The wrapper converts the three axis-name pointers with getCString. It converts the
	/// basis-name pointer and getName's pointer with getString.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getFrontAxisName(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getRightAxisName(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getUpAxisName(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getBasisName(HandleRef self);

	/// <summary>
	/// These manage the node list: clear, reserve, add, remove, find by handle or by name, count
	/// and get by index. Add and find return a uint that the wrapper hands back untouched.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_clearNodes(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_reserveNodes(HandleRef self, uint num_nodes);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_addNode(HandleRef self, HandleRef node, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_removeNode(HandleRef self, HandleRef node);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findNode_ccMN(HandleRef self, HandleRef node);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findNode_cs(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_getNumNodes(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getNode_cu(HandleRef self, uint index);
	/// <summary>
	/// The in modifier passes the Matrix4x3d by read-only reference, so native code receives the
	/// address of the caller's struct rather than a copy on the argument list.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_createLocalTransforms(HandleRef self, in Matrix4x3d itransform);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_createGlobalTransforms(HandleRef self, in Matrix4x3d transform);

	/// <summary>
	/// The geometry list offers the same operations as the node list, plus replace and two add
	/// forms: one that also takes a node handle and one that does not.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_clearGeometries(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_reserveGeometries(HandleRef self, uint num_geometries);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_addGeometry_MGb(HandleRef self, HandleRef geometry, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_addGeometry_MGMNb(HandleRef self, HandleRef geometry, HandleRef node, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_removeGeometry(HandleRef self, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_replaceGeometry(HandleRef self, HandleRef old_geometry, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findGeometry_ccMG(HandleRef self, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findGeometry_cs(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_getNumGeometries(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getGeometry_cu(HandleRef self, uint index);
	/// <summary>
	/// These are mesh-level queries that take only a type value from MeshIndices or MeshAttribute,
	/// not a particular geometry.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_hasGeometryIndices(HandleRef self, MeshIndices.Type type);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_hasGeometryAttribute(HandleRef self, MeshAttribute.Type type);
	/// <summary>
	/// These two counts come back as ulong, wider than the uint counts the list calls use.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern ulong         tsMesh_getNumGeometryPositions(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern ulong         tsMesh_getNumGeometryPrimitives(HandleRef self);

	/// <summary>
	/// The animation list follows the geometry list: clear, reserve, add, remove, replace, find by
	/// handle or name, count and get by index.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_clearAnimations(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_reserveAnimations(HandleRef self, uint num_animations);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_addAnimation(HandleRef self, HandleRef animation, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_removeAnimation(HandleRef self, HandleRef animation);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_replaceAnimation(HandleRef self, HandleRef old_animation, HandleRef animation);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findAnimation_ccMA(HandleRef self, HandleRef animation);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_findAnimation_cs(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern uint          tsMesh_getNumAnimations(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr        tsMesh_getAnimation_cu(HandleRef self, uint index);

	/// <summary>
	/// Three bounding-box queries: one for the whole mesh, one for a single node and one for a
	/// single geometry. Each returns a BoundBoxd value.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern BoundBoxd     tsMesh_getBoundBox_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern BoundBoxd     tsMesh_getBoundBox_ccMN(HandleRef self, HandleRef node);
	[DllImport("IxtevioC_x64.dll")] private static extern BoundBoxd     tsMesh_getBoundBox_ccMG(HandleRef self, HandleRef geometry);
	/// <summary>
	/// Each generation step has a form with a force flag and a form without one. Basis and normals
	/// also have forms that take a float angle. All of them accept an async pointer.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBounds_bA(HandleRef self, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBounds_A(HandleRef self, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBasis_bA(HandleRef self, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBasis_fbA(HandleRef self, float angle, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBasis_A(HandleRef self, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createBasis_fA(HandleRef self, float angle, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createNormals_bA(HandleRef self, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createNormals_fbA(HandleRef self, float angle, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createNormals_A(HandleRef self, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createNormals_fA(HandleRef self, float angle, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createTangents_bA(HandleRef self, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createTangents_A(HandleRef self, ref IntPtr async);
	/// <summary>
	/// createIslands takes two uint limits, with or without a force flag.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createIslands_uubA(HandleRef self, uint max_attributes, uint max_primitives, bool force, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_createIslands_uuA(HandleRef self, uint max_attributes, uint max_primitives, ref IntPtr async);
	/// <summary>
	/// There are three optimizeIndices entry points: cache size plus a transparent flag, cache size
	/// only, or no extra arguments.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeIndices_ubA(HandleRef self, uint cache, bool transparent, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeIndices_A(HandleRef self, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeIndices_uA(HandleRef self, uint cache, ref IntPtr async);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeAttributes(HandleRef self, ref IntPtr async);
	/// <summary>
	/// Apart from optimizeAttributes, the remaining optimize, merge and pack calls take no async
	/// pointer and run as ordinary calls.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_optimizeMaterials(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeWinding(HandleRef self, bool clockwise);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_optimizeGeometries(HandleRef self, float threshold, uint depth);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_optimizeAnimations(HandleRef self, float threshold);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_optimizeOrder(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void          tsMesh_mergeGeometries(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_packAttributes(HandleRef self, bool remove);
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_unpackAttributes(HandleRef self, bool remove);
	/// <summary>
	/// The scale vector is passed by read-only reference, like the matrices above.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern bool          tsMesh_setTransform(HandleRef self, in Vector3d scale);

	[DllImport("IxtevioC_x64.dll")] private static extern ulong         tsMesh_getMemory(HandleRef self);

	/// <summary>
	/// Pairs this wrapper with the native pointer. Passing a HandleRef instead of a bare IntPtr
	/// keeps the wrapper, and so its finalizer, from being collected while a native call is still
	/// running.
	/// </summary>
	private HandleRef                                                    self;
	/// <summary>
	/// Decides whether the finalizer deletes the native mesh. It is assigned only in the
	/// constructors: true for the first two, and read once from native code for a wrapped IntPtr.
	/// Later calls such as acquirePtr or unacquirePtr do not update it.
	/// </summary>
	private bool                                                         owner;
	
	/// <summary>
	/// Creates a new native mesh, and this wrapper becomes its owner.
	/// </summary>
	public Mesh() {
		self = new HandleRef(this, tsMesh_new());
		owner = true;
	}
	
	/// <summary>
	/// Wraps the pointer that tsMesh_copyPtr returns for ptr's native mesh, and owns it. A null ptr
	/// throws NullReferenceException at ptr.getSelf() before any native call runs.
	/// </summary>
	public Mesh(Mesh ptr) {
		self = new HandleRef(this, tsMesh_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Wraps an existing native pointer, such as one that clonePtr or another class returns. self
	/// must be assigned first because the ownership query on the next line reads it.
	/// </summary>
	public Mesh(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsMesh_isOwnerPtr(self);
	}
	
	/// <summary>
	/// A non-owning wrapper leaves the native mesh untouched when it is collected, so another
	/// holder stays responsible for releasing it.
	/// </summary>
	~Mesh() { if(owner) tsMesh_delete(self); }
	
	/// <summary>
	/// Passes both handles to native code and returns its answer. ptr must not be null, since
	/// getSelf is called on it.
	/// </summary>
	public bool equalPtr(Mesh ptr) { return tsMesh_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Unlike the copy constructor, this asks native code whether the new wrapper owns the clone.
	/// </summary>
	public Mesh clonePtr() { return new Mesh(tsMesh_clonePtr(self)); }
	
	/// <summary>
	/// These act through the native pointer only. The managed self and owner fields stay as they
	/// were.
	/// </summary>
	public void clearPtr() { tsMesh_clearPtr(self); }
	public void destroyPtr() { tsMesh_destroyPtr(self); }
	public void acquirePtr() { tsMesh_acquirePtr(self); }
	public void unacquirePtr() { tsMesh_unacquirePtr(self); }
	
	/// <summary>
	/// These read state from native code on every call. isOwnerPtr can therefore differ from the
	/// owner field, which was fixed at construction.
	/// </summary>
	public bool isValidPtr() { return tsMesh_isValidPtr(self); }
	public bool isOwnerPtr() { return tsMesh_isOwnerPtr(self); }
	public bool isConstPtr() { return tsMesh_isConstPtr(self); }
	
	/// <summary>
	/// getInternalPtr asks native code for a pointer. getSelfPtr below makes no native call and
	/// returns the handle stored in self.
	/// </summary>
	public uint getCountPtr() { return tsMesh_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsMesh_getInternalPtr(self); }
	/// <summary>
	/// Lets other wrappers pass this mesh's HandleRef into their own native calls, just as this
	/// class calls node.getSelf() and stream.getSelf().
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }
	
	/// <summary>
	/// clear goes to a different native entry point from clearPtr.
	/// </summary>
	public void clear() { tsMesh_clear(self); }
	public bool isLoaded() { return tsMesh_isLoaded(self); }
	/// <summary>
	/// Each info and load overload turns the optional Async into a pointer, or IntPtr.Zero when it
	/// is null, and passes that local by reference. Whatever native code writes back into the local
	/// is not stored anywhere afterwards.
	/// </summary>
	public bool info(string name, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_sMFA(self, name, flags, ref async_); }
	public bool info(String name, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_cSMFA(self, name.getSelf(), flags, ref async_); }
	public bool info(Stream stream, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_StMFA(self, stream.getSelf(), flags, ref async_); }
	/// <summary>
	/// A call with a name and an Async but no Flags binds to one of these three. They reach the
	/// native variants that take no Flags argument at all.
	/// </summary>
	public bool info(string name, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_sA(self, name, ref async_); }
	public bool info(String name, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_cSA(self, name.getSelf(), ref async_); }
	public bool info(Stream stream, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_info_StA(self, stream.getSelf(), ref async_); }
	/// <summary>
	/// load handles its arguments and Async exactly as info does. It returns the native bool
	/// unchanged.
	/// </summary>
	public bool load(string name, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_sMFA(self, name, flags, ref async_); }
	public bool load(String name, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_cSMFA(self, name.getSelf(), flags, ref async_); }
	public bool load(Stream stream, Flags flags = Flags.None, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_StMFA(self, stream.getSelf(), flags, ref async_); }
	public bool load(string name, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_sA(self, name, ref async_); }
	public bool load(String name, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_cSA(self, name.getSelf(), ref async_); }
	public bool load(Stream stream, in Async async) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_load_StA(self, stream.getSelf(), ref async_); }
	/// <summary>
	/// save has no Async form. It returns the native bool directly, with Flags.None by default.
	/// </summary>
	public bool save(string name, Flags flags = Flags.None) {return tsMesh_save_csMF(self, name, flags); }
	public bool save(String name, Flags flags = Flags.None) {return tsMesh_save_ccSMF(self, name.getSelf(), flags); }
	public bool save(Stream stream, Flags flags = Flags.None) {return tsMesh_save_cStMF(self, stream.getSelf(), flags); }
	public void setName(string name) { tsMesh_setName(self, name); }
	/// <summary>
	/// The native pointer is converted to a managed string with getString on each call.
	/// </summary>
	public string getName() { return tsMesh_getName(self).getString(); }
	/// <summary>
	/// The native bool return is passed straight back to the caller for both overloads.
	/// </summary>
	public bool setBasis(Axis front, Axis right, Axis up) { return tsMesh_setBasis_MAMAMA(self, front, right, up); }
	public bool setBasis(Basis basis) { return tsMesh_setBasis_MB(self, basis); }
	public Axis getFrontAxis() { return tsMesh_getFrontAxis(self); }
	public Axis getRightAxis() { return tsMesh_getRightAxis(self); }
	public Axis getUpAxis() { return tsMesh_getUpAxis(self); }
	public Basis getBasis() { return tsMesh_getBasis(self); }
	/// <summary>
	/// The axis names go through getCString, whereas getBasisName below and getName use getString.
	/// </summary>
	public string getFrontAxisName() { return tsMesh_getFrontAxisName(self).getCString(); }
	public string getRightAxisName() { return tsMesh_getRightAxisName(self).getCString(); }
	public string getUpAxisName() { return tsMesh_getUpAxisName(self).getCString(); }
	public string getBasisName() { return tsMesh_getBasisName(self).getString(); }
	public void clearNodes() { tsMesh_clearNodes(self); }
	public void reserveNodes(uint num_nodes) { tsMesh_reserveNodes(self, num_nodes); }
	/// <summary>
	/// The check argument defaults to true and is forwarded unchanged. The uint result comes
	/// straight from native code.
	/// </summary>
	public uint addNode(MeshNode node, bool check = true) { return tsMesh_addNode(self, node.getSelf(), check); }
	public bool removeNode(MeshNode node) { return tsMesh_removeNode(self, node.getSelf()); }
	public uint findNode(MeshNode node) { return tsMesh_findNode_ccMN(self, node.getSelf()); }
	public uint findNode(string name) { return tsMesh_findNode_cs(self, name); }
	public uint getNumNodes() { return tsMesh_getNumNodes(self); }
	/// <summary>
	/// Every call builds a new MeshNode around the returned pointer, so two calls with the same
	/// index yield two distinct managed objects.
	/// </summary>
	public MeshNode getNode(uint index) { return new MeshNode(tsMesh_getNode_cu(self, index)); }
	/// <summary>
	/// Both methods pass their matrix by read-only reference. The local form names its parameter
	/// itransform, the global form transform.
	/// </summary>
	public void createLocalTransforms(in Matrix4x3d itransform) { tsMesh_createLocalTransforms(self, in itransform); }
	public void createGlobalTransforms(in Matrix4x3d transform) { tsMesh_createGlobalTransforms(self, in transform); }
	public void clearGeometries() { tsMesh_clearGeometries(self); }
	public void reserveGeometries(uint num_geometries) { tsMesh_reserveGeometries(self, num_geometries); }
	/// <summary>
	/// The second overload also passes the node's handle. Both default check to true, and node must
	/// not be null because getSelf is called on it.
	/// </summary>
	public uint addGeometry(MeshGeometry geometry, bool check = true) { return tsMesh_addGeometry_MGb(self, geometry.getSelf(), check); }
	public uint addGeometry(MeshGeometry geometry, MeshNode node, bool check = true) { return tsMesh_addGeometry_MGMNb(self, geometry.getSelf(), node.getSelf(), check); }
	public bool removeGeometry(MeshGeometry geometry) { return tsMesh_removeGeometry(self, geometry.getSelf()); }
	/// <summary>
	/// The old geometry's handle comes first and the replacement second, matching the native
	/// parameter order.
	/// </summary>
	public bool replaceGeometry(MeshGeometry old_geometry, MeshGeometry geometry) { return tsMesh_replaceGeometry(self, old_geometry.getSelf(), geometry.getSelf()); }
	public uint findGeometry(MeshGeometry geometry) { return tsMesh_findGeometry_ccMG(self, geometry.getSelf()); }
	public uint findGeometry(string name) { return tsMesh_findGeometry_cs(self, name); }
	public uint getNumGeometries() { return tsMesh_getNumGeometries(self); }
	/// <summary>
	/// Like getNode, each call creates a new MeshGeometry wrapper around the returned pointer.
	/// </summary>
	public MeshGeometry getGeometry(uint index) { return new MeshGeometry(tsMesh_getGeometry_cu(self, index)); }
	public bool hasGeometryIndices(MeshIndices.Type type) { return tsMesh_hasGeometryIndices(self, type); }
	public bool hasGeometryAttribute(MeshAttribute.Type type) { return tsMesh_hasGeometryAttribute(self, type); }
	/// <summary>
	/// These totals are ulong values, unlike the uint list counts above.
	/// </summary>
	public ulong getNumGeometryPositions() { return tsMesh_getNumGeometryPositions(self); }
	public ulong getNumGeometryPrimitives() { return tsMesh_getNumGeometryPrimitives(self); }
	public void clearAnimations() { tsMesh_clearAnimations(self); }
	public void reserveAnimations(uint num_animations) { tsMesh_reserveAnimations(self, num_animations); }
	/// <summary>
	/// check defaults to true, as in addNode and addGeometry.
	/// </summary>
	public uint addAnimation(MeshAnimation animation, bool check = true) { return tsMesh_addAnimation(self, animation.getSelf(), check); }
	public bool removeAnimation(MeshAnimation animation) { return tsMesh_removeAnimation(self, animation.getSelf()); }
	public bool replaceAnimation(MeshAnimation old_animation, MeshAnimation animation) { return tsMesh_replaceAnimation(self, old_animation.getSelf(), animation.getSelf()); }
	public uint findAnimation(MeshAnimation animation) { return tsMesh_findAnimation_ccMA(self, animation.getSelf()); }
	public uint findAnimation(string name) { return tsMesh_findAnimation_cs(self, name); }
	public uint getNumAnimations() { return tsMesh_getNumAnimations(self); }
	/// <summary>
	/// Each call creates a new MeshAnimation wrapper around the returned pointer.
	/// </summary>
	public MeshAnimation getAnimation(uint index) { return new MeshAnimation(tsMesh_getAnimation_cu(self, index)); }
	/// <summary>
	/// The three overloads select the whole mesh, one node or one geometry. The node or geometry
	/// argument must not be null.
	/// </summary>
	public BoundBoxd getBoundBox() { return tsMesh_getBoundBox_c(self); }
	public BoundBoxd getBoundBox(MeshNode node) { return tsMesh_getBoundBox_ccMN(self, node.getSelf()); }
	public BoundBoxd getBoundBox(MeshGeometry geometry) { return tsMesh_getBoundBox_ccMG(self, geometry.getSelf()); }
	/// <summary>
	/// The no-force overload calls a separate native entry point that receives no force value at
	/// all.
	/// </summary>
	public bool createBounds(bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBounds_bA(self, force, ref async_); }
	public bool createBounds(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBounds_A(self, ref async_); }
	public bool createBasis(bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBasis_bA(self, force, ref async_); }
	/// <summary>
	/// The angle is passed to native code unchanged as a float, alongside the force flag and the
	/// async pointer.
	/// </summary>
	public bool createBasis(float angle, bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBasis_fbA(self, angle, force, ref async_); }
	public bool createBasis(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBasis_A(self, ref async_); }
	public bool createBasis(float angle, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createBasis_fA(self, angle, ref async_); }
	public bool createNormals(bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createNormals_bA(self, force, ref async_); }
	public bool createNormals(float angle, bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createNormals_fbA(self, angle, force, ref async_); }
	public bool createNormals(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createNormals_A(self, ref async_); }
	public bool createNormals(float angle, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createNormals_fA(self, angle, ref async_); }
	public bool createTangents(bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createTangents_bA(self, force, ref async_); }
	public bool createTangents(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createTangents_A(self, ref async_); }
	/// <summary>
	/// The two limits are forwarded as given. The second overload omits force and calls the native
	/// variant without it.
	/// </summary>
	public bool createIslands(uint max_attributes, uint max_primitives, bool force, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createIslands_uubA(self, max_attributes, max_primitives, force, ref async_); }
	public bool createIslands(uint max_attributes, uint max_primitives, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_createIslands_uuA(self, max_attributes, max_primitives, ref async_); }
	/// <summary>
	/// Three overloads: cache plus transparent, cache only, or neither. Each reaches its own native
	/// entry point.
	/// </summary>
	public bool optimizeIndices(uint cache, bool transparent, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_optimizeIndices_ubA(self, cache, transparent, ref async_); }
	public bool optimizeIndices(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_optimizeIndices_A(self, ref async_); }
	public bool optimizeIndices(uint cache, in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_optimizeIndices_uA(self, cache, ref async_); }
	public bool optimizeAttributes(in Async async = null) {IntPtr async_ = async != null ? async.getSelfPtr() : IntPtr.Zero;return tsMesh_optimizeAttributes(self, ref async_); }
	/// <summary>
	/// optimizeMaterials returns nothing, so the caller gets no success signal from it.
	/// </summary>
	public void optimizeMaterials() { tsMesh_optimizeMaterials(self); }
	/// <summary>
	/// clockwise defaults to false and is forwarded as is.
	/// </summary>
	public bool optimizeWinding(bool clockwise = false) { return tsMesh_optimizeWinding(self, clockwise); }
	/// <summary>
	/// With no arguments, native code receives a threshold of 0.001 and a depth of 16.
	/// </summary>
	public void optimizeGeometries(float threshold = 0.001f, uint depth = 16) { tsMesh_optimizeGeometries(self, threshold, depth); }
	/// <summary>
	/// The default threshold is 0.000001, a thousandth of the default used by optimizeGeometries.
	/// </summary>
	public void optimizeAnimations(float threshold = 0.000001f) { tsMesh_optimizeAnimations(self, threshold); }
	public bool optimizeOrder() { return tsMesh_optimizeOrder(self); }
	public void mergeGeometries() { tsMesh_mergeGeometries(self); }
	/// <summary>
	/// remove defaults to true for both packAttributes and unpackAttributes.
	/// </summary>
	public bool packAttributes(bool remove = true) { return tsMesh_packAttributes(self, remove); }
	public bool unpackAttributes(bool remove = true) { return tsMesh_unpackAttributes(self, remove); }
	/// <summary>
	/// Only a scale vector is passed, by read-only reference, and the native bool is returned.
	/// </summary>
	public bool setTransform(in Vector3d scale) { return tsMesh_setTransform(self, in scale); }

	/// <summary>
	/// Returns the native ulong figure unchanged.
	/// </summary>
	public ulong getMemory() { return tsMesh_getMemory(self); }
	
	/// <summary>
	/// Makes five native calls and reads the stored handle. "x8" formats in lowercase hex padded to
	/// at least eight digits, so 0x1a2b prints as 0x00001a2b. The string has two "Owner" entries:
	/// the first comes from native code, the second is the cached owner field.
	/// </summary>
	public override string ToString() { return "Ixtevio.Mesh: Valid: " + tsMesh_isValidPtr(self) + "; Owner: " + tsMesh_isOwnerPtr(self) + "; Const: " + tsMesh_isConstPtr(self) + "; Count: " + tsMesh_getCountPtr(self) + "; Internal: 0x" + tsMesh_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	
	/// <summary>
	/// Lets code write if (mesh). A null reference gives false without any native call, because
	/// &amp;&amp; short-circuits. Otherwise the result is native validity. The null test compares
	/// references, since the class defines no equality operator.
	/// </summary>
	public static implicit operator bool(Mesh ptr) { return ptr != null && tsMesh_isValidPtr(ptr.getSelf()); }
}

}
