/*
 * Wraps a native mesh geometry object in a managed class and forwards each public method through
 * P/Invoke to one export of a single native library. Each wrapper holds a HandleRef to the native
 * pointer plus an owner flag, and that flag alone decides whether the finalizer deletes the
 * pointer. Constructors that create or copy a native object set the flag to true. Wrapping a raw
 * pointer instead asks the native side whether it owns the pointer. Every getter that returns a
 * mesh, parent, child, indices, attribute, joint or material builds a fresh wrapper through that
 * raw-pointer path. The collection members share a clear, reserve, add, remove, replace, find,
 * count and get-by-position pattern, and the create, optimize and pack calls rework the data on
 * the native side.
 */
using System;
using System.Runtime.InteropServices;

using Base = Ixtevio.Base;
using BoundBoxf = Ixtevio.BoundBoxf;
using BoundSpheref = Ixtevio.BoundSpheref;
using Format = Ixtevio.Format;
using Matrix4x3f = Ixtevio.Matrix4x3f;
using Mesh = Ixtevio.Mesh;
using MeshAttribute = Ixtevio.MeshAttribute;
using MeshGeometry = Ixtevio.MeshGeometry;
using MeshIndices = Ixtevio.MeshIndices;
using MeshJoint = Ixtevio.MeshJoint;
using MeshMaterial = Ixtevio.MeshMaterial;
using MeshNode = Ixtevio.MeshNode;
using Vector3f = Ixtevio.Vector3f;

namespace Ixtevio {

/// <summary>
/// Sealed wrapper whose only managed state is the handle and owner flag declared at the bottom. All
/// geometry data stays on the native side, so each getter makes a native call and reports the
/// current native state, not a cached copy.
/// </summary>
public sealed class MeshGeometry {

	/// <summary>
	/// Every import names the same library file and sets its export name explicitly. The runtime
	/// resolves the library and the export on the first call to each method, and raises
	/// DllNotFoundException or EntryPointNotFoundException there if either is absent. No CharSet is
	/// given, so string parameters use the default DllImport string marshalling, and bool values
	/// use the default four-byte BOOL marshalling.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_new_s")]
	extern static IntPtr tsMeshGeometry_new_s(string name);

	/// <summary>
	/// Native constructor used by the Mesh overload; the mesh handle and name are passed straight
	/// through.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_new_Ms")]
	extern static IntPtr tsMeshGeometry_new_Ms(HandleRef mesh, string name);

	/// <summary>
	/// Invoked only from the finalizer, and only when this wrapper's owner field is true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_delete")]
	extern static void tsMeshGeometry_delete(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_equalPtr")]
	extern static bool tsMeshGeometry_equalPtr(HandleRef self, HandleRef ptr);

	/// <summary>
	/// Used only by the copy constructor, which marks the result as owned without asking the native
	/// side.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_copyPtr")]
	extern static IntPtr tsMeshGeometry_copyPtr(HandleRef self);

	/// <summary>
	/// Used only by clonePtr. There the returned pointer goes through the IntPtr constructor, so
	/// ownership comes from the native isOwnerPtr answer rather than being forced to true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clonePtr")]
	extern static IntPtr tsMeshGeometry_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clearPtr")]
	extern static void tsMeshGeometry_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_destroyPtr")]
	extern static void tsMeshGeometry_destroyPtr(HandleRef self);

	/// <summary>
	/// The acquire and unacquire exports are forwarded as they are; neither wrapper method touches
	/// the managed owner field.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_acquirePtr")]
	extern static void tsMeshGeometry_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_unacquirePtr")]
	extern static void tsMeshGeometry_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_isValidPtr")]
	extern static bool tsMeshGeometry_isValidPtr(HandleRef self);

	/// <summary>
	/// Serves two roles: the IntPtr constructor reads it once to seed the owner field, and
	/// isOwnerPtr and ToString read it again later. The later reads report the native value at that
	/// moment, which need not equal the field captured at construction.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_isOwnerPtr")]
	extern static bool tsMeshGeometry_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_isConstPtr")]
	extern static bool tsMeshGeometry_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getCountPtr")]
	extern static UInt32 tsMeshGeometry_getCountPtr(HandleRef self);

	/// <summary>
	/// Returns the native object's internal pointer, which is distinct from the handle held in
	/// self; ToString prints both.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getInternalPtr")]
	extern static IntPtr tsMeshGeometry_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clear")]
	extern static void tsMeshGeometry_clear(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setName")]
	extern static void tsMeshGeometry_setName(HandleRef self, string name);

	/// <summary>
	/// Declared to return IntPtr rather than string. With a string return type the marshaller would
	/// free the returned buffer itself; here Base.getString does the conversion instead.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getName")]
	extern static IntPtr tsMeshGeometry_getName(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getIndex")]
	extern static UInt32 tsMeshGeometry_getIndex(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setMesh")]
	extern static void tsMeshGeometry_setMesh(HandleRef self, HandleRef mesh, bool check);

	/// <summary>
	/// The exports with a _c suffix return raw pointers that the wrapper methods below turn into
	/// new managed objects through their IntPtr constructors.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getMesh_c")]
	extern static IntPtr tsMeshGeometry_getMesh_c(HandleRef self);

	/// <summary>
	/// The parent setters return a native UInt32 that the wrapper methods hand back unchanged.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setParent0")]
	extern static UInt32 tsMeshGeometry_setParent0(HandleRef self, HandleRef parent, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setParent1")]
	extern static UInt32 tsMeshGeometry_setParent1(HandleRef self, HandleRef parent, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getParent0_c")]
	extern static IntPtr tsMeshGeometry_getParent0_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getParent1_c")]
	extern static IntPtr tsMeshGeometry_getParent1_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_isRoot")]
	extern static bool tsMeshGeometry_isRoot(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_reserveChildren")]
	extern static void tsMeshGeometry_reserveChildren(HandleRef self, UInt32 num_children);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addChild0")]
	extern static UInt32 tsMeshGeometry_addChild0(HandleRef self, HandleRef child, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addChild1")]
	extern static UInt32 tsMeshGeometry_addChild1(HandleRef self, HandleRef child, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_removeChild")]
	extern static bool tsMeshGeometry_removeChild(HandleRef self, HandleRef child);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_releaseChildren")]
	extern static void tsMeshGeometry_releaseChildren(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findChild")]
	extern static UInt32 tsMeshGeometry_findChild(HandleRef self, HandleRef child);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumChildren")]
	extern static UInt32 tsMeshGeometry_getNumChildren(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getChild_cu")]
	extern static IntPtr tsMeshGeometry_getChild_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clearIndices")]
	extern static void tsMeshGeometry_clearIndices(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_reserveIndices")]
	extern static void tsMeshGeometry_reserveIndices(HandleRef self, UInt32 num_indices);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addIndices")]
	extern static UInt32 tsMeshGeometry_addIndices(HandleRef self, HandleRef indices, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_removeIndices")]
	extern static bool tsMeshGeometry_removeIndices(HandleRef self, HandleRef indices);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_replaceIndices")]
	extern static bool tsMeshGeometry_replaceIndices(HandleRef self, HandleRef old_indices, HandleRef indices);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findIndices_ccMI")]
	extern static UInt32 tsMeshGeometry_findIndices_ccMI(HandleRef self, HandleRef indices);

	/// <summary>
	/// Enum arguments such as MeshIndices.Type, MeshAttribute.Type and Format cross the boundary as
	/// their underlying integer values.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findIndices_cMIT")]
	extern static UInt32 tsMeshGeometry_findIndices_cMIT(HandleRef self, MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasIndices")]
	extern static bool tsMeshGeometry_hasIndices(HandleRef self, MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasSolidIndices")]
	extern static bool tsMeshGeometry_hasSolidIndices(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumIndices_cMIT")]
	extern static UInt32 tsMeshGeometry_getNumIndices_cMIT(HandleRef self, MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getIndices_cMIT")]
	extern static IntPtr tsMeshGeometry_getIndices_cMIT(HandleRef self, MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumIndices_c")]
	extern static UInt32 tsMeshGeometry_getNumIndices_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getIndices_cu")]
	extern static IntPtr tsMeshGeometry_getIndices_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clearAttributes")]
	extern static void tsMeshGeometry_clearAttributes(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_reserveAttributes")]
	extern static void tsMeshGeometry_reserveAttributes(HandleRef self, UInt32 num_attributes);

	/// <summary>
	/// The add exports come in pairs: one takes only the item, and the other also takes an indices
	/// or node handle.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addAttribute_MAb")]
	extern static UInt32 tsMeshGeometry_addAttribute_MAb(HandleRef self, HandleRef attribute, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addAttribute_MAMIb")]
	extern static UInt32 tsMeshGeometry_addAttribute_MAMIb(HandleRef self, HandleRef attribute, HandleRef indices, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_removeAttribute")]
	extern static bool tsMeshGeometry_removeAttribute(HandleRef self, HandleRef attribute);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_replaceAttribute")]
	extern static bool tsMeshGeometry_replaceAttribute(HandleRef self, HandleRef old_attribute, HandleRef attribute);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_replaceAttributeIndices")]
	extern static bool tsMeshGeometry_replaceAttributeIndices(HandleRef self, HandleRef old_indices, HandleRef indices);

	/// <summary>
	/// The four attribute lookups differ only in key: type with format, type alone, name, or an
	/// existing attribute handle. The trailing UInt32 is forwarded as given.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findAttribute_cMATFu")]
	extern static UInt32 tsMeshGeometry_findAttribute_cMATFu(HandleRef self, MeshAttribute.Type type, Format format, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findAttribute_cMATu")]
	extern static UInt32 tsMeshGeometry_findAttribute_cMATu(HandleRef self, MeshAttribute.Type type, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findAttribute_csu")]
	extern static UInt32 tsMeshGeometry_findAttribute_csu(HandleRef self, string name, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findAttribute_ccMA")]
	extern static UInt32 tsMeshGeometry_findAttribute_ccMA(HandleRef self, HandleRef attribute);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasAttribute_cMATFu")]
	extern static bool tsMeshGeometry_hasAttribute_cMATFu(HandleRef self, MeshAttribute.Type type, Format format, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasAttribute_cMATu")]
	extern static bool tsMeshGeometry_hasAttribute_cMATu(HandleRef self, MeshAttribute.Type type, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasAttribute_csu")]
	extern static bool tsMeshGeometry_hasAttribute_csu(HandleRef self, string name, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasAttribute_ccMA")]
	extern static bool tsMeshGeometry_hasAttribute_ccMA(HandleRef self, HandleRef attribute);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumAttributes_cMAT")]
	extern static UInt32 tsMeshGeometry_getNumAttributes_cMAT(HandleRef self, MeshAttribute.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumAttributes_ccMI")]
	extern static UInt32 tsMeshGeometry_getNumAttributes_ccMI(HandleRef self, HandleRef indices);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getAttribute_cMATu")]
	extern static IntPtr tsMeshGeometry_getAttribute_cMATu(HandleRef self, MeshAttribute.Type type, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumAttributes_c")]
	extern static UInt32 tsMeshGeometry_getNumAttributes_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getAttribute_cu")]
	extern static IntPtr tsMeshGeometry_getAttribute_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clearJoints")]
	extern static void tsMeshGeometry_clearJoints(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_reserveJoints")]
	extern static void tsMeshGeometry_reserveJoints(HandleRef self, UInt32 num_joints);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addJoint_MJb")]
	extern static UInt32 tsMeshGeometry_addJoint_MJb(HandleRef self, HandleRef joint, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addJoint_MJMNb")]
	extern static UInt32 tsMeshGeometry_addJoint_MJMNb(HandleRef self, HandleRef joint, HandleRef node, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_removeJoint")]
	extern static bool tsMeshGeometry_removeJoint(HandleRef self, HandleRef joint);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_replaceJoint")]
	extern static bool tsMeshGeometry_replaceJoint(HandleRef self, HandleRef old_joint, HandleRef joint);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findJoint_ccMJ")]
	extern static UInt32 tsMeshGeometry_findJoint_ccMJ(HandleRef self, HandleRef joint);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findJoint_ccMN")]
	extern static UInt32 tsMeshGeometry_findJoint_ccMN(HandleRef self, HandleRef node);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findJoint_cs")]
	extern static UInt32 tsMeshGeometry_findJoint_cs(HandleRef self, string name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumJoints")]
	extern static UInt32 tsMeshGeometry_getNumJoints(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getJoint_cu")]
	extern static IntPtr tsMeshGeometry_getJoint_cu(HandleRef self, UInt32 index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_clearMaterials")]
	extern static void tsMeshGeometry_clearMaterials(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_reserveMaterials")]
	extern static void tsMeshGeometry_reserveMaterials(HandleRef self, UInt32 num_materials);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addMaterial_MMb")]
	extern static UInt32 tsMeshGeometry_addMaterial_MMb(HandleRef self, HandleRef material, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_addMaterial_MMMIb")]
	extern static UInt32 tsMeshGeometry_addMaterial_MMMIb(HandleRef self, HandleRef material, HandleRef indices, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_removeMaterial")]
	extern static bool tsMeshGeometry_removeMaterial(HandleRef self, HandleRef material);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_replaceMaterial")]
	extern static bool tsMeshGeometry_replaceMaterial(HandleRef self, HandleRef old_material, HandleRef material);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findMaterial_ccMM")]
	extern static UInt32 tsMeshGeometry_findMaterial_ccMM(HandleRef self, HandleRef material);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_findMaterial_cs")]
	extern static UInt32 tsMeshGeometry_findMaterial_cs(HandleRef self, string name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getNumMaterials")]
	extern static UInt32 tsMeshGeometry_getNumMaterials(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getMaterial_cu")]
	extern static IntPtr tsMeshGeometry_getMaterial_cu(HandleRef self, UInt32 index);

	/// <summary>
	/// Passing an in parameter sends the native side a pointer to the caller's struct, while
	/// getters return structs by value. Both require BoundBoxf, BoundSpheref, Vector3f and
	/// Matrix4x3f to match the native layout field for field.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setBoundBox")]
	extern static void tsMeshGeometry_setBoundBox(HandleRef self, in BoundBoxf box);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getBoundBox")]
	extern static BoundBoxf tsMeshGeometry_getBoundBox(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setBoundSphere")]
	extern static void tsMeshGeometry_setBoundSphere(HandleRef self, in BoundSpheref sphere);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getBoundSphere")]
	extern static BoundSpheref tsMeshGeometry_getBoundSphere(HandleRef self);

	/// <summary>
	/// The two transform setters are separate exports; both return a bool that the wrapper passes
	/// back unchanged.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setTransform_cV3")]
	extern static bool tsMeshGeometry_setTransform_cV3(HandleRef self, in Vector3f scale);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setTransform_cM43b")]
	extern static bool tsMeshGeometry_setTransform_cM43b(HandleRef self, in Matrix4x3f transform, bool apply);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getTransform")]
	extern static Matrix4x3f tsMeshGeometry_getTransform(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setJointITransform")]
	extern static void tsMeshGeometry_setJointITransform(HandleRef self, in Matrix4x3f itransform);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getJointITransform")]
	extern static Matrix4x3f tsMeshGeometry_getJointITransform(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setMinVisibility")]
	extern static void tsMeshGeometry_setMinVisibility(HandleRef self, float distance);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setMaxVisibility")]
	extern static void tsMeshGeometry_setMaxVisibility(HandleRef self, float distance);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setVisibilityRange")]
	extern static void tsMeshGeometry_setVisibilityRange(HandleRef self, float min, float max);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getMinVisibility")]
	extern static float tsMeshGeometry_getMinVisibility(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getMaxVisibility")]
	extern static float tsMeshGeometry_getMaxVisibility(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_hasVisibilityRange")]
	extern static bool tsMeshGeometry_hasVisibilityRange(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_setVisibilityError")]
	extern static void tsMeshGeometry_setVisibilityError(HandleRef self, float error);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getVisibilityError")]
	extern static float tsMeshGeometry_getVisibilityError(HandleRef self);

	/// <summary>
	/// The create, optimize and pack exports take UInt32 selector arguments for which the wrappers
	/// default to UInt32.MaxValue; that value is forwarded untouched and only the native side
	/// interprets it.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createBounds")]
	extern static bool tsMeshGeometry_createBounds(HandleRef self, bool force, UInt32 position);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createBasis_buuub")]
	extern static UInt32 tsMeshGeometry_createBasis_buuub(HandleRef self, bool force, UInt32 position, UInt32 normal, UInt32 tangent, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createBasis_fbuuub")]
	extern static UInt32 tsMeshGeometry_createBasis_fbuuub(HandleRef self, float angle, bool force, UInt32 position, UInt32 normal, UInt32 tangent, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createNormals_bub")]
	extern static UInt32 tsMeshGeometry_createNormals_bub(HandleRef self, bool force, UInt32 position, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createNormals_fbub")]
	extern static UInt32 tsMeshGeometry_createNormals_fbub(HandleRef self, float angle, bool force, UInt32 position, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createTangents")]
	extern static UInt32 tsMeshGeometry_createTangents(HandleRef self, bool force, UInt32 position, UInt32 normal, UInt32 texcoord, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_createIslands")]
	extern static UInt32 tsMeshGeometry_createIslands(HandleRef self, UInt32 max_attributes, UInt32 max_primitives, bool force, UInt32 index, UInt32 position, bool append);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_optimizeIndices")]
	extern static bool tsMeshGeometry_optimizeIndices(HandleRef self, UInt32 cache, bool transparent, UInt32 index, UInt32 position);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_optimizeAttributes")]
	extern static bool tsMeshGeometry_optimizeAttributes(HandleRef self, UInt32 material);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_optimizeMaterials")]
	extern static void tsMeshGeometry_optimizeMaterials(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_packAttributes")]
	extern static bool tsMeshGeometry_packAttributes(HandleRef self, bool remove);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_unpackAttributes")]
	extern static bool tsMeshGeometry_unpackAttributes(HandleRef self, bool remove);

	/// <summary>
	/// Returns a signed int, unlike the UInt32 results of the find and count exports.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_compare")]
	extern static int tsMeshGeometry_compare(HandleRef self, HandleRef geometry, in Matrix4x3f transform, float threshold, bool spatial);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_isOptimized")]
	extern static bool tsMeshGeometry_isOptimized(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_validate")]
	extern static bool tsMeshGeometry_validate(HandleRef self);

	/// <summary>
	/// Returns a 64-bit count, so large values are not truncated to 32 bits on the way back.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshGeometry_getMemory")]
	extern static ulong tsMeshGeometry_getMemory(HandleRef self);

	/// <summary>
	/// Creates a new native geometry and always owns it, so the finalizer will delete it. Building
	/// the HandleRef with this ties the pointer to the wrapper, which keeps the wrapper from being
	/// collected during any native call that receives self.
	/// </summary>
	public MeshGeometry(string name = "") {
		self = new HandleRef(this, tsMeshGeometry_new_s(name));
		owner = true;
	}

	/// <summary>
	/// A null mesh throws NullReferenceException at mesh.getSelf() before any native object is
	/// created.
	/// </summary>
	public MeshGeometry(Mesh mesh, string name = "") {
		self = new HandleRef(this, tsMeshGeometry_new_Ms(mesh.getSelf(), name));
		owner = true;
	}

	/// <summary>
	/// Wraps whatever tsMeshGeometry_copyPtr returns for ptr and sets owner to true
	/// unconditionally. A null ptr throws before the native call.
	/// </summary>
	public MeshGeometry(MeshGeometry ptr) {
		self = new HandleRef(this, tsMeshGeometry_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts a raw pointer without checking it; even a zero pointer produces a wrapper. Ownership
	/// is whatever the native side reports at this moment. For example, a child pointer that the
	/// native side reports as not owned gives owner false, so the finalizer leaves the native
	/// object alone.
	/// </summary>
	public MeshGeometry(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsMeshGeometry_isOwnerPtr(self);
	}

	/// <summary>
	/// Owned native objects are deleted only here, when the garbage collector finalizes the
	/// wrapper. This runs on the finalizer thread, at a time that cannot be predicted.
	/// </summary>
	~MeshGeometry() { if(owner) tsMeshGeometry_delete(self); }

	/// <summary>
	/// Each getter returns a new wrapper, so two calls for the same native object give C#
	/// references that differ; this native comparison is the way to test whether they are the same.
	/// A null ptr throws.
	/// </summary>
	public bool equalPtr(MeshGeometry ptr) { return tsMeshGeometry_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Unlike the copy constructor, this leaves ownership of the clone to the native answer from
	/// isOwnerPtr.
	/// </summary>
	public MeshGeometry clonePtr() { return new MeshGeometry(tsMeshGeometry_clonePtr(self)); }
	/// <summary>
	/// Both calls go straight to the native side. The owner field is set only in the constructors,
	/// so if it is true the finalizer will still call delete later.
	/// </summary>
	public void clearPtr() { tsMeshGeometry_clearPtr(self); }
	public void destroyPtr() { tsMeshGeometry_destroyPtr(self); }

	/// <summary>
	/// Forwarded without changing the managed owner field, so the finalizer's decision is
	/// unaffected.
	/// </summary>
	public void acquirePtr() { tsMeshGeometry_acquirePtr(self); }
	public void unacquirePtr() { tsMeshGeometry_unacquirePtr(self); }

	/// <summary>
	/// Native checks that report the current state on each call; isOwnerPtr can differ from the
	/// private owner field that the finalizer uses.
	/// </summary>
	public bool isValidPtr() { return tsMeshGeometry_isValidPtr(self); }
	public bool isOwnerPtr() { return tsMeshGeometry_isOwnerPtr(self); }
	public bool isConstPtr() { return tsMeshGeometry_isConstPtr(self); }

	/// <summary>
	/// getInternalPtr asks the native side for a pointer, whereas getSelfPtr returns the handle
	/// this wrapper holds.
	/// </summary>
	public UInt32 getCountPtr() { return tsMeshGeometry_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsMeshGeometry_getInternalPtr(self); }

	/// <summary>
	/// Other methods here pass their argument's getSelf() to native calls in the same way this
	/// HandleRef is passed, so callers hand wrappers between objects and never raw pointers.
	/// </summary>
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// The bare IntPtr carries no keep-alive, so a caller must keep this wrapper reachable while
	/// using the pointer. Once the wrapper is collected, an owning wrapper's finalizer deletes the
	/// native object.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	/// <summary>
	/// Forwards a single native clear; the clearIndices, clearAttributes, clearJoints and
	/// clearMaterials calls further down each target one collection.
	/// </summary>
	public void clear() { tsMeshGeometry_clear(self); }
	public void setName(string name) { tsMeshGeometry_setName(self, name); }

	/// <summary>
	/// Converts the returned native pointer with Base.getString, so each call produces a new
	/// managed string.
	/// </summary>
	public string getName() { return Base.getString(tsMeshGeometry_getName(self)); }
	public UInt32 getIndex() { return tsMeshGeometry_getIndex(self); }

	/// <summary>
	/// check defaults to true and is passed through unchanged, as in every add and set method that
	/// takes it. A null mesh throws before the call.
	/// </summary>
	public void setMesh(Mesh mesh, bool check = true) { tsMeshGeometry_setMesh(self, mesh.getSelf(), check); }

	/// <summary>
	/// Returns a new Mesh wrapper on every call; its ownership is decided by the Mesh IntPtr
	/// constructor.
	/// </summary>
	public Mesh getMesh() { return new Mesh(tsMeshGeometry_getMesh_c(self)); }

	/// <summary>
	/// The 0 and 1 variants call separate exports; each returns the native UInt32 as it is, and a
	/// null parent throws before the call.
	/// </summary>
	public UInt32 setParent0(MeshGeometry parent, bool check = true) { return tsMeshGeometry_setParent0(self, parent.getSelf(), check); }
	public UInt32 setParent1(MeshGeometry parent, bool check = true) { return tsMeshGeometry_setParent1(self, parent.getSelf(), check); }

	/// <summary>
	/// Each call builds a new wrapper from the returned pointer, whose ownership comes from the
	/// native isOwnerPtr; use equalPtr, not ==, to compare the result with another wrapper.
	/// </summary>
	public MeshGeometry getParent0() { return new MeshGeometry(tsMeshGeometry_getParent0_c(self)); }
	public MeshGeometry getParent1() { return new MeshGeometry(tsMeshGeometry_getParent1_c(self)); }

	/// <summary>
	/// Answered by the native side from its own parent links; nothing is tracked in managed code.
	/// </summary>
	public bool isRoot() { return tsMeshGeometry_isRoot(self); }

	/// <summary>
	/// Only forwards the requested count; nothing is allocated on the managed side.
	/// </summary>
	public void reserveChildren(UInt32 num_children) { tsMeshGeometry_reserveChildren(self, num_children); }

	/// <summary>
	/// Mirrors the two parent setters with separate 0 and 1 exports, each returning the native
	/// UInt32 unchanged.
	/// </summary>
	public UInt32 addChild0(MeshGeometry child, bool check = true) { return tsMeshGeometry_addChild0(self, child.getSelf(), check); }
	public UInt32 addChild1(MeshGeometry child, bool check = true) { return tsMeshGeometry_addChild1(self, child.getSelf(), check); }

	/// <summary>
	/// removeChild reports success as a bool; releaseChildren takes no argument and returns
	/// nothing.
	/// </summary>
	public bool removeChild(MeshGeometry child) { return tsMeshGeometry_removeChild(self, child.getSelf()); }
	public void releaseChildren() { tsMeshGeometry_releaseChildren(self); }

	/// <summary>
	/// findChild looks up a child by its handle, and getNumChildren gives the upper bound for
	/// getChild positions.
	/// </summary>
	public UInt32 findChild(MeshGeometry child) { return tsMeshGeometry_findChild(self, child.getSelf()); }
	public UInt32 getNumChildren() { return tsMeshGeometry_getNumChildren(self); }

	/// <summary>
	/// Positions run from 0 to getNumChildren() minus one; with three children, for example, the
	/// valid calls are getChild(0), getChild(1) and getChild(2). Each call returns a new wrapper.
	/// </summary>
	public MeshGeometry getChild(UInt32 index) { return new MeshGeometry(tsMeshGeometry_getChild_cu(self, index)); }

	public void clearIndices() { tsMeshGeometry_clearIndices(self); }
	public void reserveIndices(UInt32 num_indices) { tsMeshGeometry_reserveIndices(self, num_indices); }

	/// <summary>
	/// The returned UInt32 comes straight from the native add. A null indices throws before the
	/// call.
	/// </summary>
	public UInt32 addIndices(MeshIndices indices, bool check = true) { return tsMeshGeometry_addIndices(self, indices.getSelf(), check); }

	public bool removeIndices(MeshIndices indices) { return tsMeshGeometry_removeIndices(self, indices.getSelf()); }
	/// <summary>
	/// The argument order is old first, replacement second; swapping them asks the native side to
	/// replace the new set with the old one.
	/// </summary>
	public bool replaceIndices(MeshIndices old_indices, MeshIndices indices) { return tsMeshGeometry_replaceIndices(self, old_indices.getSelf(), indices.getSelf()); }

	/// <summary>
	/// Overloads differ by argument type: a MeshIndices instance searches by handle, and a
	/// MeshIndices.Type searches by kind.
	/// </summary>
	public UInt32 findIndices(MeshIndices indices) { return tsMeshGeometry_findIndices_ccMI(self, indices.getSelf()); }
	public UInt32 findIndices(MeshIndices.Type type) { return tsMeshGeometry_findIndices_cMIT(self, type); }

	/// <summary>
	/// hasIndices tests a specific type, while hasSolidIndices takes no type argument and leaves
	/// the test to the native side.
	/// </summary>
	public bool hasIndices(MeshIndices.Type type) { return tsMeshGeometry_hasIndices(self, type); }
	public bool hasSolidIndices() { return tsMeshGeometry_hasSolidIndices(self); }

	/// <summary>
	/// Counts only the indices of the given type; the parameterless overload below counts across
	/// all of them.
	/// </summary>
	public UInt32 getNumIndices(MeshIndices.Type type) { return tsMeshGeometry_getNumIndices_cMIT(self, type); }

	/// <summary>
	/// Looks up indices by type, whereas the UInt32 overload below looks them up by position.
	/// Either way the result is a new wrapper whose ownership is decided by the MeshIndices IntPtr
	/// constructor.
	/// </summary>
	public MeshIndices getIndices(MeshIndices.Type type) { return new MeshIndices(tsMeshGeometry_getIndices_cMIT(self, type)); }

	public UInt32 getNumIndices() { return tsMeshGeometry_getNumIndices_c(self); }

	/// <summary>
	/// Valid positions run from 0 to getNumIndices() minus one, using the parameterless count.
	/// </summary>
	public MeshIndices getIndices(UInt32 index) { return new MeshIndices(tsMeshGeometry_getIndices_cu(self, index)); }

	public void clearAttributes() { tsMeshGeometry_clearAttributes(self); }
	public void reserveAttributes(UInt32 num_attributes) { tsMeshGeometry_reserveAttributes(self, num_attributes); }

	/// <summary>
	/// Single-argument add; the overload below also passes an indices handle to a separate export.
	/// </summary>
	public UInt32 addAttribute(MeshAttribute attribute, bool check = true) { return tsMeshGeometry_addAttribute_MAb(self, attribute.getSelf(), check); }

	public UInt32 addAttribute(MeshAttribute attribute, MeshIndices indices, bool check = true) { return tsMeshGeometry_addAttribute_MAMIb(self, attribute.getSelf(), indices.getSelf(), check); }

	public bool removeAttribute(MeshAttribute attribute) { return tsMeshGeometry_removeAttribute(self, attribute.getSelf()); }
	/// <summary>
	/// As with replaceIndices, the old attribute comes first and its replacement second.
	/// </summary>
	public bool replaceAttribute(MeshAttribute old_attribute, MeshAttribute attribute) { return tsMeshGeometry_replaceAttribute(self, old_attribute.getSelf(), attribute.getSelf()); }

	/// <summary>
	/// Replaces an indices reference as far as the attributes are concerned, using a separate
	/// export from replaceIndices.
	/// </summary>
	public bool replaceAttributeIndices(MeshIndices old_indices, MeshIndices indices) { return tsMeshGeometry_replaceAttributeIndices(self, old_indices.getSelf(), indices.getSelf()); }

	/// <summary>
	/// index defaults to 0 and is forwarded as it is; the native side decides how it selects among
	/// several matches.
	/// </summary>
	public UInt32 findAttribute(MeshAttribute.Type type, Format format, UInt32 index = 0) { return tsMeshGeometry_findAttribute_cMATFu(self, type, format, index); }
	public UInt32 findAttribute(MeshAttribute.Type type, UInt32 index = 0) { return tsMeshGeometry_findAttribute_cMATu(self, type, index); }
	public UInt32 findAttribute(string name, UInt32 index = 0) { return tsMeshGeometry_findAttribute_csu(self, name, index); }
	public UInt32 findAttribute(MeshAttribute attribute) { return tsMeshGeometry_findAttribute_ccMA(self, attribute.getSelf()); }

	/// <summary>
	/// Each has overload mirrors the matching find overload but returns a bool from its own export.
	/// </summary>
	public bool hasAttribute(MeshAttribute.Type type, Format format, UInt32 index = 0) { return tsMeshGeometry_hasAttribute_cMATFu(self, type, format, index); }
	public bool hasAttribute(MeshAttribute.Type type, UInt32 index = 0) { return tsMeshGeometry_hasAttribute_cMATu(self, type, index); }
	public bool hasAttribute(string name, UInt32 index = 0) { return tsMeshGeometry_hasAttribute_csu(self, name, index); }
	public bool hasAttribute(MeshAttribute attribute) { return tsMeshGeometry_hasAttribute_ccMA(self, attribute.getSelf()); }

	/// <summary>
	/// Counts by attribute type or by indices handle; the parameterless overload further down
	/// counts every attribute.
	/// </summary>
	public UInt32 getNumAttributes(MeshAttribute.Type type) { return tsMeshGeometry_getNumAttributes_cMAT(self, type); }
	public UInt32 getNumAttributes(MeshIndices indices) { return tsMeshGeometry_getNumAttributes_ccMI(self, indices.getSelf()); }

	/// <summary>
	/// Returns a new wrapper for the attribute selected by type and index; the UInt32 overload
	/// below selects by position instead.
	/// </summary>
	public MeshAttribute getAttribute(MeshAttribute.Type type, UInt32 index = 0) { return new MeshAttribute(tsMeshGeometry_getAttribute_cMATu(self, type, index)); }
	public UInt32 getNumAttributes() { return tsMeshGeometry_getNumAttributes_c(self); }

	/// <summary>
	/// Valid positions run from 0 to getNumAttributes() minus one, using the parameterless count.
	/// </summary>
	public MeshAttribute getAttribute(UInt32 index) { return new MeshAttribute(tsMeshGeometry_getAttribute_cu(self, index)); }

	public void clearJoints() { tsMeshGeometry_clearJoints(self); }
	public void reserveJoints(UInt32 num_joints) { tsMeshGeometry_reserveJoints(self, num_joints); }

	/// <summary>
	/// The second overload also passes a MeshNode handle; both return the native UInt32 unchanged.
	/// </summary>
	public UInt32 addJoint(MeshJoint joint, bool check = true) { return tsMeshGeometry_addJoint_MJb(self, joint.getSelf(), check); }
	public UInt32 addJoint(MeshJoint joint, MeshNode node, bool check = true) { return tsMeshGeometry_addJoint_MJMNb(self, joint.getSelf(), node.getSelf(), check); }

	public bool removeJoint(MeshJoint joint) { return tsMeshGeometry_removeJoint(self, joint.getSelf()); }
	/// <summary>
	/// Old joint first, replacement second.
	/// </summary>
	public bool replaceJoint(MeshJoint old_joint, MeshJoint joint) { return tsMeshGeometry_replaceJoint(self, old_joint.getSelf(), joint.getSelf()); }

	/// <summary>
	/// Joints can be looked up by joint handle, by node handle or by name, and each lookup uses its
	/// own export.
	/// </summary>
	public UInt32 findJoint(MeshJoint joint) { return tsMeshGeometry_findJoint_ccMJ(self, joint.getSelf()); }
	public UInt32 findJoint(MeshNode node) { return tsMeshGeometry_findJoint_ccMN(self, node.getSelf()); }
	public UInt32 findJoint(string name) { return tsMeshGeometry_findJoint_cs(self, name); }
	public UInt32 getNumJoints() { return tsMeshGeometry_getNumJoints(self); }

	/// <summary>
	/// Returns a new MeshJoint wrapper for each call; valid positions run from 0 to getNumJoints()
	/// minus one.
	/// </summary>
	public MeshJoint getJoint(UInt32 index) { return new MeshJoint(tsMeshGeometry_getJoint_cu(self, index)); }

	public void clearMaterials() { tsMeshGeometry_clearMaterials(self); }
	public void reserveMaterials(UInt32 num_materials) { tsMeshGeometry_reserveMaterials(self, num_materials); }

	/// <summary>
	/// The second overload also passes an indices handle to a separate export; both return the
	/// native UInt32.
	/// </summary>
	public UInt32 addMaterial(MeshMaterial material, bool check = true) { return tsMeshGeometry_addMaterial_MMb(self, material.getSelf(), check); }

	public UInt32 addMaterial(MeshMaterial material, MeshIndices indices, bool check = true) { return tsMeshGeometry_addMaterial_MMMIb(self, material.getSelf(), indices.getSelf(), check); }

	public bool removeMaterial(MeshMaterial material) { return tsMeshGeometry_removeMaterial(self, material.getSelf()); }
	/// <summary>
	/// Old material first, replacement second.
	/// </summary>
	public bool replaceMaterial(MeshMaterial old_material, MeshMaterial material) { return tsMeshGeometry_replaceMaterial(self, old_material.getSelf(), material.getSelf()); }

	/// <summary>
	/// Materials can be looked up by handle or by name.
	/// </summary>
	public UInt32 findMaterial(MeshMaterial material) { return tsMeshGeometry_findMaterial_ccMM(self, material.getSelf()); }
	public UInt32 findMaterial(string name) { return tsMeshGeometry_findMaterial_cs(self, name); }
	public UInt32 getNumMaterials() { return tsMeshGeometry_getNumMaterials(self); }

	/// <summary>
	/// Returns a new MeshMaterial wrapper for each call; valid positions run from 0 to
	/// getNumMaterials() minus one.
	/// </summary>
	public MeshMaterial getMaterial(UInt32 index) { return new MeshMaterial(tsMeshGeometry_getMaterial_cu(self, index)); }

	/// <summary>
	/// The box is passed by pointer through in, and getBoundBox returns a copy by value, so
	/// changing the returned struct does not affect the native geometry.
	/// </summary>
	public void setBoundBox(in BoundBoxf box) { tsMeshGeometry_setBoundBox(self, in box); }
	public BoundBoxf getBoundBox() { return tsMeshGeometry_getBoundBox(self); }

	/// <summary>
	/// Same pattern as the box: set by pointer, read back as a value copy.
	/// </summary>
	public void setBoundSphere(in BoundSpheref sphere) { tsMeshGeometry_setBoundSphere(self, in sphere); }
	public BoundSpheref getBoundSphere() { return tsMeshGeometry_getBoundSphere(self); }

	/// <summary>
	/// The Vector3f overload and the Matrix4x3f overload call different exports. apply defaults to
	/// false and is passed through; both overloads return the native bool.
	/// </summary>
	public bool setTransform(in Vector3f scale) { return tsMeshGeometry_setTransform_cV3(self, in scale); }
	public bool setTransform(in Matrix4x3f transform, bool apply = false) { return tsMeshGeometry_setTransform_cM43b(self, in transform, apply); }
	public Matrix4x3f getTransform() { return tsMeshGeometry_getTransform(self); }

	/// <summary>
	/// The value is stored and returned as a Matrix4x3f copy, without any managed-side change.
	/// </summary>
	public void setJointITransform(in Matrix4x3f itransform) { tsMeshGeometry_setJointITransform(self, in itransform); }
	public Matrix4x3f getJointITransform() { return tsMeshGeometry_getJointITransform(self); }

	/// <summary>
	/// Sets one end of the visibility range at a time; setVisibilityRange sets both ends in a
	/// single native call.
	/// </summary>
	public void setMinVisibility(float distance) { tsMeshGeometry_setMinVisibility(self, distance); }
	public void setMaxVisibility(float distance) { tsMeshGeometry_setMaxVisibility(self, distance); }

	public void setVisibilityRange(float min, float max) { tsMeshGeometry_setVisibilityRange(self, min, max); }

	public float getMinVisibility() { return tsMeshGeometry_getMinVisibility(self); }
	public float getMaxVisibility() { return tsMeshGeometry_getMaxVisibility(self); }

	/// <summary>
	/// The native side decides the answer; no comparison of the two distances is made here.
	/// </summary>
	public bool hasVisibilityRange() { return tsMeshGeometry_hasVisibilityRange(self); }

	/// <summary>
	/// Stores a single float on the native geometry and reads it back through getVisibilityError.
	/// </summary>
	public void setVisibilityError(float error) { tsMeshGeometry_setVisibilityError(self, error); }
	public float getVisibilityError() { return tsMeshGeometry_getVisibilityError(self); }

	/// <summary>
	/// force defaults to false and position to UInt32.MaxValue (4294967295); both are forwarded
	/// unchanged and the native bool is returned.
	/// </summary>
	public bool createBounds(bool force = false, UInt32 position = UInt32.MaxValue) { return tsMeshGeometry_createBounds(self, force, position); }

	/// <summary>
	/// The float first parameter picks the second overload. createBasis(true) binds here because
	/// bool converts only to bool, while createBasis(45) binds to the angle overload with 45.0f,
	/// since int converts implicitly to float but not to bool.
	/// </summary>
	public UInt32 createBasis(bool force = false, UInt32 position = UInt32.MaxValue, UInt32 normal = UInt32.MaxValue, UInt32 tangent = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createBasis_buuub(self, force, position, normal, tangent, append); }
	public UInt32 createBasis(float angle, bool force = false, UInt32 position = UInt32.MaxValue, UInt32 normal = UInt32.MaxValue, UInt32 tangent = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createBasis_fbuuub(self, angle, force, position, normal, tangent, append); }

	/// <summary>
	/// Same overload split as createBasis: a leading float selects the angle export, and a leading
	/// bool selects the other.
	/// </summary>
	public UInt32 createNormals(bool force = false, UInt32 position = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createNormals_bub(self, force, position, append); }
	public UInt32 createNormals(float angle, bool force = false, UInt32 position = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createNormals_fbub(self, angle, force, position, append); }

	/// <summary>
	/// The three UInt32 selectors default to UInt32.MaxValue and append defaults to false; the
	/// native UInt32 result is returned as it is.
	/// </summary>
	public UInt32 createTangents(bool force = false, UInt32 position = UInt32.MaxValue, UInt32 normal = UInt32.MaxValue, UInt32 texcoord = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createTangents(self, force, position, normal, texcoord, append); }

	/// <summary>
	/// Unlike the other create calls, the first two limits have no defaults and must always be
	/// supplied.
	/// </summary>
	public UInt32 createIslands(UInt32 max_attributes, UInt32 max_primitives, bool force = false, UInt32 index = UInt32.MaxValue, UInt32 position = UInt32.MaxValue, bool append = false) { return tsMeshGeometry_createIslands(self, max_attributes, max_primitives, force, index, position, append); }

	/// <summary>
	/// cache defaults to 32 and transparent to false; the index and position selectors are
	/// forwarded unchanged.
	/// </summary>
	public bool optimizeIndices(UInt32 cache = 32, bool transparent = false, UInt32 index = UInt32.MaxValue, UInt32 position = UInt32.MaxValue) { return tsMeshGeometry_optimizeIndices(self, cache, transparent, index, position); }

	/// <summary>
	/// material defaults to UInt32.MaxValue and is forwarded as it is; optimizeMaterials takes no
	/// arguments and returns nothing.
	/// </summary>
	public bool optimizeAttributes(UInt32 material = UInt32.MaxValue) { return tsMeshGeometry_optimizeAttributes(self, material); }
	public void optimizeMaterials() { tsMeshGeometry_optimizeMaterials(self); }

	/// <summary>
	/// remove defaults to true for both pack and unpack; each returns the native bool.
	/// </summary>
	public bool packAttributes(bool remove = true) { return tsMeshGeometry_packAttributes(self, remove); }
	public bool unpackAttributes(bool remove = true) { return tsMeshGeometry_unpackAttributes(self, remove); }

	/// <summary>
	/// threshold defaults to 1e-6f and spatial to true; the transform goes by pointer through in. A
	/// null geometry throws before the native call.
	/// </summary>
	public int compare(MeshGeometry geometry, in Matrix4x3f transform, float threshold = 1e-6f, bool spatial = true) { return tsMeshGeometry_compare(self, geometry.getSelf(), in transform, threshold, spatial); }

	/// <summary>
	/// isOptimized and validate each return the native bool from their own export, without changing
	/// anything on the managed side.
	/// </summary>
	public bool isOptimized() { return tsMeshGeometry_isOptimized(self); }
	public bool validate() { return tsMeshGeometry_validate(self); }

	/// <summary>
	/// Returns the native memory figure as a 64-bit value.
	/// </summary>
	public ulong getMemory() { return tsMeshGeometry_getMemory(self); }

	/// <summary>
	/// Makes five native calls on each use. "x8" pads hex to at least eight digits, so 0x1a2b
	/// prints as 0x00001a2b, while wider 64-bit pointers print in full. The first Owner value is
	/// the native answer and the last is the private field.
	/// </summary>
	public override string ToString() { return "Ixtevio.MeshGeometry: Valid: " + tsMeshGeometry_isValidPtr(self) + "; Owner: " + tsMeshGeometry_isOwnerPtr(self) + "; Const: " + tsMeshGeometry_isConstPtr(self) + "; Count: " + tsMeshGeometry_getCountPtr(self) + "; Internal: 0x" + tsMeshGeometry_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/// <summary>
	/// A null reference short-circuits to false without any native call; otherwise validity comes
	/// from the native check. This lets callers write if (geometry) to test both at once.
	/// </summary>
	public static implicit operator bool(MeshGeometry ptr) { return ptr != null && tsMeshGeometry_isValidPtr(ptr.getSelf()); }

	/// <summary>
	/// Holds the native pointer together with this wrapper. It is set once in a constructor and
	/// passed to every native call.
	/// </summary>
	private HandleRef	self;
	/// <summary>
	/// Set only in the constructors. The finalizer reads it to decide whether to delete the native
	/// object.
	/// </summary>
	private bool		owner;
}

}
