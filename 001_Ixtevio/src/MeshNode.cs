/*
 * Wraps a native mesh node so managed code can build a node tree with children, geometries,
 * attachments and transforms, and query that tree. Each public method forwards its handle to a
 * matching tsMeshNode_ entry point. It then returns the native result unchanged, or wraps a
 * returned native pointer in a new MeshNode, Mesh, MeshGeometry or MeshAttachment. The only
 * managed state is the handle and an owner flag, and the flag set at construction decides whether
 * the finalizer releases the native object. Wrappers made from raw pointers take their owner flag
 * from tsMeshNode_isOwnerPtr instead of assuming ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MeshNode {

	/// <summary>
	/// Pairs the native pointer with this wrapper. Native calls receive a HandleRef rather than a
	/// bare IntPtr, which keeps this object reachable until the call returns, so the finalizer
	/// cannot delete the node while native code is still using it.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// True when this wrapper must release the native node in its finalizer. It is assigned only in
	/// the constructors and never changed afterwards in this class.
	/// </summary>
	private bool owner;

	/// <summary>
	/// Each import resolves its entry point by exact name in IxtevioC_x64.dll at first call.
	/// Renaming a managed extern or changing its parameter types therefore fails at run time, not
	/// at compile time.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_new_s(string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_new_Ms(HandleRef mesh, string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_new_MNs(ref IntPtr parent, string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_new_MMNs(HandleRef mesh, ref IntPtr parent, string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_clone(HandleRef self, HandleRef mesh);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setName(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getName(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_getIndex(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setMesh(HandleRef self, HandleRef mesh, bool check);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getMesh_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_setParent(HandleRef self, HandleRef parent, bool check);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getParent_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_isRoot(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_reserveChildren(HandleRef self, uint num_children);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_addChild(HandleRef self, HandleRef child, bool check);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_removeChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_releaseChildren(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_findChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_getNumChildren(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getChild_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_clearGeometries(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_reserveGeometries(HandleRef self, uint num_geometries);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_addGeometry(HandleRef self, HandleRef geometry, bool check);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_removeGeometry(HandleRef self, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_replaceGeometry(HandleRef self, HandleRef old_geometry, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_findGeometry(HandleRef self, HandleRef geometry);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_getNumGeometries(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getGeometry_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_clearAttachments(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_reserveAttachments(HandleRef self, uint num_attachments);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_addAttachment(HandleRef self, HandleRef attachment, bool check);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_removeAttachment(HandleRef self, HandleRef attachment);
	[DllImport("IxtevioC_x64.dll")]
	static extern bool tsMeshNode_replaceAttachment(HandleRef self, HandleRef old_attachment, HandleRef attachment);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_findAttachment_ccMA(HandleRef self, HandleRef attachment);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_findAttachment_cs(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")]
	static extern uint tsMeshNode_getNumAttachments(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern IntPtr tsMeshNode_getAttachment_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setLocalTransform(HandleRef self, in Matrix4x3d transform);
	[DllImport("IxtevioC_x64.dll")]
	static extern Matrix4x3d tsMeshNode_getLocalTransform(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setGlobalTransform(HandleRef self, in Matrix4x3d transform);
	[DllImport("IxtevioC_x64.dll")]
	static extern Matrix4x3d tsMeshNode_getGlobalTransform(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setPivotTransform(HandleRef self, in Matrix4x3d transform);
	[DllImport("IxtevioC_x64.dll")]
	static extern Matrix4x3d tsMeshNode_getPivotTransform(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setMorphTransform(HandleRef self, in Vector4f transform);
	[DllImport("IxtevioC_x64.dll")]
	static extern Vector4f tsMeshNode_getMorphTransform(HandleRef self);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_createLocalTransforms(HandleRef self, in Matrix4x3d itransform);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_createGlobalTransforms(HandleRef self, in Matrix4x3d transform);
	[DllImport("IxtevioC_x64.dll")]
	static extern void tsMeshNode_setTransform(HandleRef self, in Vector3d scale);
	[DllImport("IxtevioC_x64.dll")]
	static extern ulong tsMeshNode_getMemory(HandleRef self);

	/// <summary>
	/// The default empty name is forwarded to native code as is, and the new wrapper owns the node
	/// it creates.
	/// </summary>
	public MeshNode(string name = "" ) {
		self = new HandleRef(this,tsMeshNode_new_s(name));
		owner = true;
	}

	/// <summary>
	/// mesh.getSelf() is evaluated before the native call, so a null mesh throws
	/// NullReferenceException here instead of reaching native code.
	/// </summary>
	public MeshNode(Mesh mesh,string name = "" ) {
		self = new HandleRef(this,tsMeshNode_new_Ms(mesh.getSelf(),name));
		owner = true;
	}

	/// <summary>
	/// A null parent becomes IntPtr.Zero, so native code sees a zero parent pointer rather than the
	/// managed call failing.
	/// </summary>
	public MeshNode(in MeshNode parent,string name = "" ) {
		IntPtr parent_ptr = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this,MeshNode.tsMeshNode_new_MNs(ref parent_ptr,name));
		owner = true;
	}

	/// <summary>
	/// Handles a null parent the same way as the constructor above, but mesh is dereferenced with
	/// no null check.
	/// </summary>
	public MeshNode(Mesh mesh,in MeshNode parent,string name = "" ) {
		IntPtr parent_ptr = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this,MeshNode.tsMeshNode_new_MMNs(mesh.getSelf(),ref parent_ptr,name));
		owner = true;
	}

	/// <summary>
	/// Asks native code for a copy through tsMeshNode_copyPtr and takes ownership of the result
	/// unconditionally. The source ptr is dereferenced with no null check.
	/// </summary>
	public MeshNode(MeshNode ptr) {
		self = new HandleRef(this,MeshNode.tsMeshNode_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Adopts an existing pointer, such as one returned by getChild or clonePtr, and asks native
	/// code whether that pointer owns its node. A wrapper whose pointer reports non-owning never
	/// deletes the node in its finalizer.
	/// </summary>
	public MeshNode(IntPtr ptr) {
		self = new HandleRef(this,ptr);
		owner = MeshNode.tsMeshNode_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread when the garbage collector reclaims the wrapper. Non-owning
	/// wrappers leave the native node untouched.
	/// </summary>
	~MeshNode() {
		if(owner) MeshNode.tsMeshNode_delete(self);
	}

	/// <summary>
	/// The comparison is done in native code on the two handles, not on the managed wrapper
	/// references.
	/// </summary>
	public bool equalPtr(MeshNode ptr) {
		return MeshNode.tsMeshNode_equalPtr(self,ptr.getSelf());
	}

	/// <summary>
	/// Wraps the clone through the IntPtr constructor, so tsMeshNode_isOwnerPtr decides ownership.
	/// This differs from the MeshNode copy constructor, which always takes ownership.
	/// </summary>
	public MeshNode clonePtr() {
		return new MeshNode(MeshNode.tsMeshNode_clonePtr(self));
	}

	public void clearPtr() {
		MeshNode.tsMeshNode_clearPtr(self);
	}

	public void destroyPtr() {
		MeshNode.tsMeshNode_destroyPtr(self);
	}

	public void acquirePtr() {
		MeshNode.tsMeshNode_acquirePtr(self);
	}

	public void unacquirePtr() {
		MeshNode.tsMeshNode_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return MeshNode.tsMeshNode_isValidPtr(self);
	}

	public bool isOwnerPtr() {
		return MeshNode.tsMeshNode_isOwnerPtr(self);
	}

	public bool isConstPtr() {
		return MeshNode.tsMeshNode_isConstPtr(self);
	}

	public uint getCountPtr() {
		return MeshNode.tsMeshNode_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return MeshNode.tsMeshNode_getInternalPtr(self);
	}

	/// <summary>
	/// Other wrappers pass the result of getSelf to their own native calls, which keeps this object
	/// reachable during those calls. getSelfPtr returns only the bare pointer, which does not keep
	/// this object reachable.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		return self.Handle;
	}

	public void clear() {
		MeshNode.tsMeshNode_clear(self);
	}

	/// <summary>
	/// The returned wrapper also takes its ownership from the native flag through the IntPtr
	/// constructor.
	/// </summary>
	public MeshNode clone(Mesh mesh) {
		return new MeshNode(MeshNode.tsMeshNode_clone(self,mesh.getSelf()));
	}

	public void setName(string name) {
		MeshNode.tsMeshNode_setName(self,name);
	}

	/// <summary>
	/// The native call returns a pointer, which Base.getString converts to a managed string.
	/// </summary>
	public string getName() {
		return Base.getString(MeshNode.tsMeshNode_getName(self));
	}

	public uint getIndex() {
		return MeshNode.tsMeshNode_getIndex(self);
	}

	public void setMesh(Mesh mesh,bool check = true) {
		MeshNode.tsMeshNode_setMesh(self,mesh.getSelf(),check);
	}

	public Mesh getMesh() {
		return new Mesh(MeshNode.tsMeshNode_getMesh_c(self));
	}

	public uint setParent(MeshNode parent,bool check = true) {
		return MeshNode.tsMeshNode_setParent(self,parent.getSelf(),check);
	}

	/// <summary>
	/// Builds a new wrapper on every call, so two calls return distinct objects. MeshNode defines
	/// no == operator, so == between them compares references and is false. Compare nodes with
	/// equalPtr instead.
	/// </summary>
	public MeshNode getParent() {
		return new MeshNode(MeshNode.tsMeshNode_getParent_c(self));
	}

	public bool isRoot() {
		return MeshNode.tsMeshNode_isRoot(self);
	}

	public void reserveChildren(uint num_children) {
		MeshNode.tsMeshNode_reserveChildren(self,num_children);
	}

	/// <summary>
	/// Here and in the other child, geometry and attachment methods, the argument is dereferenced
	/// through getSelf with no null check, so null throws before native code runs.
	/// </summary>
	public uint addChild(MeshNode child,bool check = true) {
		return MeshNode.tsMeshNode_addChild(self,child.getSelf(),check);
	}

	public bool removeChild(MeshNode child) {
		return MeshNode.tsMeshNode_removeChild(self,child.getSelf());
	}

	public void releaseChildren() {
		MeshNode.tsMeshNode_releaseChildren(self);
	}

	public uint findChild(MeshNode child) {
		return MeshNode.tsMeshNode_findChild(self,child.getSelf());
	}

	public uint getNumChildren() {
		return MeshNode.tsMeshNode_getNumChildren(self);
	}

	/// <summary>
	/// index goes to native code as is; this wrapper does not compare it against getNumChildren.
	/// </summary>
	public MeshNode getChild(uint index) {
		return new MeshNode(MeshNode.tsMeshNode_getChild_cu(self,index));
	}

	public void clearGeometries() {
		MeshNode.tsMeshNode_clearGeometries(self);
	}

	public void reserveGeometries(uint num_geometries) {
		MeshNode.tsMeshNode_reserveGeometries(self,num_geometries);
	}

	public uint addGeometry(MeshGeometry geometry,bool check = true) {
		return MeshNode.tsMeshNode_addGeometry(self,geometry.getSelf(),check);
	}

	public bool removeGeometry(MeshGeometry geometry) {
		return MeshNode.tsMeshNode_removeGeometry(self,geometry.getSelf());
	}

	public bool replaceGeometry(MeshGeometry old_geometry,MeshGeometry geometry) {
		return MeshNode.tsMeshNode_replaceGeometry(self,old_geometry.getSelf(),geometry.getSelf());
	}

	public uint findGeometry(MeshGeometry geometry) {
		return MeshNode.tsMeshNode_findGeometry(self,geometry.getSelf());
	}

	public uint getNumGeometries() {
		return MeshNode.tsMeshNode_getNumGeometries(self);
	}

	public MeshGeometry getGeometry(uint index) {
		return new MeshGeometry(MeshNode.tsMeshNode_getGeometry_cu(self,index));
	}

	public void clearAttachments() {
		MeshNode.tsMeshNode_clearAttachments(self);
	}

	public void reserveAttachments(uint num_attachments) {
		MeshNode.tsMeshNode_reserveAttachments(self,num_attachments);
	}

	public uint addAttachment(MeshAttachment attachment,bool check = true) {
		return MeshNode.tsMeshNode_addAttachment(self,attachment.getSelf(),check);
	}

	public bool removeAttachment(MeshAttachment attachment) {
		return MeshNode.tsMeshNode_removeAttachment(self,attachment.getSelf());
	}

	public bool replaceAttachment(MeshAttachment old_attachment,MeshAttachment attachment) {
		return MeshNode.tsMeshNode_replaceAttachment(self,old_attachment.getSelf(),attachment.getSelf());
	}

	public uint findAttachment(MeshAttachment attachment) {
		return MeshNode.tsMeshNode_findAttachment_ccMA(self,attachment.getSelf());
	}

	/// <summary>
	/// C# selects this overload for a string argument and the other for a MeshAttachment. Each
	/// binds to a differently named entry point.
	/// </summary>
	public uint findAttachment(string name) {
		return MeshNode.tsMeshNode_findAttachment_cs(self,name);
	}

	public uint getNumAttachments() {
		return MeshNode.tsMeshNode_getNumAttachments(self);
	}

	public MeshAttachment getAttachment(uint index) {
		return new MeshAttachment(MeshNode.tsMeshNode_getAttachment_cu(self,index));
	}

	public void setLocalTransform(in Matrix4x3d transform) {
		MeshNode.tsMeshNode_setLocalTransform(self,transform);
	}

	public Matrix4x3d getLocalTransform() {
		return MeshNode.tsMeshNode_getLocalTransform(self);
	}

	public void setGlobalTransform(in Matrix4x3d transform) {
		MeshNode.tsMeshNode_setGlobalTransform(self,transform);
	}

	public Matrix4x3d getGlobalTransform() {
		return MeshNode.tsMeshNode_getGlobalTransform(self);
	}

	public void setPivotTransform(in Matrix4x3d transform) {
		MeshNode.tsMeshNode_setPivotTransform(self,transform);
	}

	public Matrix4x3d getPivotTransform() {
		return MeshNode.tsMeshNode_getPivotTransform(self);
	}

	public void setMorphTransform(in Vector4f transform) {
		MeshNode.tsMeshNode_setMorphTransform(self,transform);
	}

	public Vector4f getMorphTransform() {
		return MeshNode.tsMeshNode_getMorphTransform(self);
	}

	public void createLocalTransforms(in Matrix4x3d itransform) {
		MeshNode.tsMeshNode_createLocalTransforms(self,itransform);
	}

	public void createGlobalTransforms(in Matrix4x3d transform) {
		MeshNode.tsMeshNode_createGlobalTransforms(self,transform);
	}

	/// <summary>
	/// Despite the method name, only a Vector3d named scale is forwarded, passed by read-only
	/// reference.
	/// </summary>
	public void setTransform(in Vector3d scale) {
		MeshNode.tsMeshNode_setTransform(self,scale);
	}

	public ulong getMemory() {
		return MeshNode.tsMeshNode_getMemory(self);
	}

	/// <summary>
	/// Every flag is read from native code at call time, except the trailing Owner, which is the
	/// managed flag fixed at construction and can differ from the first Owner. The x8 format gives
	/// at least eight hex digits, so 0x1a0 prints as 0x000001a0 and wider addresses print in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.MeshNode: Valid: " + MeshNode.tsMeshNode_isValidPtr(self).ToString() + "; Owner: " + MeshNode.tsMeshNode_isOwnerPtr(self).ToString() + "; Const: " + MeshNode.tsMeshNode_isConstPtr(self).ToString() + "; Count: " + MeshNode.tsMeshNode_getCountPtr(self).ToString() + "; Internal: 0x" + MeshNode.tsMeshNode_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	/// <summary>
	/// Lets a wrapper be tested directly in an if statement. A null reference yields false without
	/// any native call, because &amp;&amp; short-circuits, and otherwise the native validity flag
	/// decides.
	/// </summary>
	public static implicit operator bool(MeshNode ptr) {
		return ptr != null && MeshNode.tsMeshNode_isValidPtr(ptr.getSelf());
	}
}

}
