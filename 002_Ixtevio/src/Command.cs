/*
 * Wraps a native command object and forwards each call through P/Invoke to a matching tsCommand_
 * entry point. Every method passes the handle in `self` to native code, and `owner` decides
 * whether the finalizer deletes that native object. The data helpers first ask native code for a
 * writable region through a get…Data call and write straight into it. When no region is returned,
 * they marshal into a temporary unmanaged block, hand it to the matching set…Data call and then
 * free it. Handle arrays are flattened into raw pointer arrays before crossing the boundary, and
 * the nested structs give the record layouts for indirect draws.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/****************************************************************************\
	*
	* Command
	*
	\****************************************************************************/
	
	public class Command {
		
		/// <summary>
		/// Every DllImport in this class binds to this one native library name, so changing it
		/// retargets all of the entry points together.
		/// </summary>
		private const string library = "IxtevioC_arm64d.dll";
		
		/// <summary>
		/// Pairs the native pointer with this wrapper; for the duration of each P/Invoke call that
		/// receives it, the HandleRef keeps this object from being collected and finalized.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// Only when this is true does the finalizer call tsCommand_delete. The two constructors
		/// that create or copy a native object set it to true; the IntPtr constructor takes it from
		/// native code.
		/// </summary>
		protected bool owner = false;
		
		[DllImport(library)] private static extern IntPtr tsCommand_new();
		[DllImport(library)] private static extern void tsCommand_delete(HandleRef self);
		[DllImport(library)] private static extern bool tsCommand_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport(library)] private static extern IntPtr tsCommand_copyPtr(HandleRef self);
		[DllImport(library)] private static extern IntPtr tsCommand_clonePtr(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_clearPtr(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_destroyPtr(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_acquirePtr(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_unacquirePtr(HandleRef self);
		[DllImport(library)] private static extern bool tsCommand_isValidPtr(HandleRef self);
		[DllImport(library)] private static extern bool tsCommand_isOwnerPtr(HandleRef self);
		[DllImport(library)] private static extern bool tsCommand_isConstPtr(HandleRef self);
		[DllImport(library)] private static extern uint tsCommand_getCountPtr(HandleRef self);
		[DllImport(library)] private static extern IntPtr tsCommand_getInternalPtr(HandleRef self);
		[DllImport(library)] private static extern Platform tsCommand_getPlatform(HandleRef self);
		[DllImport(library)] private static extern IntPtr tsCommand_getPlatformName(HandleRef self);
		[DllImport(library)] private static extern uint tsCommand_getIndex(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_setPipeline(HandleRef self, HandleRef pipeline);
		[DllImport(library)] private static extern IntPtr tsCommand_getPipeline(HandleRef self);
		[DllImport(library)] private static extern void tsCommand_setViewport(HandleRef self, uint index, in Viewport viewport);
		[DllImport(library)] private static extern void tsCommand_setViewports(HandleRef self, Viewport[] viewports, uint num_viewports);
		[DllImport(library)] private static extern void tsCommand_setScissor(HandleRef self, uint index, in Scissor scissor);
		[DllImport(library)] private static extern void tsCommand_setScissors(HandleRef self, Scissor[] scissors, uint num_scissors);
		[DllImport(library)] private static extern void tsCommand_setSampler(HandleRef self, uint index, HandleRef sampler);
		/// <summary>
		/// SizeParamIndex=3 tells the marshaller to size the array from the fourth argument,
		/// samplers_size. Every other pointer-array import in this class follows the same pattern.
		/// </summary>
		[DllImport(library)] private static extern void tsCommand_setSamplers_ucAS(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] samplers, uint samplers_size);
		[DllImport(library)] private static extern void tsCommand_setTexture_uT(HandleRef self, uint index, HandleRef texture);
		[DllImport(library)] private static extern void tsCommand_setTexture_uTcS(HandleRef self, uint index, HandleRef texture, in Slice slice);
		[DllImport(library)] private static extern void tsCommand_setTextures_ucAT(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] textures, uint textures_size);
		[DllImport(library)] private static extern void tsCommand_setSurfaceTexture_uT(HandleRef self, uint index, HandleRef texture);
		[DllImport(library)] private static extern void tsCommand_setSurfaceTexture_uTcSF(HandleRef self, uint index, HandleRef texture, in Slice slice, Format format);
		[DllImport(library)] private static extern void tsCommand_setSurfaceTextures_ucAT(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] textures, uint textures_size);
		[DllImport(library)] private static extern IntPtr tsCommand_getUniformData(HandleRef self, uint index, ulong size);
		[DllImport(library)] private static extern void tsCommand_setUniformData(HandleRef self, uint index, IntPtr src, ulong size);
		[DllImport(library)] private static extern void tsCommand_setUniformBuffer(HandleRef self, uint index, HandleRef buffer, ulong offset, ulong size);
		[DllImport(library)] private static extern void tsCommand_setUniformOffset(HandleRef self, uint index, ulong offset, bool relative);
		[DllImport(library)] private static extern void tsCommand_setUniformBuffers_ucAB(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size);
		/// <summary>
		/// The offsets array has its own count at argument index 5, so the buffers and offsets
		/// lengths travel separately and are not checked against each other here.
		/// </summary>
		[DllImport(library)] private static extern void tsCommand_setUniformBuffers_ucABcA(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] ulong[] offsets, uint offsets_size);
		[DllImport(library)] private static extern IntPtr tsCommand_getStorageData(HandleRef self, uint index, ulong size);
		[DllImport(library)] private static extern void tsCommand_setStorageData(HandleRef self, uint index, IntPtr src, ulong size);
		[DllImport(library)] private static extern void tsCommand_setStorageBuffer(HandleRef self, uint index, HandleRef buffer, ulong offset, ulong size);
		[DllImport(library)] private static extern void tsCommand_setStorageOffset(HandleRef self, uint index, ulong offset, bool relative);
		[DllImport(library)] private static extern void tsCommand_setStorageBuffers_ucAB(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size);
		[DllImport(library)] private static extern void tsCommand_setStorageBuffers_ucABcA(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] ulong[] offsets, uint offsets_size);
		[DllImport(library)] private static extern void tsCommand_setTracing(HandleRef self, uint index, HandleRef tracing);
		[DllImport(library)] private static extern void tsCommand_setTracings_ucAT(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] tracings, uint tracings_size);
		[DllImport(library)] private static extern void tsCommand_setTexelBuffer(HandleRef self, uint index, HandleRef buffer);
		[DllImport(library)] private static extern void tsCommand_setTexelBuffers_ucAB(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size);
		[DllImport(library)] private static extern void tsCommand_setTextureTable(HandleRef self, uint index, HandleRef table);
		[DllImport(library)] private static extern void tsCommand_setTextureTables_ucATT(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] tables, uint tables_size);
		[DllImport(library)] private static extern void tsCommand_setStorageTable(HandleRef self, uint index, HandleRef table);
		[DllImport(library)] private static extern void tsCommand_setStorageTables_ucABT(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] tables, uint tables_size);
		[DllImport(library)] private static extern IntPtr tsCommand_getVertexData(HandleRef self, uint index, ulong size);
		[DllImport(library)] private static extern void tsCommand_setVertexData(HandleRef self, uint index, IntPtr src, ulong size);
		[DllImport(library)] private static extern void tsCommand_setVertexBuffer(HandleRef self, uint index, HandleRef buffer, ulong offset);
		[DllImport(library)] private static extern void tsCommand_setVertexOffset(HandleRef self, uint index, ulong offset, bool relative);
		[DllImport(library)] private static extern void tsCommand_setVertexBuffers_ucAB(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size);
		[DllImport(library)] private static extern void tsCommand_setVertexBuffers_ucABcA(HandleRef self, uint index, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] IntPtr[] buffers, uint buffers_size, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] ulong[] offsets, uint offsets_size);
		[DllImport(library)] private static extern IntPtr tsCommand_getIndexData(HandleRef self, Format format, ulong size);
		[DllImport(library)] private static extern void tsCommand_setIndexData(HandleRef self, Format format, IntPtr src, ulong size);
		[DllImport(library)] private static extern void tsCommand_setIndexBuffer(HandleRef self, Format format, HandleRef buffer, ulong offset);
		[DllImport(library)] private static extern void tsCommand_setIndexOffset(HandleRef self, ulong offset, bool relative);
		[DllImport(library)] private static extern IntPtr tsCommand_getIndirectData(HandleRef self, ulong size);
		[DllImport(library)] private static extern void tsCommand_setIndirectData(HandleRef self, IntPtr src, ulong size);
		[DllImport(library)] private static extern void tsCommand_setIndirectBuffer(HandleRef self, HandleRef buffer, ulong offset);
		[DllImport(library)] private static extern void tsCommand_setIndirectOffset(HandleRef self, ulong offset, bool relative);
		[DllImport(library)] private static extern void tsCommand_setBlendColor_cC(HandleRef self, in Color color);
		[DllImport(library)] private static extern void tsCommand_setBlendColor_ffff(HandleRef self, float r, float g, float b, float a);
		[DllImport(library)] private static extern void tsCommand_setStencilRef(HandleRef self, uint ref_);
		[DllImport(library)] private static extern void tsCommand_drawArrays(HandleRef self, uint num_vertices, uint base_vertex);
		[DllImport(library)] private static extern void tsCommand_drawArraysInstanced(HandleRef self, uint num_vertices, uint base_vertex, uint num_instances, uint base_instance);
		[DllImport(library)] private static extern void tsCommand_drawArraysIndirect_uz(HandleRef self, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_drawArraysIndirect_Bzuz(HandleRef self, HandleRef buffer, ulong offset, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_drawElements(HandleRef self, uint num_indices, uint base_index, int base_vertex);
		[DllImport(library)] private static extern void tsCommand_drawElementsInstanced_uuu(HandleRef self, uint num_indices, uint base_index, uint num_instances);
		[DllImport(library)] private static extern void tsCommand_drawElementsInstanced_uuiuu(HandleRef self, uint num_indices, uint base_index, int base_vertex, uint num_instances, uint base_instance);
		[DllImport(library)] private static extern void tsCommand_drawElementsIndirect_uz(HandleRef self, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_drawElementsIndirect_Bzuz(HandleRef self, HandleRef buffer, ulong offset, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_drawMesh(HandleRef self, uint width, uint height, uint depth);
		[DllImport(library)] private static extern void tsCommand_drawMeshIndirect_uz(HandleRef self, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_drawMeshIndirect_Bzuz(HandleRef self, HandleRef buffer, ulong offset, uint num_draws, ulong stride);
		[DllImport(library)] private static extern void tsCommand_beginConditional(HandleRef self, HandleRef buffer, ulong offset);
		[DllImport(library)] private static extern void tsCommand_endConditional(HandleRef self);
		[DllImport(library)] private static extern bool tsCommand_beginQuery(HandleRef self, HandleRef query);
		[DllImport(library)] private static extern void tsCommand_endQuery(HandleRef self, HandleRef query);
		
		/// <summary>
		/// Marshal.SizeOf gives the unmanaged size of the value. For example, a struct of four
		/// floats yields 16, so native code is asked for 16 bytes at this uniform index. If a
		/// non-zero pointer comes back, the value is written straight into native memory. Otherwise
		/// a 16-byte temporary block carries it through setUniformData.
		/// </summary>
		public void setUniform<Type>(uint index, Type data) {
			int stride = Marshal.SizeOf<Type>(data);
			IntPtr src = tsCommand_getUniformData(self, index, (ulong)stride);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(stride);
				// Passing false to fDeleteOld means nothing at the destination is freed before the
				// copy, which suits freshly allocated or native-provided raw memory.
				Marshal.StructureToPtr<Type>(data, src, false);
				tsCommand_setUniformData(self, index, src, (ulong)stride);
				// The block is released as soon as setUniformData returns, so native code must be
				// done with src by then.
				Marshal.FreeHGlobal(src);
			} else {
				Marshal.StructureToPtr<Type>(data, src, false);
			}
		}
		
		/// <summary>
		/// The stride is measured from data[0], so an empty array throws IndexOutOfRangeException
		/// before any native call. As an example, 3 elements of 12 bytes give a size of 36, and 36
		/// is the byte count requested from native code.
		/// </summary>
		public void setUniform<Type>(uint index, Type[] data) {
			int stride = Marshal.SizeOf<Type>(data[0]);
			int size = stride * data.Length;
			IntPtr src = tsCommand_getUniformData(self, index, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				// Base.getData receives the array, the destination and the per-element stride. The
				// same call serves both the temporary-block path and the direct-write path.
				Base.getData<Type>(data, src, stride);
				tsCommand_setUniformData(self, index, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Base.getData<Type>(data, src, stride);
			}
		}
		
		/// <summary>
		/// Follows the same get-then-write-or-fallback sequence as setUniform, but targets the
		/// storage slot at index through the storage entry points.
		/// </summary>
		public void setStorage<Type>(uint index, Type data) {
			int stride = Marshal.SizeOf<Type>(data);
			IntPtr src = tsCommand_getStorageData(self, index, (ulong)stride);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(stride);
				Marshal.StructureToPtr<Type>(data, src, false);
				tsCommand_setStorageData(self, index, src, (ulong)stride);
				Marshal.FreeHGlobal(src);
			} else {
				Marshal.StructureToPtr<Type>(data, src, false);
			}
		}
		
		/// <summary>
		/// Like the array form of setUniform, this measures the stride from the first element, so
		/// the array must hold at least one item. The total byte count is stride times length.
		/// </summary>
		public void setStorage<Type>(uint index, Type[] data) {
			int stride = Marshal.SizeOf<Type>(data[0]);
			int size = stride * data.Length;
			IntPtr src = tsCommand_getStorageData(self, index, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				Base.getData<Type>(data, src, stride);
				tsCommand_setStorageData(self, index, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Base.getData<Type>(data, src, stride);
			}
		}
		
		/// <summary>
		/// Vertex upload has only an array form. For example, 4 vertices of 32 bytes request 128
		/// bytes from getVertexData for this index before writing.
		/// </summary>
		public void setVertices<Type>(uint index, Type[] data) {
			int stride = Marshal.SizeOf<Type>(data[0]);
			int size = stride * data.Length;
			IntPtr src = tsCommand_getVertexData(self, index, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				Base.getData<Type>(data, src, stride);
				tsCommand_setVertexData(self, index, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Base.getData<Type>(data, src, stride);
			}
		}
		
		/// <summary>
		/// Uses a fixed 2-byte stride with Format.Ru16. For example, 6 indices give 12 bytes. An
		/// empty array is not indexed here, so it goes through with a size of 0.
		/// </summary>
		public void setIndices(short[] data) {
			int stride = 2;
			int size = stride * data.Length;
			IntPtr src = tsCommand_getIndexData(self, Format.Ru16, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				// Marshal.Copy counts elements, not bytes, so data.Length is the number of shorts
				// and the byte size comes from stride.
				Marshal.Copy(data, 0, src, data.Length);
				tsCommand_setIndexData(self, Format.Ru16, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Marshal.Copy(data, 0, src, data.Length);
			}
		}
		
		/// <summary>
		/// This is the 32-bit counterpart: a stride of 4 with Format.Ru32, so 6 indices request 24
		/// bytes.
		/// </summary>
		public void setIndices(int[] data) {
			int stride = 4;
			int size = stride * data.Length;
			IntPtr src = tsCommand_getIndexData(self, Format.Ru32, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				Marshal.Copy(data, 0, src, data.Length);
				tsCommand_setIndexData(self, Format.Ru32, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Marshal.Copy(data, 0, src, data.Length);
			}
		}
		
		/// <summary>
		/// Writes one indirect record, such as a DrawArraysIndirect of 16 bytes, into the region
		/// returned by getIndirectData, or into a temporary block passed to setIndirectData.
		/// </summary>
		public void setIndirect<Type>(Type data) {
			int stride = Marshal.SizeOf<Type>(data);
			IntPtr src = tsCommand_getIndirectData(self, (ulong)stride);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(stride);
				Marshal.StructureToPtr<Type>(data, src, false);
				tsCommand_setIndirectData(self, src, (ulong)stride);
				Marshal.FreeHGlobal(src);
			} else {
				Marshal.StructureToPtr<Type>(data, src, false);
			}
		}
		
		/// <summary>
		/// For an array of records, the byte size is stride times count. Two DrawElementsIndirect
		/// records of 20 bytes each request 40 bytes.
		/// </summary>
		public void setIndirect<Type>(Type[] data) {
			int stride = Marshal.SizeOf<Type>(data[0]);
			int size = stride * data.Length;
			IntPtr src = tsCommand_getIndirectData(self, (ulong)size);
			if(src == IntPtr.Zero) {
				src = Marshal.AllocHGlobal(size);
				Base.getData<Type>(data, src, stride);
				tsCommand_setIndirectData(self, src, (ulong)size);
				Marshal.FreeHGlobal(src);
			} else {
				Base.getData<Type>(data, src, stride);
			}
		}
		
		/// <summary>
		/// Creates a fresh native object that this wrapper owns and will delete when it is
		/// finalized.
		/// </summary>
		public Command() {
			self = new HandleRef(this, tsCommand_new());
			owner = true;
		}
		
		/// <summary>
		/// Asks native code to copy the other wrapper's object and marks this wrapper as owner. ptr
		/// must be non-null because its handle is read immediately.
		/// </summary>
		public Command(Command ptr) {
			self = new HandleRef(this, tsCommand_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Wraps an existing native pointer. Ownership is queried from native code rather than
		/// assumed, so wrappers around borrowed pointers do not delete them.
		/// </summary>
		public Command(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsCommand_isOwnerPtr(self);
		}
		
		/// <summary>
		/// The finalizer runs on the garbage collector's finalizer thread, and only an owning
		/// wrapper releases the native object there.
		/// </summary>
		~Command() { if(owner) tsCommand_delete(self); }
		
		public bool equalPtr(Command ptr) { return tsCommand_equalPtr(self, ptr.getSelf()); }
		
		/// <summary>
		/// Passes the cloned pointer through the IntPtr constructor, so the new wrapper's owner
		/// flag is whatever native code reports for the clone.
		/// </summary>
		public Command clonePtr() { return new Command(tsCommand_clonePtr(self)); }
		
		public void clearPtr() { tsCommand_clearPtr(self); }
		public void destroyPtr() { tsCommand_destroyPtr(self); }
		public void acquirePtr() { tsCommand_acquirePtr(self); }
		public void unacquirePtr() { tsCommand_unacquirePtr(self); }
		
		public bool isValidPtr() { return tsCommand_isValidPtr(self); }
		public bool isOwnerPtr() { return tsCommand_isOwnerPtr(self); }
		public bool isConstPtr() { return tsCommand_isConstPtr(self); }
		
		public uint getCountPtr() { return tsCommand_getCountPtr(self); }
		public IntPtr getInternalPtr() { return tsCommand_getInternalPtr(self); }
		/// <summary>
		/// Exposes the HandleRef so other wrappers can pass this object to their own native calls,
		/// as setPipeline and the draw methods do with their arguments.
		/// </summary>
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
		
		public Platform getPlatform() { return tsCommand_getPlatform(self); }
		/// <summary>
		/// Native code returns a C string pointer, and Base.getCString turns it into a managed
		/// string.
		/// </summary>
		public string getPlatformName() { return Base.getCString(tsCommand_getPlatformName(self)); }
		public uint getIndex() { return tsCommand_getIndex(self); }
		
		public void setPipeline(Pipeline pipeline) { tsCommand_setPipeline(self, pipeline.getSelf()); }
		/// <summary>
		/// Each call builds a new Pipeline wrapper around the pointer that native code returns, so
		/// two calls give two distinct managed objects.
		/// </summary>
		public Pipeline getPipeline() { return new Pipeline(tsCommand_getPipeline(self)); }
		
		/// <summary>
		/// The `in` modifier passes the Viewport by reference, so native code receives a pointer to
		/// the caller's struct instead of a copy on the stack.
		/// </summary>
		public void setViewport(uint index, in Viewport viewport) { tsCommand_setViewport(self, index, in viewport); }
		/// <summary>
		/// The managed Viewport array is marshalled directly, and its Length becomes the count
		/// argument.
		/// </summary>
		public void setViewports(Viewport[] viewports) { tsCommand_setViewports(self, viewports, (uint)viewports.Length); }
		public void setScissor(uint index, in Scissor scissor) { tsCommand_setScissor(self, index, in scissor); }
		public void setScissors(Scissor[] scissors) { tsCommand_setScissors(self, scissors, (uint)scissors.Length); }
		public void setSampler(uint index, Sampler sampler) { tsCommand_setSampler(self, index, sampler.getSelf()); }
		
		/// <summary>
		/// Flattens the wrappers into raw pointers with getSelfPtr, because the native function
		/// takes a pointer array. The count passed equals samplers.Length, and index is handed
		/// through as given.
		/// </summary>
		public void setSamplers(uint index, Sampler[] samplers) {
			IntPtr[] x = new IntPtr[samplers.Length];
			for(int i = 0; i < samplers.Length; i++) x[i] = samplers[i].getSelfPtr();
			tsCommand_setSamplers_ucAS(self, index, x, (uint)samplers.Length);
		}
		
		public void setTexture(uint index, Texture texture) { tsCommand_setTexture_uT(self, index, texture.getSelf()); }
		public void setTexture(uint index, Texture texture, in Slice slice) { tsCommand_setTexture_uTcS(self, index, texture.getSelf(), in slice); }
		
		public void setTextures(uint index, Texture[] textures) {
			IntPtr[] x = new IntPtr[textures.Length];
			for(int i = 0; i < textures.Length; i++) x[i] = textures[i].getSelfPtr();
			tsCommand_setTextures_ucAT(self, index, x, (uint)textures.Length);
		}
		
		public void setSurfaceTexture(uint index, Texture texture) { tsCommand_setSurfaceTexture_uT(self, index, texture.getSelf()); }
		/// <summary>
		/// If format is omitted, Format.Unknown is passed through to native code as is.
		/// </summary>
		public void setSurfaceTexture(uint index, Texture texture, in Slice slice, Format format = Format.Unknown) { tsCommand_setSurfaceTexture_uTcSF(self, index, texture.getSelf(), in slice, format); }
		
		public void setSurfaceTextures(uint index, Texture[] textures) {
			IntPtr[] x = new IntPtr[textures.Length];
			for(int i = 0; i < textures.Length; i++) x[i] = textures[i].getSelfPtr();
			tsCommand_setSurfaceTextures_ucAT(self, index, x, (uint)textures.Length);
		}
		
		public IntPtr getUniformData(uint index, ulong size) { return tsCommand_getUniformData(self, index, size); }
		public void setUniformData(uint index, IntPtr src, ulong size) { tsCommand_setUniformData(self, index, src, size); }
		/// <summary>
		/// Unlike setUniform, this never asks native code for a region: it always copies into a
		/// temporary block, calls setUniformData, and frees the block. The array must be non-empty
		/// because the stride comes from its first element.
		/// </summary>
		public void setUniformData<Type>(uint index, Type[] src) {
			int stride = Marshal.SizeOf<Type>(src[0]);
			int size = stride * src.Length;
			IntPtr data = Marshal.AllocHGlobal(size);
			Base.getData<Type>(src, data, stride);
			setUniformData(index, data, (ulong)size);
			Marshal.FreeHGlobal(data);
		}
		
		/// <summary>
		/// offset and size default to 0 and are forwarded unchanged. How native code reads a size
		/// of 0 is decided there.
		/// </summary>
		public void setUniformBuffer(uint index, Buffer buffer, ulong offset = 0, ulong size = 0) { tsCommand_setUniformBuffer(self, index, buffer.getSelf(), offset, size); }
		/// <summary>
		/// relative defaults to false. The flag is forwarded with the offset and chooses between
		/// the two offset modes native code supports.
		/// </summary>
		public void setUniformOffset(uint index, ulong offset, bool relative = false) { tsCommand_setUniformOffset(self, index, offset, relative); }
		
		public void setUniformBuffers(uint index, Buffer[] buffers) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setUniformBuffers_ucAB(self, index, x, (uint)buffers.Length);
		}
		
		/// <summary>
		/// Both arrays are passed with their own lengths. Matching them, one offset per buffer, is
		/// left to the caller.
		/// </summary>
		public void setUniformBuffers(uint index, Buffer[] buffers, ulong[] offsets) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setUniformBuffers_ucABcA(self, index, x, (uint)buffers.Length, offsets, (uint)offsets.Length);
		}
		
		public IntPtr getStorageData(uint index, ulong size) {
			return tsCommand_getStorageData(self, index, size);
		}
		
		public void setStorageData(uint index, IntPtr src, ulong size) {
			tsCommand_setStorageData(self, index, src, size);
		}
		
		/// <summary>
		/// This is the storage counterpart of setUniformData&lt;Type&gt;, with the same
		/// temporary-block lifetime and the same requirement of a non-empty array.
		/// </summary>
		public void setStorageData<Type>(uint index, Type[] src) {
			int stride = Marshal.SizeOf<Type>(src[0]);
			int size = stride * src.Length;
			IntPtr data = Marshal.AllocHGlobal(size);
			Base.getData<Type>(src, data, stride);
			setStorageData(index, data, (ulong)size);
			Marshal.FreeHGlobal(data);
		}
		
		public void setStorageBuffer(uint index, Buffer buffer, ulong offset = 0, ulong size = 0) { tsCommand_setStorageBuffer(self, index, buffer.getSelf(), offset, size); }
		public void setStorageOffset(uint index, ulong offset, bool relative = false) { tsCommand_setStorageOffset(self, index, offset, relative); }
		
		public void setStorageBuffers(uint index, Buffer[] buffers) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setStorageBuffers_ucAB(self, index, x, (uint)buffers.Length);
		}
		
		public void setStorageBuffers(uint index, Buffer[] buffers, ulong[] offsets) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setStorageBuffers_ucABcA(self, index, x, (uint)buffers.Length, offsets, (uint)offsets.Length);
		}
		
		public void setTracing(uint index, Tracing tracing) { tsCommand_setTracing(self, index, tracing.getSelf()); }
		
		public void setTracings(uint index, Tracing[] tracings) {
			IntPtr[] x = new IntPtr[tracings.Length];
			for(int i = 0; i < tracings.Length; i++) x[i] = tracings[i].getSelfPtr();
			tsCommand_setTracings_ucAT(self, index, x, (uint)tracings.Length);
		}
		
		public void setTexelBuffer(uint index, Buffer buffer) { tsCommand_setTexelBuffer(self, index, buffer.getSelf()); }
		
		public void setTexelBuffers(uint index, Buffer[] buffers) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setTexelBuffers_ucAB(self, index, x, (uint)buffers.Length);
		}
		
		public void setTextureTable(uint index, TextureTable table) { tsCommand_setTextureTable(self, index, table.getSelf()); }
		
		public void setTextureTables(uint index, TextureTable[] tables) {
			IntPtr[] x = new IntPtr[tables.Length];
			for(int i = 0; i < tables.Length; i++) x[i] = tables[i].getSelfPtr();
			tsCommand_setTextureTables_ucATT(self, index, x, (uint)tables.Length);
		}
		
		public void setStorageTable(uint index, BufferTable table) { tsCommand_setStorageTable(self, index, table.getSelf()); }
		
		/// <summary>
		/// BufferTable wrappers are flattened to raw pointers in the same way as the texture tables
		/// above and passed with their count.
		/// </summary>
		public void setStorageTables(uint index, BufferTable[] tables) {
			IntPtr[] x = new IntPtr[tables.Length];
			for(int i = 0; i < tables.Length; i++) x[i] = tables[i].getSelfPtr();
			tsCommand_setStorageTables_ucABT(self, index, x, (uint)tables.Length);
		}
		
		public IntPtr getVertexData(uint index, ulong size) { return tsCommand_getVertexData(self, index, size); }
		public void setVertexData(uint index, IntPtr src, ulong size) { tsCommand_setVertexData(self, index, src, size); }
		/// <summary>
		/// Always goes through a temporary block. For example, 10 elements of 8 bytes allocate 80
		/// bytes, forward them, then free them.
		/// </summary>
		public void setVertexData<Type>(uint index, Type[] src) {
			int stride = Marshal.SizeOf<Type>(src[0]);
			int size = stride * src.Length;
			IntPtr data = Marshal.AllocHGlobal(size);
			Base.getData<Type>(src, data, stride);
			setVertexData(index, data, (ulong)size);
			Marshal.FreeHGlobal(data);
		}
		
		public void setVertexBuffer(uint index, Buffer buffer, ulong offset = 0) { tsCommand_setVertexBuffer(self, index, buffer.getSelf(), offset); }
		public void setVertexOffset(uint index, ulong offset, bool relative = false) { tsCommand_setVertexOffset(self, index, offset, relative); }
		
		public void setVertexBuffers(uint index, Buffer[] buffers) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setVertexBuffers_ucAB(self, index, x, (uint)buffers.Length);
		}
		
		public void setVertexBuffers(uint index, Buffer[] buffers, ulong[] offsets) {
			IntPtr[] x = new IntPtr[buffers.Length];
			for(int i = 0; i < buffers.Length; i++) x[i] = buffers[i].getSelfPtr();
			tsCommand_setVertexBuffers_ucABcA(self, index, x, (uint)buffers.Length, offsets, (uint)offsets.Length);
		}
		
		public IntPtr getIndexData(Format format, ulong size) { return tsCommand_getIndexData(self, format, size); }
		public void setIndexData(Format format, IntPtr src, ulong size) { tsCommand_setIndexData(self, format, src, size); }
		/// <summary>
		/// The caller picks both the element type and the Format, and nothing here checks that the
		/// two agree in size. A short array with Format.Ru32 would report half as many indices.
		/// </summary>
		public void setIndexData<Type>(Format format, Type[] src) {
			int stride = Marshal.SizeOf<Type>(src[0]);
			int size = stride * src.Length;
			IntPtr data = Marshal.AllocHGlobal(size);
			Base.getData<Type>(src, data, stride);
			setIndexData(format, data, (ulong)size);
			Marshal.FreeHGlobal(data);
		}
		
		/// <summary>
		/// Binds an index buffer with an explicit element format; offset defaults to 0.
		/// </summary>
		public void setIndexBuffer(Format format, Buffer buffer, ulong offset = 0) { tsCommand_setIndexBuffer(self, format, buffer.getSelf(), offset); }
		public void setIndexOffset(ulong offset, bool relative = false) { tsCommand_setIndexOffset(self, offset, relative); }
		
		public IntPtr getIndirectData(ulong size) { return tsCommand_getIndirectData(self, size); }
		public void setIndirectData(IntPtr src, ulong size) { tsCommand_setIndirectData(self, src, size); }
		/// <summary>
		/// The stride comes from the first record, so every record must be the same marshalled
		/// type.
		/// </summary>
		public void setIndirectData<Type>(Type[] src) {
			int stride = Marshal.SizeOf<Type>(src[0]);
			int size = stride * src.Length;
			IntPtr data = Marshal.AllocHGlobal(size);
			Base.getData<Type>(src, data, stride);
			setIndirectData(data, (ulong)size);
			Marshal.FreeHGlobal(data);
		}
		
		public void setIndirectBuffer(Buffer buffer, ulong offset = 0) { tsCommand_setIndirectBuffer(self, buffer.getSelf(), offset); }
		public void setIndirectOffset(ulong offset, bool relative = false) { tsCommand_setIndirectOffset(self, offset, relative); }
		
		public void setBlendColor(in Color color) { tsCommand_setBlendColor_cC(self, in color); }
		public void setBlendColor(float r, float g, float b, float a) { tsCommand_setBlendColor_ffff(self, r, g, b, a); }
		/// <summary>
		/// The trailing underscore in ref_ avoids the C# keyword ref.
		/// </summary>
		public void setStencilRef(uint ref_) { tsCommand_setStencilRef(self, ref_); }
		
		/// <summary>
		/// base_vertex defaults to 0, so drawArrays(n) draws n vertices starting from the first
		/// one.
		/// </summary>
		public void drawArrays(uint num_vertices, uint base_vertex = 0) { tsCommand_drawArrays(self, num_vertices, base_vertex); }
		public void drawArraysInstanced(uint num_vertices, uint base_vertex, uint num_instances, uint base_instance = 0) { tsCommand_drawArraysInstanced(self, num_vertices, base_vertex, num_instances, base_instance); }
		/// <summary>
		/// The default stride of 16 matches DrawArraysIndirect: four 4-byte fields laid out
		/// sequentially. The buffer overload reads num_draws records starting at offset.
		/// </summary>
		public void drawArraysIndirect(uint num_draws, ulong stride = 16) { tsCommand_drawArraysIndirect_uz(self, num_draws, stride); }
		public void drawArraysIndirect(Buffer buffer, ulong offset, uint num_draws, ulong stride = 16) { tsCommand_drawArraysIndirect_Bzuz(self, buffer.getSelf(), offset, num_draws, stride); }
		
		/// <summary>
		/// base_vertex is signed here, unlike in drawArrays, so negative values are accepted and
		/// forwarded.
		/// </summary>
		public void drawElements(uint num_indices, uint base_index = 0, int base_vertex = 0) { tsCommand_drawElements(self, num_indices, base_index, base_vertex); }
		public void drawElementsInstanced(uint num_indices, uint base_index, uint num_instances) { tsCommand_drawElementsInstanced_uuu(self, num_indices, base_index, num_instances); }
		public void drawElementsInstanced(uint num_indices, uint base_index, int base_vertex, uint num_instances, uint base_instance = 0) { tsCommand_drawElementsInstanced_uuiuu(self, num_indices, base_index, base_vertex, num_instances, base_instance); }
		/// <summary>
		/// The default stride of 20 matches DrawElementsIndirect: five 4-byte fields, one of them
		/// the signed base_vertex.
		/// </summary>
		public void drawElementsIndirect(uint num_draws, ulong stride = 20) { tsCommand_drawElementsIndirect_uz(self, num_draws, stride); }
		public void drawElementsIndirect(Buffer buffer, ulong offset, uint num_draws, ulong stride = 20) { tsCommand_drawElementsIndirect_Bzuz(self, buffer.getSelf(), offset, num_draws, stride); }
		
		/// <summary>
		/// height and depth default to 1, so drawMesh(8) asks for an 8×1×1 grid.
		/// </summary>
		public void drawMesh(uint width, uint height = 1, uint depth = 1) { tsCommand_drawMesh(self, width, height, depth); }
		/// <summary>
		/// The default stride of 16 matches DrawMeshIndirect, whose three group counts plus a
		/// padding field give 16 bytes.
		/// </summary>
		public void drawMeshIndirect(uint num_draws, ulong stride = 16) { tsCommand_drawMeshIndirect_uz(self, num_draws, stride); }
		public void drawMeshIndirect(Buffer buffer, ulong offset, uint num_draws, ulong stride = 16) { tsCommand_drawMeshIndirect_Bzuz(self, buffer.getSelf(), offset, num_draws, stride); }
		
		/// <summary>
		/// This opens a conditional section keyed to a location in buffer at offset. It is paired
		/// with endConditional below.
		/// </summary>
		public void beginConditional(Buffer buffer, ulong offset) { tsCommand_beginConditional(self, buffer.getSelf(), offset); }
		public void endConditional() { tsCommand_endConditional(self); }
		/// <summary>
		/// Returns the native result, so callers can check whether the query actually began before
		/// they issue endQuery.
		/// </summary>
		public bool beginQuery(Query query) { return tsCommand_beginQuery(self, query.getSelf()); }
		public void endQuery(Query query) { tsCommand_endQuery(self, query.getSelf()); }
		
		/// <summary>
		/// The fields keep C#'s default sequential layout, so this order is the byte order written
		/// by setIndirect and read with a 16-byte stride.
		/// </summary>
		public struct DrawArraysIndirect {
			public uint num_vertices;
			public uint num_instances;
			public uint base_vertex;
			public uint base_instance;
			public override string ToString() {
				string log = "";
				log += string.Format("num_vertices: {0}\n", num_vertices);
				log += string.Format("num_instances: {0}\n", num_instances);
				log += string.Format("base_vertex: {0}\n", base_vertex);
				log += string.Format("base_instance: {0}", base_instance);
				return log;
			}
		}
		
		/// <summary>
		/// Twenty bytes in sequential order. base_vertex is an int so it can carry a negative
		/// offset, matching drawElements.
		/// </summary>
		public struct DrawElementsIndirect {
			public uint num_indices;
			public uint num_instances;
			public uint base_index;
			public int base_vertex;
			public uint base_instance;
			public override string ToString() {
				string log = "";
				log += string.Format("num_indices: {0}\n", num_indices);
				log += string.Format("num_instances: {0}\n", num_instances);
				log += string.Format("base_index: {0}\n", base_index);
				log += string.Format("base_vertex: {0}\n", base_vertex);
				log += string.Format("base_instance: {0}", base_instance);
				return log;
			}
		}
		
		/// <summary>
		/// The padding field brings the record to 16 bytes to match the drawMeshIndirect default
		/// stride. ToString leaves it out.
		/// </summary>
		public struct DrawMeshIndirect {
			public uint group_width;
			public uint group_height;
			public uint group_depth;
			public uint padding;
			public override string ToString() {
				string log = "";
				log += string.Format("group_width: {0}\n", group_width);
				log += string.Format("group_height: {0}\n", group_height);
				log += string.Format("group_depth: {0}\n", group_depth);
				return log;
			}
		}
		
		/// <summary>
		/// Formats both pointers in hexadecimal with at least 8 digits. The last Owner entry is the
		/// managed flag, while the earlier one comes from native code.
		/// </summary>
		public override string ToString() { return "Ixtevio.Command: Valid: " + tsCommand_isValidPtr(self).ToString() + "; Owner: " + tsCommand_isOwnerPtr(self).ToString() + "; Const: " + tsCommand_isConstPtr(self).ToString() + "; Count: " + tsCommand_getCountPtr(self).ToString() + "; Internal: 0x" + tsCommand_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		
		/// <summary>
		/// Returns false for a null reference without calling native code; otherwise it reports
		/// native validity, which allows `if(command)` checks.
		/// </summary>
		public static implicit operator bool(Command ptr) { return ptr != null && tsCommand_isValidPtr(ptr.getSelf()); }
	}
}
