/*
 * Wraps a native mesh index set so managed code can create it, query its primitive type and
 * element format, read and write index values, and convert it to other formats or types. Each
 * public method forwards to one extern entry point with the HandleRef in self and adds no checks
 * of its own, so ranges and failure handling are left to the native side. Ownership is recorded
 * once in owner at construction, and it decides whether the finalizer deletes the native object.
 * Methods that return new index sets wrap the returned pointer with the IntPtr constructor, which
 * asks the native side whether the new wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/******************************************************************************\
*
* MeshIndices
*
\******************************************************************************/
public sealed class MeshIndices {

	/**************************************************************************\
	*
	* Internal
	*
	\**************************************************************************/
	private HandleRef self;
	/// <summary>
	/// Each constructor sets this once, and only the finalizer reads it. acquirePtr, unacquirePtr
	/// and destroyPtr act only on the native side and leave it unchanged, so isOwnerPtr, which asks
	/// the native side on every call, can give a different answer than this field.
	/// </summary>
	private bool owner;

	/// <summary>
	/// Every import here uses default P/Invoke marshalling. The runtime converts string arguments,
	/// enum values travel as their underlying uint, and bool parameters and results are 4-byte
	/// Win32 BOOL values, so the native functions must use matching types.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_new_s")]
	private static extern IntPtr tsMeshIndices_new_s(string name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_new_MITFs")]
	private static extern IntPtr tsMeshIndices_new_MITFs(MeshIndices.Type type, Format format, string name);

	/// <summary>
	/// The three constructors below map one-to-one onto these three creation entry points, which
	/// differ only in how many of type, format and size they take.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_new_MITFus")]
	private static extern IntPtr tsMeshIndices_new_MITFus(MeshIndices.Type type, Format format, uint size, string name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_delete")]
	private static extern void tsMeshIndices_delete(HandleRef self);

	/// <summary>
	/// The native side decides what counts as equal here. Two distinct managed wrappers can be
	/// built over one pointer with the IntPtr constructor, so reference equality of wrappers is not
	/// the same test.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_equalPtr")]
	private static extern bool tsMeshIndices_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_copyPtr")]
	private static extern IntPtr tsMeshIndices_copyPtr(HandleRef self);

	/// <summary>
	/// Unlike copyPtr, which backs the copy constructor, the result of this call is adopted through
	/// the IntPtr constructor, so its ownership comes from the native side.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_clonePtr")]
	private static extern IntPtr tsMeshIndices_clonePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_clearPtr")]
	private static extern void tsMeshIndices_clearPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_destroyPtr")]
	private static extern void tsMeshIndices_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_acquirePtr")]
	private static extern void tsMeshIndices_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_unacquirePtr")]
	private static extern void tsMeshIndices_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isValidPtr")]
	private static extern bool tsMeshIndices_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isOwnerPtr")]
	private static extern bool tsMeshIndices_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isConstPtr")]
	private static extern bool tsMeshIndices_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getCountPtr")]
	private static extern uint tsMeshIndices_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getInternalPtr")]
	private static extern IntPtr tsMeshIndices_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_clear")]
	private static extern void tsMeshIndices_clear(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_setName")]
	private static extern void tsMeshIndices_setName(HandleRef self, string name);

	/// <summary>
	/// This returns a raw pointer rather than a string, so the wrapper does the conversion: getName
	/// uses Base.getString, while the type and format names below use Base.getCString.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getName")]
	private static extern IntPtr tsMeshIndices_getName(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_create")]
	private static extern void tsMeshIndices_create(HandleRef self, MeshIndices.Type type, Format format, uint size);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getType")]
	private static extern MeshIndices.Type tsMeshIndices_getType(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getTypeName_MIT")]
	private static extern IntPtr tsMeshIndices_getTypeName_MIT(MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getTypeName_c")]
	private static extern IntPtr tsMeshIndices_getTypeName_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isUnknown")]
	private static extern bool tsMeshIndices_isUnknown(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isPoint")]
	private static extern bool tsMeshIndices_isPoint(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isLine")]
	private static extern bool tsMeshIndices_isLine(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isTriangle")]
	private static extern bool tsMeshIndices_isTriangle(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isQuadrilateral")]
	private static extern bool tsMeshIndices_isQuadrilateral(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isTetrahedron")]
	private static extern bool tsMeshIndices_isTetrahedron(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isPrimitive")]
	private static extern bool tsMeshIndices_isPrimitive(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isSolid")]
	private static extern bool tsMeshIndices_isSolid(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isVolume")]
	private static extern bool tsMeshIndices_isVolume(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isMaterial")]
	private static extern bool tsMeshIndices_isMaterial(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isGroup")]
	private static extern bool tsMeshIndices_isGroup(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isJoint")]
	private static extern bool tsMeshIndices_isJoint(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isEdge")]
	private static extern bool tsMeshIndices_isEdge(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getPrimitiveSize")]
	private static extern uint tsMeshIndices_getPrimitiveSize(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getFormat")]
	private static extern Format tsMeshIndices_getFormat(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getFormatName")]
	private static extern IntPtr tsMeshIndices_getFormatName(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_setGeometry")]
	private static extern void tsMeshIndices_setGeometry(HandleRef self, HandleRef geometry, bool check);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getGeometry_c")]
	private static extern IntPtr tsMeshIndices_getGeometry_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_setSize")]
	private static extern void tsMeshIndices_setSize(HandleRef self, uint size, bool discard, bool clear);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getSize")]
	private static extern uint tsMeshIndices_getSize(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getStride")]
	private static extern uint tsMeshIndices_getStride(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getBytes")]
	private static extern ulong tsMeshIndices_getBytes(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_setData_uuu")]
	private static extern void tsMeshIndices_setData_uuu(HandleRef self, uint value, uint size, uint offset);

	/// <summary>
	/// src is an unmanaged address passed through unchanged. The caller must keep the memory valid,
	/// and pinned if it lies in a managed array, for the whole call, and nothing on the managed
	/// side checks its length against size or repeat.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_setData_pFuu")]
	private static extern void tsMeshIndices_setData_pFuu(HandleRef self, IntPtr src, Format format, uint size, uint repeat);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getData_cprFuu")]
	private static extern void tsMeshIndices_getData_cprFuu(HandleRef self, IntPtr dest, Format format, uint size, uint repeat);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getData_c")]
	private static extern IntPtr tsMeshIndices_getData_c(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_set_uu")]
	private static extern void tsMeshIndices_set_uu(HandleRef self, uint index, uint value);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_set_uuu")]
	private static extern void tsMeshIndices_set_uuu(HandleRef self, uint index, uint value_0, uint value_1);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_set_uuuu")]
	private static extern void tsMeshIndices_set_uuuu(HandleRef self, uint index, uint value_0, uint value_1, uint value_2);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_set_uuuuu")]
	private static extern void tsMeshIndices_set_uuuuu(HandleRef self, uint index, uint value_0, uint value_1, uint value_2, uint value_3);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_get_cu")]
	private static extern uint tsMeshIndices_get_cu(HandleRef self, uint index);

	/// <summary>
	/// Each ref uint is passed as a pointer to the caller's variable. The native side can write
	/// through it, and whatever the caller put there beforehand is also visible to native code.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_get_cuurur")]
	private static extern void tsMeshIndices_get_cuurur(HandleRef self, uint index, ref uint value_0, ref uint value_1);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_get_cuururur")]
	private static extern void tsMeshIndices_get_cuururur(HandleRef self, uint index, ref uint value_0, ref uint value_1, ref uint value_2);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_get_cuurururur")]
	private static extern void tsMeshIndices_get_cuurururur(HandleRef self, uint index, ref uint value_0, ref uint value_1, ref uint value_2, ref uint value_3);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getPtr_cu")]
	private static extern IntPtr tsMeshIndices_getPtr_cu(HandleRef self, uint index);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isDirect")]
	private static extern bool tsMeshIndices_isDirect(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_isUniform")]
	private static extern bool tsMeshIndices_isUniform(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getMinIndex")]
	private static extern uint tsMeshIndices_getMinIndex(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getMaxIndex")]
	private static extern uint tsMeshIndices_getMaxIndex(HandleRef self);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_compare")]
	private static extern int tsMeshIndices_compare(HandleRef self, HandleRef indices);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_addIndices")]
	private static extern void tsMeshIndices_addIndices(HandleRef self, HandleRef indices, uint offset, bool expand);

	/// <summary>
	/// These conversion entries return a pointer to a separate native object; the wrapper methods
	/// below adopt it without changing self.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_toFormat")]
	private static extern IntPtr tsMeshIndices_toFormat(HandleRef self, Format format);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_toType_cMIT")]
	private static extern IntPtr tsMeshIndices_toType_cMIT(HandleRef self, MeshIndices.Type type);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_toType_cMITcMA")]
	private static extern IntPtr tsMeshIndices_toType_cMITcMA(HandleRef self, MeshIndices.Type type, HandleRef position_attribute);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsMeshIndices_getMemory")]
	private static extern ulong tsMeshIndices_getMemory(HandleRef self);

	/**************************************************************************\
	*
	* Type
	*
	\**************************************************************************/
	public enum Type : uint {
		/// <summary>
		/// Unknown is zero, so default(Type), or a zero coming back from native code, maps to
		/// Unknown.
		/// </summary>
		Unknown			=  0,
		Point,
		Line,
		Triangle,
		Quadrilateral,
		Tetrahedron,
		Material,
		Island,
		Group,
		Joint,
		Edge,
		/// <summary>
		/// The members after Unknown count up by one, so Point is 1 and Edge is 10, and NumTypes,
		/// set explicitly to 11, equals the number of entries above it. Inserting a member before
		/// Edge would shift every later value, and since these travel as raw uint, the native
		/// numbering must match.
		/// </summary>
		NumTypes		= 11,
	};


	/**************************************************************************\
	*
	* Constructor and destructor
	* 
	\**************************************************************************/
	/***********************************\
	* Create object
	\***********************************/
	public MeshIndices(string name = "") {
		// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot
		// finalize the wrapper, and delete an owned object, while a call using self is still
		// running.
		self = new HandleRef(this, tsMeshIndices_new_s(name));
		// Objects made by these three constructors are always marked owned, so the finalizer
		// deletes them.
		owner = true;
	}

	public MeshIndices(MeshIndices.Type type, Format format, string name = "") {
		self = new HandleRef(this, tsMeshIndices_new_MITFs(type, format, name));
		owner = true;
	}

	public MeshIndices(MeshIndices.Type type, Format format, uint size, string name = "") {
		// size and name are passed straight through without checks.
		self = new HandleRef(this, tsMeshIndices_new_MITFus(type, format, size, name));
		owner = true;
	}

	/***********************************\
	* Copy
	\***********************************/
	public MeshIndices(MeshIndices ptr) {
		// A null ptr throws NullReferenceException at ptr.getSelf() before any native object is
		// made. The copy is marked owned whether or not ptr owned its own object.
		self = new HandleRef(this, tsMeshIndices_copyPtr(ptr.getSelf()));
		owner = true;
	}

	public MeshIndices(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// This constructor adopts pointers returned by native calls. Ownership is not assumed but
		// asked of the native side straight away, so a borrowed pointer gives owner false and the
		// finalizer leaves it alone.
		owner = tsMeshIndices_isOwnerPtr(self);
	}

	/***********************************\
	* Destroy object
	\***********************************/
	~MeshIndices() {
		// The finalizer runs on the finalizer thread whenever the garbage collector chooses. It is
		// the only place the wrapper calls the native delete entry, and it does so only when
		// ownership was recorded at construction.
		if(owner) tsMeshIndices_delete(self);
	}

	/**************************************************************************\
	*
	* Pointer functions
	*
	\**************************************************************************/
	/***********************************\
	* Comparison
	\***********************************/
	public bool equalPtr(MeshIndices ptr) {
		// A null argument throws NullReferenceException before native code is reached. The same
		// holds for compare, addIndices, setGeometry and the toType overload that takes an
		// attribute.
		return tsMeshIndices_equalPtr(self, ptr.getSelf());
	}

	/***********************************\
	* Pointer copying
	\***********************************/
	public MeshIndices clonePtr() {
		// Unlike the copy constructor, which always marks its result owned, the clone goes through
		// the IntPtr constructor, so it is owned only if the native side reports so for the
		// returned pointer.
		return new MeshIndices(tsMeshIndices_clonePtr(self));
	}

	public void clearPtr() {
		tsMeshIndices_clearPtr(self);
	}

	public void destroyPtr() {
		// This acts on the native object only. The owner field keeps its construction-time value,
		// and the finalizer still goes by that value later.
		tsMeshIndices_destroyPtr(self);
	}

	public void acquirePtr() {
		// Neither this nor unacquirePtr updates owner; ask isOwnerPtr for the current native
		// answer.
		tsMeshIndices_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsMeshIndices_unacquirePtr(self);
	}

	/***********************************\
	* Check status
	\***********************************/
	public bool isValidPtr() {
		return tsMeshIndices_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return tsMeshIndices_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return tsMeshIndices_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsMeshIndices_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsMeshIndices_getInternalPtr(self);
	}

	/// <summary>
	/// This is exposed so other wrappers can pass this object to native calls while keeping it
	/// reachable, as equalPtr and compare do with their arguments.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		// This returns the bare address. Unlike the HandleRef, an IntPtr does not keep this
		// wrapper reachable, so keep the wrapper alive while the address is in use, for example
		// with GC.KeepAlive, or the finalizer may delete an owned object first.
		return self.Handle;
	}

	/**************************************************************************\
	*
	* Indices functions
	*
	\**************************************************************************/
	/***********************************\
	* Clear indices
	\***********************************/
	public void clear() {
		tsMeshIndices_clear(self);
	}

	/***********************************\
	* Set/Get name
	\***********************************/
	public void setName(string name) {
		tsMeshIndices_setName(self, name);
	}

	public string getName() {
		return Base.getString(tsMeshIndices_getName(self));
	}

	/***********************************\
	* Create indices
	\***********************************/
	public void create(MeshIndices.Type type, Format format, uint size = 0) {
		// self and owner are left as they are, so the wrapper keeps its handle and ownership after
		// the call. The default size of 0 is forwarded like any other value.
		tsMeshIndices_create(self, type, format, size);
	}

	/***********************************\
	* Get type
	\***********************************/
	public MeshIndices.Type getType() {
		return tsMeshIndices_getType(self);
	}

	public static string getTypeName(MeshIndices.Type type) {
		// This is static because it needs no instance: the enum value alone goes to native code
		// and comes back as a pointer to a name.
		return Base.getCString(tsMeshIndices_getTypeName_MIT(type));
	}

	public string getTypeName() {
		return Base.getCString(tsMeshIndices_getTypeName_c(self));
	}

	/***********************************\
	* Check type
	\***********************************/
	public bool isUnknown() {
		return tsMeshIndices_isUnknown(self);
	}

	public bool isPoint() {
		return tsMeshIndices_isPoint(self);
	}

	public bool isLine() {
		return tsMeshIndices_isLine(self);
	}

	public bool isTriangle() {
		return tsMeshIndices_isTriangle(self);
	}

	public bool isQuadrilateral() {
		return tsMeshIndices_isQuadrilateral(self);
	}

	public bool isTetrahedron() {
		return tsMeshIndices_isTetrahedron(self);
	}

	public bool isPrimitive() {
		return tsMeshIndices_isPrimitive(self);
	}

	public bool isSolid() {
		return tsMeshIndices_isSolid(self);
	}

	public bool isVolume() {
		return tsMeshIndices_isVolume(self);
	}

	public bool isMaterial() {
		return tsMeshIndices_isMaterial(self);
	}

	public bool isGroup() {
		return tsMeshIndices_isGroup(self);
	}

	public bool isJoint() {
		return tsMeshIndices_isJoint(self);
	}

	public bool isEdge() {
		return tsMeshIndices_isEdge(self);
	}

	/***********************************\
	* Get indices properties
	\***********************************/
	public uint getPrimitiveSize() {
		return tsMeshIndices_getPrimitiveSize(self);
	}

	public Format getFormat() {
		return tsMeshIndices_getFormat(self);
	}

	public string getFormatName() {
		return Base.getCString(tsMeshIndices_getFormatName(self));
	}

	/***********************************\
	* Set indices geometry
	\***********************************/
	public void setGeometry(MeshGeometry geometry, bool check = true) {
		// A null geometry throws at geometry.getSelf(). check is forwarded unchanged and defaults
		// to true.
		tsMeshIndices_setGeometry(self, geometry.getSelf(), check);
	}

	public MeshGeometry getGeometry() {
		// Each call builds a new MeshGeometry wrapper around the returned pointer, so repeated
		// calls give distinct managed objects.
		return new MeshGeometry(tsMeshIndices_getGeometry_c(self));
	}

	/***********************************\
	* Set/Get indices sizes
	\***********************************/
	public void setSize(uint size, bool discard = true, bool clear = false) {
		// discard and clear default to true and false and are forwarded unchanged. No range check
		// is made on size here.
		tsMeshIndices_setSize(self, size, discard, clear);
	}

	public uint getSize() {
		return tsMeshIndices_getSize(self);
	}

	public uint getStride() {
		return tsMeshIndices_getStride(self);
	}

	public ulong getBytes() {
		return tsMeshIndices_getBytes(self);
	}

	/***********************************\
	* Indices functions
	\***********************************/
	public void setData(uint value, uint size = 0, uint offset = 0) {
		// This overload and the IntPtr one are told apart by the type of the first argument. Any
		// effect of the default size 0 and offset 0 is decided natively.
		tsMeshIndices_setData_uuu(self, value, size, offset);
	}

	public void setData(IntPtr src, Format format = Format.Unknown, uint size = 0, uint repeat = 1) {
		tsMeshIndices_setData_pFuu(self, src, format, size, repeat);
	}

	public void getData(IntPtr dest, Format format = Format.Unknown, uint size = 0, uint repeat = 1) {
		// dest must point to writable unmanaged memory large enough for what the native side
		// writes. Nothing here checks its size, and the pinning rule for setData applies here too.
		tsMeshIndices_getData_cprFuu(self, dest, format, size, repeat);
	}

	public IntPtr getData() {
		// The returned address is not tracked by the garbage collector. Keep the wrapper reachable
		// while using it, because an owned object is deleted when the wrapper is finalized.
		return tsMeshIndices_getData_c(self);
	}

	/***********************************\
	* Set/Get indices
	\***********************************/
	public void set(uint index, uint value) {
		// The set overloads differ only in how many values, one to four, they send with a single
		// index. Whether that count fits this set's type is left to native code.
		tsMeshIndices_set_uu(self, index, value);
	}

	public void set(uint index, uint value_0, uint value_1) {
		tsMeshIndices_set_uuu(self, index, value_0, value_1);
	}

	public void set(uint index, uint value_0, uint value_1, uint value_2) {
		tsMeshIndices_set_uuuu(self, index, value_0, value_1, value_2);
	}

	public void set(uint index, uint value_0, uint value_1, uint value_2, uint value_3) {
		tsMeshIndices_set_uuuuu(self, index, value_0, value_1, value_2, value_3);
	}

	public uint get(uint index) {
		return tsMeshIndices_get_cu(self, index);
	}

	public void get(uint index, ref uint value_0, ref uint value_1) {
		// On return, value_0 and value_1 hold whatever the native side wrote. The three- and
		// four-value overloads below follow the same pattern.
		tsMeshIndices_get_cuurur(self, index, ref value_0, ref value_1);
	}

	public void get(uint index, ref uint value_0, ref uint value_1, ref uint value_2) {
		tsMeshIndices_get_cuururur(self, index, ref value_0, ref value_1, ref value_2);
	}

	public void get(uint index, ref uint value_0, ref uint value_1, ref uint value_2, ref uint value_3) {
		tsMeshIndices_get_cuurururur(self, index, ref value_0, ref value_1, ref value_2, ref value_3);
	}

	public IntPtr getPtr(uint index) {
		// The same lifetime rule as getData applies: the address is only usable while this
		// wrapper, and any native object it owns, is alive.
		return tsMeshIndices_getPtr_cu(self, index);
	}

	/***********************************\
	* Check properties
	\***********************************/
	public bool isDirect() {
		return tsMeshIndices_isDirect(self);
	}

	public bool isUniform() {
		return tsMeshIndices_isUniform(self);
	}

	public uint getMinIndex() {
		return tsMeshIndices_getMinIndex(self);
	}

	public uint getMaxIndex() {
		return tsMeshIndices_getMaxIndex(self);
	}

	/***********************************\
	* Compare indices
	\***********************************/
	public int compare(MeshIndices indices) {
		// The native result is returned as a plain int, without any mapping.
		return tsMeshIndices_compare(self, indices.getSelf());
	}

	/***********************************\
	* Add indices
	\***********************************/
	public void addIndices(MeshIndices indices, uint offset, bool expand = false) {
		// The source set keeps its own wrapper and ownership flag. offset and expand are forwarded
		// unchanged.
		tsMeshIndices_addIndices(self, indices.getSelf(), offset, expand);
	}

	/***********************************\
	* Convert indices
	\***********************************/
	public MeshIndices toFormat(Format format) {
		// Each conversion returns a new wrapper built with the IntPtr constructor and leaves this
		// object's handle untouched, so the result's ownership comes from the native side.
		return new MeshIndices(tsMeshIndices_toFormat(self, format));
	}

	public MeshIndices toType(MeshIndices.Type type) {
		return new MeshIndices(tsMeshIndices_toType_cMIT(self, type));
	}

	public MeshIndices toType(MeshIndices.Type type, MeshAttribute position_attribute) {
		// A null position_attribute throws at getSelf() before the conversion starts.
		return new MeshIndices(tsMeshIndices_toType_cMITcMA(self, type, position_attribute.getSelf()));
	}

	/**************************************************************************\
	*
	* Additional functions
	*
	\**************************************************************************/
	/***********************************\
	* Get memory size
	\***********************************/
	public ulong getMemory() {
		return tsMeshIndices_getMemory(self);
	}

	/**************************************************************************\
	*
	* Misc functions
	*
	\**************************************************************************/
	/***********************************\
	* Converter to a string
	\***********************************/
	public override string ToString() {
		// The text is built from five fresh native queries plus the managed handle and owner
		// field. The first Owner entry is therefore the native answer and the last is the value
		// recorded at construction. The x8 format pads each hex value to at least eight digits,
		// and a longer 64-bit address prints in full.
		return "Ixtevio.MeshIndices: Valid: " + tsMeshIndices_isValidPtr(self) + "; Owner: " + tsMeshIndices_isOwnerPtr(self) + "; Const: " + tsMeshIndices_isConstPtr(self) + "; Count: " + tsMeshIndices_getCountPtr(self) + "; Internal: 0x" + tsMeshIndices_getInternalPtr(self).ToString("x8") + "; Self: 0x" + (self.Handle).ToString("x8") + "; Owner: " + owner;
	}

	/***********************************\
	* Converter
	\***********************************/
	public static implicit operator bool(MeshIndices ptr) {
		// This lets a wrapper be tested directly in a condition. A null reference gives false
		// without any native call because && short-circuits; otherwise the native validity check
		// decides.
		return ptr != null && tsMeshIndices_isValidPtr(ptr.getSelf());
	}
};

}
