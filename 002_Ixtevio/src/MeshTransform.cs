/*
 * Wraps a native mesh-transform object in a managed class: each public method passes the stored
 * handle to one function imported from IxtevioC_arm64d.dll and returns the result unchanged. The
 * handle and an owner flag are set once, in a constructor. The finalizer reads that flag to decide
 * whether to delete the native object. Keyed setters take a time and a threshold, keyed getters
 * take a time, and the remaining queries and lifetime helpers pass straight through, so their
 * behaviour is defined entirely on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class MeshTransform
	{
		
		/// <summary>
		/// Each import names its entry point explicitly and relies on default marshaling. Under
		/// that default a bool return is read as a 4-byte Win32 BOOL, so the native functions have
		/// to return that width.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_new")]
		private static extern IntPtr tsMeshTransform_new();
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_delete")]
		private static extern void tsMeshTransform_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_equalPtr")]
		private static extern bool tsMeshTransform_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_copyPtr")]
		private static extern IntPtr tsMeshTransform_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_clonePtr")]
		private static extern IntPtr tsMeshTransform_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_clearPtr")]
		private static extern void tsMeshTransform_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_destroyPtr")]
		private static extern void tsMeshTransform_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_acquirePtr")]
		private static extern void tsMeshTransform_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_unacquirePtr")]
		private static extern void tsMeshTransform_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_isValidPtr")]
		private static extern bool tsMeshTransform_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_isOwnerPtr")]
		private static extern bool tsMeshTransform_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_isConstPtr")]
		private static extern bool tsMeshTransform_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getCountPtr")]
		private static extern UInt32 tsMeshTransform_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getInternalPtr")]
		private static extern IntPtr tsMeshTransform_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_clear")]
		private static extern void tsMeshTransform_clear(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getMinTime")]
		private static extern double tsMeshTransform_getMinTime(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getMaxTime")]
		private static extern double tsMeshTransform_getMaxTime(HandleRef self);
		/// <summary>
		/// An in parameter is marshaled by readonly reference, so the native function receives a
		/// pointer to the caller's struct rather than a copy of its fields.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setTransform_f64cM43f")]
		private static extern void tsMeshTransform_setTransform_f64cM43f(HandleRef self, double time, in Matrix4x3d transform, float threshold);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setTranslate")]
		private static extern void tsMeshTransform_setTranslate(HandleRef self, double time, in Vector3d translate, float threshold);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setRotate")]
		private static extern void tsMeshTransform_setRotate(HandleRef self, double time, in Quaternionf rotate, float threshold);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setScale")]
		private static extern void tsMeshTransform_setScale(HandleRef self, double time, in Vector3f scale, float threshold);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setMorph")]
		private static extern void tsMeshTransform_setMorph(HandleRef self, double time, in Vector4f morph, float threshold);
		/// <summary>
		/// Structs come back by value, so their managed layouts have to match the native
		/// definitions field for field.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getTransform")]
		private static extern Matrix4x3d tsMeshTransform_getTransform(HandleRef self, double time);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getTranslate")]
		private static extern Vector3d tsMeshTransform_getTranslate(HandleRef self, double time);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getRotate")]
		private static extern Quaternionf tsMeshTransform_getRotate(HandleRef self, double time);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getScale")]
		private static extern Vector3f tsMeshTransform_getScale(HandleRef self, double time);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getMorph")]
		private static extern Vector4f tsMeshTransform_getMorph(HandleRef self, double time);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_hasTransformKeys")]
		private static extern bool tsMeshTransform_hasTransformKeys(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_hasTranslateKeys")]
		private static extern bool tsMeshTransform_hasTranslateKeys(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_hasRotateKeys")]
		private static extern bool tsMeshTransform_hasRotateKeys(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_hasScaleKeys")]
		private static extern bool tsMeshTransform_hasScaleKeys(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_hasMorphKeys")]
		private static extern bool tsMeshTransform_hasMorphKeys(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setTransform_cV3")]
		private static extern void tsMeshTransform_setTransform_cV3(HandleRef self, in Vector3d scale);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_setTransform_cM43")]
		private static extern void tsMeshTransform_setTransform_cM43(HandleRef self, in Matrix4x3d transform);
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshTransform_getMemory")]
		private static extern UInt64 tsMeshTransform_getMemory(HandleRef self);
		
		/// <summary>
		/// Passing a HandleRef instead of a bare IntPtr keeps this wrapper reachable until each
		/// native call returns, so the finalizer can't run and delete the object in the middle of a
		/// call.
		/// </summary>
		HandleRef self = default(HandleRef);
		/// <summary>
		/// Written only by the constructors and read by the finalizer and ToString. Later calls to
		/// acquirePtr or unacquirePtr do not update it.
		/// </summary>
		bool owner = false;
		
		/// <summary>
		/// Creates a fresh native object and marks this wrapper as its owner.
		/// </summary>
		public MeshTransform() {
			self = new HandleRef(this, tsMeshTransform_new());
			owner = true;
		}
		/// <summary>
		/// Has native code copy the other wrapper's object and owns the result. A null argument
		/// throws NullReferenceException at ptr.getSelf() before any native call is made.
		/// </summary>
		public MeshTransform(MeshTransform ptr) {
			self = new HandleRef(this, tsMeshTransform_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Ownership is not assumed here. Whatever tsMeshTransform_isOwnerPtr reports at this
		/// moment decides whether the finalizer will later delete the pointer.
		/// </summary>
		public MeshTransform(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMeshTransform_isOwnerPtr(self);
		}
		/// <summary>
		/// Runs on the finalizer thread and deletes only when owner was true at construction. The
		/// flag is not re-checked against the native state.
		/// </summary>
		~MeshTransform() {
			if(owner) tsMeshTransform_delete(self);
		}
		public bool equalPtr(MeshTransform ptr) {
			return tsMeshTransform_equalPtr(self, ptr.getSelf());
		}
		/// <summary>
		/// The clone is wrapped through the IntPtr constructor, so its owner flag comes from the
		/// native query, not from this object's flag.
		/// </summary>
		public MeshTransform clonePtr() {
			return new MeshTransform(tsMeshTransform_clonePtr(self));
		}
		public void clearPtr() {
			tsMeshTransform_clearPtr(self);
		}
		public void destroyPtr() {
			tsMeshTransform_destroyPtr(self);
		}
		public void acquirePtr() {
			tsMeshTransform_acquirePtr(self);
		}
		public void unacquirePtr() {
			tsMeshTransform_unacquirePtr(self);
		}
		public bool isValidPtr() {
			return tsMeshTransform_isValidPtr(self);
		}
		public bool isOwnerPtr() {
			return tsMeshTransform_isOwnerPtr(self);
		}
		public bool isConstPtr() {
			return tsMeshTransform_isConstPtr(self);
		}
		public UInt32 getCountPtr() {
			return tsMeshTransform_getCountPtr(self);
		}
		public IntPtr getInternalPtr() {
			return tsMeshTransform_getInternalPtr(self);
		}
		/// <summary>
		/// Hands out the HandleRef so that another wrapper's native calls keep this object alive
		/// too, as the copy constructor and equalPtr rely on.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}
		public IntPtr getSelfPtr() {
			return self.Handle;
		}
		
		public void clear() {
			tsMeshTransform_clear(self);
		}
		public double getMinTime() {
			return tsMeshTransform_getMinTime(self);
		}
		public double getMaxTime() {
			return tsMeshTransform_getMaxTime(self);
		}
		/// <summary>
		/// The default threshold of 0.000001 is shared by all five keyed setters. The time and the
		/// threshold are forwarded untouched, so how they are used is decided by the native side.
		/// </summary>
		public void setTransform(double time, in Matrix4x3d transform, float threshold = 0.000001f) {
			tsMeshTransform_setTransform_f64cM43f(self, time, in transform, threshold);
		}
		public void setTranslate(double time, in Vector3d translate, float threshold = 0.000001f) {
			tsMeshTransform_setTranslate(self, time, in translate, threshold);
		}
		public void setRotate(double time, in Quaternionf rotate, float threshold = 0.000001f) {
			tsMeshTransform_setRotate(self, time, in rotate, threshold);
		}
		public void setScale(double time, in Vector3f scale, float threshold = 0.000001f) {
			tsMeshTransform_setScale(self, time, in scale, threshold);
		}
		public void setMorph(double time, in Vector4f morph, float threshold = 0.000001f) {
			tsMeshTransform_setMorph(self, time, in morph, threshold);
		}
		/// <summary>
		/// The keyed getters take only a time and return whatever struct the native call produces.
		/// None of them checks validity first.
		/// </summary>
		public Matrix4x3d getTransform(double time) {
			return tsMeshTransform_getTransform(self, time);
		}
		public Vector3d getTranslate(double time) {
			return tsMeshTransform_getTranslate(self, time);
		}
		public Quaternionf getRotate(double time) {
			return tsMeshTransform_getRotate(self, time);
		}
		public Vector3f getScale(double time) {
			return tsMeshTransform_getScale(self, time);
		}
		public Vector4f getMorph(double time) {
			return tsMeshTransform_getMorph(self, time);
		}
		public bool hasTransformKeys() {
			return tsMeshTransform_hasTransformKeys(self);
		}
		public bool hasTranslateKeys() {
			return tsMeshTransform_hasTranslateKeys(self);
		}
		public bool hasRotateKeys() {
			return tsMeshTransform_hasRotateKeys(self);
		}
		public bool hasScaleKeys() {
			return tsMeshTransform_hasScaleKeys(self);
		}
		public bool hasMorphKeys() {
			return tsMeshTransform_hasMorphKeys(self);
		}
		/// <summary>
		/// These two overloads take no time or threshold and call separate entry points. Overload
		/// resolution picks by argument list: setTransform(m) with a single Matrix4x3d lands at the
		/// next method, while setTransform(t, m) reaches the keyed form above.
		/// </summary>
		public void setTransform(in Vector3d scale) {
			tsMeshTransform_setTransform_cV3(self, in scale);
		}
		public void setTransform(in Matrix4x3d transform) {
			tsMeshTransform_setTransform_cM43(self, in transform);
		}
		public UInt64 getMemory() {
			return tsMeshTransform_getMemory(self);
		}
		
		/// <summary>
		/// Builds a one-line diagnostic from six native queries plus the managed owner flag. The
		/// final "Owner" field is that flag and can differ from the native ownership printed
		/// earlier. The "x8" format pads to at least eight hex digits, so a handle of 0x1A prints
		/// as 0x0000001a, and wider 64-bit values print in full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.MeshTransform: Valid: " + tsMeshTransform_isValidPtr(self) + "; Owner: " + tsMeshTransform_isOwnerPtr(self) + "; Const: " + tsMeshTransform_isConstPtr(self) + "; Count: " + tsMeshTransform_getCountPtr(self) + "; Internal: 0x" + tsMeshTransform_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		/// <summary>
		/// Lets a wrapper be tested directly in conditions. Because MeshTransform has no ==
		/// overload, ptr != null is a reference comparison, and &amp;&amp; short-circuits, so a
		/// null wrapper yields false without any native call; otherwise the native validity check
		/// decides.
		/// </summary>
		public static implicit operator bool(MeshTransform ptr) {
			return ptr != null && tsMeshTransform_isValidPtr(ptr.getSelf());
		}
	}
}
