/*
 * Wraps one native mesh animation object behind a HandleRef and forwards every public call to a
 * matching export of the native library, passing that handle first. Constructors that create or
 * copy an object mark the wrapper as owner, while the IntPtr constructor asks the native side
 * whether the handle owns its object. The finalizer deletes the native object only for owning
 * wrappers. Objects returned by the native side (clones, the mesh, node transforms) are wrapped
 * through their IntPtr constructors. Transforms, morph vectors and bounding boxes come back as
 * structs by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class MeshAnimation {
		/// <summary>
		/// Every native entry point takes a HandleRef rather than a bare IntPtr, so the wrapper
		/// stays reachable until the call returns and its finalizer cannot delete the object in the
		/// middle of a call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_new_s(string name);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_new_Ms(HandleRef mesh, string name);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMeshAnimation_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMeshAnimation_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMeshAnimation_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsMeshAnimation_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsMeshAnimation_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsMeshAnimation_getIndex(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setName(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_getName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setMesh(HandleRef self, HandleRef mesh, bool check);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_getMesh_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern double tsMeshAnimation_getMinTime(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern double tsMeshAnimation_getMaxTime(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setNumTransforms(HandleRef self, uint num_transforms);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsMeshAnimation_getNumTransforms(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsMeshAnimation_getTransform_cu(HandleRef self, uint node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTransform_f64ucM43f(HandleRef self, double time, uint node, in Matrix4x3d transform, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTranslate(HandleRef self, double time, uint node, in Vector3d translate, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setRotate(HandleRef self, double time, uint node, in Quaternionf rotate, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setScale(HandleRef self, double time, uint node, in Vector3f scale, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setMorph(HandleRef self, double time, uint node, in Vector4f morph, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTime_f64cM43bf64f64(HandleRef self, double time, in Matrix4x3d transform, bool loop, double from, double to);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTime_f64bf64f64(HandleRef self, double time, bool loop, double from, double to);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getLocalTransform_cu(HandleRef self, uint node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getLocalTransform_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getLocalTransform_ccMJ(HandleRef self, HandleRef joint);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_cu(HandleRef self, uint node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Matrix4x3d tsMeshAnimation_getGlobalTransform_ccMJ(HandleRef self, HandleRef joint);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector4f tsMeshAnimation_getMorphTransform_cu(HandleRef self, uint node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector4f tsMeshAnimation_getMorphTransform_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern BoundBoxd tsMeshAnimation_getBoundBox_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMN(HandleRef self, HandleRef node);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMG(HandleRef self, HandleRef geometry);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern BoundBoxd tsMeshAnimation_getBoundBox_ccMGcV4(HandleRef self, HandleRef geometry, in Vector4f morph);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTransform_cV3(HandleRef self, in Vector3d scale);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_setTransform_cM43(HandleRef self, in Matrix4x3d transform);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsMeshAnimation_optimizeTransforms(HandleRef self, float threshold);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern ulong tsMeshAnimation_getMemory(HandleRef self);
		
		/// <summary>
		/// Pairs this wrapper with the native pointer and is set once, in a constructor. Every
		/// method reads it, and getSelf hands it to other wrappers for their own native calls.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Decides whether the finalizer deletes the native object. It is fixed at construction and
		/// is not updated by acquirePtr, unacquirePtr or destroyPtr.
		/// </summary>
		private bool owner = false;
		
		/// <summary>
		/// The name defaults to an empty string and is passed straight to the native constructor.
		/// </summary>
		public MeshAnimation(string name = "") {
			self = new HandleRef(this, tsMeshAnimation_new_s(name));
			owner = true;
		}
		
		/// <summary>
		/// Reads mesh.getSelf() before the native call, so a null mesh throws
		/// NullReferenceException on the managed side.
		/// </summary>
		public MeshAnimation(Mesh mesh, string name = "") {
			self = new HandleRef(this, tsMeshAnimation_new_Ms(mesh.getSelf(), name));
			owner = true;
		}
		
		/// <summary>
		/// Copies through the native copyPtr export and always claims ownership of the result,
		/// unlike clonePtr, which lets the native side report ownership.
		/// </summary>
		public MeshAnimation(MeshAnimation ptr) {
			self = new HandleRef(this, tsMeshAnimation_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Adopts an existing native pointer. Ownership is taken from the native flag at this
		/// moment, so the wrapper deletes the object later only if the native side already reports
		/// it as owned.
		/// </summary>
		public MeshAnimation(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMeshAnimation_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Runs on the finalizer thread at a time chosen by the garbage collector. Non-owning
		/// wrappers leave the native object alone.
		/// </summary>
		~MeshAnimation() {
			if(owner) tsMeshAnimation_delete(self);
		}
		
		/// <summary>
		/// Compares the native pointers, not the managed wrappers. Two distinct MeshAnimation
		/// instances over the same native object compare equal here.
		/// </summary>
		public bool equalPtr(MeshAnimation ptr) {
			return tsMeshAnimation_equalPtr(self, ptr.getSelf());
		}
		
		/// <summary>
		/// Wraps the clone through the IntPtr constructor, so the new wrapper's owner flag comes
		/// from tsMeshAnimation_isOwnerPtr on the cloned handle.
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
		/// Returns the HandleRef itself so other wrappers, and equalPtr and the copy constructor
		/// here, can pass this object into native calls.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}
		
		/// <summary>
		/// Returns only the raw pointer. Unlike getSelf, holding it does not keep this wrapper, or
		/// through the finalizer the native object, alive.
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
			// The native getter returns a pointer, and Base.getString turns it into a managed
			// string.
			return Base.getString(tsMeshAnimation_getName(self));
		}
		
		/// <summary>
		/// check defaults to true and is forwarded unchanged with the mesh handle.
		/// </summary>
		public void setMesh(Mesh mesh, bool check = true) {
			tsMeshAnimation_setMesh(self, mesh.getSelf(), check);
		}
		
		/// <summary>
		/// Creates a fresh Mesh wrapper on each call, so two calls return different managed
		/// instances even for the same native mesh.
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
		/// Wraps the native result for the given node index in a new MeshTransform each call.
		/// </summary>
		public MeshTransform getTransform(uint node) {
			return new MeshTransform(tsMeshAnimation_getTransform_cu(self, node));
		}
		
		/// <summary>
		/// Sets a key at the given time for node index node. The threshold defaults to 0.000001f,
		/// the same default used by the translate, rotate, scale and morph setters and by
		/// optimizeTransforms.
		/// </summary>
		public void setTransform(double time, uint node, in Matrix4x3d transform, float threshold = 0.000001f) {
			tsMeshAnimation_setTransform_f64ucM43f(self, time, node, transform, threshold);
		}
		
		public void setTranslate(double time, uint node, in Vector3d translate, float threshold = 0.000001f) {
			tsMeshAnimation_setTranslate(self, time, node, translate, threshold);
		}
		
		public void setRotate(double time, uint node, in Quaternionf rotate, float threshold = 0.000001f) {
			tsMeshAnimation_setRotate(self, time, node, rotate, threshold);
		}
		
		public void setScale(double time, uint node, in Vector3f scale, float threshold = 0.000001f) {
			tsMeshAnimation_setScale(self, time, node, scale, threshold);
		}
		
		public void setMorph(double time, uint node, in Vector4f morph, float threshold = 0.000001f) {
			tsMeshAnimation_setMorph(self, time, node, morph, threshold);
		}
		
		/// <summary>
		/// Passes time, transform, loop and the from/to bounds straight through. Without explicit
		/// bounds the very large negative and positive defaults are sent.
		/// </summary>
		public void setTime(double time, in Matrix4x3d transform, bool loop = true, double from = -3.4028234663852886e+38, double to = 3.4028234663852886e+38) {
			tsMeshAnimation_setTime_f64cM43bf64f64(self, time, transform, loop, from, to);
		}
		
		/// <summary>
		/// Unlike the overload above, loop has no default here, so a call such as setTime(1.5,
		/// false) reaches this overload and passes no transform.
		/// </summary>
		public void setTime(double time, bool loop, double from = -3.4028234663852886e+38, double to = 3.4028234663852886e+38) {
			tsMeshAnimation_setTime_f64bf64f64(self, time, loop, from, to);
		}
		
		/// <summary>
		/// Returns the matrix by value, so changing the returned struct does not alter the
		/// animation.
		/// </summary>
		public Matrix4x3d getLocalTransform(uint node) {
			return tsMeshAnimation_getLocalTransform_cu(self, node);
		}
		
		/// <summary>
		/// Uses node.getSelf(), so a null node throws before any native call.
		/// </summary>
		public Matrix4x3d getLocalTransform(MeshNode node) {
			return tsMeshAnimation_getLocalTransform_ccMN(self, node.getSelf());
		}
		
		public Matrix4x3d getLocalTransform(MeshJoint joint) {
			return tsMeshAnimation_getLocalTransform_ccMJ(self, joint.getSelf());
		}
		
		/// <summary>
		/// Same three lookups as getLocalTransform (by index, by MeshNode, by MeshJoint), forwarded
		/// to the global export.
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
		/// Morph values come back as a Vector4f copy, the same type setMorph accepts.
		/// </summary>
		public Vector4f getMorphTransform(uint node) {
			return tsMeshAnimation_getMorphTransform_cu(self, node);
		}
		
		public Vector4f getMorphTransform(MeshNode node) {
			return tsMeshAnimation_getMorphTransform_ccMN(self, node.getSelf());
		}
		
		/// <summary>
		/// The four overloads cover the whole animation, a node, a geometry, and a geometry with an
		/// explicit morph vector. The struct result is a copy.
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
		
		/// <summary>
		/// The morph argument is passed by in-reference, so it is not copied on the managed side
		/// before the call.
		/// </summary>
		public BoundBoxd getBoundBox(MeshGeometry geometry, in Vector4f morph) {
			return tsMeshAnimation_getBoundBox_ccMGcV4(self, geometry.getSelf(), morph);
		}
		
		/// <summary>
		/// This overload and the next take no time or node, unlike the keyed setTransform above.
		/// They forward only a scale vector or a matrix.
		/// </summary>
		public void setTransform(in Vector3d scale) {
			tsMeshAnimation_setTransform_cV3(self, scale);
		}
		
		public void setTransform(in Matrix4x3d transform) {
			tsMeshAnimation_setTransform_cM43(self, transform);
		}
		
		/// <summary>
		/// Forwards only the threshold. A caller who omits it gets the same 0.000001f used by the
		/// key setters.
		/// </summary>
		public void optimizeTransforms(float threshold = 0.000001f) {
			tsMeshAnimation_optimizeTransforms(self, threshold);
		}
		
		public ulong getMemory() {
			return tsMeshAnimation_getMemory(self);
		}
		
		/// <summary>
		/// Queries the native side five times. The first Owner is the native flag and the last is
		/// the wrapper's owner field, and the two can differ after acquirePtr or unacquirePtr. Both
		/// pointers are printed with "x8", which pads to at least eight hex digits, so 0x1a2b
		/// prints as 0x00001a2b and a 64-bit pointer can print longer.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.MeshAnimation: " + "Valid: " + tsMeshAnimation_isValidPtr(self) + "; Owner: " + tsMeshAnimation_isOwnerPtr(self) + "; Const: " + tsMeshAnimation_isConstPtr(self) + "; Count: " + tsMeshAnimation_getCountPtr(self) + "; Internal: 0x" + tsMeshAnimation_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		/// <summary>
		/// Lets code write if (anim). A null reference yields false without a native call because
		/// &amp;&amp; short-circuits. Otherwise the result is the native validity check, so a
		/// non-null wrapper can still convert to false.
		/// </summary>
		public static implicit operator bool(MeshAnimation ptr) {
			return ptr != null && tsMeshAnimation_isValidPtr(ptr.getSelf());
		}
	}
}
