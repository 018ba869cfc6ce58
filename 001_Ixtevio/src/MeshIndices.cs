/*
 * Wraps a native mesh index buffer in a managed class whose public methods each forward to a
 * P/Invoke entry point in the x64 native library, passing the stored HandleRef as the first
 * argument. The constructors create or copy a native object and set the ownership flag, and the
 * finalizer deletes the native object only when that flag is set. Methods that return another
 * index object (clonePtr, toFormat, toType) wrap the returned pointer through the IntPtr
 * constructor, which asks the native side whether the new wrapper owns it. Strings coming back
 * from native code are turned into managed strings through Base helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MeshIndices {
	/// <summary>
	/// Each managed overload maps to its own entry point, told apart by the suffix after the method
	/// name. Under default P/Invoke marshaling, every bool parameter and return value crosses as a
	/// 4-byte value and every string parameter is passed as a native string.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_new_s(string name);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_new_MITFs(MeshIndices.Type type, Format format, string name);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_new_MITFus(MeshIndices.Type type, Format format, uint size, string name);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_setName(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getName(HandleRef self);
	/// <summary>
	/// The enum and Format values cross the boundary as their raw underlying numbers, so the native
	/// side reads them by value, not by name.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_create(HandleRef self, MeshIndices.Type type, Format format, uint size);
	[DllImport("IxtevioC_x64.dll")] static extern MeshIndices.Type tsMeshIndices_getType(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getTypeName_MIT(MeshIndices.Type type);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getTypeName_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isUnknown(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isPoint(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isLine(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isTriangle(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isQuadrilateral(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isTetrahedron(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isPrimitive(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isSolid(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isVolume(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isMaterial(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isGroup(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isJoint(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isEdge(HandleRef self);
	/// <summary>
	/// Returned by value; the wrapper does not check it against the type.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getPrimitiveSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern Format tsMeshIndices_getFormat(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getFormatName(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_setGeometry(HandleRef self, HandleRef geometry, bool check);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getGeometry_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_setSize(HandleRef self, uint size, bool discard, bool clear);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getSize(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getStride(HandleRef self);
	/// <summary>
	/// Returned as a 64-bit count, unlike the 32-bit size and stride getters above it.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsMeshIndices_getBytes(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_setData_uuu(HandleRef self, uint value, uint size, uint offset);
	/// <summary>
	/// The source and destination are raw pointers passed through unchanged; no length or bounds
	/// check happens on the managed side.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_setData_pFuu(HandleRef self, IntPtr src, Format format, uint size, uint repeat);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_getData_cprFuu(HandleRef self, IntPtr dest, Format format, uint size, uint repeat);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getData_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_set_uu(HandleRef self, uint index, uint value);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_set_uuu(HandleRef self, uint index, uint value_0, uint value_1);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_set_uuuu(HandleRef self, uint index, uint value_0, uint value_1, uint value_2);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_set_uuuuu(HandleRef self, uint index, uint value_0, uint value_1, uint value_2, uint value_3);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_get_cu(HandleRef self, uint index);
	/// <summary>
	/// The ref parameters are marshaled as pointers to the caller's variables, which the native
	/// call writes into.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_get_cuurur(HandleRef self, uint index, ref uint value_0, ref uint value_1);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_get_cuururur(HandleRef self, uint index, ref uint value_0, ref uint value_1, ref uint value_2);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_get_cuurururur(HandleRef self, uint index, ref uint value_0, ref uint value_1, ref uint value_2, ref uint value_3);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_getPtr_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isDirect(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsMeshIndices_isUniform(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getMinIndex(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsMeshIndices_getMaxIndex(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern int tsMeshIndices_compare(HandleRef self, HandleRef indices);
	[DllImport("IxtevioC_x64.dll")] static extern void tsMeshIndices_addIndices(HandleRef self, HandleRef indices, uint offset, bool expand);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_toFormat(HandleRef self, Format format);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_toType_cMIT(HandleRef self, MeshIndices.Type type);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsMeshIndices_toType_cMITcMA(HandleRef self, MeshIndices.Type type, HandleRef position_attribute);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsMeshIndices_getMemory(HandleRef self);
	
	/// <summary>
	/// The members take the implicit values 0 to 11 in declaration order, and those numbers are
	/// what native code receives. Inserting a member anywhere but before NumTypes shifts every
	/// later value. Unknown is 0, so a default-initialized Type is Unknown, and NumTypes sits last
	/// as the count of the real types.
	/// </summary>
	public enum Type : uint {
		Unknown, Point, Line, Triangle, Quadrilateral, Tetrahedron, Material, Island, Group, Joint, Edge, NumTypes,
	};
	
	/// <summary>
	/// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
	/// cannot delete the object while a call is still using it.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Set once in the constructor and read only by the finalizer; it decides whether this wrapper
	/// deletes the native object.
	/// </summary>
	private bool owner;
	
	/// <summary>
	/// The first three constructors each make a fresh native object that this wrapper owns; name
	/// defaults to the empty string.
	/// </summary>
	public MeshIndices(string name = "") { self = new HandleRef(this,tsMeshIndices_new_s(name)); owner = true; }
	public MeshIndices(MeshIndices.Type type, Format format, string name = "") { self = new HandleRef(this,tsMeshIndices_new_MITFs(type, format, name)); owner = true; }
	public MeshIndices(MeshIndices.Type type, Format format, uint size, string name = "") { self = new HandleRef(this,tsMeshIndices_new_MITFus(type, format, size, name)); owner = true; }
	/// <summary>
	/// Copies the other wrapper's native object through copyPtr and owns the result. A null
	/// argument throws NullReferenceException at ptr.getSelf() before any native call.
	/// </summary>
	public MeshIndices(MeshIndices ptr) { self = new HandleRef(this,tsMeshIndices_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Adopts an existing native pointer without copying it, and ownership comes from the native
	/// isOwnerPtr answer. If another wrapper also owns the same pointer, both finalizers would
	/// delete it.
	/// </summary>
	public MeshIndices(IntPtr ptr) { self = new HandleRef(this,ptr); owner = tsMeshIndices_isOwnerPtr(self); }
	/// <summary>
	/// There is no Dispose, so native memory is released only when the garbage collector finalizes
	/// an owning wrapper.
	/// </summary>
	~MeshIndices() { if(owner) tsMeshIndices_delete(self); }
	
	/// <summary>
	/// Compares the two native handles through the native side rather than comparing managed
	/// references, so two distinct wrappers around the same pointer can compare equal.
	/// </summary>
	public bool equalPtr(MeshIndices ptr) { return tsMeshIndices_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// The returned wrapper's ownership is whatever the native side reports for the cloned pointer.
	/// </summary>
	public MeshIndices clonePtr() { return new MeshIndices(tsMeshIndices_clonePtr(self)); }
	public void clearPtr() { tsMeshIndices_clearPtr(self); }
	public void destroyPtr() { tsMeshIndices_destroyPtr(self); }
	public void acquirePtr() { tsMeshIndices_acquirePtr(self); }
	public void unacquirePtr() { tsMeshIndices_unacquirePtr(self); }
	public bool isValidPtr() { return tsMeshIndices_isValidPtr(self); }
	public bool isOwnerPtr() { return tsMeshIndices_isOwnerPtr(self); }
	public bool isConstPtr() { return tsMeshIndices_isConstPtr(self); }
	public uint getCountPtr() { return tsMeshIndices_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsMeshIndices_getInternalPtr(self); }
	/// <summary>
	/// Returns the HandleRef so that other wrappers can pass this object into their own native
	/// calls while keeping it alive.
	/// </summary>
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// A bare IntPtr does not keep this wrapper reachable, so the handle can be deleted by the
	/// finalizer if the wrapper is collected while the pointer is still in use.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }
	
	
	/// <summary>
	/// Lets callers write if (indices). A null reference yields false without any native call;
	/// otherwise the result is the native validity check.
	/// </summary>
	public static implicit operator bool(MeshIndices ptr) { return ptr != null && tsMeshIndices_isValidPtr(ptr.getSelf()); }
	/// <summary>
	/// Owner is printed twice: first the native-side answer, then the managed flag that drives the
	/// finalizer. The x8 format pads to at least eight hex digits, so a 64-bit pointer such as
	/// 0x1a2b3c4d5e prints in full as 1a2b3c4d5e.
	/// </summary>
	public override string ToString() { return "Ixtevio.MeshIndices: Valid: " + tsMeshIndices_isValidPtr(self) + "; Owner: " + tsMeshIndices_isOwnerPtr(self) + "; Const: " + tsMeshIndices_isConstPtr(self) + "; Count: " + tsMeshIndices_getCountPtr(self) + "; Internal: 0x" + tsMeshIndices_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	
	public void clear() { tsMeshIndices_clear(self); }
	
	public void setName(string name) { tsMeshIndices_setName(self, name); }
	/// <summary>
	/// Uses Base.getString, while the type and format names below use Base.getCString.
	/// </summary>
	public string getName() { return Base.getString(tsMeshIndices_getName(self)); }
	
	/// <summary>
	/// size defaults to 0, so create(type, format) passes a zero size to the native call.
	/// </summary>
	public void create(MeshIndices.Type type, Format format, uint size = 0) { tsMeshIndices_create(self, type, format, size); }
	public MeshIndices.Type getType() { return tsMeshIndices_getType(self); }
	/// <summary>
	/// Static, so it needs no instance and takes the type directly.
	/// </summary>
	public static string getTypeName(MeshIndices.Type type) { return Base.getCString(tsMeshIndices_getTypeName_MIT(type)); }
	public string getTypeName() { return Base.getCString(tsMeshIndices_getTypeName_c(self)); }
	
	public bool isUnknown() { return tsMeshIndices_isUnknown(self); }
	public bool isPoint() { return tsMeshIndices_isPoint(self); }
	public bool isLine() { return tsMeshIndices_isLine(self); }
	public bool isTriangle() { return tsMeshIndices_isTriangle(self); }
	public bool isQuadrilateral() { return tsMeshIndices_isQuadrilateral(self); }
	public bool isTetrahedron() { return tsMeshIndices_isTetrahedron(self); }
	public bool isPrimitive() { return tsMeshIndices_isPrimitive(self); }
	public bool isSolid() { return tsMeshIndices_isSolid(self); }
	public bool isVolume() { return tsMeshIndices_isVolume(self); }
	public bool isMaterial() { return tsMeshIndices_isMaterial(self); }
	public bool isGroup() { return tsMeshIndices_isGroup(self); }
	public bool isJoint() { return tsMeshIndices_isJoint(self); }
	public bool isEdge() { return tsMeshIndices_isEdge(self); }
	/// <summary>
	/// Returned straight from native code without being derived from the enum on the managed side.
	/// </summary>
	public uint getPrimitiveSize() { return tsMeshIndices_getPrimitiveSize(self); }
	
	public Format getFormat() { return tsMeshIndices_getFormat(self); }
	public string getFormatName() { return Base.getCString(tsMeshIndices_getFormatName(self)); }
	
	/// <summary>
	/// check defaults to true. A null geometry throws NullReferenceException at geometry.getSelf().
	/// </summary>
	public void setGeometry(MeshGeometry geometry, bool check = true) { tsMeshIndices_setGeometry(self, geometry.getSelf(), check); }
	/// <summary>
	/// Each call builds a new MeshGeometry wrapper around the returned pointer, so two calls give
	/// distinct managed objects.
	/// </summary>
	public MeshGeometry getGeometry() { return new MeshGeometry(tsMeshIndices_getGeometry_c(self)); }
	
	/// <summary>
	/// discard defaults to true and clear to false; both flags are passed to native code unchanged.
	/// </summary>
	public void setSize(uint size, bool discard = true, bool clear = false) { tsMeshIndices_setSize(self, size, discard, clear); }
	public uint getSize() { return tsMeshIndices_getSize(self); }
	public uint getStride() { return tsMeshIndices_getStride(self); }
	public ulong getBytes() { return tsMeshIndices_getBytes(self); }
	
	/// <summary>
	/// This overload sends one index value; size 0 and offset 0 are its defaults.
	/// </summary>
	public void setData(uint value, uint size = 0, uint offset = 0) { tsMeshIndices_setData_uuu(self, value, size, offset); }
	/// <summary>
	/// Format.Unknown, size 0 and repeat 1 are the defaults. The memory behind src must stay valid
	/// and unmoved until the call returns; managed arrays need pinning first.
	/// </summary>
	public void setData(IntPtr src, Format format = Format.Unknown, uint size = 0, uint repeat = 1) { tsMeshIndices_setData_pFuu(self, src, format, size, repeat); }
	/// <summary>
	/// Mirrors the raw-pointer setData with the same defaults; dest must point to writable memory.
	/// </summary>
	public void getData(IntPtr dest, Format format = Format.Unknown, uint size = 0, uint repeat = 1) { tsMeshIndices_getData_cprFuu(self, dest, format, size, repeat); }
	
	/// <summary>
	/// The pointer refers to native memory. An owning wrapper must stay reachable while the pointer
	/// is used, because finalization deletes that memory.
	/// </summary>
	public IntPtr getData() { return tsMeshIndices_getData_c(self); }
	
	/// <summary>
	/// The overload is chosen by the number of values, from one to four, each written starting at
	/// index.
	/// </summary>
	public void set(uint index, uint value) { tsMeshIndices_set_uu(self, index, value); }
	public void set(uint index, uint value_0, uint value_1) { tsMeshIndices_set_uuu(self, index, value_0, value_1); }
	public void set(uint index, uint value_0, uint value_1, uint value_2) { tsMeshIndices_set_uuuu(self, index, value_0, value_1, value_2); }
	public void set(uint index, uint value_0, uint value_1, uint value_2, uint value_3) { tsMeshIndices_set_uuuuu(self, index, value_0, value_1, value_2, value_3); }
	
	/// <summary>
	/// The single-value overload returns its result; the multi-value overloads write into the
	/// caller's ref variables instead.
	/// </summary>
	public uint get(uint index) { return tsMeshIndices_get_cu(self, index); }
	public void get(uint index, ref uint value_0, ref uint value_1) { tsMeshIndices_get_cuurur(self, index, ref value_0, ref value_1); }
	public void get(uint index, ref uint value_0, ref uint value_1, ref uint value_2) { tsMeshIndices_get_cuururur(self, index, ref value_0, ref value_1, ref value_2); }
	public void get(uint index, ref uint value_0, ref uint value_1, ref uint value_2, ref uint value_3) { tsMeshIndices_get_cuurururur(self, index, ref value_0, ref value_1, ref value_2, ref value_3); }
	
	/// <summary>
	/// Returns a raw native pointer for index under the same lifetime rule as getData.
	/// </summary>
	public IntPtr getPtr(uint index) { return tsMeshIndices_getPtr_cu(self, index); }
	
	public bool isDirect() { return tsMeshIndices_isDirect(self); }
	public bool isUniform() { return tsMeshIndices_isUniform(self); }
	
	public uint getMinIndex() { return tsMeshIndices_getMinIndex(self); }
	public uint getMaxIndex() { return tsMeshIndices_getMaxIndex(self); }
	
	/// <summary>
	/// A null argument throws NullReferenceException before the native call; the int result comes
	/// from native code unchanged.
	/// </summary>
	public int compare(MeshIndices indices) { return tsMeshIndices_compare(self, indices.getSelf()); }
	/// <summary>
	/// offset is passed through unchanged, and expand defaults to false.
	/// </summary>
	public void addIndices(MeshIndices indices, uint offset, bool expand = false) { tsMeshIndices_addIndices(self, indices.getSelf(), offset, expand); }
	
	/// <summary>
	/// Each conversion returns a new wrapper around the native result through the IntPtr
	/// constructor, leaving this object's handle in place.
	/// </summary>
	public MeshIndices toFormat(Format format) { return new MeshIndices(tsMeshIndices_toFormat(self, format)); }
	public MeshIndices toType(MeshIndices.Type type) { return new MeshIndices(tsMeshIndices_toType_cMIT(self, type)); }
	/// <summary>
	/// A null position_attribute throws NullReferenceException at getSelf() before the conversion
	/// runs.
	/// </summary>
	public MeshIndices toType(MeshIndices.Type type, MeshAttribute position_attribute) { return new MeshIndices(tsMeshIndices_toType_cMITcMA(self, type, position_attribute.getSelf())); }
	
	/// <summary>
	/// Returned as a 64-bit value straight from the native call.
	/// </summary>
	public ulong getMemory() { return tsMeshIndices_getMemory(self); }
}

}
