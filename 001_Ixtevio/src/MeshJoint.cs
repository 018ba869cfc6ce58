/*
 * Wraps a mesh joint that lives in a native library and sends most calls through P/Invoke to
 * matching exported functions, each taking the native handle. The handle is held in a HandleRef
 * field. A bool field records whether this wrapper deletes the native object when it is finalized.
 * Constructors either create a native joint, copy from another wrapper, or adopt a raw pointer, in
 * which case ownership is read from the native side. Getters that return related objects (node,
 * indices, geometry) wrap the returned raw pointer in a fresh wrapper through that adopting
 * constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class MeshJoint {

	/// <summary>
	/// Each declaration binds to an entry point in IxtevioC_x64.dll. String arguments are marshaled
	/// with the default DllImport character set.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_new_s")]
	static extern IntPtr tsMeshJoint_new_s(string name);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_new_MGs")]
	static extern IntPtr tsMeshJoint_new_MGs(HandleRef geometry, string name);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_delete")]
	static extern void tsMeshJoint_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_equalPtr")]
	static extern bool tsMeshJoint_equalPtr(HandleRef self, HandleRef ptr);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_copyPtr")]
	static extern IntPtr tsMeshJoint_copyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_clonePtr")]
	static extern IntPtr tsMeshJoint_clonePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_clearPtr")]
	static extern void tsMeshJoint_clearPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_destroyPtr")]
	static extern void tsMeshJoint_destroyPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_acquirePtr")]
	static extern void tsMeshJoint_acquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_unacquirePtr")]
	static extern void tsMeshJoint_unacquirePtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_isValidPtr")]
	static extern bool tsMeshJoint_isValidPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_isOwnerPtr")]
	static extern bool tsMeshJoint_isOwnerPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_isConstPtr")]
	static extern bool tsMeshJoint_isConstPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getCountPtr")]
	static extern uint tsMeshJoint_getCountPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getInternalPtr")]
	static extern IntPtr tsMeshJoint_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_clear")]
	static extern void tsMeshJoint_clear(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setName")]
	static extern void tsMeshJoint_setName(HandleRef self, string name);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getName")]
	static extern IntPtr tsMeshJoint_getName(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setNode")]
	static extern void tsMeshJoint_setNode(HandleRef self, HandleRef node);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getNode_c")]
	static extern IntPtr tsMeshJoint_getNode_c(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getNodeIndex")]
	static extern uint tsMeshJoint_getNodeIndex(HandleRef self);

	/// <summary>
	/// The matrix comes back by value, so the managed Matrix4x3d layout must match the native
	/// struct exactly or the fields come back scrambled.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getLocalTransform")]
	static extern Matrix4x3d tsMeshJoint_getLocalTransform(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getGlobalTransform")]
	static extern Matrix4x3d tsMeshJoint_getGlobalTransform(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setIndices")]
	static extern void tsMeshJoint_setIndices(HandleRef self, HandleRef indices);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getIndices_c")]
	static extern IntPtr tsMeshJoint_getIndices_c(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setGeometry")]
	static extern void tsMeshJoint_setGeometry(HandleRef self, HandleRef geometry, bool check);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getGeometry_c")]
	static extern IntPtr tsMeshJoint_getGeometry_c(HandleRef self);

	/// <summary>
	/// Passing with `in` hands the native side a read-only reference to the caller's struct.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setBoundBox")]
	static extern void tsMeshJoint_setBoundBox(HandleRef self, in BoundBoxf box);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getBoundBox")]
	static extern BoundBoxf tsMeshJoint_getBoundBox(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setBoundSphere")]
	static extern void tsMeshJoint_setBoundSphere(HandleRef self, in BoundSpheref sphere);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getBoundSphere")]
	static extern BoundSpheref tsMeshJoint_getBoundSphere(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_setITransform")]
	static extern void tsMeshJoint_setITransform(HandleRef self, in Matrix4x3f itransform);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getITransform")]
	static extern Matrix4x3f tsMeshJoint_getITransform(HandleRef self);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_compare")]
	static extern int tsMeshJoint_compare(HandleRef self, HandleRef joint);

	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsMeshJoint_getMemory")]
	static extern ulong tsMeshJoint_getMemory(HandleRef self);

	public MeshJoint(string name = "")
	{
		// HandleRef pairs the pointer with this wrapper, which keeps the wrapper reachable during
		// each native call so the finalizer cannot delete the joint mid-call. A freshly created
		// joint is always owned here.
		self = new HandleRef(this, tsMeshJoint_new_s(name));
		owner = true;
	}
	public MeshJoint(MeshGeometry geometry, string name = "")
	{
		// A null geometry throws NullReferenceException at getSelf before any native call; the
		// same holds for every method that takes a wrapper argument.
		self = new HandleRef(this, tsMeshJoint_new_MGs(geometry.getSelf(), name));
		owner = true;
	}
	public MeshJoint(MeshJoint ptr)
	{
		// The wrapper marks itself owner of whatever tsMeshJoint_copyPtr returns.
		self = new HandleRef(this, tsMeshJoint_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public MeshJoint(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
		// Adopted pointers take ownership from the native flag, so wrappers built by clonePtr,
		// getNode, getIndices and getGeometry delete their object only when the native side
		// reports ownership.
		owner = tsMeshJoint_isOwnerPtr(self);
	}
	~MeshJoint()
	{
		// Non-owning wrappers leave the native object alone. The call runs on the finalizer thread
		// at an unpredictable time after the wrapper becomes unreachable.
		if(owner) tsMeshJoint_delete(self);
	}
	public bool equalPtr(MeshJoint ptr)
	{
		return tsMeshJoint_equalPtr(self, ptr.getSelf());
	}
	public MeshJoint clonePtr()
	{
		// Ownership of the clone is decided by the IntPtr constructor's isOwnerPtr query, not
		// forced to true.
		return new MeshJoint(tsMeshJoint_clonePtr(self));
	}
	public void clearPtr()
	{
		tsMeshJoint_clearPtr(self);
	}
	public void destroyPtr()
	{
		tsMeshJoint_destroyPtr(self);
	}
	public void acquirePtr()
	{
		tsMeshJoint_acquirePtr(self);
	}
	public void unacquirePtr()
	{
		tsMeshJoint_unacquirePtr(self);
	}
	public bool isValidPtr()
	{
		return tsMeshJoint_isValidPtr(self);
	}
	public bool isOwnerPtr()
	{
		return tsMeshJoint_isOwnerPtr(self);
	}
	public bool isConstPtr()
	{
		return tsMeshJoint_isConstPtr(self);
	}
	public uint getCountPtr()
	{
		return tsMeshJoint_getCountPtr(self);
	}
	public IntPtr getInternalPtr()
	{
		return tsMeshJoint_getInternalPtr(self);
	}
	public HandleRef getSelf()
	{
		return self;
	}

	/// <summary>
	/// Unlike getSelf, the bare IntPtr does not keep this wrapper reachable, so the caller must
	/// keep the wrapper alive while using the pointer or an owning finalizer may delete the object.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }
	
	public void clear()
	{
		tsMeshJoint_clear(self);
	}
	public void setName(string name)
	{
		tsMeshJoint_setName(self, name);
	}
	public string getName()
	{
		return Base.getString(tsMeshJoint_getName(self));
	}
	public void setNode(MeshNode node)
	{
		tsMeshJoint_setNode(self, node.getSelf());
	}
	public MeshNode getNode()
	{
		// Each call builds a new wrapper, so two results for the same node are different managed
		// objects; compare them with equalPtr, not ==.
		return new MeshNode(tsMeshJoint_getNode_c(self));
	}
	public uint getNodeIndex()
	{
		return tsMeshJoint_getNodeIndex(self);
	}
	public Matrix4x3d getLocalTransform()
	{
		return tsMeshJoint_getLocalTransform(self);
	}
	public Matrix4x3d getGlobalTransform()
	{
		return tsMeshJoint_getGlobalTransform(self);
	}
	public void setIndices(MeshIndices indices)
	{
		tsMeshJoint_setIndices(self, indices.getSelf());
	}
	public MeshIndices getIndices()
	{
		return new MeshIndices(tsMeshJoint_getIndices_c(self));
	}
	/// <summary>
	/// The check flag is forwarded unchanged and defaults to true.
	/// </summary>
	public void setGeometry(MeshGeometry geometry, bool check = true)
	{
		tsMeshJoint_setGeometry(self, geometry.getSelf(), check);
	}
	public MeshGeometry getGeometry()
	{
		return new MeshGeometry(tsMeshJoint_getGeometry_c(self));
	}
	public void setBoundBox(in BoundBoxf box)
	{
		tsMeshJoint_setBoundBox(self, in box);
	}
	public BoundBoxf getBoundBox()
	{
		return tsMeshJoint_getBoundBox(self);
	}
	public void setBoundSphere(in BoundSpheref sphere)
	{
		tsMeshJoint_setBoundSphere(self, in sphere);
	}
	public BoundSpheref getBoundSphere()
	{
		return tsMeshJoint_getBoundSphere(self);
	}
	public void setITransform(in Matrix4x3f itransform)
	{
		tsMeshJoint_setITransform(self, in itransform);
	}
	public Matrix4x3f getITransform()
	{
		return tsMeshJoint_getITransform(self);
	}
	public int compare(MeshJoint joint)
	{
		return tsMeshJoint_compare(self, joint.getSelf());
	}
	public ulong getMemory()
	{
		return tsMeshJoint_getMemory(self);
	}
	public override string ToString()
	{
		// The first Owner value is queried from the native side now, while the last is the managed
		// field fixed at construction, so the two can disagree. "x8" pads to at least eight hex
		// digits; a 64-bit pointer can print up to sixteen.
		return "Ixtevio.MeshJoint: Valid: " + tsMeshJoint_isValidPtr(self) + "; Owner: " + tsMeshJoint_isOwnerPtr(self) + "; Const: " + tsMeshJoint_isConstPtr(self) + "; Count: " + tsMeshJoint_getCountPtr(self) + "; Internal: 0x" + tsMeshJoint_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
	}
	public static implicit operator bool(MeshJoint ptr)
	{
		// Testing for null first lets `if (joint)` on a null reference yield false without
		// touching native code.
		return ptr != null && tsMeshJoint_isValidPtr(ptr.getSelf());
	}

	/// <summary>
	/// Every native call receives this handle; it is set once in a constructor and never replaced.
	/// </summary>
	HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native joint. It is true for the name, geometry
	/// and copy constructors, and taken from tsMeshJoint_isOwnerPtr when wrapping a raw pointer.
	/// </summary>
	bool owner;
}

}
