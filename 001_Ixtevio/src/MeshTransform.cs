/*
 * Wraps a native mesh transform object from a C library, forwarding each managed call to an
 * exported function that takes the stored handle as its first argument. An instance gets its
 * handle in one of three ways: it creates a fresh native object, copies the object behind another
 * wrapper, or adopts an existing pointer and asks the library whether it owns it. The owner flag,
 * fixed at construction, decides whether the finalizer deletes the native object. Timed setters
 * and getters exchange per-channel values at a given time, while the has*Keys queries and the
 * min/max time calls report on the native side's keys.
 */
namespace Ixtevio {
	public sealed class MeshTransform {
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper so the wrapper stays reachable
		/// until each P/Invoke call returns; without it the finalizer could delete the native
		/// object while a call is still using it.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Set once in each constructor and read only by the finalizer and ToString; acquirePtr and
		/// unacquirePtr never touch it, so after those calls it can disagree with what isOwnerPtr
		/// reports.
		/// </summary>
		private bool owner;

		/// <summary>
		/// Every import binds to the same library name; the bool returns below use default
		/// marshalling, which reads a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsMeshTransform_new();
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_delete(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsMeshTransform_copyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsMeshTransform_clonePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_clearPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_destroyPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_acquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_isConstPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern uint tsMeshTransform_getCountPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern System.IntPtr tsMeshTransform_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_clear(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern double tsMeshTransform_getMinTime(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern double tsMeshTransform_getMaxTime(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The in parameters pass each struct by readonly reference, so the native side receives a
		/// pointer to the caller's value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setTransform_f64cM43f(System.Runtime.InteropServices.HandleRef self, double time, in Matrix4x3d transform, float threshold);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setTranslate(System.Runtime.InteropServices.HandleRef self, double time, in Vector3d translate, float threshold);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setRotate(System.Runtime.InteropServices.HandleRef self, double time, in Quaternionf rotate, float threshold);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setScale(System.Runtime.InteropServices.HandleRef self, double time, in Vector3f scale, float threshold);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setMorph(System.Runtime.InteropServices.HandleRef self, double time, in Vector4f morph, float threshold);
		/// <summary>
		/// Structs are returned by value, so each managed struct layout must match its native
		/// counterpart field for field.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern Matrix4x3d tsMeshTransform_getTransform(System.Runtime.InteropServices.HandleRef self, double time);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern Vector3d tsMeshTransform_getTranslate(System.Runtime.InteropServices.HandleRef self, double time);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern Quaternionf tsMeshTransform_getRotate(System.Runtime.InteropServices.HandleRef self, double time);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern Vector3f tsMeshTransform_getScale(System.Runtime.InteropServices.HandleRef self, double time);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern Vector4f tsMeshTransform_getMorph(System.Runtime.InteropServices.HandleRef self, double time);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_hasTransformKeys(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_hasTranslateKeys(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_hasRotateKeys(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_hasScaleKeys(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern bool tsMeshTransform_hasMorphKeys(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Neither untimed setTransform export takes a time or threshold, unlike the timed setters
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setTransform_cV3(System.Runtime.InteropServices.HandleRef self, in Vector3d scale);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern void tsMeshTransform_setTransform_cM43(System.Runtime.InteropServices.HandleRef self, in Matrix4x3d transform);
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")] private static extern ulong tsMeshTransform_getMemory(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Creates a new native object and marks this wrapper as its owner, so the finalizer will
		/// delete it.
		/// </summary>
		public MeshTransform() { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshTransform_new()); owner = true; }
		/// <summary>
		/// A null argument throws NullReferenceException at ptr.getSelf() before any native call;
		/// the copy is always treated as owned.
		/// </summary>
		public MeshTransform(MeshTransform ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshTransform_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Ownership comes from the library's answer for this pointer; when it is false the
		/// finalizer leaves the native object alone, and whoever produced the pointer remains
		/// responsible for freeing it.
		/// </summary>
		public MeshTransform(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsMeshTransform_isOwnerPtr(self); }
		/// <summary>
		/// Runs on the finalizer thread once the wrapper is collected; a non-owning wrapper frees
		/// nothing here.
		/// </summary>
		~MeshTransform() { if(owner) { tsMeshTransform_delete(self); } }
		/// <summary>
		/// A null argument throws NullReferenceException before the native comparison runs.
		/// </summary>
		public bool equalPtr(MeshTransform ptr) { return tsMeshTransform_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The result goes through the IntPtr constructor, so whether the new wrapper deletes the
		/// clone depends on what isOwnerPtr returns for that pointer.
		/// </summary>
		public MeshTransform clonePtr() { return new MeshTransform(tsMeshTransform_clonePtr(self)); }
		public void clearPtr() { tsMeshTransform_clearPtr(self); }
		/// <summary>
		/// The owner field is left unchanged, so an owning wrapper's finalizer still calls delete
		/// on this handle later.
		/// </summary>
		public void destroyPtr() { tsMeshTransform_destroyPtr(self); }
		public void acquirePtr() { tsMeshTransform_acquirePtr(self); }
		public void unacquirePtr() { tsMeshTransform_unacquirePtr(self); }
		public bool isValidPtr() { return tsMeshTransform_isValidPtr(self); }
		public bool isOwnerPtr() { return tsMeshTransform_isOwnerPtr(self); }
		public bool isConstPtr() { return tsMeshTransform_isConstPtr(self); }
		public uint getCountPtr() { return tsMeshTransform_getCountPtr(self); }
		public System.IntPtr getInternalPtr() { return tsMeshTransform_getInternalPtr(self); }
		public System.Runtime.InteropServices.HandleRef getSelf() { return self; }
		/// <summary>
		/// The bare pointer does not keep this wrapper reachable; if an owning wrapper is collected
		/// while the raw value is still in use, the finalizer deletes the object it points to.
		/// </summary>
		public System.IntPtr getSelfPtr() { return self.Handle; }

		public void clear() { tsMeshTransform_clear(self); }
		public double getMinTime() { return tsMeshTransform_getMinTime(self); }
		public double getMaxTime() { return tsMeshTransform_getMaxTime(self); }
		/// <summary>
		/// Every timed setter defaults threshold to 1e-6f and passes the threshold, time and value
		/// through to the native call unchanged.
		/// </summary>
		public void setTransform(double time, in Matrix4x3d transform, float threshold = 1e-6f) { tsMeshTransform_setTransform_f64cM43f(self, time, transform, threshold); }
		public void setTranslate(double time, in Vector3d translate, float threshold = 1e-6f) { tsMeshTransform_setTranslate(self, time, translate, threshold); }
		public void setRotate(double time, in Quaternionf rotate, float threshold = 1e-6f) { tsMeshTransform_setRotate(self, time, rotate, threshold); }
		public void setScale(double time, in Vector3f scale, float threshold = 1e-6f) { tsMeshTransform_setScale(self, time, scale, threshold); }
		public void setMorph(double time, in Vector4f morph, float threshold = 1e-6f) { tsMeshTransform_setMorph(self, time, morph, threshold); }
		/// <summary>
		/// Each timed getter sends only the handle and the time; the native side produces the
		/// returned value.
		/// </summary>
		public Matrix4x3d getTransform(double time) { return tsMeshTransform_getTransform(self, time); }
		public Vector3d getTranslate(double time) { return tsMeshTransform_getTranslate(self, time); }
		public Quaternionf getRotate(double time) { return tsMeshTransform_getRotate(self, time); }
		public Vector3f getScale(double time) { return tsMeshTransform_getScale(self, time); }
		public Vector4f getMorph(double time) { return tsMeshTransform_getMorph(self, time); }
		public bool hasTransformKeys() { return tsMeshTransform_hasTransformKeys(self); }
		public bool hasTranslateKeys() { return tsMeshTransform_hasTranslateKeys(self); }
		public bool hasRotateKeys() { return tsMeshTransform_hasRotateKeys(self); }
		public bool hasScaleKeys() { return tsMeshTransform_hasScaleKeys(self); }
		public bool hasMorphKeys() { return tsMeshTransform_hasMorphKeys(self); }
		/// <summary>
		/// Overload resolution picks this overload for a Vector3d argument and the next one for a
		/// Matrix4x3d, so the argument's static type alone chooses the export.
		/// </summary>
		public void setTransform(in Vector3d scale) { tsMeshTransform_setTransform_cV3(self, scale); }
		public void setTransform(in Matrix4x3d transform) { tsMeshTransform_setTransform_cM43(self, transform); }
		public ulong getMemory() { return tsMeshTransform_getMemory(self); }

		/// <summary>
		/// Calls the native queries directly rather than through the public wrappers. The format
		/// "x8" pads to at least eight hex digits, so a longer 64-bit address prints in full. The
		/// first Owner value is the native answer and the last one is the managed flag, so the two
		/// can differ.
		/// </summary>
		public override string ToString() { return "Ixtevio.MeshTransform: Valid: " + tsMeshTransform_isValidPtr(self) + "; Owner: " + tsMeshTransform_isOwnerPtr(self) + "; Const: " + tsMeshTransform_isConstPtr(self) + "; Count: " + tsMeshTransform_getCountPtr(self) + "; Internal: 0x" + tsMeshTransform_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		/// <summary>
		/// Lets a wrapper be tested directly in a condition; because &amp;&amp; short-circuits, a
		/// null reference yields false without any native call, and a non-null wrapper yields
		/// whatever isValidPtr returns.
		/// </summary>
		public static implicit operator bool(MeshTransform ptr) { return ptr != null && tsMeshTransform_isValidPtr(ptr.getSelf()); }
	}
}
