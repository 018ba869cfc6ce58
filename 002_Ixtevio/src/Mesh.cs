/*
 * Wraps a native mesh object in a managed class. Each public method passes the stored HandleRef,
 * plus its own arguments, to one exported native function and returns that function's result
 * unchanged. The constructors decide whether this wrapper owns the native object, and the
 * finalizer frees it only in that case. The info, load, bounds, basis, normals, tangents, islands
 * and optimize calls handle an optional Async argument the same way: a null reference becomes a
 * zero pointer before the call. Nodes, geometries and animations are read by index and come back
 * as new wrapper objects around native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	/// <summary>
	/// The class holds only the native handle and an ownership flag, and all mesh data stays on the
	/// native side. Copying or comparing Mesh references therefore says nothing about the meshes
	/// behind them.
	/// </summary>
	public sealed class Mesh
	{
		/* Axis */
		public enum Axis : uint
		{
			/// <summary>
			/// Because the enum is backed by uint, its values cross to native code as 32-bit
			/// unsigned integers. Unknown is 0, PX through NZ are 1 to 6, and NumAxes is 7, one
			/// past the last real axis.
			/// </summary>
			Unknown = 0, /* PX, PY, PZ, NX, NY, NZ */
			PX, PY, PZ,
			NX, NY, NZ,
			NumAxes,
		};
		
		/* Basis */
		public enum Basis : uint
		{
			/// <summary>
			/// This enum uses the same uint layout as Axis. Unknown is 0, XUpRight through ZUpMaya
			/// are 1 to 7, and NumBases is 8, which is a count rather than a usable basis.
			/// </summary>
			Unknown = 0, /* XUpRight, YUpRight, ZUpRight, XUpLeft, YUpLeft, ZUpLeft, ZUpMaya */
			XUpRight,
			YUpRight,
			ZUpRight,
			XUpLeft,
			YUpLeft,
			ZUpLeft,
			ZUpMaya,
			NumBases,
		};
		
		/* Flags */
		public enum Flags : uint
		{
			/// <summary>
			/// These are bit values meant to be OR-ed together; None leaves both bits clear.
			/// </summary>
			None = 0,
			Embed = (1u << 0),
			/// <summary>
			/// With Embed = 1 and _32Bit = 2, passing Flags.Embed | Flags._32Bit sends the value 3
			/// to the native info, load or save call.
			/// </summary>
			_32Bit = (1u << 1),
		};
		
		/* Constructor */
		public Mesh()
		{
			// A newly created native mesh is always owned by this wrapper, so the finalizer will
			// pass it to tsMesh_delete.
			self = new HandleRef(this, tsMesh_new());
			owner = true;
		}
		
		public Mesh(Mesh ptr)
		{
			// The source wrapper is only read for its handle, and ptr must not be null or the
			// getSelf call throws NullReferenceException. The pointer returned by tsMesh_copyPtr
			// is owned here whatever the source's own ownership is.
			self = new HandleRef(this, tsMesh_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		public Mesh(IntPtr ptr)
		{
			// This constructor adopts an existing native pointer; clonePtr in this class creates
			// its result through it.
			self = new HandleRef(this, ptr);
			// Ownership is not assumed but asked of the native side right after wrapping. A
			// pointer that tsMesh_isOwnerPtr reports as not owned is therefore never deleted by
			// this wrapper's finalizer.
			owner = tsMesh_isOwnerPtr(self);
		}
		
		~Mesh()
		{
			// This runs on the finalizer thread at some point after the wrapper becomes
			// unreachable. The owner flag recorded at construction decides the delete, and no
			// method in this class changes that flag later.
			if(owner) tsMesh_delete(self);
		}
		
		/* Pointer management */
		public bool equalPtr(Mesh ptr)
		{
			// The answer comes from tsMesh_equalPtr applied to both handles, not from managed
			// reference equality. ptr must be non-null.
			return tsMesh_equalPtr(self, ptr.getSelf());
		}
		
		public Mesh clonePtr()
		{
			// The cloned pointer goes through the IntPtr constructor. The new wrapper's ownership
			// is therefore whatever tsMesh_isOwnerPtr reports, not a fixed true as with the copy
			// constructor.
			return new Mesh(tsMesh_clonePtr(self));
		}
		
		public void clearPtr()
		{
			// Only the native call runs here; self and owner are left as they were, so the
			// finalizer still acts on the same handle afterwards.
			tsMesh_clearPtr(self);
		}
		
		public void destroyPtr()
		{
			// As with clearPtr, neither field changes, so the finalizer's decision to call
			// tsMesh_delete still depends on the owner flag set at construction.
			tsMesh_destroyPtr(self);
		}
		
		public void acquirePtr()
		{
			// This is forwarded without touching the owner field, so acquiring does not make the
			// finalizer delete a handle this wrapper did not own when it was constructed.
			tsMesh_acquirePtr(self);
		}
		
		public void unacquirePtr()
		{
			tsMesh_unacquirePtr(self);
		}
		
		public bool isValidPtr()
		{
			return tsMesh_isValidPtr(self);
		}
		
		public bool isOwnerPtr()
		{
			// This reports the native side's current answer, which can be compared with the
			// managed owner field that ToString also prints.
			return tsMesh_isOwnerPtr(self);
		}
		
		public bool isConstPtr()
		{
			return tsMesh_isConstPtr(self);
		}
		
		public uint getCountPtr()
		{
			return tsMesh_getCountPtr(self);
		}
		
		public IntPtr getInternalPtr()
		{
			return tsMesh_getInternalPtr(self);
		}
		
		/* Self management */
		public HandleRef getSelf()
		{
			// Other wrappers receive this HandleRef, in the same way Mesh passes MeshNode.getSelf
			// into its own calls. Because a HandleRef keeps its wrapper reachable for the length
			// of a platform invoke, passing it keeps this Mesh alive during their native call.
			return self;
		}
		
		public IntPtr getSelfPtr()
		{
			// This returns the bare pointer, which does not keep the wrapper alive. If this
			// wrapper is the owner, a caller holding only this IntPtr can see the finalizer free
			// the mesh.
			return self.Handle;
		}
		
		/* Clear */
		public void clear()
		{
			tsMesh_clear(self);
		}
		
		public bool isLoaded()
		{
			return tsMesh_isLoaded(self);
		}
		
		/* Info */
		public bool info(string name, Flags flags = Flags.None, in Async async = null)
		{
			// A null Async becomes IntPtr.Zero; otherwise the Async wrapper's raw pointer is sent.
			// The local is passed by ref, so anything the native side writes back into it is
			// dropped when the method returns.
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			// No CharSet is set on the import, so name is marshalled under the default DllImport
			// string rules.
			return tsMesh_info_sMFA(self, name, flags, ref _async);
		}
		
		/// <summary>
		/// The qualified Ixtevio.String selects the library's own string type, and its native
		/// handle is passed instead of marshalled text. name must be non-null.
		/// </summary>
		public bool info(Ixtevio.String name, Flags flags = Flags.None, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_info_cSMFA(self, name.getSelf(), flags, ref _async);
		}
		
		/// <summary>
		/// Stream here cannot be System.IO.Stream, since that namespace is not imported; it is a
		/// type exposing getSelf, and only its handle is forwarded.
		/// </summary>
		public bool info(Stream stream, Flags flags = Flags.None, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_info_StMFA(self, stream.getSelf(), flags, ref _async);
		}
		
		/// <summary>
		/// The Async-only overloads are chosen when the second argument is an Async or null.
		/// info(name) binds to the Flags overload with Flags.None, while info(name, null) binds
		/// here because null cannot convert to the Flags enum. The two call different exports, so
		/// no flags value reaches native code at all.
		/// </summary>
		public bool info(string name, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_info_sA(self, name, ref _async);
		}
		
		public bool info(Ixtevio.String name, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_info_cSA(self, name.getSelf(), ref _async);
		}
		
		public bool info(Stream stream, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_info_StA(self, stream.getSelf(), ref _async);
		}
		
		/* Load */
		public bool load(string name, Flags flags = Flags.None, in Async async = null)
		{
			// load follows the same six argument shapes and the same Async handling as info, but
			// it calls the load exports. The bool comes straight from native code.
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_sMFA(self, name, flags, ref _async);
		}
		
		public bool load(Ixtevio.String name, Flags flags = Flags.None, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_cSMFA(self, name.getSelf(), flags, ref _async);
		}
		
		public bool load(Stream stream, Flags flags = Flags.None, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_StMFA(self, stream.getSelf(), flags, ref _async);
		}
		
		public bool load(string name, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_sA(self, name, ref _async);
		}
		
		public bool load(Ixtevio.String name, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_cSA(self, name.getSelf(), ref _async);
		}
		
		public bool load(Stream stream, in Async async)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_load_StA(self, stream.getSelf(), ref _async);
		}
		
		/* Save */
		public bool save(string name, Flags flags = Flags.None)
		{
			// save takes no Async argument, so each overload is a single native call carrying the
			// target and the flags.
			return tsMesh_save_csMF(self, name, flags);
		}
		
		public bool save(Ixtevio.String name, Flags flags = Flags.None)
		{
			return tsMesh_save_ccSMF(self, name.getSelf(), flags);
		}
		
		public bool save(Stream stream, Flags flags = Flags.None)
		{
			return tsMesh_save_cStMF(self, stream.getSelf(), flags);
		}
		
		/* Name */
		public void setName(string name)
		{
			// The managed string is marshalled in; to read it back, getName goes through the
			// pointer returned by tsMesh_getName.
			tsMesh_setName(self, name);
		}
		
		public string getName()
		{
			// The import returns IntPtr rather than string, so the marshaller does not take
			// ownership of the native text, and conversion is left to Base.getString.
			return Base.getString(tsMesh_getName(self));
		}
		
		/* Basis */
		public bool setBasis(Axis front, Axis right, Axis up)
		{
			// The three axes are forwarded with no managed checks, so Unknown or NumAxes also
			// reach native code. The bool is the native verdict on the combination.
			return tsMesh_setBasis_MAMAMA(self, front, right, up);
		}
		
		public bool setBasis(Basis basis)
		{
			// This sets a named preset instead of three axes. Any Basis value, including Unknown
			// and NumBases, is forwarded unchecked.
			return tsMesh_setBasis_MB(self, basis);
		}
		
		public Axis getFrontAxis()
		{
			// Each getter reads one value straight from the native mesh and nothing is cached
			// here, so a later setBasis shows up on the next call.
			return tsMesh_getFrontAxis(self);
		}
		
		public Axis getRightAxis()
		{
			return tsMesh_getRightAxis(self);
		}
		
		public Axis getUpAxis()
		{
			return tsMesh_getUpAxis(self);
		}
		
		public Basis getBasis()
		{
			return tsMesh_getBasis(self);
		}
		
		public string getFrontAxisName()
		{
			// The three axis-name getters convert through Base.getCString, while getBasisName and
			// getName use Base.getString, so the native results pass through two different
			// helpers.
			return Base.getCString(tsMesh_getFrontAxisName(self));
		}
		
		public string getRightAxisName()
		{
			return Base.getCString(tsMesh_getRightAxisName(self));
		}
		
		public string getUpAxisName()
		{
			return Base.getCString(tsMesh_getUpAxisName(self));
		}
		
		public string getBasisName()
		{
			return Base.getString(tsMesh_getBasisName(self));
		}
		
		/* Nodes */
		public void clearNodes()
		{
			tsMesh_clearNodes(self);
		}
		
		public void reserveNodes(uint num_nodes)
		{
			tsMesh_reserveNodes(self, num_nodes);
		}
		
		public uint addNode(MeshNode node, bool check = true)
		{
			// check defaults to true and is forwarded unchanged. The returned uint comes directly
			// from tsMesh_addNode, and node must be non-null.
			return tsMesh_addNode(self, node.getSelf(), check);
		}
		
		public bool removeNode(MeshNode node)
		{
			return tsMesh_removeNode(self, node.getSelf());
		}
		
		public uint findNode(MeshNode node)
		{
			// Lookup by handle and lookup by name go to separate exports. Neither translates the
			// uint it returns, so a not-found result is whatever value native code uses.
			return tsMesh_findNode_ccMN(self, node.getSelf());
		}
		
		public uint findNode(string name)
		{
			// The name is marshalled like the other string arguments, with no managed trimming or
			// null check.
			return tsMesh_findNode_cs(self, name);
		}
		
		public uint getNumNodes()
		{
			return tsMesh_getNumNodes(self);
		}
		
		public MeshNode getNode(uint index)
		{
			// Each call builds a new MeshNode around the returned pointer, so two getNode(0) calls
			// give objects for which object.ReferenceEquals is false. index is not range-checked
			// here; getNumNodes gives the count.
			return new MeshNode(tsMesh_getNode_cu(self, index));
		}
		
		/* Transforms */
		public void createLocalTransforms(in Matrix4x3d itransform)
		{
			// The matrix is passed as an in parameter, so the native function receives a reference
			// to the caller's Matrix4x3d rather than a by-value struct.
			tsMesh_createLocalTransforms(self, itransform);
		}
		
		public void createGlobalTransforms(in Matrix4x3d transform)
		{
			tsMesh_createGlobalTransforms(self, transform);
		}
		
		/* Geometries */
		public void clearGeometries()
		{
			tsMesh_clearGeometries(self);
		}
		
		public void reserveGeometries(uint num_geometries)
		{
			tsMesh_reserveGeometries(self, num_geometries);
		}
		
		public uint addGeometry(MeshGeometry geometry, bool check = true)
		{
			// This attaches the geometry with no node; the next overload also passes a node
			// handle. Both forward check unchanged and return the native uint.
			return tsMesh_addGeometry_MGb(self, geometry.getSelf(), check);
		}
		
		public uint addGeometry(MeshGeometry geometry, MeshNode node, bool check = true)
		{
			return tsMesh_addGeometry_MGMNb(self, geometry.getSelf(), node.getSelf(), check);
		}
		
		public bool removeGeometry(MeshGeometry geometry)
		{
			return tsMesh_removeGeometry(self, geometry.getSelf());
		}
		
		public bool replaceGeometry(MeshGeometry old_geometry, MeshGeometry geometry)
		{
			// Both arguments must be non-null. old_geometry identifies the existing entry by its
			// handle, and geometry is the replacement.
			return tsMesh_replaceGeometry(self, old_geometry.getSelf(), geometry.getSelf());
		}
		
		public uint findGeometry(MeshGeometry geometry)
		{
			return tsMesh_findGeometry_ccMG(self, geometry.getSelf());
		}
		
		public uint findGeometry(string name)
		{
			return tsMesh_findGeometry_cs(self, name);
		}
		
		public uint getNumGeometries()
		{
			return tsMesh_getNumGeometries(self);
		}
		
		public MeshGeometry getGeometry(uint index)
		{
			// This wraps the result per call in the same way as getNode, here producing
			// MeshGeometry.
			return new MeshGeometry(tsMesh_getGeometry_cu(self, index));
		}
		
		public bool hasGeometryIndices(MeshIndices.Type type)
		{
			// The query takes no geometry argument, so it is asked of the mesh as a whole, with
			// only the index type sent.
			return tsMesh_hasGeometryIndices(self, type);
		}
		
		public bool hasGeometryAttribute(MeshAttribute.Type type)
		{
			return tsMesh_hasGeometryAttribute(self, type);
		}
		
		public ulong getNumGeometryPositions()
		{
			// Position and primitive totals are returned as 64-bit ulong, while node, geometry and
			// animation counts are uint.
			return tsMesh_getNumGeometryPositions(self);
		}
		
		public ulong getNumGeometryPrimitives()
		{
			return tsMesh_getNumGeometryPrimitives(self);
		}
		
		/* Animations */
		public void clearAnimations()
		{
			tsMesh_clearAnimations(self);
		}
		
		public void reserveAnimations(uint num_animations)
		{
			tsMesh_reserveAnimations(self, num_animations);
		}
		
		public uint addAnimation(MeshAnimation animation, bool check = true)
		{
			// This follows addNode: check is forwarded unchanged, animation must be non-null, and
			// the uint is native.
			return tsMesh_addAnimation(self, animation.getSelf(), check);
		}
		
		public bool removeAnimation(MeshAnimation animation)
		{
			return tsMesh_removeAnimation(self, animation.getSelf());
		}
		
		public bool replaceAnimation(MeshAnimation old_animation, MeshAnimation animation)
		{
			// This follows replaceGeometry: both animations must be non-null, and the first is
			// matched by handle.
			return tsMesh_replaceAnimation(self, old_animation.getSelf(), animation.getSelf());
		}
		
		public uint findAnimation(MeshAnimation animation)
		{
			return tsMesh_findAnimation_ccMA(self, animation.getSelf());
		}
		
		public uint findAnimation(string name)
		{
			return tsMesh_findAnimation_cs(self, name);
		}
		
		public uint getNumAnimations()
		{
			return tsMesh_getNumAnimations(self);
		}
		
		public MeshAnimation getAnimation(uint index)
		{
			// Each call returns a fresh MeshAnimation wrapper around the native pointer.
			return new MeshAnimation(tsMesh_getAnimation_cu(self, index));
		}
		
		/* Bound Boxes */
		public BoundBoxd getBoundBox()
		{
			// The three overloads pick their export by argument: none, a node handle, or a
			// geometry handle. The BoundBoxd struct comes back by value.
			return tsMesh_getBoundBox_c(self);
		}
		
		public BoundBoxd getBoundBox(MeshNode node)
		{
			return tsMesh_getBoundBox_ccMN(self, node.getSelf());
		}
		
		public BoundBoxd getBoundBox(MeshGeometry geometry)
		{
			return tsMesh_getBoundBox_ccMG(self, geometry.getSelf());
		}
		
		/* Bounds */
		public bool createBounds(bool force, in Async async = null)
		{
			// The overload without force calls a separate export. Leaving force out is therefore
			// not the same, on the managed side, as passing false.
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBounds_bA(self, force, ref _async);
		}
		
		public bool createBounds(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBounds_A(self, ref _async);
		}
		
		/* Basis */
		public bool createBasis(bool force, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBasis_bA(self, force, ref _async);
		}
		
		/// <summary>
		/// The four createBasis overloads map to four exports, chosen by which of angle and force
		/// the caller supplies. The Async handling matches info.
		/// </summary>
		public bool createBasis(float angle, bool force, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBasis_fbA(self, angle, force, ref _async);
		}
		
		public bool createBasis(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBasis_A(self, ref _async);
		}
		
		public bool createBasis(float angle, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createBasis_fA(self, angle, ref _async);
		}
		
		/* Normals */
		public bool createNormals(bool force, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createNormals_bA(self, force, ref _async);
		}
		
		/// <summary>
		/// createNormals has the same four-way mapping as createBasis. angle is forwarded as a
		/// float with no range check.
		/// </summary>
		public bool createNormals(float angle, bool force, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createNormals_fbA(self, angle, force, ref _async);
		}
		
		public bool createNormals(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createNormals_A(self, ref _async);
		}
		
		public bool createNormals(float angle, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createNormals_fA(self, angle, ref _async);
		}
		
		/* Tangents */
		public bool createTangents(bool force, in Async async = null)
		{
			// Tangents have only two forms: with force, or without it.
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createTangents_bA(self, force, ref _async);
		}
		
		public bool createTangents(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createTangents_A(self, ref _async);
		}
		
		/* Islands */
		public bool createIslands(uint max_attributes, uint max_primitives, bool force, in Async async = null)
		{
			// max_attributes and max_primitives are forwarded unchecked, so zero reaches native
			// code as zero.
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createIslands_uubA(self, max_attributes, max_primitives, force, ref _async);
		}
		
		public bool createIslands(uint max_attributes, uint max_primitives, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_createIslands_uuA(self, max_attributes, max_primitives, ref _async);
		}
		
		/* Optimize */
		public bool optimizeIndices(uint cache, bool transparent, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			// The three optimizeIndices overloads each select their own export, depending on
			// whether cache and transparent are given.
			return tsMesh_optimizeIndices_ubA(self, cache, transparent, ref _async);
		}
		
		public bool optimizeIndices(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_optimizeIndices_A(self, ref _async);
		}
		
		public bool optimizeIndices(uint cache, in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_optimizeIndices_uA(self, cache, ref _async);
		}
		
		public bool optimizeAttributes(in Async async = null)
		{
			IntPtr _async = async != null ? async.getSelfPtr() : IntPtr.Zero;
			return tsMesh_optimizeAttributes(self, ref _async);
		}
		
		public void optimizeMaterials()
		{
			// This returns void, unlike most optimize calls, so the caller gets no success value
			// to check.
			tsMesh_optimizeMaterials(self);
		}
		
		public bool optimizeWinding(bool clockwise = false)
		{
			// clockwise defaults to false and is forwarded as the native bool argument.
			return tsMesh_optimizeWinding(self, clockwise);
		}
		
		public void optimizeGeometries(float threshold = 0.001f, uint depth = 16)
		{
			// The C# compiler applies the defaults 0.001f and 16 at each call site, so callers
			// that omit them always send those exact values.
			tsMesh_optimizeGeometries(self, threshold, depth);
		}
		
		public void optimizeAnimations(float threshold = 0.000001f)
		{
			// The default 0.000001f is fixed into callers at compile time in the same way.
			tsMesh_optimizeAnimations(self, threshold);
		}
		
		public bool optimizeOrder()
		{
			return tsMesh_optimizeOrder(self);
		}
		
		/* Merge */
		public void mergeGeometries()
		{
			tsMesh_mergeGeometries(self);
		}
		
		/* Pack */
		public bool packAttributes(bool remove = true)
		{
			// remove defaults to true for both packAttributes and unpackAttributes.
			return tsMesh_packAttributes(self, remove);
		}
		
		public bool unpackAttributes(bool remove = true)
		{
			return tsMesh_unpackAttributes(self, remove);
		}
		
		public bool setTransform(in Vector3d scale)
		{
			// scale is passed by readonly reference, like the matrices above.
			return tsMesh_setTransform(self, scale);
		}
		
		/* Memory */
		public ulong getMemory()
		{
			return tsMesh_getMemory(self);
		}
		
		/* Overrides */
		public override string ToString()
		{
			// ToString("x8") pads to at least eight lowercase hex digits, so an address of 0x1A2B
			// prints as 00001a2b, and a longer 64-bit address prints in full. The first Owner
			// comes from the native query, the last from the managed field.
			return "Ixtevio.Mesh:"
					+ " Valid: " + tsMesh_isValidPtr(self)
					+ "; Owner: " + tsMesh_isOwnerPtr(self)
					+ "; Const: " + tsMesh_isConstPtr(self)
					+ "; Count: " + tsMesh_getCountPtr(self)
					+ "; Internal: 0x" + tsMesh_getInternalPtr(self).ToString("x8")
					+ "; Self: 0x" + self.Handle.ToString("x8")
					+ "; Owner: " + owner;
		}
		
		public static implicit operator bool(Mesh ptr)
		{
			// The null check comes first, so if (mesh) on a null reference yields false instead of
			// throwing; otherwise the native validity decides. ptr != null compares references
			// because Mesh defines no equality operator.
			return ptr != null && tsMesh_isValidPtr(ptr.getSelf());
		}
		
		/* Native handle */
		private HandleRef self;
		/// <summary>
		/// This flag is set once in a constructor: true for the two constructors that create native
		/// objects, and native-reported for the IntPtr one.
		/// </summary>
		private bool owner;
		
		/* Native functions */
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_new")]
		private static extern IntPtr tsMesh_new();
		/// <summary>
		/// All of these imports name the same library, and each EntryPoint equals its method name.
		/// None sets CharSet, so strings use default marshalling and bool uses the default
		/// four-byte mapping.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_delete")]
		private static extern void tsMesh_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_equalPtr")]
		private static extern bool tsMesh_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_copyPtr")]
		private static extern IntPtr tsMesh_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clonePtr")]
		private static extern IntPtr tsMesh_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clearPtr")]
		private static extern void tsMesh_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_destroyPtr")]
		private static extern void tsMesh_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_acquirePtr")]
		private static extern void tsMesh_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_unacquirePtr")]
		private static extern void tsMesh_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_isValidPtr")]
		private static extern bool tsMesh_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_isOwnerPtr")]
		private static extern bool tsMesh_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_isConstPtr")]
		private static extern bool tsMesh_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getCountPtr")]
		private static extern uint tsMesh_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getInternalPtr")]
		private static extern IntPtr tsMesh_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clear")]
		private static extern void tsMesh_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_isLoaded")]
		private static extern bool tsMesh_isLoaded(HandleRef self);
		/// <summary>
		/// The ref IntPtr parameter is marshalled as a pointer to the caller's local, which lets
		/// the native side update it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_sMFA")]
		private static extern bool tsMesh_info_sMFA(HandleRef self, string name, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_cSMFA")]
		private static extern bool tsMesh_info_cSMFA(HandleRef self, HandleRef name, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_StMFA")]
		private static extern bool tsMesh_info_StMFA(HandleRef self, HandleRef stream, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_sA")]
		private static extern bool tsMesh_info_sA(HandleRef self, string name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_cSA")]
		private static extern bool tsMesh_info_cSA(HandleRef self, HandleRef name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_info_StA")]
		private static extern bool tsMesh_info_StA(HandleRef self, HandleRef stream, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_sMFA")]
		private static extern bool tsMesh_load_sMFA(HandleRef self, string name, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_cSMFA")]
		private static extern bool tsMesh_load_cSMFA(HandleRef self, HandleRef name, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_StMFA")]
		private static extern bool tsMesh_load_StMFA(HandleRef self, HandleRef stream, Flags flags, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_sA")]
		private static extern bool tsMesh_load_sA(HandleRef self, string name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_cSA")]
		private static extern bool tsMesh_load_cSA(HandleRef self, HandleRef name, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_load_StA")]
		private static extern bool tsMesh_load_StA(HandleRef self, HandleRef stream, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_save_csMF")]
		private static extern bool tsMesh_save_csMF(HandleRef self, string name, Flags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_save_ccSMF")]
		private static extern bool tsMesh_save_ccSMF(HandleRef self, HandleRef name, Flags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_save_cStMF")]
		private static extern bool tsMesh_save_cStMF(HandleRef self, HandleRef stream, Flags flags);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_setName")]
		private static extern void tsMesh_setName(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getName")]
		private static extern IntPtr tsMesh_getName(HandleRef self);
		/// <summary>
		/// Axis and Basis parameters marshal as their uint underlying values.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_setBasis_MAMAMA")]
		private static extern bool tsMesh_setBasis_MAMAMA(HandleRef self, Axis front, Axis right, Axis up);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_setBasis_MB")]
		private static extern bool tsMesh_setBasis_MB(HandleRef self, Basis basis);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getFrontAxis")]
		private static extern Axis tsMesh_getFrontAxis(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getRightAxis")]
		private static extern Axis tsMesh_getRightAxis(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getUpAxis")]
		private static extern Axis tsMesh_getUpAxis(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getBasis")]
		private static extern Basis tsMesh_getBasis(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getFrontAxisName")]
		private static extern IntPtr tsMesh_getFrontAxisName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getRightAxisName")]
		private static extern IntPtr tsMesh_getRightAxisName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getUpAxisName")]
		private static extern IntPtr tsMesh_getUpAxisName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getBasisName")]
		private static extern IntPtr tsMesh_getBasisName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clearNodes")]
		private static extern void tsMesh_clearNodes(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_reserveNodes")]
		private static extern void tsMesh_reserveNodes(HandleRef self, uint num_nodes);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_addNode")]
		private static extern uint tsMesh_addNode(HandleRef self, HandleRef node, bool check);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_removeNode")]
		private static extern bool tsMesh_removeNode(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findNode_ccMN")]
		private static extern uint tsMesh_findNode_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findNode_cs")]
		private static extern uint tsMesh_findNode_cs(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNumNodes")]
		private static extern uint tsMesh_getNumNodes(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNode_cu")]
		private static extern IntPtr tsMesh_getNode_cu(HandleRef self, uint index);
		/// <summary>
		/// The in Matrix4x3d parameter is marshalled by reference, so the struct's layout has to
		/// match what the native function reads.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createLocalTransforms")]
		private static extern void tsMesh_createLocalTransforms(HandleRef self, in Matrix4x3d itransform);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createGlobalTransforms")]
		private static extern void tsMesh_createGlobalTransforms(HandleRef self, in Matrix4x3d transform);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clearGeometries")]
		private static extern void tsMesh_clearGeometries(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_reserveGeometries")]
		private static extern void tsMesh_reserveGeometries(HandleRef self, uint num_geometries);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_addGeometry_MGb")]
		private static extern uint tsMesh_addGeometry_MGb(HandleRef self, HandleRef geometry, bool check);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_addGeometry_MGMNb")]
		private static extern uint tsMesh_addGeometry_MGMNb(HandleRef self, HandleRef geometry, HandleRef node, bool check);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_removeGeometry")]
		private static extern bool tsMesh_removeGeometry(HandleRef self, HandleRef geometry);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_replaceGeometry")]
		private static extern bool tsMesh_replaceGeometry(HandleRef self, HandleRef old_geometry, HandleRef geometry);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findGeometry_ccMG")]
		private static extern uint tsMesh_findGeometry_ccMG(HandleRef self, HandleRef geometry);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findGeometry_cs")]
		private static extern uint tsMesh_findGeometry_cs(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNumGeometries")]
		private static extern uint tsMesh_getNumGeometries(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getGeometry_cu")]
		private static extern IntPtr tsMesh_getGeometry_cu(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_hasGeometryIndices")]
		private static extern bool tsMesh_hasGeometryIndices(HandleRef self, MeshIndices.Type type);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_hasGeometryAttribute")]
		private static extern bool tsMesh_hasGeometryAttribute(HandleRef self, MeshAttribute.Type type);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNumGeometryPositions")]
		private static extern ulong tsMesh_getNumGeometryPositions(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNumGeometryPrimitives")]
		private static extern ulong tsMesh_getNumGeometryPrimitives(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_clearAnimations")]
		private static extern void tsMesh_clearAnimations(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_reserveAnimations")]
		private static extern void tsMesh_reserveAnimations(HandleRef self, uint num_animations);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_addAnimation")]
		private static extern uint tsMesh_addAnimation(HandleRef self, HandleRef animation, bool check);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_removeAnimation")]
		private static extern bool tsMesh_removeAnimation(HandleRef self, HandleRef animation);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_replaceAnimation")]
		private static extern bool tsMesh_replaceAnimation(HandleRef self, HandleRef old_animation, HandleRef animation);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findAnimation_ccMA")]
		private static extern uint tsMesh_findAnimation_ccMA(HandleRef self, HandleRef animation);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_findAnimation_cs")]
		private static extern uint tsMesh_findAnimation_cs(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getNumAnimations")]
		private static extern uint tsMesh_getNumAnimations(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getAnimation_cu")]
		private static extern IntPtr tsMesh_getAnimation_cu(HandleRef self, uint index);
		/// <summary>
		/// BoundBoxd is returned by value, so its managed layout has to match the native struct
		/// field for field.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getBoundBox_c")]
		private static extern BoundBoxd tsMesh_getBoundBox_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getBoundBox_ccMN")]
		private static extern BoundBoxd tsMesh_getBoundBox_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getBoundBox_ccMG")]
		private static extern BoundBoxd tsMesh_getBoundBox_ccMG(HandleRef self, HandleRef geometry);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBounds_bA")]
		private static extern bool tsMesh_createBounds_bA(HandleRef self, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBounds_A")]
		private static extern bool tsMesh_createBounds_A(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBasis_bA")]
		private static extern bool tsMesh_createBasis_bA(HandleRef self, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBasis_fbA")]
		private static extern bool tsMesh_createBasis_fbA(HandleRef self, float angle, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBasis_A")]
		private static extern bool tsMesh_createBasis_A(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createBasis_fA")]
		private static extern bool tsMesh_createBasis_fA(HandleRef self, float angle, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createNormals_bA")]
		private static extern bool tsMesh_createNormals_bA(HandleRef self, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createNormals_fbA")]
		private static extern bool tsMesh_createNormals_fbA(HandleRef self, float angle, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createNormals_A")]
		private static extern bool tsMesh_createNormals_A(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createNormals_fA")]
		private static extern bool tsMesh_createNormals_fA(HandleRef self, float angle, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createTangents_bA")]
		private static extern bool tsMesh_createTangents_bA(HandleRef self, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createTangents_A")]
		private static extern bool tsMesh_createTangents_A(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createIslands_uubA")]
		private static extern bool tsMesh_createIslands_uubA(HandleRef self, uint max_attributes, uint max_primitives, bool force, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_createIslands_uuA")]
		private static extern bool tsMesh_createIslands_uuA(HandleRef self, uint max_attributes, uint max_primitives, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeIndices_ubA")]
		private static extern bool tsMesh_optimizeIndices_ubA(HandleRef self, uint cache, bool transparent, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeIndices_A")]
		private static extern bool tsMesh_optimizeIndices_A(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeIndices_uA")]
		private static extern bool tsMesh_optimizeIndices_uA(HandleRef self, uint cache, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeAttributes")]
		private static extern bool tsMesh_optimizeAttributes(HandleRef self, ref IntPtr async);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeMaterials")]
		private static extern void tsMesh_optimizeMaterials(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeWinding")]
		private static extern bool tsMesh_optimizeWinding(HandleRef self, bool clockwise);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeGeometries")]
		private static extern void tsMesh_optimizeGeometries(HandleRef self, float threshold, uint depth);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeAnimations")]
		private static extern void tsMesh_optimizeAnimations(HandleRef self, float threshold);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_optimizeOrder")]
		private static extern bool tsMesh_optimizeOrder(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_mergeGeometries")]
		private static extern void tsMesh_mergeGeometries(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_packAttributes")]
		private static extern bool tsMesh_packAttributes(HandleRef self, bool remove);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_unpackAttributes")]
		private static extern bool tsMesh_unpackAttributes(HandleRef self, bool remove);
		/// <summary>
		/// Vector3d is passed by reference, like the matrices.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_setTransform")]
		private static extern bool tsMesh_setTransform(HandleRef self, in Vector3d scale);
		/// <summary>
		/// The memory total comes back as an unsigned 64-bit value.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMesh_getMemory")]
		private static extern ulong tsMesh_getMemory(HandleRef self);
	}
}
