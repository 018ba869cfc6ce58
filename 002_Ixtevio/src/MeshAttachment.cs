/*
 * Wraps a native mesh attachment object behind a HandleRef and forwards almost every public method
 * to a P/Invoke entry point in one native library. A wrapper either creates its native object
 * through the native new or copy calls and marks itself owner, or wraps a pointer it was given and
 * asks the native side whether it owns it. The finalizer deletes the native object only when that
 * owner flag is set. Parameters are stored natively and reached either by index or by type string,
 * with typed adders and getters for bool, float, Vector4f, Color and name values.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class MeshAttachment {

		/// <summary>
		/// Pairs this wrapper with its native pointer. Passing a HandleRef rather than a bare
		/// IntPtr keeps this object reachable, and so keeps its finalizer from running, until each
		/// native call returns.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// Decides whether the finalizer deletes the native object. It is set once in each
		/// constructor and nothing in this class changes it afterwards, so it does not follow later
		/// native ownership changes.
		/// </summary>
		private bool owner;
		
		/// <summary>
		/// Every import names the same library and gives an explicit EntryPoint, so the managed
		/// method names are free but each EntryPoint string must match an exported symbol exactly.
		/// A mismatch is reported as EntryPointNotFoundException at the first call, not when the
		/// class loads.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_new_s")]
		private static extern IntPtr tsMeshAttachment_new_s(string name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_new_MATs")]
		private static extern IntPtr tsMeshAttachment_new_MATs(Type type, string name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_new_MNs")]
		private static extern IntPtr tsMeshAttachment_new_MNs(HandleRef node, string name);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_delete")]
		private static extern void tsMeshAttachment_delete(HandleRef self);

		/// <summary>
		/// Managed bool returns and arguments use the default bool marshalling, a 4-byte integer
		/// where any non-zero value means true, so the native functions must use that width.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_equalPtr")]
		private static extern bool tsMeshAttachment_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_copyPtr")]
		private static extern IntPtr tsMeshAttachment_copyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_clonePtr")]
		private static extern IntPtr tsMeshAttachment_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_clearPtr")]
		private static extern void tsMeshAttachment_clearPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_destroyPtr")]
		private static extern void tsMeshAttachment_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_acquirePtr")]
		private static extern void tsMeshAttachment_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_unacquirePtr")]
		private static extern void tsMeshAttachment_unacquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isValidPtr")]
		private static extern bool tsMeshAttachment_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isOwnerPtr")]
		private static extern bool tsMeshAttachment_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isConstPtr")]
		private static extern bool tsMeshAttachment_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getCountPtr")]
		private static extern uint tsMeshAttachment_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getInternalPtr")]
		private static extern IntPtr tsMeshAttachment_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_clear")]
		private static extern void tsMeshAttachment_clear(HandleRef self);

		/// <summary>
		/// Type crosses the boundary as its uint underlying value, so the native side sees only the
		/// raw number of each member.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setType")]
		private static extern void tsMeshAttachment_setType(HandleRef self, Type type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getType")]
		private static extern Type tsMeshAttachment_getType(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getTypeName_MAT")]
		private static extern IntPtr tsMeshAttachment_getTypeName_MAT(Type type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getTypeName_c")]
		private static extern IntPtr tsMeshAttachment_getTypeName_c(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isUnknown")]
		private static extern bool tsMeshAttachment_isUnknown(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isLight")]
		private static extern bool tsMeshAttachment_isLight(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_isCamera")]
		private static extern bool tsMeshAttachment_isCamera(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setName")]
		private static extern void tsMeshAttachment_setName(HandleRef self, string name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getName")]
		private static extern IntPtr tsMeshAttachment_getName(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setNode")]
		private static extern void tsMeshAttachment_setNode(HandleRef self, HandleRef node, bool check);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getNode_c")]
		private static extern IntPtr tsMeshAttachment_getNode_c(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setData_s")]
		private static extern void tsMeshAttachment_setData_s(HandleRef self, string data);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setData_cS")]
		private static extern void tsMeshAttachment_setData_cS(HandleRef self, HandleRef data);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getData")]
		private static extern IntPtr tsMeshAttachment_getData(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_clearParameters")]
		private static extern void tsMeshAttachment_clearParameters(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_removeParameter")]
		private static extern bool tsMeshAttachment_removeParameter(HandleRef self, string type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_copyParameters")]
		private static extern void tsMeshAttachment_copyParameters(HandleRef self, HandleRef attachment);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_findParameter")]
		private static extern uint tsMeshAttachment_findParameter(HandleRef self, string type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_hasParameter")]
		private static extern bool tsMeshAttachment_hasParameter(HandleRef self, string type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getNumParameters")]
		private static extern uint tsMeshAttachment_getNumParameters(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterType")]
		private static extern IntPtr tsMeshAttachment_getParameterType(HandleRef self, uint index);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_sb")]
		private static extern void tsMeshAttachment_addParameter_sb(HandleRef self, string type, bool value);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_sf")]
		private static extern void tsMeshAttachment_addParameter_sf(HandleRef self, string type, float value);

		/// <summary>
		/// An in argument is passed by reference, so the native function receives a pointer to the
		/// Vector4f or Color rather than the value itself.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_scV4")]
		private static extern void tsMeshAttachment_addParameter_scV4(HandleRef self, string type, in Vector4f vector);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_scC")]
		private static extern void tsMeshAttachment_addParameter_scC(HandleRef self, string type, in Color color);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_ss")]
		private static extern void tsMeshAttachment_addParameter_ss(HandleRef self, string type, string name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_addParameter_scS")]
		private static extern void tsMeshAttachment_addParameter_scS(HandleRef self, string type, HandleRef name);

		/// <summary>
		/// Flags comes back as the uint the native side returns, and it may hold several bits at
		/// once.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterFlags_cu")]
		private static extern Flags tsMeshAttachment_getParameterFlags_cu(HandleRef self, uint index);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_hasParameterFlag_cuMAF")]
		private static extern bool tsMeshAttachment_hasParameterFlag_cuMAF(HandleRef self, uint index, Flags flags);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_hasParameterFlags_cuMAF")]
		private static extern bool tsMeshAttachment_hasParameterFlags_cuMAF(HandleRef self, uint index, Flags flags);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterBool_cub")]
		private static extern bool tsMeshAttachment_getParameterBool_cub(HandleRef self, uint index, bool value);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterScalarf32_cuf")]
		private static extern float tsMeshAttachment_getParameterScalarf32_cuf(HandleRef self, uint index, float value);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterVector4f_cucV4")]
		private static extern Vector4f tsMeshAttachment_getParameterVector4f_cucV4(HandleRef self, uint index, in Vector4f vector);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterColor_cucC")]
		private static extern Color tsMeshAttachment_getParameterColor_cucC(HandleRef self, uint index, in Color color);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterName_cucS")]
		private static extern IntPtr tsMeshAttachment_getParameterName_cucS(HandleRef self, uint index, HandleRef name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterFlags_cs")]
		private static extern Flags tsMeshAttachment_getParameterFlags_cs(HandleRef self, string type);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_hasParameterFlag_csMAF")]
		private static extern bool tsMeshAttachment_hasParameterFlag_csMAF(HandleRef self, string type, Flags flags);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_hasParameterFlags_csMAF")]
		private static extern bool tsMeshAttachment_hasParameterFlags_csMAF(HandleRef self, string type, Flags flags);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterBool_csb")]
		private static extern bool tsMeshAttachment_getParameterBool_csb(HandleRef self, string type, bool value);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterScalarf32_csf")]
		private static extern float tsMeshAttachment_getParameterScalarf32_csf(HandleRef self, string type, float value);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterVector4f_cscV4")]
		private static extern Vector4f tsMeshAttachment_getParameterVector4f_cscV4(HandleRef self, string type, in Vector4f vector);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterColor_cscC")]
		private static extern Color tsMeshAttachment_getParameterColor_cscC(HandleRef self, string type, in Color color);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getParameterName_cscS")]
		private static extern IntPtr tsMeshAttachment_getParameterName_cscS(HandleRef self, string type, HandleRef name);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setTransform_cV3")]
		private static extern void tsMeshAttachment_setTransform_cV3(HandleRef self, in Vector3f scale);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_setTransform_cM43")]
		private static extern void tsMeshAttachment_setTransform_cM43(HandleRef self, in Matrix4x3f transform);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getTransform")]
		private static extern Matrix4x3f tsMeshAttachment_getTransform(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_compare")]
		private static extern int tsMeshAttachment_compare(HandleRef self, HandleRef attachment);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshAttachment_getMemory")]
		private static extern ulong tsMeshAttachment_getMemory(HandleRef self);

		/// <summary>
		/// Each member is its own bit, so values combine with |. For example, Bool | Color is 1 | 8
		/// = 9, and testing it with &amp; Color gives 8, which is non-zero. None is 0, so it has no
		/// bit to test.
		/// </summary>
		public enum Flags : uint {
			None = 0,
			
			Bool = (1u << 0),
			Scalarf32 = (1u << 1),
			Vector4f = (1u << 2),
			Color = (1u << 3),
			Name = (1u << 4)
		}

		/// <summary>
		/// Members after Unknown = 0 are numbered implicitly: LightGlobal through LightImage are 1
		/// to 4, CameraPerspective is 5, CameraOrthographic is 6 and NumTypes is 7, the count of
		/// the entries before it. Inserting a member shifts every later value the native side
		/// receives.
		/// </summary>
		public enum Type : uint {
			Unknown = 0,

			LightGlobal,
			LightPoint,
			LightSpot,
			LightImage,

			CameraPerspective,
			CameraOrthographic,

			NumTypes
		}

		/// <summary>
		/// Sets owner before the native call, and the wrapper takes whatever pointer the native
		/// constructor returns.
		/// </summary>
		public MeshAttachment(string name = "") {
			owner = true;
			self = new HandleRef(this, tsMeshAttachment_new_s(name));
		}
		
		public MeshAttachment(Type type, string name = "") {
			owner = true;
			self = new HandleRef(this, tsMeshAttachment_new_MATs(type, name));
		}

		/// <summary>
		/// node.getSelf() is evaluated before the native call, so a null node throws
		/// NullReferenceException and nothing is allocated.
		/// </summary>
		public MeshAttachment(MeshNode node, string name = "") {
			owner = true;
			self = new HandleRef(this, tsMeshAttachment_new_MNs(node.getSelf(), name));
		}
		
		/// <summary>
		/// Wraps the pointer that copyPtr returns for the other wrapper's handle and always marks
		/// itself owner, whatever the native side reports. A null ptr throws before any native
		/// call.
		/// </summary>
		public MeshAttachment(MeshAttachment ptr) {
			owner = true;
			self = new HandleRef(this, tsMeshAttachment_copyPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Used for pointers that come back from native calls, such as in clonePtr. Ownership is
		/// asked of the native side right after wrapping, so the pointer must be one that
		/// tsMeshAttachment_isOwnerPtr accepts.
		/// </summary>
		public MeshAttachment(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsMeshAttachment_isOwnerPtr(self);
		}

		/// <summary>
		/// Runs on the garbage collector's finalizer thread at no set time, since the class has no
		/// Dispose. Non-owning wrappers never delete, so their native object's lifetime is left to
		/// whoever owns it.
		/// </summary>
		~MeshAttachment() {
			if(owner) tsMeshAttachment_delete(self);
		}

		/// <summary>
		/// Only the two native handles are compared, not the managed references. A null ptr throws
		/// at ptr.getSelf().
		/// </summary>
		public bool equalPtr(MeshAttachment ptr) {
			return tsMeshAttachment_equalPtr(self, ptr.getSelf());
		}

		/// <summary>
		/// The result goes through the IntPtr constructor, so its owner flag comes from the native
		/// isOwnerPtr answer. The copy constructor, by contrast, forces the flag to true.
		/// </summary>
		public MeshAttachment clonePtr() {
			return new MeshAttachment(tsMeshAttachment_clonePtr(self));
		}

		public void clearPtr() {
			tsMeshAttachment_clearPtr(self);
		}

		/// <summary>
		/// Leaves the managed owner flag as it was, so the finalizer still decides whether to
		/// delete from that flag alone.
		/// </summary>
		public void destroyPtr() {
			tsMeshAttachment_destroyPtr(self);
		}

		public void acquirePtr() {
			tsMeshAttachment_acquirePtr(self);
		}

		public void unacquirePtr() {
			tsMeshAttachment_unacquirePtr(self);
		}

		public bool isValidPtr() {
			return tsMeshAttachment_isValidPtr(self);
		}

		public bool isOwnerPtr() {
			return tsMeshAttachment_isOwnerPtr(self);
		}

		public bool isConstPtr() {
			return tsMeshAttachment_isConstPtr(self);
		}

		public uint getCountPtr() {
			return tsMeshAttachment_getCountPtr(self);
		}

		public IntPtr getInternalPtr() {
			return tsMeshAttachment_getInternalPtr(self);
		}

		/// <summary>
		/// Other wrappers call this to pass this object's handle into their own native calls, just
		/// as this class calls getSelf on MeshNode and Ixtevio.String.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}

		/// <summary>
		/// The raw IntPtr does not keep this wrapper alive. A caller holding it must keep the
		/// wrapper reachable, for example with GC.KeepAlive, for as long as it uses the pointer,
		/// because an owning wrapper's finalizer deletes the native object.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}

		public void clear() {
			tsMeshAttachment_clear(self);
		}

		public void setType(Type type) {
			tsMeshAttachment_setType(self, type);
		}

		public Type getType() {
			return tsMeshAttachment_getType(self);
		}

		/// <summary>
		/// Needs no instance, only an enum value. Both getTypeName overloads decode their result
		/// with Base.getCString, while getName, getData and the parameter-name getters use
		/// Base.getString.
		/// </summary>
		public static string getTypeName(Type type) {
			return Base.getCString(tsMeshAttachment_getTypeName_MAT(type));
		}

		public string getTypeName() {
			return Base.getCString(tsMeshAttachment_getTypeName_c(self));
		}

		public bool isUnknown() {
			return tsMeshAttachment_isUnknown(self);
		}

		public bool isLight() {
			return tsMeshAttachment_isLight(self);
		}

		public bool isCamera() {
			return tsMeshAttachment_isCamera(self);
		}

		public void setName(string name) {
			tsMeshAttachment_setName(self, name);
		}

		public string getName() {
			return Base.getString(tsMeshAttachment_getName(self));
		}

		/// <summary>
		/// check is passed through unchanged, and a null node throws before the native call.
		/// </summary>
		public void setNode(MeshNode node, bool check = true) {
			tsMeshAttachment_setNode(self, node.getSelf(), check);
		}

		/// <summary>
		/// Every call builds a new MeshNode wrapper around the returned pointer, so two calls give
		/// two distinct managed objects.
		/// </summary>
		public MeshNode getNode() {
			return new MeshNode(tsMeshAttachment_getNode_c(self));
		}

		public void setData(string data) {
			tsMeshAttachment_setData_s(self, data);
		}

		/// <summary>
		/// The native side reads the Ixtevio.String through its handle; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public void setData(Ixtevio.String data) {
			tsMeshAttachment_setData_cS(self, data.getSelf());
		}

		public string getData() {
			return Base.getString(tsMeshAttachment_getData(self));
		}

		public void clearParameters() {
			tsMeshAttachment_clearParameters(self);
		}

		public bool removeParameter(string type) {
			return tsMeshAttachment_removeParameter(self, type);
		}

		public void copyParameters(MeshAttachment attachment) {
			tsMeshAttachment_copyParameters(self, attachment.getSelf());
		}

		/// <summary>
		/// The returned uint is meant for the index-based overloads below. To walk every parameter,
		/// loop from 0 to getNumParameters() - 1 and read each one with getParameterType.
		/// </summary>
		public uint findParameter(string type) {
			return tsMeshAttachment_findParameter(self, type);
		}

		public bool hasParameter(string type) {
			return tsMeshAttachment_hasParameter(self, type);
		}

		public uint getNumParameters() {
			return tsMeshAttachment_getNumParameters(self);
		}

		public string getParameterType(uint index) {
			return Base.getString(tsMeshAttachment_getParameterType(self, index));
		}

		/// <summary>
		/// C# overload resolution on the value's static type chooses which native adder runs. The
		/// bool, float, Vector4f, Color, string and Ixtevio.String overloads each map to their own
		/// entry point.
		/// </summary>
		public void addParameter(string type, bool value) {
			tsMeshAttachment_addParameter_sb(self, type, value);
		}

		public void addParameter(string type, float value) {
			tsMeshAttachment_addParameter_sf(self, type, value);
		}

		public void addParameter(string type, in Vector4f vector) {
			tsMeshAttachment_addParameter_scV4(self, type, vector);
		}

		public void addParameter(string type, in Color color) {
			tsMeshAttachment_addParameter_scC(self, type, color);
		}

		public void addParameter(string type, string name) {
			tsMeshAttachment_addParameter_ss(self, type, name);
		}

		/// <summary>
		/// A null name throws NullReferenceException at name.getSelf(). The getParameterName
		/// overloads, by contrast, turn a null Ixtevio.String into Base.Null.
		/// </summary>
		public void addParameter(string type, Ixtevio.String name) {
			tsMeshAttachment_addParameter_scS(self, type, name.getSelf());
		}

		/// <summary>
		/// The index overloads from here to getParameterName mirror the type-string overloads that
		/// follow one for one, and differ only in the key passed to native.
		/// </summary>
		public Flags getParameterFlags(uint index) {
			return tsMeshAttachment_getParameterFlags_cu(self, index);
		}

		public bool hasParameterFlag(uint index, Flags flags) {
			return tsMeshAttachment_hasParameterFlag_cuMAF(self, index, flags);
		}

		public bool hasParameterFlags(uint index, Flags flags) {
			return tsMeshAttachment_hasParameterFlags_cuMAF(self, index, flags);
		}

		/// <summary>
		/// value is passed to the native call along with the key. The defaults false and 0.0f are
		/// C# optional parameters, so they are compiled into each call site, and changing them only
		/// takes effect when callers are recompiled.
		/// </summary>
		public bool getParameterBool(uint index, bool value = false) {
			return tsMeshAttachment_getParameterBool_cub(self, index, value);
		}

		public float getParameterScalarf32(uint index, float value = 0.0f) {
			return tsMeshAttachment_getParameterScalarf32_cuf(self, index, value);
		}

		/// <summary>
		/// Vector4f and Color have no default here, so callers must always give one. It is passed
		/// by reference, and the result comes back by value.
		/// </summary>
		public Vector4f getParameterVector4f(uint index, in Vector4f vector) {
			return tsMeshAttachment_getParameterVector4f_cucV4(self, index, vector);
		}

		public Color getParameterColor(uint index, in Color color) {
			return tsMeshAttachment_getParameterColor_cucC(self, index, color);
		}

		/// <summary>
		/// When name is null, Base.Null is passed in place of a handle, so the native call always
		/// gets a HandleRef. The returned pointer is then decoded by Base.getString.
		/// </summary>
		public string getParameterName(uint index, Ixtevio.String name = null) {
			return Base.getString(tsMeshAttachment_getParameterName_cucS(self, index, (name != null) ? name.getSelf() : Base.Null));
		}

		public Flags getParameterFlags(string type) {
			return tsMeshAttachment_getParameterFlags_cs(self, type);
		}

		public bool hasParameterFlag(string type, Flags flags) {
			return tsMeshAttachment_hasParameterFlag_csMAF(self, type, flags);
		}

		public bool hasParameterFlags(string type, Flags flags) {
			return tsMeshAttachment_hasParameterFlags_csMAF(self, type, flags);
		}

		public bool getParameterBool(string type, bool value = false) {
			return tsMeshAttachment_getParameterBool_csb(self, type, value);
		}

		public float getParameterScalarf32(string type, float value = 0.0f) {
			return tsMeshAttachment_getParameterScalarf32_csf(self, type, value);
		}

		public Vector4f getParameterVector4f(string type, in Vector4f vector) {
			return tsMeshAttachment_getParameterVector4f_cscV4(self, type, vector);
		}

		public Color getParameterColor(string type, in Color color) {
			return tsMeshAttachment_getParameterColor_cscC(self, type, color);
		}

		public string getParameterName(string type, Ixtevio.String name = null) {
			return Base.getString(tsMeshAttachment_getParameterName_cscS(self, type, (name != null) ? name.getSelf() : Base.Null));
		}

		/// <summary>
		/// One overload sends only a Vector3f named scale, the other a full Matrix4x3f. Both go to
		/// separate native functions, and getTransform reads back a Matrix4x3f.
		/// </summary>
		public void setTransform(in Vector3f scale) {
			tsMeshAttachment_setTransform_cV3(self, scale);
		}

		public void setTransform(in Matrix4x3f transform) {
			tsMeshAttachment_setTransform_cM43(self, transform);
		}

		public Matrix4x3f getTransform() {
			return tsMeshAttachment_getTransform(self);
		}

		/// <summary>
		/// The native int result is returned unchanged, and a null attachment throws at
		/// attachment.getSelf().
		/// </summary>
		public int compare(MeshAttachment attachment) {
			return tsMeshAttachment_compare(self, attachment.getSelf());
		}

		/// <summary>
		/// Returns the native side's ulong result without any conversion.
		/// </summary>
		public ulong getMemory() {
			return tsMeshAttachment_getMemory(self);
		}

		/// <summary>
		/// Makes five native queries on every call. The first Owner comes from the native side and
		/// the last from the managed field fixed at construction, so the two can differ. The "x8"
		/// format pads to at least eight lowercase hex digits: 0x1a2b prints as 0x00001a2b, and a
		/// 64-bit pointer above 0xffffffff prints in full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.MeshAttachment: " + "Valid: " + tsMeshAttachment_isValidPtr(self) + "; Owner: " + tsMeshAttachment_isOwnerPtr(self) + "; Const: " + tsMeshAttachment_isConstPtr(self) + "; Count: " + tsMeshAttachment_getCountPtr(self) + "; Internal: 0x" + tsMeshAttachment_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// &amp;&amp; short-circuits, so a null reference gives false without any native call.
		/// Otherwise the result is the native validity check, which lets callers write if
		/// (attachment).
		/// </summary>
		public static implicit operator bool(MeshAttachment ptr) {
			return (ptr != null) && tsMeshAttachment_isValidPtr(ptr.getSelf());
		}
	}
}
