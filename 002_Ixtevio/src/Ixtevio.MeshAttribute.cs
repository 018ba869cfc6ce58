namespace Ixtevio {
    ////////////////////////////////////////////////////////////////////////////////
    //
    // Vertex attribute class declaration
    //
    ////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// The mesh attribute class defines a single mesh attribute which has a type, format, layout and binding index.
    /// </summary>
    public sealed class MeshAttribute {
	/// <summary>
	/// HandleRef keeps this wrapper reachable for the whole duration of every native call, so the
	/// finalizer cannot run and delete the native object while a call is still using it.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object. Allocating and copy constructors
	/// set it to true. The pointer constructor instead takes the native ownership flag at the
	/// moment of wrapping.
	/// </summary>
	private bool owner = false;

	///////////////////////////////////////////////////////////////////////////////
	// Constructor
	///////////////////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_new_su(string name, uint index);
	/// <summary>
	/// Type and Format cross the boundary as their underlying integer values, so enum members must
	/// keep the exact numbers the native library expects.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_new_MATFsu(MeshAttribute.Type type, Format format, string name, uint index);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_new_MATFusu(MeshAttribute.Type type, Format format, uint size, string name, uint index);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_new_MATFuu(MeshAttribute.Type type, Format format, uint size, uint index);

	/// <summary>
	/// mesh attribute default constructor
	/// </summary>
	/// <param name="name">attribute name</param>
	/// <param name="index">attribute index</param>
	public MeshAttribute(string name = "", uint index = 0) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshAttribute_new_su(name, index)); owner = true; }
	/// <param name="type">attribute type</param>
	/// <param name="format">attribute format</param>
	/// <param name="name">attribute name</param>
	/// <param name="index">attribute index</param>
	public MeshAttribute(Type type, Format format, string name = "", uint index = 0) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshAttribute_new_MATFsu(type, format, name, index)); owner = true; }
	/// <param name="type">attribute type</param>
	/// <param name="format">attribute format</param>
	/// <param name="size">attribute size</param>
	/// <param name="name">attribute name</param>
	/// <param name="index">attribute index</param>
	public MeshAttribute(Type type, Format format, uint size, string name = "", uint index = 0) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshAttribute_new_MATFusu(type, format, size, name, index)); owner = true; }
	/// <param name="type">attribute type</param>
	/// <param name="format">attribute format</param>
	/// <param name="size">attribute size</param>
	/// <param name="index">attribute index</param>
	public MeshAttribute(Type type, Format format, uint size, uint index) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshAttribute_new_MATFuu(type, format, size, index)); owner = true; }

	/// <summary>
	/// The copy constructor always marks the new wrapper as owner, regardless of whether the source
	/// wrapper owns its native object.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_copyPtr(System.Runtime.InteropServices.HandleRef self);

	/// <summary>
	/// mesh attribute copy constructor
	/// </summary>
	/// <param name="ptr">mesh attribute reference</param>
	public MeshAttribute(MeshAttribute ptr) { self = new System.Runtime.InteropServices.HandleRef(this, tsMeshAttribute_copyPtr(ptr.getSelf())); owner = true; }

	/// <summary>
	/// Queried once in the pointer constructor to fix the managed owner field. ToString queries it
	/// again, and the two can differ later if native ownership changes.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);

	/// <summary>
	/// mesh attribute memory constructor
	/// </summary>
	/// <param name="ptr">mesh attribute memory</param>
	/// <remarks>
	/// The memory constructed by this constructor is not handed over to the ownership of this class.
	/// It has to be explicitly released after usage if required. Any shader memory passed to Ixtevio
	/// functions as arguments will be implicitly handed over to the ownership of Ixtevio class
	/// </remarks>
	public MeshAttribute(nint ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); owner = tsMeshAttribute_isOwnerPtr(self); }

	///////////////////////////////////////////////////////////////////////////////
	// Destructor
	///////////////////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_delete(System.Runtime.InteropServices.HandleRef self);

	/// <summary>
	/// mesh attribute destructor
	/// </summary>
	~MeshAttribute() {
		// Wrappers that do not own the native object leave it alive, so several non-owning
		// wrappers may share one native object without a double delete.
		if(owner) tsMeshAttribute_delete(self);
	}

	///////////////////////////////////////////////////////////////////////////////
	// Pointer functions
	///////////////////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	/// <summary>
	/// The clone is wrapped through the pointer constructor, so whether it is released on
	/// finalization depends on the native ownership flag, not on this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_clonePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_clearPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMeshAttribute_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getInternalPtr(System.Runtime.InteropServices.HandleRef self);

	/// <summary>
	/// mesh attribute equaliry check
	/// </summary>
	/// <param name="ptr">checkable attribute reference</param>
	public bool equalPtr(MeshAttribute ptr) { return tsMeshAttribute_equalPtr(self, ptr.getSelf()); }

	/// <summary>
	/// mesh attribute copy value cloning function
	/// </summary>
	public MeshAttribute clonePtr() { return(new MeshAttribute(tsMeshAttribute_clonePtr(self))); }


	/// <summary>
	/// mesh attribute clearing function
	/// </summary>
	public void clearPtr() { tsMeshAttribute_clearPtr(self); }

	/// <summary>
	/// mesh attribute destruction function
	/// </summary>
	public void destroyPtr() { tsMeshAttribute_destroyPtr(self); }

	/// <summary>
	/// mesh attribute acquiring function
	/// </summary>
	public void acquirePtr() {	tsMeshAttribute_acquirePtr(self); }

	/// <summary>
	/// mesh attribute unacquiring function
	/// </summary>
	public void unacquirePtr() {	tsMeshAttribute_unacquirePtr(self); }

	/// <summary>
	/// mesh attribute validity function
	/// </summary>
	public bool isValidPtr() { return tsMeshAttribute_isValidPtr(self); }

	/// <summary>
	/// mesh attribute ownership function
	/// </summary>
	public bool isOwnerPtr() { return tsMeshAttribute_isOwnerPtr(self); }

	/// <summary>
	/// mesh attribute constantness function
	/// </summary>
	public bool isConstPtr() { return tsMeshAttribute_isConstPtr(self); }

	/// <summary>
	/// mesh attribute reference count retrieval function
	/// </summary>
	public uint getCountPtr() { return tsMeshAttribute_getCountPtr(self); }

	/// <summary>
	/// mesh attribute internal memory retrieval function
	/// </summary>
	public nint getInternalPtr() { return tsMeshAttribute_getInternalPtr(self); }

	/// <summary>
	/// mesh attribute native memory pointer retrieval function
	/// </summary>
	public System.Runtime.InteropServices.HandleRef getSelf() { return self; }

	/// <summary>
	/// mesh attribute native memory pointer retrieval function
	/// </summary>
	public nint getSelfPtr() { return self.Handle; }

	///////////////////////////////////////////////////////////////////////////////
	// Attribute functions
	///////////////////////////////////////////////////////////////////////////////


	/// <summary>
	/// The mesh attribute member function resets the mesh attribute to the initial state.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_clear(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// This resets the attribute state, unlike clearPtr, which acts on the pointer wrapper.
	/// </summary>
	public void clear() { tsMeshAttribute_clear(self); }


	/// <summary>
	/// The mesh attribute member function sets the name for the attribute.
	/// </summary>
	/// <param name="name">attribute name</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setName(System.Runtime.InteropServices.HandleRef self, string name);
	public void setName(string name) { tsMeshAttribute_setName(self, name); }


	/// <summary>
	/// The mesh attribute member function returns the name for the attribute.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getName(System.Runtime.InteropServices.HandleRef self);
	public string getName() { return Base.getString(tsMeshAttribute_getName(self)); }


	/// <summary>
	/// The mesh attribute member function creates the attribute for the given type and format. The function will create
	/// attribute data for the given size from the geometry containing this attribute if the geometry is set. Otherwise
	/// the attribute is considered standalone and will have the given size.
	/// </summary>
	/// <param name="type">attribute type</param>
	/// <param name="format">attribute format</param>
	/// <param name="size">attribute size</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_create(System.Runtime.InteropServices.HandleRef self, Type type, Format format, uint size);
	/// <summary>
	/// The default size of 0 is passed through unchanged to the native create.
	/// </summary>
	public void create(Type type, Format format, uint size = 0) { tsMeshAttribute_create(self, type, format, size); }


	/// <summary>
	/// The mesh attribute member function returns the type of the attribute.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Type tsMeshAttribute_getType(System.Runtime.InteropServices.HandleRef self);
	public Type getType() { return tsMeshAttribute_getType(self); }


	/// <summary>
	/// The mesh attribute static function returns the name of the given attribute type.
	/// </summary>
	/// <param name="type">attribute type</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getTypeName_MAT(Type type);
	public static string getTypeName(Type type) { return Base.getCString(tsMeshAttribute_getTypeName_MAT(type)); }

	/// <summary>
	/// The mesh attribute member function returns the name of the attribute type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getTypeName_c(System.Runtime.InteropServices.HandleRef self);
	public string getTypeName() { return Base.getCString(tsMeshAttribute_getTypeName_c(self)); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has unknown type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isUnknown(System.Runtime.InteropServices.HandleRef self);
	public bool isUnknown() { return tsMeshAttribute_isUnknown(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has position type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isPosition(System.Runtime.InteropServices.HandleRef self);
	public bool isPosition() { return tsMeshAttribute_isPosition(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has basis type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isBasis(System.Runtime.InteropServices.HandleRef self);
	public bool isBasis() { return tsMeshAttribute_isBasis(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has normal type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isNormal(System.Runtime.InteropServices.HandleRef self);
	public bool isNormal() { return tsMeshAttribute_isNormal(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has tangent type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isTangent(System.Runtime.InteropServices.HandleRef self);
	public bool isTangent() { return tsMeshAttribute_isTangent(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has binormal type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isBinormal(System.Runtime.InteropServices.HandleRef self);
	public bool isBinormal() { return tsMeshAttribute_isBinormal(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has position, basis, normal, tangent, or binormal type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isSpatial(System.Runtime.InteropServices.HandleRef self);
	public bool isSpatial() { return tsMeshAttribute_isSpatial(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has normalized type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isNormalized(System.Runtime.InteropServices.HandleRef self);
	public bool isNormalized() { return tsMeshAttribute_isNormalized(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has texcoord type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isTexCoord(System.Runtime.InteropServices.HandleRef self);
	public bool isTexCoord() { return tsMeshAttribute_isTexCoord(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has weights type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isWeights(System.Runtime.InteropServices.HandleRef self);
	public bool isWeights() { return tsMeshAttribute_isWeights(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has joints type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isJoints(System.Runtime.InteropServices.HandleRef self);
	public bool isJoints() { return tsMeshAttribute_isJoints(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has color type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isColor(System.Runtime.InteropServices.HandleRef self);
	public bool isColor() { return tsMeshAttribute_isColor(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has vertex type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isVertex(System.Runtime.InteropServices.HandleRef self);
	public bool isVertex() { return tsMeshAttribute_isVertex(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute has crease type.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isCrease(System.Runtime.InteropServices.HandleRef self);
	public bool isCrease() { return tsMeshAttribute_isCrease(self); }


	/// <summary>
	/// The mesh attribute member function returns the format of the attribute.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Format tsMeshAttribute_getFormat(System.Runtime.InteropServices.HandleRef self);
	public Format getFormat() { return tsMeshAttribute_getFormat(self); }


	/// <summary>
	/// The mesh attribute member function returns the format name of the attribute.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getFormatName(System.Runtime.InteropServices.HandleRef self);
	public string getFormatName() { return Base.getCString(tsMeshAttribute_getFormatName(self)); }


	/// <summary>
	/// The mesh attribute member function returns the number of components of the attribute. It is possible to set number
	/// of components of the attribute using packing formats, e.g.: by using Ixtevio::Format::R8_SINT it is possible to
	/// select only the first or second 8-bit value from the Ixtevio::Format_R8G8B8A8_SINT data. If attribute is packed
	/// the function will return a non-zero value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMeshAttribute_getComponents(System.Runtime.InteropServices.HandleRef self);
	public uint getComponents() { return tsMeshAttribute_getComponents(self); }


	/// <summary>
	/// The mesh attribute member function returns true if attribute is packed.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_isPacked(System.Runtime.InteropServices.HandleRef self);
	public bool isPacked() { return tsMeshAttribute_isPacked(self); }


	/// <summary>
	/// The mesh attribute member function sets attribute index.
	/// </summary>
	/// <param name="index">attribute index</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setIndex(System.Runtime.InteropServices.HandleRef self, uint index);
	public void setIndex(uint index) { tsMeshAttribute_setIndex(self, index); }


	/// <summary>
	/// The mesh attribute member function returns attribute index.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMeshAttribute_getIndex(System.Runtime.InteropServices.HandleRef self);
	public uint getIndex() { return tsMeshAttribute_getIndex(self); }


	/// <summary>
	/// The mesh attribute member function sets mapping indices for the attribute. If mapping indices are set the size of
	/// the attribute is equal to the size of the mapping indices, otherwise the size of the attribute data is used. Mebmer
	/// function can be used with standalone attributes only.
	/// </summary>
	/// <param name="indices">indices reference</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setIndices(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef indices);
	public void setIndices(MeshIndices indices) { tsMeshAttribute_setIndices(self, indices.getSelf()); }


	/// <summary>
	/// The mesh attribute member function returns mapping indices of the attribute. If geometry is set the function
	/// will return its mesh geometry index array.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getIndices_c(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The returned wrapper's release behaviour follows the native ownership flag of the returned
	/// pointer.
	/// </summary>
	public MeshIndices getIndices() { return(new MeshIndices(tsMeshAttribute_getIndices_c(self))); }


	/// <summary>
	/// The mesh attribute member function sets geometry for the attribute. Changing geometry for the attribute will
	/// transfer all the attribute data from the old geometry index array to the new one.
	/// </summary>
	/// <param name="geometry">geometry reference</param>
	/// <param name="check">checks if geometry has attribute</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setGeometry(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef geometry, bool check);
	/// <summary>
	/// check defaults to true.
	/// </summary>
	public void setGeometry(MeshGeometry geometry, bool check = true) { tsMeshAttribute_setGeometry(self, geometry.getSelf(), check); }


	/// <summary>
	/// The mesh attribute member function returns geometry of the attribute.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getGeometry_c(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// As with getIndices, whether this wrapper frees the geometry depends on the native flag at
	/// wrap time.
	/// </summary>
	public MeshGeometry getGeometry() { return(new MeshGeometry(tsMeshAttribute_getGeometry_c(self))); }


	/// <summary>
	/// The mesh attribute member function reallocates the attribute data for the given number of elements. The function will
	/// create attribute data for the given number of elements from the geometry containing this attribute if the geometry
	/// is set. Otherwise the attribute data is considered standalone. Memory allocation is performed just-in-time and the
	/// actual allocation will take place just before an operation that requires the memory to be allocated requests the
	/// allocation size and layout.
	/// </summary>
	/// <param name="size">attribute size</param>
	/// <param name="discard">indicates that attribute data can be discarded</param>
	/// <param name="clear">clear memory with zeros</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setSize(System.Runtime.InteropServices.HandleRef self, uint size, bool discard, bool clear);
	/// <summary>
	/// discard defaults to true, so existing attribute data may be dropped on resize unless the
	/// caller passes false.
	/// </summary>
	public void setSize(uint size, bool discard = true, bool clear = false) { tsMeshAttribute_setSize(self, size, discard, clear); }


	/// <summary>
	/// The mesh attribute member function returns the number of elements of the attribute.  If attribute has mapping indices
	/// set the size of the attribute is equal to the size of the mapping indices, otherwise the size of the attribute data
	/// is used.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMeshAttribute_getSize(System.Runtime.InteropServices.HandleRef self);
	public uint getSize() { return tsMeshAttribute_getSize(self); }


	/// <summary>
	/// The mesh attribute member function returns the stride required to access the attribute data.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsMeshAttribute_getStride(System.Runtime.InteropServices.HandleRef self);
	public uint getStride() { return tsMeshAttribute_getStride(self); }


	/// <summary>
	/// The mesh attribute member function returns the number of bytes stored in the attribute data.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsMeshAttribute_getBytes(System.Runtime.InteropServices.HandleRef self);
	public ulong getBytes() { return tsMeshAttribute_getBytes(self); }


	/// <summary>
	/// The mesh attribute member function copies data from the given source attribute. Members functions setData
	/// and getData can optionally copy source attribute to the attribute, e.g.: copy vectors from 16-bit to
	/// 32-bit format.
	/// </summary>
	/// <param name="src">source</param>
	/// <param name="size">source size</param>
	/// <param name="stride">source stride</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setData_puu(System.Runtime.InteropServices.HandleRef self, nint src, uint size, uint stride);
	/// <summary>
	/// A size and stride of 0 are forwarded as-is; no managed defaulting happens here.
	/// </summary>
	public void setData(nint src, uint size = 0, uint stride = 0) { tsMeshAttribute_setData_puu(self, src, size, stride); }


	/// <summary>
	/// The mesh attribute member function copies data from the given source attribute. Members functions setData
	/// and getData can optionally copy source attribute to the attribute, e.g.: copy vectors from 16-bit to
	/// 32-bit format.
	/// </summary>
	/// <param name="src">source</param>
	/// <param name="indices">indices</param>
	/// <param name="stride">source stride</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setData_pcA32u(System.Runtime.InteropServices.HandleRef self, nint src, uint[] indices, uint indices_size, uint stride);
	/// <summary>
	/// A managed array marshals as a bare pointer, so its length travels as a separate argument. A
	/// null indices array throws at .Length before the native call.
	/// </summary>
	public void setData(nint src, uint[] indices, uint stride = 0) { tsMeshAttribute_setData_pcA32u(self, src, indices, (uint)indices.Length, stride); }


	/// <summary>
	/// The mesh attribute member function copies data from the given source attribute. Members functions setData
	/// and getData can optionally copy source attribute to the attribute, e.g.: copy vectors from 16-bit to
	/// 32-bit format.
	/// </summary>
	/// <param name="dest">destination</param>
	/// <param name="size">source size</param>
	/// <param name="stride">source stride</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_getData_cpruu(System.Runtime.InteropServices.HandleRef self, nint dest, uint size, uint stride);
	public void getData(nint dest, uint size = 0, uint stride = 0) { tsMeshAttribute_getData_cpruu(self, dest, size, stride); }


	/// <summary>
	/// The mesh attribute member function copies data from the given source attribute. Members functions setData
	/// and getData can optionally copy source attribute to the attribute, e.g.: copy vectors from 16-bit to
	/// 32-bit format.
	/// </summary>
	/// <param name="dest">destination</param>
	/// <param name="indices">indices</param>
	/// <param name="stride">source stride</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_getData_cprcMIu(System.Runtime.InteropServices.HandleRef self, nint dest, System.Runtime.InteropServices.HandleRef indices, uint stride);
	/// <summary>
	/// indices is dereferenced for its handle, so it must not be null.
	/// </summary>
	public void getData(nint dest, MeshIndices indices, uint stride = 0) { tsMeshAttribute_getData_cprcMIu(self, dest, indices.getSelf(), stride); }


	/// <summary>
	/// The mesh attribute member function copies data from the given source attribute. Members functions setData
	/// and getData can optionally copy source attribute to the attribute, e.g.: copy vectors from 16-bit to
	/// 32-bit format.
	/// </summary>
	/// <param name="dest">destination</param>
	/// <param name="indices">indices</param>
	/// <param name="stride">source stride</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_getData_cprcA32u(System.Runtime.InteropServices.HandleRef self, nint dest, uint[] indices, uint indices_size, uint stride);
	/// <summary>
	/// As above, the index count comes from indices.Length and the array must not be null.
	/// </summary>
	public void getData(nint dest, uint[] indices, uint stride = 0) { tsMeshAttribute_getData_cprcA32u(self, dest, indices, (uint)indices.Length, stride); }


	/// <summary>
	/// The mesh attribute member function returns a pointer to the attribute data.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getData_c(System.Runtime.InteropServices.HandleRef self);
	public nint getData() { return tsMeshAttribute_getData_c(self); }


	/// <summary>
	/// The mesh attribute member function sets attribute value by index.
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="src">source</param>
	/// <param name="size">source size</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_setValue(System.Runtime.InteropServices.HandleRef self, uint index, nint src, ulong size);
	public void setValue(uint index, nint src, ulong size) { tsMeshAttribute_setValue(self, index, src, size); }


	/// <summary>
	/// The mesh attribute member function sets attribute value by index.
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="src">source</param>
	public void setValue<Type>(uint index, Type[] src) {
		// Every element is sized from src[0], so src must hold at least one element; an empty
		// array throws before any allocation. All elements are assumed to share that marshalled
		// size. For example, three 12-byte structs give a 36-byte buffer.
		int  type_size = System.Runtime.InteropServices.Marshal.SizeOf<Type>(src[0]);
		int  array_size = type_size * src.Length;
		// Unmanaged memory is used because the native call takes a raw pointer. The buffer lives
		// only until FreeHGlobal below, so the native side must not keep the pointer after
		// setValue returns.
		nint ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(array_size);
		Base.getData<Type>(src, ptr, type_size);
		// The size is passed in bytes, not elements: 36 for the three-element example above.
		setValue(index, ptr, (ulong)array_size);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
	}


	/// <summary>
	/// The mesh attribute member function returns attribute value by index.
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="dest">destination</param>
	/// <param name="size">destination size</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_getValue(System.Runtime.InteropServices.HandleRef self, uint index, nint dest, ulong size);
	public void getValue(uint index, nint dest, ulong size) { tsMeshAttribute_getValue(self, index, dest, size); }


	/// <summary>
	/// The mesh attribute member function returns attribute value by index.
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="dest">destination</param>
	public void getValue<Type>(uint index, ref Type[] dest) {
		// The length of dest decides how many bytes are requested, so the caller must presize
		// dest, and it must hold at least one element. For example, four 16-byte structs request
		// 64 bytes.
		int  type_size = System.Runtime.InteropServices.Marshal.SizeOf<Type>(dest[0]);
		int  array_size = type_size * dest.Length;
		nint ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(array_size);
		// The buffer must be filled by the native read before it is copied into dest; swapping
		// these two steps would copy uninitialized memory.
		getValue(index, ptr, (ulong)array_size);
		Base.setData<Type>(ref dest, ptr, type_size);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
	}


	/// <summary>
	/// The mesh attribute member function returns a pointer to the attribute value by index.
	/// </summary>
	/// <param name="index">attribute index</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_getPtr_cu(System.Runtime.InteropServices.HandleRef self, uint index);
	public nint getPtr(uint index) { return tsMeshAttribute_getPtr_cu(self, index); }


	/// <summary>
	/// The mesh attribute member function compares this attribute to the given attribute and returns comparison distance. If distance is zero
	/// attributes are equal.
	/// </summary>
	/// <param name="attribute">attribute reference</param>
	/// <param name="transform">affine transform</param>
	/// <param name="threshold">threshold value</param>
	/// <param name="spatial">indicates that spatial vector (position, basis, normal, tangent, binormal) attributes should be considered equal</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern int tsMeshAttribute_compare(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef attribute, in Matrix4x3f transform, float threshold, bool spatial);
	/// <summary>
	/// threshold defaults to 0.000001 and spatial defaults to true. The transform is passed by
	/// reference to avoid copying the matrix.
	/// </summary>
	public int compare(MeshAttribute attribute, in Matrix4x3f transform, float threshold = 0.000001f, bool spatial = true) { return tsMeshAttribute_compare(self, attribute.getSelf(), in transform, threshold, spatial); }


	/// <summary>
	/// The mesh attribute member function adds attribute values from the given attribute.
	/// </summary>
	/// <param name="attribute">attribute reference</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsMeshAttribute_addAttribute(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef attribute);
	public void addAttribute(MeshAttribute attribute) { tsMeshAttribute_addAttribute(self, attribute.getSelf()); }


	/// <summary>
	/// The mesh attribute member function transforms the attribute values with the given affine matrix. The transform will be applied
	/// only for position, basis, normal, tangent, and binormal attributes. The function returns true if transform was applied.
	/// </summary>
	/// <param name="transform">affine transform</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_setTransform(System.Runtime.InteropServices.HandleRef self, in Matrix4x3f transform);
	public bool setTransform(in Matrix4x3f transform) { return tsMeshAttribute_setTransform(self, in transform); }


	/// <summary>
	/// The mesh attribute member function morphs the attribute values with the given attribute.
	/// </summary>
	/// <param name="attribute">attribute reference</param>
	/// <param name="k">target weight</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_morphAttribute(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef attribute, float k);
	public bool morphAttribute(MeshAttribute attribute, float k) { return tsMeshAttribute_morphAttribute(self, attribute.getSelf(), k); }


	/// <summary>
	/// The mesh attribute member function packs the given source attributes into this one. The attribute will keep its original type and the format
	/// will be converted to the Ixtevio::Format::R32_UNORM packed format. The function returns true if packing has been performed.
	/// </summary>
	/// <param name="attribute_0">first attribute reference</param>
	/// <param name="attribute_1">second attribute reference (optional)</param>
	/// <param name="format">first attribute packing format</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_packAttributes(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef attribute_0, System.Runtime.InteropServices.HandleRef attribute_1, Format format);
	/// <summary>
	/// Both attributes are dereferenced through getSelf, so neither argument may be null here even
	/// when the second one is not needed.
	/// </summary>
	public bool packAttributes(MeshAttribute attribute_0, MeshAttribute attribute_1, Format format) { return tsMeshAttribute_packAttributes(self, attribute_0.getSelf(), attribute_1.getSelf(), format); }


	/// <summary>
	/// The mesh attribute member function unpacks the given packed attributes to the given source attributes. The function returns true if unpacking has been performed.
	/// </summary>
	/// <param name="attribute_0">first packed attribute reference</param>
	/// <param name="attribute_1">second packed attribute reference (optional)</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsMeshAttribute_unpackAttributes(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef attribute_0, System.Runtime.InteropServices.HandleRef attribute_1);
	/// <summary>
	/// Both arguments are dereferenced, so neither may be null.
	/// </summary>
	public bool unpackAttributes(MeshAttribute attribute_0, MeshAttribute attribute_1) { return tsMeshAttribute_unpackAttributes(self, attribute_0.getSelf(), attribute_1.getSelf()); }


	/// <summary>
	/// The mesh attribute member function optimizes the attribute data memory layout and returns a new optimized copy of it.
	/// The optimized copy will share the same indices as the attribute it copies from.
	/// </summary>
	/// <param name="indices">vertex attribute mapping indices</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_optimizeAttribute(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef indices);
	/// <summary>
	/// The new attribute is wrapped through the pointer constructor, so its ownership comes from
	/// the native side.
	/// </summary>
	public MeshAttribute optimizeAttribute(MeshIndices indices) { return(new MeshAttribute(tsMeshAttribute_optimizeAttribute(self, indices.getSelf()))); }


	/// <summary>
	/// The mesh attribute member function uses vertex indices as mapping indices for the attribute and returns new direct indices
	/// for which the corresponding data has been copied from the previous indices. If attribute is already direct it will return
	/// previous attribute.
	/// </summary>
	/// <param name="indices">mapping indices</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_toDirect(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef indices);
	/// <summary>
	/// May return the previous attribute's pointer, in which case two wrappers refer to one native
	/// object and only the owning one releases it.
	/// </summary>
	public MeshAttribute toDirect(MeshIndices indices) { return(new MeshAttribute(tsMeshAttribute_toDirect(self, indices.getSelf()))); }


	/// <summary>
	/// The mesh attribute member function returns format converted attribute and its indices.
	/// </summary>
	/// <param name="format">target format</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_toFormat(System.Runtime.InteropServices.HandleRef self, Format format);
	/// <summary>
	/// Ownership of the converted attribute is taken from the native flag when wrapping.
	/// </summary>
	public MeshAttribute toFormat(Format format) { return(new MeshAttribute(tsMeshAttribute_toFormat(self, format))); }


	/// <summary>
	/// The mesh attribute member function returns converted attribute and its indices.
	/// </summary>
	/// <param name="type">target type</param>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern nint tsMeshAttribute_toType(System.Runtime.InteropServices.HandleRef self, Type type);
	/// <summary>
	/// Ownership of the converted attribute is taken from the native flag when wrapping.
	/// </summary>
	public MeshAttribute toType(Type type) { return(new MeshAttribute(tsMeshAttribute_toType(self, type))); }


	/// <summary>
	/// The mesh attribute member function returns covariance matrix for the attribute values.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Matrix4x3f tsMeshAttribute_getCovarianceMatrix(System.Runtime.InteropServices.HandleRef self);
	public Matrix4x3f getCovarianceMatrix() { return tsMeshAttribute_getCovarianceMatrix(self); }


	/// <summary>
	/// The mesh attribute member function returns affine transform which squashes all the attribute values to zero vector.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Matrix4x3f tsMeshAttribute_getMinTransform(System.Runtime.InteropServices.HandleRef self);
	public Matrix4x3f getMinTransform() { return tsMeshAttribute_getMinTransform(self); }


	/// <summary>
	/// The mesh attribute member function returns bounding box that encloses all the attribute values.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern BoundBoxf tsMeshAttribute_getBoundBox(System.Runtime.InteropServices.HandleRef self);
	public BoundBoxf getBoundBox() { return tsMeshAttribute_getBoundBox(self); }


	/// <summary>
	/// The mesh attribute member function returns bounding sphere that encloses all the attribute values.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern BoundSpheref tsMeshAttribute_getBoundSphere(System.Runtime.InteropServices.HandleRef self);
	public BoundSpheref getBoundSphere() { return tsMeshAttribute_getBoundSphere(self); }


	/// <summary>
	/// The mesh attribute member function returns memory size bytes.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern ulong tsMeshAttribute_getMemory(System.Runtime.InteropServices.HandleRef self);
	public ulong getMemory() { return tsMeshAttribute_getMemory(self); }

	//! \cond

	///////////////////////////////////////////////////////////////////////////////
	// Attribute set/get
	///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// The mesh attribute class member function sets attribute value by index
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="value">value to set</param>
	public void set<Type>(uint index, in Type value) { System.Runtime.InteropServices.Marshal.StructureToPtr(value, tsMeshAttribute_getPtr_cu(self, index), false); }

	/// <summary>
	/// The mesh attribute class member function returns attribute value by index
	/// </summary>
	/// <param name="index">attribute index</param>
	/// <param name="value">value to get</param>
	/// <returns>attribute value by index</returns>
	public Type get<Type>(uint index, ref Type value) { value = System.Runtime.InteropServices.Marshal.PtrToStructure<Type>(tsMeshAttribute_getPtr_cu(self, index)); return value; }

	//! \endcond

	///////////////////////////////////////////////////////////////////////////////
	// Debug
	///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// base mesh attribute type list
	/// </summary>
	public enum Type : uint {
		/// <summary>
		/// Values are shared with the native library as uint and must not be renumbered.
		/// </summary>
		Unknown  = 0,
		Position = 1,
		Basis    = 2,
		Normal   = 3,
		Tangent  = 4,
		Binormal = 5,
		TexCoord = 6,
		Weights  = 7,
		Joints   = 8,
		Color    = 9,
		Crease   = 10,
		Index    = 11,
		/// <summary>
		/// NumTypes is the count of the preceding members, not an attribute type; it must stay
		/// last.
		/// </summary>
		NumTypes = 12,
	}

	/// <summary>
	/// Each call queries the native object several times. Owner appears twice: first the native
	/// flag, then the managed field, which can disagree for wrapped pointers.
	/// </summary>
	public override string ToString() {
		return("Ixtevio.MeshAttribute: Valid: " + tsMeshAttribute_isValidPtr(self).ToString() + "; Owner: " + tsMeshAttribute_isOwnerPtr(self) + "; Const: " + tsMeshAttribute_isConstPtr(self) + "; Count: " + tsMeshAttribute_getCountPtr(self) + "; Internal: 0x" + tsMeshAttribute_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString());
	}

	/// <summary>
	/// The mesh attribute class implicit operator is valid check.
	/// </summary>
	/// <param name="ptr">shader mesh attribute pointer</param>
	public static implicit operator bool(MeshAttribute ptr) { return ptr != null && tsMeshAttribute_isValidPtr(ptr.getSelf()); }
    }
}
