/*
 * Wraps a native mesh animation object from an unmanaged library, with each managed method passing
 * the stored handle to a matching exported function. Each instance keeps a HandleRef that pairs
 * the wrapper with its native pointer, and an owner flag that decides whether the finalizer
 * deletes the native object. Constructors create a new native object, copy one through the copy
 * entry point, or wrap an existing pointer and ask the library whether that pointer owns its
 * object. Setters take a time, a node index, a value and a threshold. Queries return value structs
 * directly, while getMesh and getTransform wrap returned pointers in new managed objects.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MeshAnimation {
	/// <summary>
	/// Every import below binds to this one library name. The runtime resolves it the first time
	/// any of the native functions is called, so changing it retargets all entry points at once.
	/// </summary>
	private const string ixtevio = "IxtevioC_x64.dll";
	#pragma warning disable IDE1006

	/// <summary>
	/// No CharSet is given, so string arguments here and in setName use the platform's default
	/// string marshaling.
	/// </summary>
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_new_s")] private static extern IntPtr tsMeshAnimation_new_s(string name);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_new_Ms")] private static extern IntPtr tsMeshAnimation_new_Ms(HandleRef mesh, string name);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_delete")] private static extern void tsMeshAnimation_delete(HandleRef self);
	/// <summary>
	/// Bool results and arguments in these imports use default marshaling, a 4-byte value where
	/// zero means false.
	/// </summary>
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_equalPtr")] private static extern bool tsMeshAnimation_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_copyPtr")] private static extern IntPtr tsMeshAnimation_copyPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_clonePtr")] private static extern IntPtr tsMeshAnimation_clonePtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_clearPtr")] private static extern void tsMeshAnimation_clearPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_destroyPtr")] private static extern void tsMeshAnimation_destroyPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_acquirePtr")] private static extern void tsMeshAnimation_acquirePtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_unacquirePtr")] private static extern void tsMeshAnimation_unacquirePtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_isValidPtr")] private static extern bool tsMeshAnimation_isValidPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_isOwnerPtr")] private static extern bool tsMeshAnimation_isOwnerPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_isConstPtr")] private static extern bool tsMeshAnimation_isConstPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getCountPtr")] private static extern uint tsMeshAnimation_getCountPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getInternalPtr")] private static extern IntPtr tsMeshAnimation_getInternalPtr(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_clear")] private static extern void tsMeshAnimation_clear(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getIndex")] private static extern uint tsMeshAnimation_getIndex(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setName")] private static extern void tsMeshAnimation_setName(HandleRef self, string name);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getName")] private static extern IntPtr tsMeshAnimation_getName(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setMesh")] private static extern void tsMeshAnimation_setMesh(HandleRef self, HandleRef mesh, bool check);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMesh_c")] private static extern IntPtr tsMeshAnimation_getMesh_c(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMinTime")] private static extern double tsMeshAnimation_getMinTime(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMaxTime")] private static extern double tsMeshAnimation_getMaxTime(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setNumTransforms")] private static extern void tsMeshAnimation_setNumTransforms(HandleRef self, uint num_transforms);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getNumTransforms")] private static extern uint tsMeshAnimation_getNumTransforms(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getTransform_cu")] private static extern IntPtr tsMeshAnimation_getTransform_cu(HandleRef self, uint node);
	/// <summary>
	/// The in parameters pass each struct by reference, so the managed layout of Matrix4x3d,
	/// Vector3d, Quaternionf, Vector3f and Vector4f must match what the native functions read.
	/// </summary>
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTransform_f64ucM43f")] private static extern void tsMeshAnimation_setTransform_f64ucM43f(HandleRef self, double time, uint node, in Matrix4x3d transform, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTranslate")] private static extern void tsMeshAnimation_setTranslate(HandleRef self, double time, uint node, in Vector3d translate, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setRotate")] private static extern void tsMeshAnimation_setRotate(HandleRef self, double time, uint node, in Quaternionf rotate, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setScale")] private static extern void tsMeshAnimation_setScale(HandleRef self, double time, uint node, in Vector3f scale, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setMorph")] private static extern void tsMeshAnimation_setMorph(HandleRef self, double time, uint node, in Vector4f morph, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTime_f64cM43bf64f64")] private static extern void tsMeshAnimation_setTime_f64cM43bf64f64(HandleRef self, double time, in Matrix4x3d transform, bool loop, double from, double to);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTime_f64bf64f64")] private static extern void tsMeshAnimation_setTime_f64bf64f64(HandleRef self, double time, bool loop, double from, double to);
	/// <summary>
	/// These return structs by value, so Matrix4x3d, Vector4f and BoundBoxd must keep a layout that
	/// matches the native return type.
	/// </summary>
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getLocalTransform_cu")] private static extern Matrix4x3d tsMeshAnimation_getLocalTransform_cu(HandleRef self, uint node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getLocalTransform_ccMN")] private static extern Matrix4x3d tsMeshAnimation_getLocalTransform_ccMN(HandleRef self, HandleRef node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getLocalTransform_ccMJ")] private static extern Matrix4x3d tsMeshAnimation_getLocalTransform_ccMJ(HandleRef self, HandleRef joint);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getGlobalTransform_cu")] private static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_cu(HandleRef self, uint node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getGlobalTransform_ccMN")] private static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_ccMN(HandleRef self, HandleRef node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getGlobalTransform_ccMJ")] private static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_ccMJ(HandleRef self, HandleRef joint);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMorphTransform_cu")] private static extern Vector4f tsMeshAnimation_getMorphTransform_cu(HandleRef self, uint node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMorphTransform_ccMN")] private static extern Vector4f tsMeshAnimation_getMorphTransform_ccMN(HandleRef self, HandleRef node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getBoundBox_c")] private static extern BoundBoxd tsMeshAnimation_getBoundBox_c(HandleRef self);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getBoundBox_ccMN")] private static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMN(HandleRef self, HandleRef node);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getBoundBox_ccMG")] private static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMG(HandleRef self, HandleRef geometry);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getBoundBox_ccMGcV4")] private static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMGcV4(HandleRef self, HandleRef geometry, in Vector4f morph);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTransform_cV3")] private static extern void tsMeshAnimation_setTransform_cV3(HandleRef self, in Vector3d scale);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_setTransform_cM43")] private static extern void tsMeshAnimation_setTransform_cM43(HandleRef self, in Matrix4x3d transform);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_optimizeTransforms")] private static extern void tsMeshAnimation_optimizeTransforms(HandleRef self, float threshold);
	[DllImport(ixtevio, EntryPoint = "tsMeshAnimation_getMemory")] private static extern ulong tsMeshAnimation_getMemory(HandleRef self);
	#pragma warning restore IDE1006

	/// <summary>
	/// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
	/// can't run and delete the object while a call is still using the pointer.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Set to true by the creating and copying constructors, and taken from the library for wrapped
	/// pointers. Only the finalizer and ToString read it, and nothing updates it after
	/// construction.
	/// </summary>
	private bool owner;

	/// <summary>
	/// The name defaults to an empty string rather than null, so the native function always
	/// receives a string.
	/// </summary>
	public MeshAnimation(string name = "") {
		self = new HandleRef(this, tsMeshAnimation_new_s(name));
		owner = true;
	}

	/// <summary>
	/// mesh.getSelf() is called before the native function, so a null mesh throws a
	/// NullReferenceException here and no native object is created.
	/// </summary>
	public MeshAnimation(Mesh mesh, string name = "") {
		self = new HandleRef(this, tsMeshAnimation_new_Ms(mesh.getSelf(), name));
		owner = true;
	}

	/// <summary>
	/// Ownership is set to true without asking the library, unlike the IntPtr constructor, so this
	/// wrapper deletes whatever copyPtr returned when it is finalized.
	/// </summary>
	public MeshAnimation(MeshAnimation ptr) {
		self = new HandleRef(this, tsMeshAnimation_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Used by clonePtr to wrap returned pointers. Ownership is asked of the library instead of
	/// assumed, so wrapping a borrowed pointer does not lead to a delete on finalization.
	/// </summary>
	public MeshAnimation(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsMeshAnimation_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread and uses the owner value fixed at construction. Calls to
	/// acquirePtr or unacquirePtr later on don't change whether this delete happens.
	/// </summary>
	~MeshAnimation() {
		if(owner) tsMeshAnimation_delete(self);
	}

	public bool equalPtr(MeshAnimation ptr) {
		return tsMeshAnimation_equalPtr(self, ptr.getSelf());
	}

	/// <summary>
	/// Goes through the IntPtr constructor, so the clone's owner flag comes from the library's
	/// answer, not from this wrapper's flag.
	/// </summary>
	public MeshAnimation clonePtr() {
		return new MeshAnimation(tsMeshAnimation_clonePtr(self));
	}

	public void clearPtr() {
		tsMeshAnimation_clearPtr(self);
	}

	public void destroyPtr() {
		tsMeshAnimation_destroyPtr(self);
	}

	public void acquirePtr() {
		tsMeshAnimation_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsMeshAnimation_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsMeshAnimation_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return tsMeshAnimation_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsMeshAnimation_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsMeshAnimation_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsMeshAnimation_getInternalPtr(self);
	}

	/// <summary>
	/// Other wrappers pass this HandleRef into their own native calls, in the same way this class
	/// passes mesh.getSelf() and node.getSelf().
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	/// <summary>
	/// Returns only the raw pointer. Unlike getSelf, holding it does not keep this wrapper alive,
	/// so the finalizer may delete the object while the pointer is still held.
	/// </summary>
	public IntPtr getSelfPtr() {
		return self.Handle;
	}

	public void clear() {
		tsMeshAnimation_clear(self);
	}

	public uint getIndex() {
		return tsMeshAnimation_getIndex(self);
	}

	public void setName(string name) {
		tsMeshAnimation_setName(self, name);
	}

	public string getName() {
		// The native result is a pointer, and Base.getString turns it into a managed string.
		return Base.getString(tsMeshAnimation_getName(self));
	}

	/// <summary>
	/// check defaults to true and is forwarded unchanged. A null mesh throws before the native
	/// call.
	/// </summary>
	public void setMesh(Mesh mesh, bool check = true) {
		tsMeshAnimation_setMesh(self, mesh.getSelf(), check);
	}

	/// <summary>
	/// Each call builds a new Mesh wrapper around the returned pointer, so two calls give distinct
	/// managed objects even when the pointer is the same.
	/// </summary>
	public Mesh getMesh() {
		return new Mesh(tsMeshAnimation_getMesh_c(self));
	}

	public double getMinTime() {
		return tsMeshAnimation_getMinTime(self);
	}

	public double getMaxTime() {
		return tsMeshAnimation_getMaxTime(self);
	}

	public void setNumTransforms(uint num_transforms) {
		tsMeshAnimation_setNumTransforms(self, num_transforms);
	}

	public uint getNumTransforms() {
		return tsMeshAnimation_getNumTransforms(self);
	}

	/// <summary>
	/// Like getMesh, this returns a new MeshTransform wrapper on every call for the given node
	/// index.
	/// </summary>
	public MeshTransform getTransform(uint node) {
		return new MeshTransform(tsMeshAnimation_getTransform_cu(self, node));
	}

	/// <summary>
	/// The time, node index and threshold are passed straight through. The threshold defaults to
	/// 1e-6f, the same as the other setters below and optimizeTransforms.
	/// </summary>
	public void setTransform(double time, uint node, in Matrix4x3d transform, float threshold = 1e-6f) {
		tsMeshAnimation_setTransform_f64ucM43f(self, time, node, transform, threshold);
	}

	public void setTranslate(double time, uint node, in Vector3d translate, float threshold = 1e-6f) {
		tsMeshAnimation_setTranslate(self, time, node, translate, threshold);
	}

	public void setRotate(double time, uint node, in Quaternionf rotate, float threshold = 1e-6f) {
		tsMeshAnimation_setRotate(self, time, node, rotate, threshold);
	}

	public void setScale(double time, uint node, in Vector3f scale, float threshold = 1e-6f) {
		tsMeshAnimation_setScale(self, time, node, scale, threshold);
	}

	public void setMorph(double time, uint node, in Vector4f morph, float threshold = 1e-6f) {
		tsMeshAnimation_setMorph(self, time, node, morph, threshold);
	}

	/// <summary>
	/// from and to default to the float range widened to double, about -3.4e38 and 3.4e38, not the
	/// double range. The other overload has no default for loop, so a call must pass a transform or
	/// loop after the time.
	/// </summary>
	public void setTime(double time, in Matrix4x3d transform, bool loop = true, double from = -float.MaxValue, double to = float.MaxValue) {
		tsMeshAnimation_setTime_f64cM43bf64f64(self, time, transform, loop, from, to);
	}

	public void setTime(double time, bool loop, double from = -float.MaxValue, double to = float.MaxValue) {
		tsMeshAnimation_setTime_f64bf64f64(self, time, loop, from, to);
	}

	/// <summary>
	/// The three overloads choose the node by index, by MeshNode or by MeshJoint, each through its
	/// own entry point. A null MeshNode or MeshJoint throws before the native call.
	/// </summary>
	public Matrix4x3d getLocalTransform(uint node) {
		return tsMeshAnimation_getLocalTransform_cu(self, node);
	}

	public Matrix4x3d getLocalTransform(MeshNode node) {
		return tsMeshAnimation_getLocalTransform_ccMN(self, node.getSelf());
	}

	public Matrix4x3d getLocalTransform(MeshJoint joint) {
		return tsMeshAnimation_getLocalTransform_ccMJ(self, joint.getSelf());
	}

	/// <summary>
	/// Same three-way choice as getLocalTransform, with separate entry points for index, node and
	/// joint.
	/// </summary>
	public Matrix4x3d getGlobalTransform(uint node) {
		return tsMeshAnimation_getGlobalTransform_cu(self, node);
	}

	public Matrix4x3d getGlobalTransform(MeshNode node) {
		return tsMeshAnimation_getGlobalTransform_ccMN(self, node.getSelf());
	}

	public Matrix4x3d getGlobalTransform(MeshJoint joint) {
		return tsMeshAnimation_getGlobalTransform_ccMJ(self, joint.getSelf());
	}

	/// <summary>
	/// Morph data comes back as a Vector4f, the same type that getBoundBox accepts as its morph
	/// argument.
	/// </summary>
	public Vector4f getMorphTransform(uint node) {
		return tsMeshAnimation_getMorphTransform_cu(self, node);
	}

	public Vector4f getMorphTransform(MeshNode node) {
		return tsMeshAnimation_getMorphTransform_ccMN(self, node.getSelf());
	}

	/// <summary>
	/// The overloads query the whole animation, one node, one geometry, or one geometry with an
	/// explicit morph vector.
	/// </summary>
	public BoundBoxd getBoundBox() {
		return tsMeshAnimation_getBoundBox_c(self);
	}

	public BoundBoxd getBoundBox(MeshNode node) {
		return tsMeshAnimation_getBoundBox_ccMN(self, node.getSelf());
	}

	public BoundBoxd getBoundBox(MeshGeometry geometry) {
		return tsMeshAnimation_getBoundBox_ccMG(self, geometry.getSelf());
	}

	public BoundBoxd getBoundBox(MeshGeometry geometry, in Vector4f morph) {
		return tsMeshAnimation_getBoundBox_ccMGcV4(self, geometry.getSelf(), morph);
	}

	/// <summary>
	/// The Vector3d argument goes to its own entry point, separate from the Matrix4x3d overload
	/// below. The two are told apart only by the argument type.
	/// </summary>
	public void setTransform(in Vector3d scale) {
		tsMeshAnimation_setTransform_cV3(self, scale);
	}

	public void setTransform(in Matrix4x3d transform) {
		tsMeshAnimation_setTransform_cM43(self, transform);
	}

	/// <summary>
	/// The threshold is forwarded as given. Its default of 1e-6f matches the per-key setters.
	/// </summary>
	public void optimizeTransforms(float threshold = 1e-6f) {
		tsMeshAnimation_optimizeTransforms(self, threshold);
	}

	/// <summary>
	/// The native count comes back as an unsigned 64-bit value.
	/// </summary>
	public ulong getMemory() {
		return tsMeshAnimation_getMemory(self);
	}

	/// <summary>
	/// "Owner" appears twice. The first is the library's current answer and the last is the cached
	/// managed flag, so the two can differ. "x8" pads to at least eight lowercase hex digits, for
	/// example 0x1A2B prints as 0x00001a2b, and longer 64-bit pointers print in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.MeshAnimation: Valid: " + tsMeshAnimation_isValidPtr(self) + "; " +
			"Owner: " + tsMeshAnimation_isOwnerPtr(self) + "; " +
			"Const: " + tsMeshAnimation_isConstPtr(self) + "; " +
			"Count: " + tsMeshAnimation_getCountPtr(self) + "; " +
			"Internal: 0x" + tsMeshAnimation_getInternalPtr(self).ToString("x8") + "; " +
			"Self: 0x" + self.Handle.ToString("x8") + "; " +
			"Owner: " + owner;
	}

	/// <summary>
	/// A null reference short-circuits to false without a native call. Otherwise the result is the
	/// library's validity check, so a wrapper whose native object is no longer valid also converts
	/// to false.
	/// </summary>
	public static implicit operator bool(MeshAnimation ptr) {
		return (ptr is not null) && tsMeshAnimation_isValidPtr(ptr.getSelf());
	}
}

}
