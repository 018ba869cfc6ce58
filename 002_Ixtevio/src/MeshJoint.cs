/*
 * Wraps a native mesh joint object for managed code: every method forwards through P/Invoke to a
 * function exported by IxtevioC_arm64d.dll, passing the HandleRef kept in the field self. The
 * constructors either create a native joint or wrap a pointer that already exists, and the owner
 * flag chosen at that point decides whether the finalizer deletes the native object. Getters that
 * return objects wrap the raw pointer they get back in a new managed wrapper. Getters that return
 * matrices and bounds copy the struct back by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public sealed class MeshJoint {
	/// <summary>
	/// None of these imports sets MarshalAs, so bool results use the default 4-byte BOOL
	/// marshalling and strings use the default DllImport character set.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_new_s(string name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_new_MGs(HandleRef geometry, string name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMeshJoint_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMeshJoint_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMeshJoint_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern bool tsMeshJoint_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMeshJoint_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setName(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_getName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setNode(HandleRef self, HandleRef node);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_getNode_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern uint tsMeshJoint_getNodeIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Matrix4x3d tsMeshJoint_getLocalTransform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Matrix4x3d tsMeshJoint_getGlobalTransform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setIndices(HandleRef self, HandleRef indices);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_getIndices_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setGeometry(HandleRef self, HandleRef geometry, bool check);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern IntPtr tsMeshJoint_getGeometry_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setBoundBox(HandleRef self, in BoundBoxf box);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern BoundBoxf tsMeshJoint_getBoundBox(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setBoundSphere(HandleRef self, in BoundSpheref sphere);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern BoundSpheref tsMeshJoint_getBoundSphere(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern void tsMeshJoint_setITransform(HandleRef self, in Matrix4x3f itransform);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern Matrix4x3f tsMeshJoint_getITransform(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern int tsMeshJoint_compare(HandleRef self, HandleRef joint);
	[DllImport("IxtevioC_arm64d.dll")]
	private static extern ulong tsMeshJoint_getMemory(HandleRef self);
	
	/// <summary>
	/// The name goes to the native constructor unchanged. A wrapper built here always owns its
	/// native object.
	/// </summary>
	public MeshJoint(string name = "") { self = new HandleRef(this, tsMeshJoint_new_s(name)); owner = true; }
	/// <summary>
	/// Throws NullReferenceException if geometry is null, because getSelf is called on it before
	/// the native call.
	/// </summary>
	public MeshJoint(MeshGeometry geometry, string name = "") { self = new HandleRef(this, tsMeshJoint_new_MGs(geometry.getSelf(), name)); owner = true; }
	/// <summary>
	/// Unlike the IntPtr constructor, this one sets owner to true without asking the native side,
	/// so the finalizer will delete whatever tsMeshJoint_copyPtr returned.
	/// </summary>
	public MeshJoint(MeshJoint ptr) { self = new HandleRef(this, tsMeshJoint_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Ownership is read from the native object once, here. Later calls to acquirePtr or
	/// unacquirePtr do not update the cached owner field.
	/// </summary>
	public MeshJoint(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsMeshJoint_isOwnerPtr(self); }
	/// <summary>
	/// Runs on the finalizer thread and calls delete only for owning wrappers. Non-owning wrappers
	/// leave the native object alone.
	/// </summary>
	~MeshJoint() { if(owner) tsMeshJoint_delete(self); }
	
	public  bool		equalPtr(MeshJoint ptr)   { return tsMeshJoint_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// The clone comes back as a raw pointer and goes through the IntPtr constructor, so its owner
	/// flag is whatever tsMeshJoint_isOwnerPtr reports.
	/// </summary>
	public  MeshJoint	clonePtr()                { return new MeshJoint(tsMeshJoint_clonePtr(self)); }
	public  void		clearPtr()                { tsMeshJoint_clearPtr(self); }
	public  void		destroyPtr()              { tsMeshJoint_destroyPtr(self); }
	public  void		acquirePtr()              { tsMeshJoint_acquirePtr(self); }
	public  void		unacquirePtr()            { tsMeshJoint_unacquirePtr(self); }
	public  bool		isValidPtr()              { return tsMeshJoint_isValidPtr(self); }
	public  bool		isOwnerPtr()              { return tsMeshJoint_isOwnerPtr(self); }
	public  bool		isConstPtr()              { return tsMeshJoint_isConstPtr(self); }
	public  uint		getCountPtr()             { return tsMeshJoint_getCountPtr(self); }
	public  IntPtr		getInternalPtr()          { return tsMeshJoint_getInternalPtr(self); }
	/// <summary>
	/// Other wrappers call this to pass the joint's handle into their own native calls, as this
	/// class does with MeshGeometry, MeshNode and MeshIndices.
	/// </summary>
	public  HandleRef	getSelf()                 { return self; }
	public  IntPtr		getSelfPtr()              { return self.Handle; }
	
	public  void			clear()                { tsMeshJoint_clear(self); }
	public  void			setName(string name)   { tsMeshJoint_setName(self, name); }
	/// <summary>
	/// The native call returns a raw pointer, which Base.getString turns into a managed string.
	/// </summary>
	public  string			getName()              { return Base.getString(tsMeshJoint_getName(self)); }
	public  void			setNode(MeshNode node) { tsMeshJoint_setNode(self, node.getSelf()); }
	/// <summary>
	/// Every call builds a fresh MeshNode wrapper, so two calls give two different managed objects
	/// even when the native node is the same.
	/// </summary>
	public  MeshNode		getNode()              { return new MeshNode(tsMeshJoint_getNode_c(self)); }
	public  uint			getNodeIndex()         { return tsMeshJoint_getNodeIndex(self); }
	public  Matrix4x3d		getLocalTransform()    { return tsMeshJoint_getLocalTransform(self); }
	public  Matrix4x3d		getGlobalTransform()   { return tsMeshJoint_getGlobalTransform(self); }
	public  void			setIndices(MeshIndices indices) { tsMeshJoint_setIndices(self, indices.getSelf()); }
	public  MeshIndices		getIndices()           { return new MeshIndices(tsMeshJoint_getIndices_c(self)); }
	/// <summary>
	/// The check flag goes to the native call unchanged and defaults to true.
	/// </summary>
	public  void			setGeometry(MeshGeometry geometry, bool check = true) { tsMeshJoint_setGeometry(self, geometry.getSelf(), check); }
	/// <summary>
	/// Like getNode and getIndices, this wraps the pointer from the constant-access native getter
	/// in a new managed object on each call.
	/// </summary>
	public  MeshGeometry	getGeometry()          { return new MeshGeometry(tsMeshJoint_getGeometry_c(self)); }
	public  void			setBoundBox(in BoundBoxf box) { tsMeshJoint_setBoundBox(self, box); }
	public  BoundBoxf		getBoundBox()          { return tsMeshJoint_getBoundBox(self); }
	public  void			setBoundSphere(in BoundSpheref sphere) { tsMeshJoint_setBoundSphere(self, sphere); }
	public  BoundSpheref	getBoundSphere()       { return tsMeshJoint_getBoundSphere(self); }
	public  void			setITransform(in Matrix4x3f itransform) { tsMeshJoint_setITransform(self, itransform); }
	public  Matrix4x3f		getITransform()        { return tsMeshJoint_getITransform(self); }
	/// <summary>
	/// The integer result comes straight from the native comparison. Passing null for joint throws
	/// before the native call is made.
	/// </summary>
	public  int				compare(MeshJoint joint) { return tsMeshJoint_compare(self, joint.getSelf()); }
	public  ulong 			getMemory()            { return tsMeshJoint_getMemory(self); }
	
	/// <summary>
	/// Shows the native owner state and the cached owner field side by side, so any difference
	/// between them is visible. The "x8" format pads both pointers to at least eight hex digits.
	/// </summary>
	public override string ToString() { return "Ixtevio.MeshJoint: Valid: " + tsMeshJoint_isValidPtr(self)
		+ "; Owner: " + tsMeshJoint_isOwnerPtr(self)
		+ "; Const: " + tsMeshJoint_isConstPtr(self)
		+ "; Count: " + tsMeshJoint_getCountPtr(self)
		+ "; Internal: 0x" + tsMeshJoint_getInternalPtr(self).ToString("x8")
		+ "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	
	/// <summary>
	/// Lets code write if (joint). The result is false for a null reference and for a handle the
	/// native side reports as invalid, and the null check comes first so a null never reaches the
	/// native call.
	/// </summary>
	public static implicit operator bool(MeshJoint ptr) { return ptr != null && tsMeshJoint_isValidPtr(ptr.getSelf()); }
	
	/// <summary>
	/// HandleRef ties the native pointer to this wrapper, which keeps the wrapper from being
	/// finalized while a native call that uses it is still running.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Chosen once by the constructor that built this wrapper. Only the finalizer reads it to
	/// decide on deletion, and ToString prints it.
	/// </summary>
	private bool owner;
}
}
