/*
 * Wraps a native device pointer from IxtevioC_arm64d.dll in a managed class. Each public method
 * forwards to a private DllImport entry point and passes the HandleRef held in self as the first
 * argument, which keeps this wrapper reachable while the native call runs. Creation methods wrap
 * the raw pointers they get back in new managed objects such as Query, Buffer, Texture or another
 * Device. Generic transfer methods stage managed arrays through a temporary unmanaged block.
 * Ownership is decided once, in a constructor, and the finalizer calls tsDevice_delete only when
 * owner is true.
 */
using System.Runtime.InteropServices;


namespace Ixtevio {

/// <summary>
/// Besides the nested Features struct, the class holds only the self handle and the owner flag. All
/// device state lives behind the native pointer, so any two wrappers built on the same pointer act
/// on the same native object.
/// </summary>
public class Device {

	// Features structure
	[StructLayout(LayoutKind.Sequential)]
	public struct Features {
		/// <summary>
		/// Field order, field types and the one-byte bool marshaling together fix the binary layout
		/// passed to the native side. Adding, removing or reordering a field shifts every later
		/// offset. Without the U1 attribute, each bool would marshal as a four-byte Win32 BOOL, and
		/// everything after it would move.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] public bool threadAccess;
		[MarshalAs(UnmanagedType.U1)] public bool sparseBuffer;
		[MarshalAs(UnmanagedType.U1)] public bool bufferTable;
		[MarshalAs(UnmanagedType.U1)] public bool sparseTexture;
		[MarshalAs(UnmanagedType.U1)] public bool sparseArrayTexture;
		[MarshalAs(UnmanagedType.U1)] public bool cubeArrayTexture;
		[MarshalAs(UnmanagedType.U1)] public bool textureTable;
		[MarshalAs(UnmanagedType.U1)] public bool baseInstanceIndex;
		[MarshalAs(UnmanagedType.U1)] public bool drawIndirectIndex;
		[MarshalAs(UnmanagedType.U1)] public bool drawIndirectCount;
		[MarshalAs(UnmanagedType.U1)] public bool taskIndirectCount;
		[MarshalAs(UnmanagedType.U1)] public bool vertexStorage;
		[MarshalAs(UnmanagedType.U1)] public bool vertexIndexLayer;
		[MarshalAs(UnmanagedType.U1)] public bool geometryPassthrough;
		[MarshalAs(UnmanagedType.U1)] public bool fragmentBarycentric;
		[MarshalAs(UnmanagedType.U1)] public bool fragmentStencilExport;
		[MarshalAs(UnmanagedType.U1)] public bool dualSourceBlending;
		[MarshalAs(UnmanagedType.U1)] public bool depthRangeOneToOne;
		[MarshalAs(UnmanagedType.U1)] public bool conservativeRaster;
		[MarshalAs(UnmanagedType.U1)] public bool conditionalRendering;
		[MarshalAs(UnmanagedType.U1)] public bool rayTracing;
		[MarshalAs(UnmanagedType.U1)] public bool computeTracing;
		[MarshalAs(UnmanagedType.U1)] public bool fragmentTracing;
		[MarshalAs(UnmanagedType.U1)] public bool indirectTracing;
		/// <summary>
		/// Under default sequential packing, the 24 bools above fill offsets 0 to 23, so this uint
		/// lands at offset 24 with no padding. The three subgroup bools after it take offsets 28 to
		/// 30, and one pad byte then puts subgroupSize at 32.
		/// </summary>
		public uint recursionDepth;
		[MarshalAs(UnmanagedType.U1)] public bool subgroupVote;
		[MarshalAs(UnmanagedType.U1)] public bool subgroupMath;
		[MarshalAs(UnmanagedType.U1)] public bool subgroupShuffle;
		public uint subgroupSize;
		public uint minSubgroupSize;
		public uint maxSubgroupSize;
		/// <summary>
		/// These 18 bools start at offset 44, right after maxSubgroupSize ends at 43, and run to
		/// offset 61. Inserting or dropping one of them changes how much padding comes before
		/// uniformAlignment.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] public bool shaderu8;
		[MarshalAs(UnmanagedType.U1)] public bool shaderf16;
		[MarshalAs(UnmanagedType.U1)] public bool shaderu16;
		[MarshalAs(UnmanagedType.U1)] public bool shaderf64;
		[MarshalAs(UnmanagedType.U1)] public bool shaderu64;
		[MarshalAs(UnmanagedType.U1)] public bool atomicGroupf32;
		[MarshalAs(UnmanagedType.U1)] public bool atomicGroupu64;
		[MarshalAs(UnmanagedType.U1)] public bool atomicBufferf32;
		[MarshalAs(UnmanagedType.U1)] public bool atomicBufferu64;
		[MarshalAs(UnmanagedType.U1)] public bool atomicTexturef32;
		[MarshalAs(UnmanagedType.U1)] public bool atomicTextureu32;
		[MarshalAs(UnmanagedType.U1)] public bool atomicTextureu64;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16f16;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16x8x8f16;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16x8x16f16;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16f16f32;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16x8x8f16f32;
		[MarshalAs(UnmanagedType.U1)] public bool matrix16x8x16f16f32;
		/// <summary>
		/// Two pad bytes after the last bool align this uint to offset 64. From here, the twenty
		/// uint fields run to offset 143, so maxUniformSize, a ulong, is already 8-byte aligned at
		/// 144.
		/// </summary>
		public uint uniformAlignment;
		public uint storageAlignment;
		public uint maxTextureSamples;
		public uint maxTexture2DSize;
		public uint maxTexture3DSize;
		public uint maxTextureLayers;
		public uint maxGroupSizeX;
		public uint maxGroupSizeY;
		public uint maxGroupSizeZ;
		public uint maxGroupCountX;
		public uint maxGroupCountY;
		public uint maxGroupCountZ;
		public uint maxTaskCount;
		public uint maxTaskMemory;
		public uint maxTaskMeshes;
		public uint maxMeshMemory;
		public uint maxMeshVertices;
		public uint maxMeshPrimitives;
		public uint maxViewportCount;
		public uint maxClipCullCount;
		/// <summary>
		/// The two ulong sizes take offsets 144 to 159. On the managed side they print in decimal
		/// through ToString with no unit attached.
		/// </summary>
		public ulong maxUniformSize;
		public ulong maxStorageSize;
		/// <summary>
		/// This uint sits at offset 160, between two ulongs, so four pad bytes follow it and
		/// videoMemory starts at 168. Changing its width changes every offset after it.
		/// </summary>
		public uint groupMemory;
		public ulong videoMemory;
		/// <summary>
		/// The five identifiers take offsets 176 to 195. The marshaled struct size is then rounded
		/// up to 200 so that it is a multiple of its 8-byte alignment. These are the only fields
		/// that ToString prints in hexadecimal.
		/// </summary>
		public uint vendorID;
		public uint deviceID;
		public uint pciBusID;
		public uint pciDomainID;
		public uint pciDeviceID;
		
		// Convert to String
		public override string ToString() {
			// Builds one "name: value" line per field, in declaration order, by repeated string
			// concatenation. Bools print as True or False and the limits print in decimal. A field
			// that is added to the struct but not here is simply missing from the dump, so keep
			// the two lists in step.
			string str = "";
			str += string.Format("threadAccess: {0}\n", threadAccess);
			str += string.Format("sparseBuffer: {0}\n", sparseBuffer);
			str += string.Format("bufferTable: {0}\n", bufferTable);
			str += string.Format("sparseTexture: {0}\n", sparseTexture);
			str += string.Format("sparseArrayTexture: {0}\n", sparseArrayTexture);
			str += string.Format("cubeArrayTexture: {0}\n", cubeArrayTexture);
			str += string.Format("textureTable: {0}\n", textureTable);
			str += string.Format("baseInstanceIndex: {0}\n", baseInstanceIndex);
			str += string.Format("drawIndirectIndex: {0}\n", drawIndirectIndex);
			str += string.Format("drawIndirectCount: {0}\n", drawIndirectCount);
			str += string.Format("taskIndirectCount: {0}\n", taskIndirectCount);
			str += string.Format("vertexStorage: {0}\n", vertexStorage);
			str += string.Format("vertexIndexLayer: {0}\n", vertexIndexLayer);
			str += string.Format("geometryPassthrough: {0}\n", geometryPassthrough);
			str += string.Format("fragmentBarycentric: {0}\n", fragmentBarycentric);
			str += string.Format("fragmentStencilExport: {0}\n", fragmentStencilExport);
			str += string.Format("dualSourceBlending: {0}\n", dualSourceBlending);
			str += string.Format("depthRangeOneToOne: {0}\n", depthRangeOneToOne);
			str += string.Format("conservativeRaster: {0}\n", conservativeRaster);
			str += string.Format("conditionalRendering: {0}\n", conditionalRendering);
			str += string.Format("rayTracing: {0}\n", rayTracing);
			str += string.Format("computeTracing: {0}\n", computeTracing);
			str += string.Format("fragmentTracing: {0}\n", fragmentTracing);
			str += string.Format("indirectTracing: {0}\n", indirectTracing);
			str += string.Format("recursionDepth: {0}\n", recursionDepth);
			str += string.Format("subgroupVote: {0}\n", subgroupVote);
			str += string.Format("subgroupMath: {0}\n", subgroupMath);
			str += string.Format("subgroupShuffle: {0}\n", subgroupShuffle);
			str += string.Format("subgroupSize: {0}\n", subgroupSize);
			str += string.Format("minSubgroupSize: {0}\n", minSubgroupSize);
			str += string.Format("maxSubgroupSize: {0}\n", maxSubgroupSize);
			str += string.Format("shaderu8: {0}\n", shaderu8);
			str += string.Format("shaderf16: {0}\n", shaderf16);
			str += string.Format("shaderu16: {0}\n", shaderu16);
			str += string.Format("shaderf64: {0}\n", shaderf64);
			str += string.Format("shaderu64: {0}\n", shaderu64);
			str += string.Format("atomicGroupf32: {0}\n", atomicGroupf32);
			str += string.Format("atomicGroupu64: {0}\n", atomicGroupu64);
			str += string.Format("atomicBufferf32: {0}\n", atomicBufferf32);
			str += string.Format("atomicBufferu64: {0}\n", atomicBufferu64);
			str += string.Format("atomicTexturef32: {0}\n", atomicTexturef32);
			str += string.Format("atomicTextureu32: {0}\n", atomicTextureu32);
			str += string.Format("atomicTextureu64: {0}\n", atomicTextureu64);
			str += string.Format("matrix16f16: {0}\n", matrix16f16);
			str += string.Format("matrix16x8x8f16: {0}\n", matrix16x8x8f16);
			str += string.Format("matrix16x8x16f16: {0}\n", matrix16x8x16f16);
			str += string.Format("matrix16f16f32: {0}\n", matrix16f16f32);
			str += string.Format("matrix16x8x8f16f32: {0}\n", matrix16x8x8f16f32);
			str += string.Format("matrix16x8x16f16f32: {0}\n", matrix16x8x16f16f32);
			str += string.Format("uniformAlignment: {0}\n", uniformAlignment);
			str += string.Format("storageAlignment: {0}\n", storageAlignment);
			str += string.Format("maxTextureSamples: {0}\n", maxTextureSamples);
			str += string.Format("maxTexture2DSize: {0}\n", maxTexture2DSize);
			str += string.Format("maxTexture3DSize: {0}\n", maxTexture3DSize);
			str += string.Format("maxTextureLayers: {0}\n", maxTextureLayers);
			str += string.Format("maxGroupSizeX: {0}\n", maxGroupSizeX);
			str += string.Format("maxGroupSizeY: {0}\n", maxGroupSizeY);
			str += string.Format("maxGroupSizeZ: {0}\n", maxGroupSizeZ);
			str += string.Format("maxGroupCountX: {0}\n", maxGroupCountX);
			str += string.Format("maxGroupCountY: {0}\n", maxGroupCountY);
			str += string.Format("maxGroupCountZ: {0}\n", maxGroupCountZ);
			str += string.Format("maxTaskCount: {0}\n", maxTaskCount);
			str += string.Format("maxTaskMemory: {0}\n", maxTaskMemory);
			str += string.Format("maxTaskMeshes: {0}\n", maxTaskMeshes);
			str += string.Format("maxMeshMemory: {0}\n", maxMeshMemory);
			str += string.Format("maxMeshVertices: {0}\n", maxMeshVertices);
			str += string.Format("maxMeshPrimitives: {0}\n", maxMeshPrimitives);
			str += string.Format("maxViewportCount: {0}\n", maxViewportCount);
			str += string.Format("maxClipCullCount: {0}\n", maxClipCullCount);
			str += string.Format("maxUniformSize: {0}\n", maxUniformSize);
			str += string.Format("maxStorageSize: {0}\n", maxStorageSize);
			str += string.Format("groupMemory: {0}\n", groupMemory);
			str += string.Format("videoMemory: {0}\n", videoMemory);
			// The x format writes lowercase hexadecimal without leading zeros after the literal
			// 0x, so a value of 255 prints as 0xff.
			str += string.Format("vendorID: 0x{0:x}\n", vendorID);
			str += string.Format("deviceID: 0x{0:x}\n", deviceID);
			str += string.Format("pciBusID: 0x{0:x}\n", pciBusID);
			str += string.Format("pciDomainID: 0x{0:x}\n", pciDomainID);
			// Only this last line lacks a trailing newline, so the string ends directly after the
			// pciDeviceID value.
			str += string.Format("pciDeviceID: 0x{0:x}", pciDeviceID);
			return str;
		}
	}
	
	
	/// <summary>
	/// Every DllImport in this class names the same library and gives its entry point explicitly,
	/// so the private managed name and the exported symbol need not match. None sets a calling
	/// convention or CharSet, so the platform defaults apply to all of them.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getFeatures_DF")]
	private static extern void tsDevice_getFeatures_DF(HandleRef self, ref Features features);
	
	/// <summary>
	/// Starts from a zeroed struct and passes it by ref, so the marshaler copies it into native
	/// memory and copies the result back. Any field the native call does not write comes back as
	/// zero or false. The struct is returned by value, so a later call never changes a Features the
	/// caller already holds.
	/// </summary>
	public Features getFeatures() { Features features = new Features(); tsDevice_getFeatures_DF(self, ref features); return features; }
	
	
	/// <summary>
	/// The four creation entry points differ only in their argument: nothing, a Context, a Surface
	/// or a Window, each passed by its HandleRef.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_new")]
	private static extern System.IntPtr tsDevice_new();
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_new_C")]
	private static extern System.IntPtr tsDevice_new_C(HandleRef context);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_new_S")]
	private static extern System.IntPtr tsDevice_new_S(HandleRef surface);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_new_W")]
	private static extern System.IntPtr tsDevice_new_W(HandleRef window);
	/// <summary>
	/// This entry point is called from nowhere but the finalizer, and only when owner is true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_delete")]
	private static extern void tsDevice_delete(HandleRef self);
	
	/// <summary>
	/// Each constructor stores the native pointer in a HandleRef whose wrapper is this object. The
	/// four creating constructors always set owner to true, which makes the finalizer responsible
	/// for calling tsDevice_delete. A null Context, Surface or Window argument throws
	/// NullReferenceException on getSelf before any native call.
	/// </summary>
	public Device() { self = new HandleRef(this, tsDevice_new()); owner = true; }
	public Device(Context context) { self = new HandleRef(this, tsDevice_new_C(context.getSelf())); owner = true; }
	public Device(Surface surface) { self = new HandleRef(this, tsDevice_new_S(surface.getSelf())); owner = true; }
	public Device(Window window) { self = new HandleRef(this, tsDevice_new_W(window.getSelf())); owner = true; }
	/// <summary>
	/// Copy construction passes the other wrapper's handle through tsDevice_copyPtr and always
	/// claims ownership of the pointer that comes back. It does not share the other wrapper's
	/// HandleRef, so the two objects are finalized independently.
	/// </summary>
	public Device(Device ptr) { self = new HandleRef(this, tsDevice_copyPtr(ptr.getSelf())); owner = true; }
	/// <summary>
	/// Wrapping a raw pointer asks tsDevice_isOwnerPtr whether this pointer owns its object.
	/// createDevice, createCommandDevice, createComputeDevice, createCopyDevice and clonePtr all
	/// come through here. Their owner flag therefore follows that native answer and is not forced
	/// to true.
	/// </summary>
	public Device(System.IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsDevice_isOwnerPtr(self); }
	/// <summary>
	/// The finalizer runs on the finalizer thread at a time the garbage collector chooses. The
	/// class has no Dispose method, so native release waits for collection. It reads owner as set
	/// at construction; no method in this class changes that field afterwards.
	/// </summary>
	~Device() { if(owner) tsDevice_delete(self); }
	
	
	/// <summary>
	/// The entry points below act on the handle itself rather than on device resources.
	/// tsDevice_copyPtr is also used by the copy constructor, and tsDevice_isOwnerPtr by the IntPtr
	/// constructor.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_equalPtr")]
	private static extern bool tsDevice_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyPtr")]
	private static extern System.IntPtr tsDevice_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clonePtr")]
	private static extern System.IntPtr tsDevice_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearPtr")]
	private static extern void tsDevice_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_destroyPtr")]
	private static extern void tsDevice_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_acquirePtr")]
	private static extern void tsDevice_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_unacquirePtr")]
	private static extern void tsDevice_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_isValidPtr")]
	private static extern bool tsDevice_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_isOwnerPtr")]
	private static extern bool tsDevice_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_isConstPtr")]
	private static extern bool tsDevice_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getCountPtr")]
	private static extern uint tsDevice_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getInternalPtr")]
	private static extern System.IntPtr tsDevice_getInternalPtr(HandleRef self);
	
	/// <summary>
	/// The comparison is made natively on the two handles, so two distinct Device objects can
	/// compare equal. A null argument throws NullReferenceException on ptr.getSelf before the call.
	/// </summary>
	public bool equalPtr(Device ptr) { return tsDevice_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// Unlike the copy constructor, the clone's owner flag comes from tsDevice_isOwnerPtr through
	/// the IntPtr constructor.
	/// </summary>
	public Device clonePtr() { return new Device(tsDevice_clonePtr(self)); }
	public void clearPtr() { tsDevice_clearPtr(self); }
	public void destroyPtr() { tsDevice_destroyPtr(self); }
	public void acquirePtr() { tsDevice_acquirePtr(self); }
	public void unacquirePtr() { tsDevice_unacquirePtr(self); }
	/// <summary>
	/// isValidPtr, isOwnerPtr and isConstPtr return the native answer for the current moment.
	/// isOwnerPtr may therefore be read separately from the owner field that was captured at
	/// construction.
	/// </summary>
	public bool isValidPtr() { return tsDevice_isValidPtr(self); }
	public bool isOwnerPtr() { return tsDevice_isOwnerPtr(self); }
	public bool isConstPtr() { return tsDevice_isConstPtr(self); }
	public uint getCountPtr() { return tsDevice_getCountPtr(self); }
	public System.IntPtr getInternalPtr() { return tsDevice_getInternalPtr(self); }
	
	/// <summary>
	/// getSelf returns the HandleRef that native calls take, keeping the wrapper reachable for the
	/// call. getSelfPtr exposes only the bare pointer. This class uses the same pair of accessors
	/// on Buffer, Texture and the other wrappers: HandleRef for single arguments and bare pointers
	/// when building IntPtr arrays.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public System.IntPtr getSelfPtr() { return self.Handle; }
	
	
	/// <summary>
	/// The Platform enum is returned by value directly from native code, so its underlying type
	/// must match the width of the native return value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getPlatform")]
	private static extern Platform tsDevice_getPlatform(HandleRef self);
	/// <summary>
	/// The name getters receive native string pointers and convert them through Base helpers.
	/// getPlatformName goes through Base.getCString, while getName, getVendor and getVersion go
	/// through Base.getString.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getPlatformName")]
	private static extern System.IntPtr tsDevice_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getIndex")]
	private static extern uint tsDevice_getIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getName")]
	private static extern System.IntPtr tsDevice_getName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getVendor")]
	private static extern System.IntPtr tsDevice_getVendor(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getVersion")]
	private static extern System.IntPtr tsDevice_getVersion(HandleRef self);
	/// <summary>
	/// Each capability check passes a single enum value by value and gets a bool back.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_hasQuery")]
	private static extern bool tsDevice_hasQuery(HandleRef self, Query.Type type);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_hasShader")]
	private static extern bool tsDevice_hasShader(HandleRef self, Shader.Type type);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_hasTarget")]
	private static extern bool tsDevice_hasTarget(HandleRef self, Format format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_hasTexture")]
	private static extern bool tsDevice_hasTexture(HandleRef self, Format format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_hasSurface")]
	private static extern bool tsDevice_hasSurface(HandleRef self, Format format);
	
	public Platform getPlatform() { return tsDevice_getPlatform(self); }
	public string getPlatformName() { return Base.getCString(tsDevice_getPlatformName(self)); }
	public uint getIndex() { return tsDevice_getIndex(self); }
	public string getName() { return Base.getString(tsDevice_getName(self)); }
	public string getVendor() { return Base.getString(tsDevice_getVendor(self)); }
	public string getVersion() { return Base.getString(tsDevice_getVersion(self)); }
	/// <summary>
	/// Each has method asks about one query type, shader type or format per call. To read all the
	/// flags and limits at once, use getFeatures.
	/// </summary>
	public bool hasQuery(Query.Type type) { return tsDevice_hasQuery(self, type); }
	public bool hasShader(Shader.Type type) { return tsDevice_hasShader(self, type); }
	public bool hasTarget(Format format) { return tsDevice_hasTarget(self, format); }
	public bool hasTexture(Format format) { return tsDevice_hasTexture(self, format); }
	public bool hasSurface(Format format) { return tsDevice_hasSurface(self, format); }
	
	
	/// <summary>
	/// createDevice is the only child-device entry point that takes an index in addition to frames.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createDevice")]
	private static extern System.IntPtr tsDevice_createDevice(HandleRef self, uint index, uint frames);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createCommandDevice")]
	private static extern System.IntPtr tsDevice_createCommandDevice(HandleRef self, uint frames);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createComputeDevice")]
	private static extern System.IntPtr tsDevice_createComputeDevice(HandleRef self, uint frames);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createCopyDevice")]
	private static extern System.IntPtr tsDevice_createCopyDevice(HandleRef self, uint frames);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createQuery_c")]
	private static extern System.IntPtr tsDevice_createQuery_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createQuery_cQT")]
	private static extern System.IntPtr tsDevice_createQuery_cQT(HandleRef self, Query.Type type);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createFence_c")]
	private static extern System.IntPtr tsDevice_createFence_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createFence_cF")]
	private static extern System.IntPtr tsDevice_createFence_cF(HandleRef self, HandleRef shared);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createFence_cFF")]
	private static extern System.IntPtr tsDevice_createFence_cFF(HandleRef self, Fence.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBuffer_c")]
	private static extern System.IntPtr tsDevice_createBuffer_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBuffer_cB")]
	private static extern System.IntPtr tsDevice_createBuffer_cB(HandleRef self, HandleRef shared);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBuffer_cBFzF")]
	private static extern System.IntPtr tsDevice_createBuffer_cBFzF(HandleRef self, Buffer.Flags flags, ulong size, Format format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBuffer_cBFpzF")]
	private static extern System.IntPtr tsDevice_createBuffer_cBFpzF(HandleRef self, Buffer.Flags flags, System.IntPtr src, ulong size, Format format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createSampler_c")]
	private static extern System.IntPtr tsDevice_createSampler_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createSampler_ccS")]
	private static extern System.IntPtr tsDevice_createSampler_ccS(HandleRef self, HandleRef sampler);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createSampler_cSFSWMu")]
	private static extern System.IntPtr tsDevice_createSampler_cSFSWMu(HandleRef self, Sampler.Filter filter, Sampler.WrapMode mode, uint anisotropy);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture_c")]
	private static extern System.IntPtr tsDevice_createTexture_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture_cT")]
	private static extern System.IntPtr tsDevice_createTexture_cT(HandleRef self, HandleRef shared);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture_cTTFcSuTF")]
	private static extern System.IntPtr tsDevice_createTexture_cTTFcSuTF(HandleRef self, Texture.Type type, Format format, in Size size, uint layers, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture_cTTFcSTF")]
	private static extern System.IntPtr tsDevice_createTexture_cTTFcSTF(HandleRef self, Texture.Type type, Format format, in Size size, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture_ccITFA")]
	private static extern System.IntPtr tsDevice_createTexture_ccITFA(HandleRef self, HandleRef image, Texture.Flags flags, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture2D_cFuTF")]
	private static extern System.IntPtr tsDevice_createTexture2D_cFuTF(HandleRef self, Format format, uint size, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture3D_cFuTF")]
	private static extern System.IntPtr tsDevice_createTexture3D_cFuTF(HandleRef self, Format format, uint size, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTextureCube_cFuTF")]
	private static extern System.IntPtr tsDevice_createTextureCube_cFuTF(HandleRef self, Format format, uint size, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture2D_cFuuTF")]
	private static extern System.IntPtr tsDevice_createTexture2D_cFuuTF(HandleRef self, Format format, uint width, uint height, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture3D_cFuuuTF")]
	private static extern System.IntPtr tsDevice_createTexture3D_cFuuuTF(HandleRef self, Format format, uint width, uint height, uint depth, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTexture2D_cFuuuTF")]
	private static extern System.IntPtr tsDevice_createTexture2D_cFuuuTF(HandleRef self, Format format, uint width, uint height, uint layers, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTextureCube_cFuuTF")]
	private static extern System.IntPtr tsDevice_createTextureCube_cFuuTF(HandleRef self, Format format, uint size, uint layers, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadTexture_csTFIFuA")]
	private static extern System.IntPtr tsDevice_loadTexture_csTFIFuA(HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string name, Texture.Flags flags, Image.Flags image_flags, uint offset, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadTexture_ccSTFIFuA")]
	private static extern System.IntPtr tsDevice_loadTexture_ccSTFIFuA(HandleRef self, HandleRef name, Texture.Flags flags, Image.Flags image_flags, uint offset, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadTexture_cStTFIFuA")]
	private static extern System.IntPtr tsDevice_loadTexture_cStTFIFuA(HandleRef self, HandleRef stream, Texture.Flags flags, Image.Flags image_flags, uint offset, ref System.IntPtr async);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTracing_c")]
	private static extern System.IntPtr tsDevice_createTracing_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTracing_ccT")]
	private static extern System.IntPtr tsDevice_createTracing_ccT(HandleRef self, HandleRef tracing);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTracing_cuBzTF")]
	private static extern System.IntPtr tsDevice_createTracing_cuBzTF(HandleRef self, uint num_instances, HandleRef instance_buffer, ulong instance_offset, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTracing_cuFzuFTF")]
	private static extern System.IntPtr tsDevice_createTracing_cuFzuFTF(HandleRef self, uint num_vertices, Format vertex_format, ulong vertex_stride, uint num_indices, Format index_format, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTracing_cuzBzTF")]
	private static extern System.IntPtr tsDevice_createTracing_cuzBzTF(HandleRef self, uint num_bounds, ulong bound_stride, HandleRef bound_buffer, ulong bound_offset, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBufferTable_c")]
	private static extern System.IntPtr tsDevice_createBufferTable_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBufferTable_cu")]
	private static extern System.IntPtr tsDevice_createBufferTable_cu(HandleRef self, uint size);
	/// <summary>
	/// The bool owner parameter, like every bool parameter and return value on these imports, has
	/// no MarshalAs attribute. It therefore marshals as a four-byte Win32 BOOL, unlike the one-byte
	/// bools inside Features. The IntPtr array is marked [In], so it is copied to native code and
	/// never back.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createBufferTable_ccABb")]
	private static extern System.IntPtr tsDevice_createBufferTable_ccABb(HandleRef self, [In] System.IntPtr[] buffers, uint buffers_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTextureTable_c")]
	private static extern System.IntPtr tsDevice_createTextureTable_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTextureTable_cTTu")]
	private static extern System.IntPtr tsDevice_createTextureTable_cTTu(HandleRef self, Texture.Type type, uint size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTextureTable_ccATb")]
	private static extern System.IntPtr tsDevice_createTextureTable_ccATb(HandleRef self, [In] System.IntPtr[] textures, uint textures_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShader_c")]
	private static extern System.IntPtr tsDevice_createShader_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadShader_cSTss")]
	private static extern System.IntPtr tsDevice_loadShader_cSTss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadShaderGLSL_cSTss")]
	private static extern System.IntPtr tsDevice_loadShaderGLSL_cSTss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadShader_cSTscS")]
	private static extern System.IntPtr tsDevice_loadShader_cSTscS(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, HandleRef macros);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadShaderGLSL_cSTscS")]
	private static extern System.IntPtr tsDevice_loadShaderGLSL_cSTscS(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name, HandleRef macros);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_loadShaderSPIRV")]
	private static extern System.IntPtr tsDevice_loadShaderSPIRV(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShader_cSTss")]
	private static extern System.IntPtr tsDevice_createShader_cSTss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShaderGLSL_cSTss")]
	private static extern System.IntPtr tsDevice_createShaderGLSL_cSTss(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, [MarshalAs(UnmanagedType.LPStr)] string format);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShader_cSTscS")]
	private static extern System.IntPtr tsDevice_createShader_cSTscS(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, HandleRef macros);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShaderGLSL_cSTscS")]
	private static extern System.IntPtr tsDevice_createShaderGLSL_cSTscS(HandleRef self, Shader.Type type, [MarshalAs(UnmanagedType.LPStr)] string src, HandleRef macros);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createShaderSPIRV")]
	private static extern System.IntPtr tsDevice_createShaderSPIRV(HandleRef self, Shader.Type type, [In] uint[] data, uint data_size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createKernel_c")]
	private static extern System.IntPtr tsDevice_createKernel_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createKernel_ccK")]
	private static extern System.IntPtr tsDevice_createKernel_ccK(HandleRef self, HandleRef kernel);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseKernel")]
	private static extern void tsDevice_releaseKernel(HandleRef self, HandleRef kernel);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createPipeline_c")]
	private static extern System.IntPtr tsDevice_createPipeline_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createPipeline_ccP")]
	private static extern System.IntPtr tsDevice_createPipeline_ccP(HandleRef self, HandleRef pipeline);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releasePipeline")]
	private static extern void tsDevice_releasePipeline(HandleRef self, HandleRef pipeline);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTraversal_c")]
	private static extern System.IntPtr tsDevice_createTraversal_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTraversal_ccT")]
	private static extern System.IntPtr tsDevice_createTraversal_ccT(HandleRef self, HandleRef traversal);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseTraversal")]
	private static extern void tsDevice_releaseTraversal(HandleRef self, HandleRef traversal);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTarget_c")]
	private static extern System.IntPtr tsDevice_createTarget_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTarget_cS")]
	private static extern System.IntPtr tsDevice_createTarget_cS(HandleRef self, HandleRef surface);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createTarget_cW")]
	private static extern System.IntPtr tsDevice_createTarget_cW(HandleRef self, HandleRef window);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createCompute")]
	private static extern System.IntPtr tsDevice_createCompute(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createCommand_c")]
	private static extern System.IntPtr tsDevice_createCommand_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createCommand_cT")]
	private static extern System.IntPtr tsDevice_createCommand_cT(HandleRef self, HandleRef target);
	
	/// <summary>
	/// The four child-device creators default frames to 3 and wrap the returned pointer through the
	/// IntPtr constructor. Whether the child frees its native object in its finalizer therefore
	/// depends on tsDevice_isOwnerPtr.
	/// </summary>
	public Device createDevice(uint index, uint frames = 3) { return new Device(tsDevice_createDevice(self, index, frames)); }
	public Device createCommandDevice(uint frames = 3) { return new Device(tsDevice_createCommandDevice(self, frames)); }
	public Device createComputeDevice(uint frames = 3) { return new Device(tsDevice_createComputeDevice(self, frames)); }
	public Device createCopyDevice(uint frames = 3) { return new Device(tsDevice_createCopyDevice(self, frames)); }
	
	/// <summary>
	/// Each create method hands the returned raw pointer straight to the constructor of the
	/// matching wrapper type. No zero check is made here, so whatever pointer native code returns
	/// is wrapped as is.
	/// </summary>
	public Query createQuery() { return new Query(tsDevice_createQuery_c(self)); }
	public Query createQuery(Query.Type type) { return new Query(tsDevice_createQuery_cQT(self, type)); }
	public Fence createFence() { return new Fence(tsDevice_createFence_c(self)); }
	/// <summary>
	/// Overloads that take an existing object pass that object's HandleRef, and a null argument
	/// throws before the native call. The Flags overload passes the enum by value.
	/// </summary>
	public Fence createFence(Fence shared) { return new Fence(tsDevice_createFence_cF(self, shared.getSelf())); }
	public Fence createFence(Fence.Flags flags) { return new Fence(tsDevice_createFence_cFF(self, flags)); }
	
	public Buffer createBuffer() { return new Buffer(tsDevice_createBuffer_c(self)); }
	public Buffer createBuffer(Buffer shared) { return new Buffer(tsDevice_createBuffer_cB(self, shared.getSelf())); }
	/// <summary>
	/// format defaults to Format.Unknown, and size is passed as a ulong. The pointer overload below
	/// passes src through untouched, so that memory stays the caller's to manage.
	/// </summary>
	public Buffer createBuffer(Buffer.Flags flags, ulong size, Format format = Format.Unknown) { return new Buffer(tsDevice_createBuffer_cBFzF(self, flags, size, format)); }
	public Buffer createBuffer(Buffer.Flags flags, System.IntPtr src, ulong size, Format format = Format.Unknown) { return new Buffer(tsDevice_createBuffer_cBFpzF(self, flags, src, size, format)); }
	
	/// <summary>
	/// Sizes the staging block from the first element, so an empty array throws
	/// IndexOutOfRangeException before anything is allocated, and every element is taken to have
	/// that same size. For example, an array of 4 floats gives size 4 and size_dest 16, and 16 is
	/// passed to the pointer overload.
	/// </summary>
	public Buffer createBuffer<Type>(Buffer.Flags flags, Type[] src, Format format = Format.Unknown) {
		int size = Marshal.SizeOf<Type>(src[0]);
		int size_dest = size * src.Length;
		// The block comes from AllocHGlobal and is freed as soon as createBuffer returns, so the
		// pointer handed to native code is valid only during that call.
		System.IntPtr dest = Marshal.AllocHGlobal(size_dest);
		// Base.getData receives the per-element size rather than the total; the total exists only
		// in size_dest.
		Base.getData<Type>(src, dest, size);
		Buffer buffer = createBuffer(flags, dest, (ulong)size_dest, format);
		Marshal.FreeHGlobal(dest);
		return buffer;
	}
	
	public Sampler createSampler() { return new Sampler(tsDevice_createSampler_c(self)); }
	public Sampler createSampler(Sampler sampler) { return new Sampler(tsDevice_createSampler_ccS(self, sampler.getSelf())); }
	/// <summary>
	/// Unless given, wrapping defaults to Repeat and anisotropy to 16, so a filter alone is enough
	/// to reach this overload.
	/// </summary>
	public Sampler createSampler(Sampler.Filter filter, Sampler.WrapMode mode = Sampler.WrapMode.Repeat, uint anisotropy = 16) { return new Sampler(tsDevice_createSampler_cSFSWMu(self, filter, mode, anisotropy)); }
	
	public Texture createTexture() { return new Texture(tsDevice_createTexture_c(self)); }
	public Texture createTexture(Texture shared) { return new Texture(tsDevice_createTexture_cT(self, shared.getSelf())); }
	/// <summary>
	/// Size is passed with in, so the struct goes to native code by reference without a managed
	/// copy. The two Size overloads differ only in the layers argument.
	/// </summary>
	public Texture createTexture(Texture.Type type, Format format, in Size size, uint layers, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture_cTTFcSuTF(self, type, format, in size, layers, flags)); }
	public Texture createTexture(Texture.Type type, Format format, in Size size, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture_cTTFcSTF(self, type, format, in size, flags)); }
	/// <summary>
	/// The optional Async becomes its raw pointer, or zero when absent, held in a local that is
	/// passed by ref. Anything native code writes back into that local is dropped when the method
	/// returns, and the Async object itself is not touched here.
	/// </summary>
	public Texture createTexture(Image image, Texture.Flags flags = Texture.Flags.None, in Async async = null) {
		System.IntPtr ref_async = async != null ? async.getSelfPtr() : System.IntPtr.Zero;
		return new Texture(tsDevice_createTexture_ccITFA(self, image.getSelf(), flags, ref ref_async));
	}
	/// <summary>
	/// The overload is chosen by how many uints are given. createTexture2D(f, 256) makes a square
	/// texture, createTexture2D(f, 256, 128) supplies width and height, and createTexture2D(f, 256,
	/// 128, 4) adds layers. The same counting separates the two createTexture3D forms and the two
	/// createTextureCube forms.
	/// </summary>
	public Texture createTexture2D(Format format, uint size, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture2D_cFuTF(self, format, size, flags)); }
	public Texture createTexture3D(Format format, uint size, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture3D_cFuTF(self, format, size, flags)); }
	public Texture createTextureCube(Format format, uint size, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTextureCube_cFuTF(self, format, size, flags)); }
	public Texture createTexture2D(Format format, uint width, uint height, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture2D_cFuuTF(self, format, width, height, flags)); }
	public Texture createTexture3D(Format format, uint width, uint height, uint depth, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture3D_cFuuuTF(self, format, width, height, depth, flags)); }
	public Texture createTexture2D(Format format, uint width, uint height, uint layers, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTexture2D_cFuuuTF(self, format, width, height, layers, flags)); }
	public Texture createTextureCube(Format format, uint size, uint layers, Texture.Flags flags = Texture.Flags.None) { return new Texture(tsDevice_createTextureCube_cFuuTF(self, format, size, layers, flags)); }
	
	/// <summary>
	/// name marshals as an ANSI C string (LPStr), and a null name goes as a null pointer. offset
	/// defaults to 0 and both flag sets to None. The async pointer is handled exactly as in
	/// createTexture(Image).
	/// </summary>
	public Texture loadTexture(string name, Texture.Flags flags = Texture.Flags.None, Image.Flags image_flags = Image.Flags.None, uint offset = 0, in Async async = null) {
		System.IntPtr ref_async = async != null ? async.getSelfPtr() : System.IntPtr.Zero;
		return new Texture(tsDevice_loadTexture_csTFIFuA(self, name, flags, image_flags, offset, ref ref_async));
	}
	/// <summary>
	/// This overload takes the library's own String wrapper rather than System.String and passes
	/// that wrapper's handle. A plain C# string argument binds to the previous overload.
	/// </summary>
	public Texture loadTexture(String name, Texture.Flags flags = Texture.Flags.None, Image.Flags image_flags = Image.Flags.None, uint offset = 0, in Async async = null) {
		System.IntPtr ref_async = async != null ? async.getSelfPtr() : System.IntPtr.Zero;
		return new Texture(tsDevice_loadTexture_ccSTFIFuA(self, name.getSelf(), flags, image_flags, offset, ref ref_async));
	}
	/// <summary>
	/// The Stream variant passes the stream's handle; the flags, offset and async handling match
	/// the two name overloads.
	/// </summary>
	public Texture loadTexture(Stream stream, Texture.Flags flags = Texture.Flags.None, Image.Flags image_flags = Image.Flags.None, uint offset = 0, in Async async = null) {
		System.IntPtr ref_async = async != null ? async.getSelfPtr() : System.IntPtr.Zero;
		return new Texture(tsDevice_loadTexture_cStTFIFuA(self, stream.getSelf(), flags, image_flags, offset, ref ref_async));
	}
	
	public Tracing createTracing() { return new Tracing(tsDevice_createTracing_c(self)); }
	public Tracing createTracing(Tracing tracing) { return new Tracing(tsDevice_createTracing_ccT(self, tracing.getSelf())); }
	/// <summary>
	/// A missing buffer is sent as Base.Null rather than dereferenced. createTracing(8) and
	/// createTracing(8, null) bind here. createTracing(8, 16UL) binds to the bounds overload,
	/// because a ulong cannot convert to a Buffer.
	/// </summary>
	public Tracing createTracing(uint num_instances, Buffer instance_buffer = null, ulong instance_offset = 0, Tracing.Flags flags = Tracing.Flags.None) {
		return new Tracing(tsDevice_createTracing_cuBzTF(self, num_instances, instance_buffer != null ? instance_buffer.getSelf() : Base.Null, instance_offset, flags));
	}
	/// <summary>
	/// This form has no buffer parameter; it sends counts, formats and a stride as plain values.
	/// </summary>
	public Tracing createTracing(uint num_vertices, Format vertex_format, ulong vertex_stride, uint num_indices, Format index_format, Tracing.Flags flags = Tracing.Flags.None) {
		return new Tracing(tsDevice_createTracing_cuFzuFTF(self, num_vertices, vertex_format, vertex_stride, num_indices, index_format, flags));
	}
	/// <summary>
	/// bound_buffer is optional in the same way as instance_buffer above, and a null becomes
	/// Base.Null.
	/// </summary>
	public Tracing createTracing(uint num_bounds, ulong bound_stride, Buffer bound_buffer = null, ulong bound_offset = 0, Tracing.Flags flags = Tracing.Flags.None) {
		return new Tracing(tsDevice_createTracing_cuzBzTF(self, num_bounds, bound_stride, bound_buffer != null ? bound_buffer.getSelf() : Base.Null, bound_offset, flags));
	}
	
	public BufferTable createBufferTable() { return new BufferTable(tsDevice_createBufferTable_c(self)); }
	public BufferTable createBufferTable(uint size) { return new BufferTable(tsDevice_createBufferTable_cu(self, size)); }
	/// <summary>
	/// Builds a parallel array of bare pointers from each Buffer's getSelfPtr and passes its length
	/// as the count. A null element throws NullReferenceException inside the loop, and an empty
	/// array sends a count of 0. owner defaults to false and is forwarded unchanged.
	/// </summary>
	public BufferTable createBufferTable(Buffer[] buffers, bool owner = false) {
		System.IntPtr[] list = new System.IntPtr[buffers.Length];
		for(int i = 0; i < buffers.Length; i++) list[i] = buffers[i].getSelfPtr();
		return new BufferTable(tsDevice_createBufferTable_ccABb(self, list, (uint)buffers.Length, owner));
	}
	
	public TextureTable createTextureTable() { return new TextureTable(tsDevice_createTextureTable_c(self)); }
	public TextureTable createTextureTable(Texture.Type type, uint size) { return new TextureTable(tsDevice_createTextureTable_cTTu(self, type, size)); }
	/// <summary>
	/// Mirrors createBufferTable(Buffer[]): textures become bare pointers in the same order, with
	/// the same count and owner rules.
	/// </summary>
	public TextureTable createTextureTable(Texture[] textures, bool owner = false) {
		System.IntPtr[] list = new System.IntPtr[textures.Length];
		for(int i = 0; i < textures.Length; i++) list[i] = textures[i].getSelfPtr();
		return new TextureTable(tsDevice_createTextureTable_ccATb(self, list, (uint)textures.Length, owner));
	}
	
	public Shader createShader() { return new Shader(tsDevice_createShader_c(self)); }
	/// <summary>
	/// The overloads that take a format run string.Format(format, args) before the call, so literal
	/// braces in format must be doubled. For example, loadShader(type, name, "COUNT={0}", 4) sends
	/// COUNT=4. A call with only type and name supplies no format, so it binds to the macros
	/// overload below with macros left null.
	/// </summary>
	public Shader loadShader(Shader.Type type, string name, string format, params object[] args) { return new Shader(tsDevice_loadShader_cSTss(self, type, name, string.Format(format, args))); }
	public Shader loadShaderGLSL(Shader.Type type, string name, string format, params object[] args) { return new Shader(tsDevice_loadShaderGLSL_cSTss(self, type, name, string.Format(format, args))); }
	/// <summary>
	/// A missing macros String is sent as Base.Null rather than dereferenced. The name string
	/// marshals as LPStr.
	/// </summary>
	public Shader loadShader(Shader.Type type, string name, String macros = null) { return new Shader(tsDevice_loadShader_cSTscS(self, type, name, macros != null ? macros.getSelf() : Base.Null)); }
	public Shader loadShaderGLSL(Shader.Type type, string name, String macros = null) { return new Shader(tsDevice_loadShaderGLSL_cSTscS(self, type, name, macros != null ? macros.getSelf() : Base.Null)); }
	/// <summary>
	/// The SPIR-V loader takes only a type and a name, with no format or macros.
	/// </summary>
	public Shader loadShaderSPIRV(Shader.Type type, string name) { return new Shader(tsDevice_loadShaderSPIRV(self, type, name)); }
	/// <summary>
	/// Unlike the load variants, these create overloads pass format unchanged with no string.Format
	/// step, so braces reach native code exactly as written.
	/// </summary>
	public Shader createShader(Shader.Type type, string src, string format) { return new Shader(tsDevice_createShader_cSTss(self, type, src, format)); }
	public Shader createShaderGLSL(Shader.Type type, string src, string format) { return new Shader(tsDevice_createShaderGLSL_cSTss(self, type, src, format)); }
	/// <summary>
	/// src is the shader text itself, marshaled as LPStr; a null macros becomes Base.Null as in the
	/// load overloads.
	/// </summary>
	public Shader createShader(Shader.Type type, string src, String macros = null) { return new Shader(tsDevice_createShader_cSTscS(self, type, src, macros != null ? macros.getSelf() : Base.Null)); }
	public Shader createShaderGLSL(Shader.Type type, string src, String macros = null) { return new Shader(tsDevice_createShaderGLSL_cSTscS(self, type, src, macros != null ? macros.getSelf() : Base.Null)); }
	/// <summary>
	/// The count sent is data.Length in uint elements rather than bytes, so an array of 256 words
	/// sends 256.
	/// </summary>
	public Shader createShaderSPIRV(Shader.Type type, uint[] data) { return new Shader(tsDevice_createShaderSPIRV(self, type, data, (uint)data.Length)); }
	
	public Kernel createKernel() { return new Kernel(tsDevice_createKernel_c(self)); }
	public Kernel createKernel(Kernel kernel) { return new Kernel(tsDevice_createKernel_ccK(self, kernel.getSelf())); }
	/// <summary>
	/// The release calls for Kernel, Pipeline and Traversal return nothing, so no success or
	/// failure reaches the caller.
	/// </summary>
	public void releaseKernel(Kernel kernel) { tsDevice_releaseKernel(self, kernel.getSelf()); }
	
	public Pipeline createPipeline() { return new Pipeline(tsDevice_createPipeline_c(self)); }
	public Pipeline createPipeline(Pipeline pipeline) { return new Pipeline(tsDevice_createPipeline_ccP(self, pipeline.getSelf())); }
	public void releasePipeline(Pipeline pipeline) { tsDevice_releasePipeline(self, pipeline.getSelf()); }
	
	public Traversal createTraversal() { return new Traversal(tsDevice_createTraversal_c(self)); }
	public Traversal createTraversal(Traversal traversal) { return new Traversal(tsDevice_createTraversal_ccT(self, traversal.getSelf())); }
	public void releaseTraversal(Traversal traversal) { tsDevice_releaseTraversal(self, traversal.getSelf()); }
	
	public Target createTarget() { return new Target(tsDevice_createTarget_c(self)); }
	/// <summary>
	/// A target is built from a Surface or a Window handle; createCommand(Target) then takes a
	/// Target's handle, and a null argument throws on getSelf before the call.
	/// </summary>
	public Target createTarget(Surface surface) { return new Target(tsDevice_createTarget_cS(self, surface.getSelf())); }
	public Target createTarget(Window window) { return new Target(tsDevice_createTarget_cW(self, window.getSelf())); }
	public Compute createCompute() { return new Compute(tsDevice_createCompute(self)); }
	public Command createCommand() { return new Command(tsDevice_createCommand_c(self)); }
	public Command createCommand(Target target) { return new Command(tsDevice_createCommand_cT(self, target.getSelf())); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setBuffer_cBzpz")]
	private static extern bool tsDevice_setBuffer_cBzpz(HandleRef self, HandleRef buffer, ulong offset, System.IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setBuffer_cBpz")]
	private static extern bool tsDevice_setBuffer_cBpz(HandleRef self, HandleRef buffer, System.IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setBuffer_cBp")]
	private static extern bool tsDevice_setBuffer_cBp(HandleRef self, HandleRef buffer, System.IntPtr src);
	
	/// <summary>
	/// offset and size are forwarded as given. The caller's src memory is neither copied nor freed
	/// here.
	/// </summary>
	public bool setBuffer(Buffer buffer, ulong offset, System.IntPtr src, ulong size) { return tsDevice_setBuffer_cBzpz(self, buffer.getSelf(), offset, src, size); }
	/// <summary>
	/// Stages the array the same way as the generic createBuffer: element size from src[0], total
	/// bytes = size × length. For example, 3 ints at offset 64 send 12 bytes for offset 64. The
	/// native result is kept in ret and returned after the block is freed.
	/// </summary>
	public bool setBuffer<Type>(Buffer buffer, ulong offset, Type[] src) {
		int size = Marshal.SizeOf<Type>(src[0]);
		int size_dest = size * src.Length;
		System.IntPtr dest = Marshal.AllocHGlobal(size_dest);
		Base.getData<Type>(src, dest, size);
		bool ret = setBuffer(buffer, offset, dest, (ulong)size_dest);
		Marshal.FreeHGlobal(dest);
		return ret;
	}
	public bool setBuffer(Buffer buffer, System.IntPtr src, ulong size) { return tsDevice_setBuffer_cBpz(self, buffer.getSelf(), src, size); }
	/// <summary>
	/// This is the same staging without an offset, forwarding to the offset-free pointer overload;
	/// an empty array again throws before allocation.
	/// </summary>
	public bool setBuffer<Type>(Buffer buffer, Type[] src) {
		int size = Marshal.SizeOf<Type>(src[0]);
		int size_dest = size * src.Length;
		System.IntPtr dest = Marshal.AllocHGlobal(size_dest);
		Base.getData<Type>(src, dest, size);
		bool ret = setBuffer(buffer, dest, (ulong)size_dest);
		Marshal.FreeHGlobal(dest);
		return ret;
	}
	/// <summary>
	/// This form sends no size, so native code decides how many bytes to read from src, and src
	/// must cover that amount.
	/// </summary>
	public bool setBuffer(Buffer buffer, System.IntPtr src) { return tsDevice_setBuffer_cBp(self, buffer.getSelf(), src); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getBuffer_cBzprz")]
	private static extern bool tsDevice_getBuffer_cBzprz(HandleRef self, HandleRef buffer, ulong offset, System.IntPtr dest, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getBuffer_cBprz")]
	private static extern bool tsDevice_getBuffer_cBprz(HandleRef self, HandleRef buffer, System.IntPtr dest, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getBuffer_cBpr")]
	private static extern bool tsDevice_getBuffer_cBpr(HandleRef self, HandleRef buffer, System.IntPtr dest);
	
	/// <summary>
	/// dest must point to at least size bytes of caller-owned memory.
	/// </summary>
	public bool getBuffer(Buffer buffer, ulong offset, System.IntPtr dest, ulong size) { return tsDevice_getBuffer_cBzprz(self, buffer.getSelf(), offset, dest, size); }
	/// <summary>
	/// dest must already hold the wanted number of elements, because the read size is computed from
	/// dest[0] and dest.Length; an empty array throws IndexOutOfRangeException. For 8 doubles, 64
	/// bytes are requested. Base.setData runs whether or not the native read succeeded, so check
	/// the returned bool before using dest.
	/// </summary>
	public bool getBuffer<Type>(Buffer buffer, ulong offset, ref Type[] dest) {
		int size = Marshal.SizeOf<Type>(dest[0]);
		int size_dest = size * dest.Length;
		System.IntPtr data = Marshal.AllocHGlobal(size_dest);
		bool ret = getBuffer(buffer, offset, data, (ulong)size_dest);
		Base.setData<Type>(ref dest, data, size);
		Marshal.FreeHGlobal(data);
		return ret;
	}
	public bool getBuffer(Buffer buffer, System.IntPtr dest, ulong size) { return tsDevice_getBuffer_cBprz(self, buffer.getSelf(), dest, size); }
	/// <summary>
	/// This is the offset-free form of the generic read, with the same sizing rule and the same
	/// unconditional Base.setData step.
	/// </summary>
	public bool getBuffer<Type>(Buffer buffer, ref Type[] dest) {
		int size = Marshal.SizeOf<Type>(dest[0]);
		int size_dest = size * dest.Length;
		System.IntPtr data = Marshal.AllocHGlobal(size_dest);
		bool ret = getBuffer(buffer, data, (ulong)size_dest);
		Base.setData<Type>(ref dest, data, size);
		Marshal.FreeHGlobal(data);
		return ret;
	}
	/// <summary>
	/// With no size given, native code decides how many bytes are written to dest.
	/// </summary>
	public bool getBuffer(Buffer buffer, System.IntPtr dest) { return tsDevice_getBuffer_cBpr(self, buffer.getSelf(), dest); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_mapBuffer_cBzz")]
	private static extern System.IntPtr tsDevice_mapBuffer_cBzz(HandleRef self, HandleRef buffer, ulong offset, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_mapBuffer_cBz")]
	private static extern System.IntPtr tsDevice_mapBuffer_cBz(HandleRef self, HandleRef buffer, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_mapBuffer_cB")]
	private static extern System.IntPtr tsDevice_mapBuffer_cB(HandleRef self, HandleRef buffer);
	
	/// <summary>
	/// Returns the native pointer unchanged. Nothing in this class records the mapping; unmapBuffer
	/// is a separate call on the same buffer. The shorter overloads drop the offset, and then the
	/// size.
	/// </summary>
	public System.IntPtr mapBuffer(Buffer buffer, ulong offset, ulong size) { return tsDevice_mapBuffer_cBzz(self, buffer.getSelf(), offset, size); }
	public System.IntPtr mapBuffer(Buffer buffer, ulong size) { return tsDevice_mapBuffer_cBz(self, buffer.getSelf(), size); }
	public System.IntPtr mapBuffer(Buffer buffer) { return tsDevice_mapBuffer_cB(self, buffer.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_unmapBuffer")]
	private static extern bool tsDevice_unmapBuffer(HandleRef self, HandleRef buffer);
	
	public bool unmapBuffer(Buffer buffer) { return tsDevice_unmapBuffer(self, buffer.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyBuffer_cBzBzz")]
	private static extern bool tsDevice_copyBuffer_cBzBzz(HandleRef self, HandleRef buffer, ulong dest_offset, HandleRef src, ulong src_offset, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyBuffer_cBzBz")]
	private static extern bool tsDevice_copyBuffer_cBzBz(HandleRef self, HandleRef buffer, ulong dest_offset, HandleRef src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyBuffer_cBBz")]
	private static extern bool tsDevice_copyBuffer_cBBz(HandleRef self, HandleRef buffer, HandleRef src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyBuffer_cBB")]
	private static extern bool tsDevice_copyBuffer_cBB(HandleRef self, HandleRef buffer, HandleRef src);
	
	/// <summary>
	/// The destination comes first: buffer and dest_offset name the target, and src with src_offset
	/// names the source. For example, copyBuffer(a, 256, b, 0, 64) targets a at 256 with b at 0 as
	/// source and a size of 64.
	/// </summary>
	public bool copyBuffer(Buffer buffer, ulong dest_offset, Buffer src, ulong src_offset, ulong size) { return tsDevice_copyBuffer_cBzBzz(self, buffer.getSelf(), dest_offset, src.getSelf(), src_offset, size); }
	/// <summary>
	/// The shorter overloads drop src_offset, then dest_offset, then size, and each maps to its own
	/// native entry point.
	/// </summary>
	public bool copyBuffer(Buffer buffer, ulong dest_offset, Buffer src, ulong size) { return tsDevice_copyBuffer_cBzBz(self, buffer.getSelf(), dest_offset, src.getSelf(), size); }
	public bool copyBuffer(Buffer buffer, Buffer src, ulong size) { return tsDevice_copyBuffer_cBBz(self, buffer.getSelf(), src.getSelf(), size); }
	public bool copyBuffer(Buffer buffer, Buffer src) { return tsDevice_copyBuffer_cBB(self, buffer.getSelf(), src.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearBuffer_cBFzpz")]
	private static extern bool tsDevice_clearBuffer_cBFzpz(HandleRef self, HandleRef buffer, Format format, ulong offset, System.IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearBuffer_cBFpz")]
	private static extern bool tsDevice_clearBuffer_cBFpz(HandleRef self, HandleRef buffer, Format format, System.IntPtr src, ulong size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearBuffer_cBFp")]
	private static extern bool tsDevice_clearBuffer_cBFp(HandleRef self, HandleRef buffer, Format format, System.IntPtr src);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearBuffer_cB")]
	private static extern bool tsDevice_clearBuffer_cB(HandleRef self, HandleRef buffer);
	
	/// <summary>
	/// A Format travels with the data. The typed overloads stage a managed array exactly like
	/// setBuffer before calling these pointer forms.
	/// </summary>
	public bool clearBuffer(Buffer buffer, Format format, ulong offset, System.IntPtr src, ulong size) { return tsDevice_clearBuffer_cBFzpz(self, buffer.getSelf(), format, offset, src, size); }
	/// <summary>
	/// Element size comes from src[0], so an empty array throws before allocation. For example, 4
	/// uints at offset 0 send 16 bytes along with format.
	/// </summary>
	public bool clearBuffer<Type>(Buffer buffer, Format format, ulong offset, Type[] src) {
		int size = Marshal.SizeOf<Type>(src[0]);
		int size_dest = size * src.Length;
		System.IntPtr dest = Marshal.AllocHGlobal(size_dest);
		Base.getData<Type>(src, dest, size);
		bool ret = clearBuffer(buffer, format, offset, dest, (ulong)size_dest);
		Marshal.FreeHGlobal(dest);
		return ret;
	}
	public bool clearBuffer(Buffer buffer, Format format, System.IntPtr src, ulong size) { return tsDevice_clearBuffer_cBFpz(self, buffer.getSelf(), format, src, size); }
	public bool clearBuffer<Type>(Buffer buffer, Format format, Type[] src) {
		int size = Marshal.SizeOf<Type>(src[0]);
		int size_dest = size * src.Length;
		System.IntPtr dest = Marshal.AllocHGlobal(size_dest);
		Base.getData<Type>(src, dest, size);
		bool ret = clearBuffer(buffer, format, dest, (ulong)size_dest);
		Marshal.FreeHGlobal(dest);
		return ret;
	}
	public bool clearBuffer(Buffer buffer, Format format, System.IntPtr src) { return tsDevice_clearBuffer_cBFp(self, buffer.getSelf(), format, src); }
	/// <summary>
	/// Only the buffer handle is sent; no format, range or data is given from this side.
	/// </summary>
	public bool clearBuffer(Buffer buffer) { return tsDevice_clearBuffer_cB(self, buffer.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushBuffer")]
	private static extern bool tsDevice_flushBuffer(HandleRef self, HandleRef buffer, Buffer.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushBuffers_ccABBF")]
	private static extern bool tsDevice_flushBuffers_ccABBF(HandleRef self, [In] System.IntPtr[] buffers, uint buffers_size, Buffer.Flags flags);
	
	public bool flushBuffer(Buffer buffer, Buffer.Flags flags = Buffer.Flags.None) { return tsDevice_flushBuffer(self, buffer.getSelf(), flags); }
	/// <summary>
	/// Collects bare pointers in array order and sends them with a single flags value applied to
	/// the whole call. An empty array sends a count of 0.
	/// </summary>
	public bool flushBuffers(Buffer[] buffers, Buffer.Flags flags = Buffer.Flags.None) {
		System.IntPtr[] list = new System.IntPtr[buffers.Length];
		for(int i = 0; i < buffers.Length; i++) list[i] = buffers[i].getSelfPtr();
		return tsDevice_flushBuffers_ccABBF(self, list, (uint)buffers.Length, flags);
	}
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseBuffer")]
	private static extern void tsDevice_releaseBuffer(HandleRef self, HandleRef buffer);
	
	public void releaseBuffer(Buffer buffer) { tsDevice_releaseBuffer(self, buffer.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseSampler")]
	private static extern void tsDevice_releaseSampler(HandleRef self, HandleRef sampler);
	
	public void releaseSampler(Sampler sampler) { tsDevice_releaseSampler(self, sampler.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTexture_cTcOcScIcS")]
	private static extern bool tsDevice_setTexture_cTcOcScIcS(HandleRef self, HandleRef texture, in Origin dest_origin, in Slice dest_slice, HandleRef image, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTexture_cTcOcI")]
	private static extern bool tsDevice_setTexture_cTcOcI(HandleRef self, HandleRef texture, in Origin dest_origin, HandleRef image);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTexture_cTcScI")]
	private static extern bool tsDevice_setTexture_cTcScI(HandleRef self, HandleRef texture, in Slice dest_slice, HandleRef image);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTexture_cTcI")]
	private static extern bool tsDevice_setTexture_cTcI(HandleRef self, HandleRef texture, HandleRef image);
	
	/// <summary>
	/// Data flows from image to texture. The Origin and Slice structs go by reference through in,
	/// so they are not copied. The shorter overloads drop src_slice, then the slice or the origin,
	/// down to texture and image alone.
	/// </summary>
	public bool setTexture(Texture texture, in Origin dest_origin, in Slice dest_slice, Image image, in Slice src_slice) { return tsDevice_setTexture_cTcOcScIcS(self, texture.getSelf(), dest_origin, dest_slice, image.getSelf(), src_slice); }
	public bool setTexture(Texture texture, in Origin dest_origin, Image image) { return tsDevice_setTexture_cTcOcI(self, texture.getSelf(), dest_origin, image.getSelf()); }
	public bool setTexture(Texture texture, in Slice dest_slice, Image image) { return tsDevice_setTexture_cTcScI(self, texture.getSelf(), dest_slice, image.getSelf()); }
	public bool setTexture(Texture texture, Image image) { return tsDevice_setTexture_cTcI(self, texture.getSelf(), image.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getTexture_cTcSIcS")]
	private static extern bool tsDevice_getTexture_cTcSIcS(HandleRef self, HandleRef texture, in Slice src_slice, HandleRef image, in Slice dest_slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getTexture_cTIcS")]
	private static extern bool tsDevice_getTexture_cTIcS(HandleRef self, HandleRef texture, HandleRef image, in Slice dest_slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_getTexture_cTI")]
	private static extern bool tsDevice_getTexture_cTI(HandleRef self, HandleRef texture, HandleRef image);
	
	/// <summary>
	/// This is the reverse direction, texture to image. src_slice describes the texture side and
	/// dest_slice the image side, which is the opposite of setTexture's naming.
	/// </summary>
	public bool getTexture(Texture texture, in Slice src_slice, Image image, in Slice dest_slice) { return tsDevice_getTexture_cTcSIcS(self, texture.getSelf(), src_slice, image.getSelf(), dest_slice); }
	public bool getTexture(Texture texture, Image image, in Slice dest_slice) { return tsDevice_getTexture_cTIcS(self, texture.getSelf(), image.getSelf(), dest_slice); }
	public bool getTexture(Texture texture, Image image) { return tsDevice_getTexture_cTI(self, texture.getSelf(), image.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTexture_cTcOcSTcRcS")]
	private static extern bool tsDevice_copyTexture_cTcOcSTcRcS(HandleRef self, HandleRef texture, in Origin dest_origin, in Slice dest_slice, HandleRef src, in Region src_region, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTexture_cTcOTcR")]
	private static extern bool tsDevice_copyTexture_cTcOTcR(HandleRef self, HandleRef texture, in Origin dest_origin, HandleRef src, in Region src_region);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTexture_cTcSTcS")]
	private static extern bool tsDevice_copyTexture_cTcSTcS(HandleRef self, HandleRef texture, in Slice dest_slice, HandleRef src, in Slice src_slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTexture_cTT")]
	private static extern bool tsDevice_copyTexture_cTT(HandleRef self, HandleRef texture, HandleRef src);
	
	/// <summary>
	/// As in copyBuffer, the destination texture comes first. The source part is chosen by a
	/// Region, a Slice or both, and the two-argument form names only the textures.
	/// </summary>
	public bool copyTexture(Texture texture, in Origin dest_origin, in Slice dest_slice, Texture src, in Region src_region, in Slice src_slice) { return tsDevice_copyTexture_cTcOcSTcRcS(self, texture.getSelf(), dest_origin, dest_slice, src.getSelf(), src_region, src_slice); }
	public bool copyTexture(Texture texture, in Origin dest_origin, Texture src, in Region src_region) { return tsDevice_copyTexture_cTcOTcR(self, texture.getSelf(), dest_origin, src.getSelf(), src_region); }
	public bool copyTexture(Texture texture, in Slice dest_slice, Texture src, in Slice src_slice) { return tsDevice_copyTexture_cTcSTcS(self, texture.getSelf(), dest_slice, src.getSelf(), src_slice); }
	public bool copyTexture(Texture texture, Texture src) { return tsDevice_copyTexture_cTT(self, texture.getSelf(), src.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearTexture_cTcRcSp")]
	private static extern bool tsDevice_clearTexture_cTcRcSp(HandleRef self, HandleRef texture, in Region region, in Slice slice, System.IntPtr src);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearTexture_cTcRp")]
	private static extern bool tsDevice_clearTexture_cTcRp(HandleRef self, HandleRef texture, in Region region, System.IntPtr src);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearTexture_cTcSp")]
	private static extern bool tsDevice_clearTexture_cTcSp(HandleRef self, HandleRef texture, in Slice slice, System.IntPtr src);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_clearTexture_cTp")]
	private static extern bool tsDevice_clearTexture_cTp(HandleRef self, HandleRef texture, System.IntPtr src);
	
	/// <summary>
	/// src is a bare pointer with no size, so native code decides how many bytes of clear value to
	/// read from it.
	/// </summary>
	public bool clearTexture(Texture texture, in Region region, in Slice slice, System.IntPtr src) { return tsDevice_clearTexture_cTcRcSp(self, texture.getSelf(), region, slice, src); }
	public bool clearTexture(Texture texture, in Region region, System.IntPtr src) { return tsDevice_clearTexture_cTcRp(self, texture.getSelf(), region, src); }
	public bool clearTexture(Texture texture, in Slice slice, System.IntPtr src) { return tsDevice_clearTexture_cTcSp(self, texture.getSelf(), slice, src); }
	public bool clearTexture(Texture texture, System.IntPtr src) { return tsDevice_clearTexture_cTp(self, texture.getSelf(), src); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_bindTexture_cTcRucSubF")]
	private static extern bool tsDevice_bindTexture_cTcRucSubF(HandleRef self, HandleRef texture, [In] Region[] regions, uint num_regions, [In] Slice[] slices, uint num_slices, bool commit, HandleRef fence);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_bindTexture_cTcRucSub")]
	private static extern bool tsDevice_bindTexture_cTcRucSub(HandleRef self, HandleRef texture, [In] Region[] regions, uint num_regions, [In] Slice[] slices, uint num_slices, bool commit);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_bindTexture_cTcRcSbF")]
	private static extern bool tsDevice_bindTexture_cTcRcSbF(HandleRef self, HandleRef texture, in Region region, in Slice slice, bool commit, HandleRef fence);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_bindTexture_cTcRcSb")]
	private static extern bool tsDevice_bindTexture_cTcRcSb(HandleRef self, HandleRef texture, in Region region, in Slice slice, bool commit);
	
	/// <summary>
	/// The region and slice counts are taken from each array's own Length, so this code does not
	/// require the two arrays to match. These overloads call fence.getSelf() without a null check;
	/// when no fence is wanted, use the overloads without one.
	/// </summary>
	public bool bindTexture(Texture texture, Region[] regions, Slice[] slices, bool commit, Fence fence) { return tsDevice_bindTexture_cTcRucSubF(self, texture.getSelf(), regions, (uint)regions.Length, slices, (uint)slices.Length, commit, fence.getSelf()); }
	public bool bindTexture(Texture texture, Region[] regions, Slice[] slices, bool commit) { return tsDevice_bindTexture_cTcRucSub(self, texture.getSelf(), regions, (uint)regions.Length, slices, (uint)slices.Length, commit); }
	/// <summary>
	/// The single-region forms pass one Region and one Slice by reference instead of arrays.
	/// </summary>
	public bool bindTexture(Texture texture, in Region region, in Slice slice, bool commit, Fence fence) { return tsDevice_bindTexture_cTcRcSbF(self, texture.getSelf(), region, slice, commit, fence.getSelf()); }
	public bool bindTexture(Texture texture, in Region region, in Slice slice, bool commit) { return tsDevice_bindTexture_cTcRcSb(self, texture.getSelf(), region, slice, commit); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createMipmaps_cTcS")]
	private static extern bool tsDevice_createMipmaps_cTcS(HandleRef self, HandleRef texture, in Slice slice);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_createMipmaps_cT")]
	private static extern bool tsDevice_createMipmaps_cT(HandleRef self, HandleRef texture);
	
	/// <summary>
	/// The Slice overload restricts the call to one slice; the other sends only the texture.
	/// </summary>
	public bool createMipmaps(Texture texture, in Slice slice) { return tsDevice_createMipmaps_cTcS(self, texture.getSelf(), slice); }
	public bool createMipmaps(Texture texture) { return tsDevice_createMipmaps_cT(self, texture.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushTexture_cTTF")]
	private static extern bool tsDevice_flushTexture_cTTF(HandleRef self, HandleRef texture, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushTexture_cTcSTF")]
	private static extern bool tsDevice_flushTexture_cTcSTF(HandleRef self, HandleRef texture, in Slice slice, Texture.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushTextures_ccATTF")]
	private static extern bool tsDevice_flushTextures_ccATTF(HandleRef self, [In] System.IntPtr[] textures, uint textures_size, Texture.Flags flags);
	
	public bool flushTexture(Texture texture, Texture.Flags flags = Texture.Flags.None) { return tsDevice_flushTexture_cTTF(self, texture.getSelf(), flags); }
	public bool flushTexture(Texture texture, in Slice slice, Texture.Flags flags = Texture.Flags.None) { return tsDevice_flushTexture_cTcSTF(self, texture.getSelf(), slice, flags); }
	/// <summary>
	/// Same pointer-array pattern as flushBuffers, with Texture.Flags applied once to the whole
	/// list.
	/// </summary>
	public bool flushTextures(Texture[] textures, Texture.Flags flags = Texture.Flags.None) {
		System.IntPtr[] list = new System.IntPtr[textures.Length];
		for(int i = 0; i < textures.Length; i++) list[i] = textures[i].getSelfPtr();
		return tsDevice_flushTextures_ccATTF(self, list, (uint)textures.Length, flags);
	}
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseTexture")]
	private static extern void tsDevice_releaseTexture(HandleRef self, HandleRef texture);
	
	public void releaseTexture(Texture texture) { tsDevice_releaseTexture(self, texture.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTracing")]
	private static extern bool tsDevice_setTracing(HandleRef self, HandleRef tracing, [In] Tracing.Instance[] instances, uint num_instances);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_buildTracing_cTBTF")]
	private static extern bool tsDevice_buildTracing_cTBTF(HandleRef self, HandleRef tracing, HandleRef buffer, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_buildTracing_cTBzTF")]
	private static extern bool tsDevice_buildTracing_cTBzTF(HandleRef self, HandleRef tracing, HandleRef buffer, ulong offset, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_buildTracings_ccATBTF")]
	private static extern bool tsDevice_buildTracings_ccATBTF(HandleRef self, [In] System.IntPtr[] tracings, uint tracings_size, HandleRef buffer, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_buildTracings_ccATBzTF")]
	private static extern bool tsDevice_buildTracings_ccATBzTF(HandleRef self, [In] System.IntPtr[] tracings, uint tracings_size, HandleRef buffer, ulong offset, Tracing.Flags flags);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTracing")]
	private static extern bool tsDevice_copyTracing(HandleRef self, HandleRef tracing, HandleRef buffer, ulong offset);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyTracings")]
	private static extern bool tsDevice_copyTracings(HandleRef self, [In] System.IntPtr[] tracings, uint tracings_size, HandleRef buffer, ulong offset, ulong stride);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushTracing")]
	private static extern bool tsDevice_flushTracing(HandleRef self, HandleRef tracing);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flushTracings")]
	private static extern bool tsDevice_flushTracings(HandleRef self, [In] System.IntPtr[] tracings, uint tracings_size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseTracing")]
	private static extern void tsDevice_releaseTracing(HandleRef self, HandleRef tracing);
	
	/// <summary>
	/// The instance array is marshaled [In] and copied to native code only, and its count is
	/// instances.Length. A null array throws on Length before the call.
	/// </summary>
	public bool setTracing(Tracing tracing, Tracing.Instance[] instances) { return tsDevice_setTracing(self, tracing.getSelf(), instances, (uint)instances.Length); }
	/// <summary>
	/// A scratch Buffer is required by both buildTracing forms, and the offset form positions
	/// within it. flags defaults to None.
	/// </summary>
	public bool buildTracing(Tracing tracing, Buffer buffer, Tracing.Flags flags = Tracing.Flags.None) { return tsDevice_buildTracing_cTBTF(self, tracing.getSelf(), buffer.getSelf(), flags); }
	public bool buildTracing(Tracing tracing, Buffer buffer, ulong offset, Tracing.Flags flags = Tracing.Flags.None) { return tsDevice_buildTracing_cTBzTF(self, tracing.getSelf(), buffer.getSelf(), offset, flags); }
	/// <summary>
	/// All tracings are sent as bare pointers in one call that shares a single buffer and flags
	/// value.
	/// </summary>
	public bool buildTracings(Tracing[] tracings, Buffer buffer, Tracing.Flags flags = Tracing.Flags.None) {
		System.IntPtr[] list = new System.IntPtr[tracings.Length];
		for(int i = 0; i < tracings.Length; i++) list[i] = tracings[i].getSelfPtr();
		return tsDevice_buildTracings_ccATBTF(self, list, (uint)tracings.Length, buffer.getSelf(), flags);
	}
	public bool buildTracings(Tracing[] tracings, Buffer buffer, ulong offset, Tracing.Flags flags = Tracing.Flags.None) {
		System.IntPtr[] list = new System.IntPtr[tracings.Length];
		for(int i = 0; i < tracings.Length; i++) list[i] = tracings[i].getSelfPtr();
		return tsDevice_buildTracings_ccATBzTF(self, list, (uint)tracings.Length, buffer.getSelf(), offset, flags);
	}
	/// <summary>
	/// offset defaults to 0 and is the only placement value sent for a single tracing.
	/// </summary>
	public bool copyTracing(Tracing tracing, Buffer buffer, ulong offset = 0) { return tsDevice_copyTracing(self, tracing.getSelf(), buffer.getSelf(), offset); }
	/// <summary>
	/// stride defaults to 0 and is forwarded as is, along with a bare-pointer list built in array
	/// order.
	/// </summary>
	public bool copyTracings(Tracing[] tracings, Buffer buffer, ulong offset, ulong stride = 0) {
		System.IntPtr[] list = new System.IntPtr[tracings.Length];
		for(int i = 0; i < tracings.Length; i++) list[i] = tracings[i].getSelfPtr();
		return tsDevice_copyTracings(self, list, (uint)tracings.Length, buffer.getSelf(), offset, stride);
	}
	public bool flushTracing(Tracing tracing) { return tsDevice_flushTracing(self, tracing.getSelf()); }
	/// <summary>
	/// An empty array sends a count of 0 with a zero-length pointer array.
	/// </summary>
	public bool flushTracings(Tracing[] tracings) {
		System.IntPtr[] list = new System.IntPtr[tracings.Length];
		for(int i = 0; i < tracings.Length; i++) list[i] = tracings[i].getSelfPtr();
		return tsDevice_flushTracings(self, list, (uint)tracings.Length);
	}
	public void releaseTracing(Tracing tracing) { tsDevice_releaseTracing(self, tracing.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setBufferTable_cBTuBb")]
	private static extern bool tsDevice_setBufferTable_cBTuBb(HandleRef self, HandleRef table, uint index, HandleRef buffer, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setBufferTable_cBTucABb")]
	private static extern bool tsDevice_setBufferTable_cBTucABb(HandleRef self, HandleRef table, uint index, [In] System.IntPtr[] buffers, uint buffers_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseBufferTable")]
	private static extern void tsDevice_releaseBufferTable(HandleRef self, HandleRef table);
	
	/// <summary>
	/// owner defaults to false and is forwarded as a four-byte BOOL. The single-buffer form sends
	/// one handle at index.
	/// </summary>
	public bool setBufferTable(BufferTable table, uint index, Buffer buffer, bool owner = false) { return tsDevice_setBufferTable_cBTuBb(self, table.getSelf(), index, buffer.getSelf(), owner); }
	/// <summary>
	/// The array form sends index once, together with the whole pointer list and its length.
	/// </summary>
	public bool setBufferTable(BufferTable table, uint index, Buffer[] buffers, bool owner = false) {
		System.IntPtr[] list = new System.IntPtr[buffers.Length];
		for(int i = 0; i < buffers.Length; i++) list[i] = buffers[i].getSelfPtr();
		return tsDevice_setBufferTable_cBTucABb(self, table.getSelf(), index, list, (uint)buffers.Length, owner);
	}
	public void releaseBufferTable(BufferTable table) { tsDevice_releaseBufferTable(self, table.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTextureTable_cTTuTb")]
	private static extern bool tsDevice_setTextureTable_cTTuTb(HandleRef self, HandleRef table, uint index, HandleRef texture, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_setTextureTable_cTTucATb")]
	private static extern bool tsDevice_setTextureTable_cTTucATb(HandleRef self, HandleRef table, uint index, [In] System.IntPtr[] textures, uint textures_size, bool owner);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_releaseTextureTable")]
	private static extern void tsDevice_releaseTextureTable(HandleRef self, HandleRef table);
	
	/// <summary>
	/// Texture tables follow the buffer table pattern: one texture or a list, a starting index, and
	/// an owner flag that defaults to false.
	/// </summary>
	public bool setTextureTable(TextureTable table, uint index, Texture texture, bool owner = false) { return tsDevice_setTextureTable_cTTuTb(self, table.getSelf(), index, texture.getSelf(), owner); }
	public bool setTextureTable(TextureTable table, uint index, Texture[] textures, bool owner = false) {
		System.IntPtr[] list = new System.IntPtr[textures.Length];
		for(int i = 0; i < textures.Length; i++) list[i] = textures[i].getSelfPtr();
		return tsDevice_setTextureTable_cTTucATb(self, table.getSelf(), index, list, (uint)textures.Length, owner);
	}
	public void releaseTextureTable(TextureTable table) { tsDevice_releaseTextureTable(self, table.getSelf()); }
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_beginQuery")]
	private static extern bool tsDevice_beginQuery(HandleRef self, HandleRef query);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_endQuery")]
	private static extern void tsDevice_endQuery(HandleRef self, HandleRef query);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyQuery")]
	private static extern bool tsDevice_copyQuery(HandleRef self, HandleRef query, HandleRef buffer, ulong offset);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_copyQueries_ccAQBzz")]
	private static extern bool tsDevice_copyQueries_ccAQBzz(HandleRef self, [In] System.IntPtr[] queries, uint queries_size, HandleRef buffer, ulong offset, ulong stride);
	
	/// <summary>
	/// beginQuery reports a result, but endQuery returns nothing, so a failure at the end of a
	/// query cannot be seen here.
	/// </summary>
	public bool beginQuery(Query query) { return tsDevice_beginQuery(self, query.getSelf()); }
	public void endQuery(Query query) { tsDevice_endQuery(self, query.getSelf()); }
	public bool copyQuery(Query query, Buffer buffer, ulong offset = 0) { return tsDevice_copyQuery(self, query.getSelf(), buffer.getSelf(), offset); }
	/// <summary>
	/// offset and stride both default to 0 and are forwarded unchanged with the query pointers in
	/// array order.
	/// </summary>
	public bool copyQueries(Query[] queries, Buffer buffer, ulong offset = 0, ulong stride = 0) {
		System.IntPtr[] list = new System.IntPtr[queries.Length];
		for(int i = 0; i < queries.Length; i++) list[i] = queries[i].getSelfPtr();
		return tsDevice_copyQueries_ccAQBzz(self, list, (uint)queries.Length, buffer.getSelf(), offset, stride);
	}
	
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_waitFence")]
	private static extern bool tsDevice_waitFence(HandleRef self, HandleRef fence);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_signalFence")]
	private static extern bool tsDevice_signalFence(HandleRef self, HandleRef fence);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_execute")]
	private static extern bool tsDevice_execute(HandleRef self, HandleRef device);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flip_cF")]
	private static extern bool tsDevice_flip_cF(HandleRef self, HandleRef fence);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flip_c")]
	private static extern bool tsDevice_flip_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_flush")]
	private static extern bool tsDevice_flush(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_finish")]
	private static extern bool tsDevice_finish(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsDevice_check")]
	private static extern bool tsDevice_check(HandleRef self);
	
	/// <summary>
	/// Each of these forwards to native code and returns its bool unchanged. No state is kept on
	/// the managed side between calls.
	/// </summary>
	public bool waitFence(Fence fence) { return tsDevice_waitFence(self, fence.getSelf()); }
	public bool signalFence(Fence fence) { return tsDevice_signalFence(self, fence.getSelf()); }
	/// <summary>
	/// Sends another Device's handle alongside this one; a null argument throws on getSelf before
	/// the call.
	/// </summary>
	public bool execute(Device device) { return tsDevice_execute(self, device.getSelf()); }
	/// <summary>
	/// flip has a fence overload and a fence-free overload, each with its own entry point.
	/// </summary>
	public bool flip(Fence fence) { return tsDevice_flip_cF(self, fence.getSelf()); }
	public bool flip() { return tsDevice_flip_c(self); }
	public bool flush() { return tsDevice_flush(self); }
	public bool finish() { return tsDevice_finish(self); }
	public bool check() { return tsDevice_check(self); }
	
	/// <summary>
	/// Makes five native calls to describe the handle. It prints the internal pointer and the self
	/// pointer with at least eight hexadecimal digits, so 64-bit addresses print in full. Owner
	/// appears twice: first the native answer, then the managed owner field that the finalizer
	/// uses.
	/// </summary>
	public override string ToString() { return "Ixtevio.Device: Valid: " + tsDevice_isValidPtr(self) + "; Owner: " + tsDevice_isOwnerPtr(self) + "; Const: " + tsDevice_isConstPtr(self) + "; Count: " + tsDevice_getCountPtr(self) + "; Internal: 0x" + tsDevice_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	/// <summary>
	/// A null reference converts to false without any native call; otherwise the answer comes from
	/// tsDevice_isValidPtr, so if(device) tests both. The != null here is a reference comparison,
	/// because Device defines no equality operator.
	/// </summary>
	public static implicit operator bool(Device ptr) { return ptr != null && tsDevice_isValidPtr(ptr.getSelf()); }
	
	/// <summary>
	/// Pairs the native pointer with this wrapper. Only the constructors assign it, so every call
	/// on one object targets the same native pointer.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// Set once per constructor and read only by the finalizer and ToString.
	/// </summary>
	protected bool owner;
};

}
