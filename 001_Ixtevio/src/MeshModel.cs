/*
 * Wraps a native mesh model object from IxtevioC_x64.dll so managed code can build, draw and query
 * it. Each public method passes the stored native handle to a matching exported function and
 * returns that function's result. The native object is either created by the constructor or
 * adopted from a raw pointer, and the owner field decides whether the finalizer deletes it.
 * Geometry comes in through load or create, which take a Device, a Pipeline and a Flags set. The
 * draw methods record into a Command, and the getters report counts and bases per geometry and per
 * material index.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixtevio
{
	public sealed class MeshModel
	{
		/// <summary>
		/// Bit flags passed to load and create. Values combine with |, and the enum is unsigned so
		/// it crosses to native code as a 32-bit value.
		/// </summary>
		public enum Flags : uint
		{
			None				= 0x000000,
			Direct				= 0x000001,
			Verbose				= 0x000002,
			Optimize			= 0x000004,
			Materials			= 0x000008,
			Indices10			= 0x000010,
			Indices16			= 0x000020,
			Indices32			= 0x000040,
			Meshlet64x84		= 0x000080,
			Meshlet64x126		= 0x000100,
			Meshlet96x169		= 0x000200,
			Meshlet128x212		= 0x000400,
			BufferWrite			= 0x000800,
			BufferSource		= 0x001000,
			BufferStorage		= 0x002000,
			BufferTracing		= 0x004000,
			BufferAddress		= 0x008000,
			BufferTexel			= 0x010000,
			/// <summary>
			/// A mask of the four meshlet size bits: 0x80 | 0x100 | 0x200 | 0x400 = 0x780. It is a
			/// group, not a single option.
			/// </summary>
			Meshlets			= Meshlet64x84 | Meshlet64x126 |
								  Meshlet96x169 | Meshlet128x212,
			/// <summary>
			/// 0x2 | 0x8 = 0xA. It is the default flags argument of every load and create overload.
			/// </summary>
			DefaultFlags		= Verbose | Materials,
			/// <summary>
			/// A count of the 17 single-bit values, Direct through BufferTexel, not a bit itself.
			/// As a mask, 17 = 0x11 would set Direct and Indices10, so it must not be OR-ed into a
			/// flags argument.
			/// </summary>
			NumFlags			= 17,
		};
#region
		/// <summary>
		/// HandleRef arguments keep this wrapper reachable until the native call returns. That
		/// stops the finalizer from deleting the object while a call is still using it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMeshModel_new();

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_delete(HandleRef self);
#endregion
#region
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_clear(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_isCreated(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static Flags tsMeshModel_getFlags(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_hasFlag(HandleRef self, Flags flags);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_hasFlags(HandleRef self, Flags flags);
#endregion
#region
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_load_cDcPsMMFA(HandleRef self, HandleRef device, HandleRef pipeline, string name, Flags flags, ref IntPtr async);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_load_cDcPStMMFA(HandleRef self, HandleRef device, HandleRef pipeline, HandleRef stream, Flags flags, ref IntPtr async);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_create_cDcPsMMF(HandleRef self, HandleRef device, HandleRef pipeline, string name, Flags flags);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_create_cDcPcMMMF(HandleRef self, HandleRef device, HandleRef pipeline, HandleRef mesh, Flags flags);

		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_create_cDcPcMGMMF(HandleRef self, HandleRef device, HandleRef pipeline, HandleRef geometry, Flags flags);

		/// <summary>
		/// Native code cannot take managed wrappers, so this export gets a plain pointer array plus
		/// an explicit element count.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		extern static bool tsMeshModel_create_cDcPcAMGMMF(HandleRef self, HandleRef device, HandleRef pipeline, IntPtr[] geometries, uint geometries_size, Flags flags);
#endregion
#region
		/// <summary>
		/// func is a raw function pointer. It stays callable only while the delegate behind it is
		/// kept alive, which is why the wrapper holds the GCHandle fields below.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_setVertexBufferCallback(HandleRef self, IntPtr func, IntPtr data);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_setIndexBufferCallback(HandleRef self, IntPtr func, IntPtr data);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_setMeshBufferCallback(HandleRef self, IntPtr func, IntPtr data);
#endregion
#region
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_setBuffers(HandleRef self, HandleRef command, uint index, ref IntPtr pipeline);
#endregion
#region
		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_draw_cC(HandleRef self, HandleRef command);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_draw_cCu(HandleRef self, HandleRef command, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_draw_cCuu(HandleRef self, HandleRef command, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_drawInstanced_cCuuu(HandleRef self, HandleRef command, uint geometry, uint num_instances, uint base_instance);

		[DllImport("IxtevioC_x64.dll")]
		extern static void tsMeshModel_drawInstanced_cCuuuu(HandleRef self, HandleRef command, uint geometry, uint material, uint num_instances, uint base_instance);
#endregion
#region
		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumVertices(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumVertexBuffers(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getVertexBufferStride(HandleRef self, uint index);

		[DllImport("IxtevioC_x64.dll")]
		extern static ulong tsMeshModel_getVertexBufferOffset(HandleRef self, uint index);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMeshModel_getVertexBuffer(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumIndices(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static Format tsMeshModel_getIndexFormat(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMeshModel_getIndexBuffer(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumMeshlets(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static IntPtr tsMeshModel_getMeshletBuffer(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumGeometries(HandleRef self);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumGeometryIndices(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumGeometryVertices(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumGeometryMeshlets(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getGeometryBaseIndex(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getGeometryBaseVertex(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getGeometryBaseMeshlet(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumMaterials(HandleRef self, uint geometry);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumMaterialIndices(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumMaterialVertices(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getNumMaterialMeshlets(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getMaterialBaseIndex(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getMaterialBaseVertex(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static uint tsMeshModel_getMaterialBaseMeshlet(HandleRef self, uint geometry, uint material);

		[DllImport("IxtevioC_x64.dll")]
		extern static ulong tsMeshModel_getMemory(HandleRef self);
#endregion
#region
		/// <summary>
		/// Signature shared by the vertex, index and mesh buffer callbacks. The bool result goes
		/// back to the native caller.
		/// </summary>
		public delegate bool CreateCallback(IntPtr src, ulong size, bool owner, IntPtr data_);
		/// <summary>
		/// One handle per callback kind: _12 for vertex, _13 for index and _14 for mesh. Each roots
		/// its delegate so the garbage collector cannot reclaim it after the caller drops its
		/// reference, which would leave native code with a dangling pointer.
		/// </summary>
		GCHandle CreateCallback_12;
		GCHandle CreateCallback_13;
		GCHandle CreateCallback_14;
#endregion
		/// <summary>
		/// Allocates a fresh native object and owns it, so the finalizer deletes it.
		/// </summary>
		public MeshModel()
		{
			self = new HandleRef(this, tsMeshModel_new());
			owner = true;
		}

		/// <summary>
		/// Shares another wrapper's pointer and leaves owner false, so this wrapper never deletes
		/// the object. If ptr owns the object, ptr's finalizer deletes it regardless of this copy,
		/// so ptr must stay reachable while this wrapper is in use.
		/// </summary>
		public MeshModel(MeshModel ptr)
		{
			self = new HandleRef(this, ptr.getSelfPtr());
		}

		/// <summary>
		/// Adopts the raw pointer and takes ownership, so the finalizer deletes it. Passing a
		/// pointer that another owner also deletes would free it twice.
		/// </summary>
		public MeshModel(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = true;
		}

		/// <summary>
		/// Runs on the finalizer thread when the wrapper becomes unreachable. Borrowing wrappers
		/// skip the delete.
		/// </summary>
		~MeshModel()
		{
			if(owner) { tsMeshModel_delete(self); }
		}

		/// <summary>
		/// Other wrappers pass this HandleRef into their own native calls. Using it rather than the
		/// raw pointer keeps this object alive for the length of those calls.
		/// </summary>
		public HandleRef getSelf() { return self; }

		public IntPtr getSelfPtr() { return self.Handle; }
#region
		public void clear()
		{
			tsMeshModel_clear(self);
		}

		public bool isCreated()
		{
			return tsMeshModel_isCreated(self);
		}

		public Flags getFlags()
		{
			return tsMeshModel_getFlags(self);
		}

		public bool hasFlag(Flags flags)
		{
			return tsMeshModel_hasFlag(self, flags);
		}

		public bool hasFlags(Flags flags)
		{
			return tsMeshModel_hasFlags(self, flags);
		}
#endregion
		public bool load(Device device, Pipeline pipeline, string name, Flags flags = Flags.DefaultFlags, in Async async = null)
		{
			// A null async becomes IntPtr.Zero. async_r is a local copy, so whatever the native
			// side writes into it is not read back into the caller's Async object.
			IntPtr async_r = (async != null) ? async.getSelfPtr() : IntPtr.Zero;
			bool async_ret = tsMeshModel_load_cDcPsMMFA(self, device.getSelf(), pipeline.getSelf(), name, flags, ref async_r);
			return async_ret;
		}

		public bool load(Device device, Pipeline pipeline, Stream stream, Flags flags = Flags.DefaultFlags, in Async async = null)
		{
			// Same null-to-zero handling as the name overload, but the data comes from a Stream
			// wrapper instead of a name.
			IntPtr async_r = (async != null) ? async.getSelfPtr() : IntPtr.Zero;
			bool async_ret = tsMeshModel_load_cDcPStMMFA(self, device.getSelf(), pipeline.getSelf(), stream.getSelf(), flags, ref async_r);
			return async_ret;
		}

		public bool create(Device device, Pipeline pipeline, string name, Flags flags = Flags.DefaultFlags)
		{
			return tsMeshModel_create_cDcPsMMF(self, device.getSelf(), pipeline.getSelf(), name, flags);
		}

		public bool create(Device device, Pipeline pipeline, Mesh mesh, Flags flags = Flags.DefaultFlags)
		{
			return tsMeshModel_create_cDcPcMMMF(self, device.getSelf(), pipeline.getSelf(), mesh.getSelf(), flags);
		}

		public bool create(Device device, Pipeline pipeline, MeshGeometry geometry, Flags flags = Flags.DefaultFlags)
		{
			return tsMeshModel_create_cDcPcMGMMF(self, device.getSelf(), pipeline.getSelf(), geometry.getSelf(), flags);
		}

		public bool create(Device device, Pipeline pipeline, MeshGeometry[] geometries, Flags flags = Flags.DefaultFlags)
		{
			// Converts each wrapper to its raw pointer in order. For example, three geometries
			// give a 3-element IntPtr array and a size of 3, and an empty array gives size 0. A
			// null array or element throws NullReferenceException here, before any native call.
			IntPtr[] geometries_tmp = new IntPtr[geometries.Length];
			for(uint i = 0; i < geometries.Length; i++) {
				geometries_tmp[i] = geometries[i].getSelfPtr();
			}
			return tsMeshModel_create_cDcPcAMGMMF(self, device.getSelf(), pipeline.getSelf(), geometries_tmp, (uint)(geometries.Length), flags);
		}
#region
		public void setVertexBufferCallback(CreateCallback func, IntPtr data = default(IntPtr))
		{
			// The handle is allocated only for a non-null delegate and replaces the value held in
			// CreateCallback_12. The data pointer goes through to native code unchanged.
			if(func != null) CreateCallback_12 = GCHandle.Alloc(func);
			tsMeshModel_setVertexBufferCallback(self, Base.getFunc(func), data);
		}

		public void setIndexBufferCallback(CreateCallback func, IntPtr data = default(IntPtr))
		{
			// Same rooting as the vertex callback, stored in CreateCallback_13.
			if(func != null) CreateCallback_13 = GCHandle.Alloc(func);
			tsMeshModel_setIndexBufferCallback(self, Base.getFunc(func), data);
		}

		public void setMeshBufferCallback(CreateCallback func, IntPtr data = default(IntPtr))
		{
			// Same rooting as the vertex callback, stored in CreateCallback_14.
			if(func != null) CreateCallback_14 = GCHandle.Alloc(func);
			tsMeshModel_setMeshBufferCallback(self, Base.getFunc(func), data);
		}
#endregion
		public void setBuffers(Command command, uint index = 0, in Pipeline pipeline = null)
		{
			// A null pipeline is sent as IntPtr.Zero by reference. As in load, the native side
			// receives the raw pointer rather than a HandleRef.
			IntPtr pipeline_r = (pipeline != null) ? pipeline.getSelfPtr() : IntPtr.Zero;
			tsMeshModel_setBuffers(self, command.getSelf(), index, ref pipeline_r);
		}
#region
		public void draw(Command command)
		{
			tsMeshModel_draw_cC(self, command.getSelf());
		}

		public void draw(Command command, uint geometry)
		{
			tsMeshModel_draw_cCu(self, command.getSelf(), geometry);
		}

		public void draw(Command command, uint geometry, uint material)
		{
			tsMeshModel_draw_cCuu(self, command.getSelf(), geometry, material);
		}

		/// <summary>
		/// base_instance defaults to 0, so the instanced draw starts at the first instance unless
		/// an offset is given.
		/// </summary>
		public void drawInstanced(Command command, uint geometry, uint num_instances, uint base_instance = 0)
		{
			tsMeshModel_drawInstanced_cCuuu(self, command.getSelf(), geometry, num_instances, base_instance);
		}

		/// <summary>
		/// Unlike the overload above, base_instance has no default here. A default would make a
		/// four-uint call ambiguous between the two overloads.
		/// </summary>
		public void drawInstanced(Command command, uint geometry, uint material, uint num_instances, uint base_instance)
		{
			tsMeshModel_drawInstanced_cCuuuu(self, command.getSelf(), geometry, material, num_instances, base_instance);
		}
#endregion
#region
		public uint getNumVertices()
		{
			return tsMeshModel_getNumVertices(self);
		}

		public uint getNumVertexBuffers()
		{
			return tsMeshModel_getNumVertexBuffers(self);
		}

		public uint getVertexBufferStride(uint index)
		{
			return tsMeshModel_getVertexBufferStride(self, index);
		}

		public ulong getVertexBufferOffset(uint index)
		{
			return tsMeshModel_getVertexBufferOffset(self, index);
		}

		/// <summary>
		/// Each call builds a new Buffer wrapper around the pointer the native side returns.
		/// </summary>
		public Buffer getVertexBuffer()
		{
			return new Buffer(tsMeshModel_getVertexBuffer(self));
		}

		public uint getNumIndices()
		{
			return tsMeshModel_getNumIndices(self);
		}

		/// <summary>
		/// Returns the index element format as the Format enum.
		/// </summary>
		public Format getIndexFormat()
		{
			return tsMeshModel_getIndexFormat(self);
		}

		public Buffer getIndexBuffer()
		{
			return new Buffer(tsMeshModel_getIndexBuffer(self));
		}

		public uint getNumMeshlets()
		{
			return tsMeshModel_getNumMeshlets(self);
		}

		public Buffer getMeshletBuffer()
		{
			return new Buffer(tsMeshModel_getMeshletBuffer(self));
		}

		public uint getNumGeometries()
		{
			return tsMeshModel_getNumGeometries(self);
		}

		public uint getNumGeometryIndices(uint geometry)
		{
			return tsMeshModel_getNumGeometryIndices(self, geometry);
		}

		public uint getNumGeometryVertices(uint geometry)
		{
			return tsMeshModel_getNumGeometryVertices(self, geometry);
		}

		public uint getNumGeometryMeshlets(uint geometry)
		{
			return tsMeshModel_getNumGeometryMeshlets(self, geometry);
		}

		public uint getGeometryBaseIndex(uint geometry)
		{
			return tsMeshModel_getGeometryBaseIndex(self, geometry);
		}

		public uint getGeometryBaseVertex(uint geometry)
		{
			return tsMeshModel_getGeometryBaseVertex(self, geometry);
		}

		public uint getGeometryBaseMeshlet(uint geometry)
		{
			return tsMeshModel_getGeometryBaseMeshlet(self, geometry);
		}

		/// <summary>
		/// Material counts and bases are per geometry. The material index used in the calls below
		/// is relative to the geometry it is paired with.
		/// </summary>
		public uint getNumMaterials(uint geometry)
		{
			return tsMeshModel_getNumMaterials(self, geometry);
		}

		public uint getNumMaterialIndices(uint geometry, uint material)
		{
			return tsMeshModel_getNumMaterialIndices(self, geometry, material);
		}

		public uint getNumMaterialVertices(uint geometry, uint material)
		{
			return tsMeshModel_getNumMaterialVertices(self, geometry, material);
		}

		public uint getNumMaterialMeshlets(uint geometry, uint material)
		{
			return tsMeshModel_getNumMaterialMeshlets(self, geometry, material);
		}

		public uint getMaterialBaseIndex(uint geometry, uint material)
		{
			return tsMeshModel_getMaterialBaseIndex(self, geometry, material);
		}

		public uint getMaterialBaseVertex(uint geometry, uint material)
		{
			return tsMeshModel_getMaterialBaseVertex(self, geometry, material);
		}

		public uint getMaterialBaseMeshlet(uint geometry, uint material)
		{
			return tsMeshModel_getMaterialBaseMeshlet(self, geometry, material);
		}

		/// <summary>
		/// Returns the native object's reported memory size as a 64-bit value.
		/// </summary>
		public ulong getMemory()
		{
			return tsMeshModel_getMemory(self);
		}
#endregion
		public override string ToString()
		{
			// "x8" gives lowercase hex padded to at least 8 digits. A handle of 0x1A2B prints as
			// 0x00001a2b, and wider 64-bit pointers print in full.
			return "Ixtevio.MeshModel: Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}

		public static implicit operator bool(MeshModel ptr)
		{
			// Lets code write if(model). The result is false both for a null reference and for a
			// wrapper whose native pointer is zero.
			return ptr != null && ptr.getSelfPtr() != IntPtr.Zero;
		}

		/// <summary>
		/// Pairs this wrapper with the native pointer. Every native call receives this value.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// True only after the parameterless or IntPtr constructor. The finalizer deletes the
		/// native object only when this is set.
		/// </summary>
		bool owner;
	}
}
