/*
 * Wraps a native canvas mesh object from IxtevioC_x64.dll as a CanvasElement subclass, forwarding
 * every call through P/Invoke with the wrapper's HandleRef as the first argument. Constructors
 * either create or copy a native mesh and mark the wrapper as owner, or adopt an existing pointer
 * and ask the native side whether it owns it. Vertex and index data live natively: setters push
 * arrays or single values across, and the bulk getters first ask for the count, allocate a managed
 * array of that size, then copy from the native buffer pointer. Vertices can be added whole or by
 * position, texture coordinate and packed 32-bit colour, with overloads choosing which fields are
 * supplied.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	public sealed class CanvasMesh : CanvasElement {
		
		public CanvasMesh() {
			// HandleRef pairs the native pointer with this wrapper so the garbage collector keeps
			// the wrapper alive for the length of each native call that receives it; every
			// constructor that creates a new native mesh sets owner to true.
			self = new HandleRef(this, tsCanvasMesh_new());
			owner = true;
		}
		
		public CanvasMesh(Canvas canvas) {
			self = new HandleRef(this, tsCanvasMesh_new_C(canvas.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// The mode argument is forwarded unchanged as the CanvasElement.Mode value expected by the
		/// native constructor.
		/// </summary>
		public CanvasMesh(Canvas canvas, CanvasElement.Mode mode) {
			self = new HandleRef(this, tsCanvasMesh_new_CCEM(canvas.getSelf(), mode));
			owner = true;
		}
		
		/// <summary>
		/// Asks the native side to produce a copy from the other wrapper's pointer and takes
		/// ownership of the result, so the new wrapper does not share the managed instance of the
		/// source.
		/// </summary>
		public CanvasMesh(CanvasMesh ptr) {
			self = new HandleRef(this, tsCanvasMesh_copyPtr(ptr.getSelf()));
			owner = true;
		}
		
		/// <summary>
		/// Adopts a raw pointer as is; ownership is not assumed but queried from the native object,
		/// so wrapping a borrowed pointer leaves owner false when the native side reports it is not
		/// the owner.
		/// </summary>
		public CanvasMesh(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsCanvasMesh_isOwnerPtr(self);
		}
		
		/// <summary>
		/// Converts a generic element to a mesh through the native cast entry point; the returned
		/// pointer is wrapped directly.
		/// </summary>
		public CanvasMesh(CanvasElement ptr) {
			self = new HandleRef(this, tsCanvasMesh_castCanvasElementPtr(ptr.getSelf()));
		}
		
		/// <summary>
		/// Goes the other way from the cast constructor, asking the native side for the base
		/// element pointer and wrapping it in a new CanvasElement.
		/// </summary>
		public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasMesh_baseCanvasElementPtr(self)); }
		
		/// <summary>
		/// The plain string overload is marshalled as a null-terminated ANSI string by the LPStr
		/// attribute on the import.
		/// </summary>
		public void setTextureName(string name) { tsCanvasMesh_setTextureName_s(self, name); }
		/// <summary>
		/// This overload takes the library's own String wrapper and passes its native handle
		/// instead of marshalling text.
		/// </summary>
		public void setTextureName(String name) { tsCanvasMesh_setTextureName_cS(self, name.getSelf()); }
		/// <summary>
		/// The native getter returns a raw character pointer, which Base.getString turns into a
		/// managed string.
		/// </summary>
		public string getTextureName() { return Base.getString(tsCanvasMesh_getTextureName(self)); }
		
		/// <summary>
		/// The style is passed by readonly reference, so a large struct is not copied into the call
		/// on the managed side.
		/// </summary>
		public void setGradientStyle(in GradientStyle style) { tsCanvasMesh_setGradientStyle(self, style); }
		/// <summary>
		/// Both gradient getters return the struct by value; they differ only in which native entry
		/// point they call.
		/// </summary>
		public GradientStyle getGradientStyleConst() { return tsCanvasMesh_getGradientStyleConst(self); }
		public GradientStyle getGradientStyle() { return tsCanvasMesh_getGradientStyle_c(self); }
		
		public void clearVertices() { tsCanvasMesh_clearVertices(self); }
		public void setNumVertices(uint num_vertices) { tsCanvasMesh_setNumVertices(self, num_vertices); }
		public void reserveVertices(uint num_vertices) { tsCanvasMesh_reserveVertices(self, num_vertices); }
		public uint getNumVertices() { return tsCanvasMesh_getNumVertices(self); }
		/// <summary>
		/// The native side receives the array and its length as a separate uint; a null array
		/// throws here on Length before any native call is made.
		/// </summary>
		public void setVertices(CanvasVertex[] vertices) { tsCanvasMesh_setVertices(self, vertices, (uint)vertices.Length); }
		public void addVertices(CanvasVertex[] vertices) { tsCanvasMesh_addVertices(self, vertices, (uint)vertices.Length); }
		/// <summary>
		/// Sizes the result from getNumVertices, then has Base.setData fill it from the native
		/// vertex buffer using the marshalled size of one CanvasVertex; for a mesh of 3 vertices a
		/// 3-element array is returned, and for an empty mesh the array has length 0.
		/// </summary>
		public CanvasVertex[] getVertices() { CanvasVertex[] ret = new CanvasVertex[getNumVertices()]; Base.setData(ref ret, tsCanvasMesh_getVertices_c(self), Marshal.SizeOf<CanvasVertex>()); return ret; }
		
		public void setVertex(uint index, in CanvasVertex vertex) { tsCanvasMesh_setVertex(self, index, vertex); }
		/// <summary>
		/// Returns a copy of the vertex struct; changing it does not affect the mesh until it is
		/// written back with setVertex.
		/// </summary>
		public CanvasVertex getVertex(uint index) { return tsCanvasMesh_getVertex_cu(self, index); }
		
		public void setVertexPosition(uint index, in Vector3f position) { tsCanvasMesh_setVertexPosition_ucV3(self, index, position); }
		/// <summary>
		/// The z coordinate defaults to 0, so a 2D caller can write setVertexPosition(i, x, y).
		/// </summary>
		public void setVertexPosition(uint index, float x, float y, float z = 0.0f) { tsCanvasMesh_setVertexPosition_ufff(self, index, x, y, z); }
		public Vector3f getVertexPosition(uint index) { return tsCanvasMesh_getVertexPosition(self, index); }
		
		public void setVertexTexCoord(uint index, in Vector2f texcoord) { tsCanvasMesh_setVertexTexCoord_ucV2(self, index, texcoord); }
		public void setVertexTexCoord(uint index, float s, float t) { tsCanvasMesh_setVertexTexCoord_uff(self, index, s, t); }
		public Vector2f getVertexTexCoord(uint index) { return tsCanvasMesh_getVertexTexCoord(self, index); }
		
		public void setVertexColor(uint index, in Color color) { tsCanvasMesh_setVertexColor_ucC(self, index, color); }
		/// <summary>
		/// The colour is a packed 32-bit value, the same form that getVertexColor returns and the
		/// addVertex overloads accept.
		/// </summary>
		public void setVertexColor(uint index, uint color) { tsCanvasMesh_setVertexColor_uu(self, index, color); }
		public uint getVertexColor(uint index) { return tsCanvasMesh_getVertexColor(self, index); }
		
		/// <summary>
		/// Each addVertex overload returns the uint produced by the native call; the overloads
		/// differ only in which of position, texture coordinate and colour the caller supplies.
		/// </summary>
		public UInt32 addVertex(in Vector3f position) { return tsCanvasMesh_addVertex_cV3(self, position); }
		public UInt32 addVertex(in Vector3f position, UInt32 color) { return tsCanvasMesh_addVertex_cV3u(self, position, color); }
		public UInt32 addVertex(in Vector3f position, in Vector2f texcoord) { return tsCanvasMesh_addVertex_cV3cV2(self, position, texcoord); }
		public UInt32 addVertex(in Vector3f position, in Vector2f texcoord, UInt32 color) { return tsCanvasMesh_addVertex_cV3cV2u(self, position, texcoord, color); }
		/// <summary>
		/// Colour defaults to 0xffffffff, a value with every bit set, when the caller omits it.
		/// </summary>
		public UInt32 addVertex(float x, float y, float z, float s, float t, UInt32 color = 0xffffffff) { return tsCanvasMesh_addVertex_fffffu(self, x, y, z, s, t, color); }
		public UInt32 addVertex(float x, float y, float z, UInt32 color = 0xffffffff) { return tsCanvasMesh_addVertex_fffu(self, x, y, z, color); }
		/// <summary>
		/// With only x and y, the native ffu entry point is called and no z or texture coordinate
		/// is passed.
		/// </summary>
		public UInt32 addVertex(float x, float y, UInt32 color = 0xffffffff) { return tsCanvasMesh_addVertex_ffu(self, x, y, color); }
		
		public void clearIndices() { tsCanvasMesh_clearIndices(self); }
		public void setNumIndices(uint num_indices) { tsCanvasMesh_setNumIndices(self, num_indices); }
		public void reserveIndices(uint num_indices) { tsCanvasMesh_reserveIndices(self, num_indices); }
		public uint getNumIndices() { return tsCanvasMesh_getNumIndices(self); }
		/// <summary>
		/// The count is passed separately from the array and is not checked against indices.Length
		/// here, so the caller must keep num_indices within the array.
		/// </summary>
		public void setIndices(UInt32[] indices, uint num_indices) { tsCanvasMesh_setIndices(self, indices, num_indices); }
		public void addIndices(UInt32[] indices, uint num_indices) { tsCanvasMesh_addIndices_upu(self, indices, num_indices); }
		/// <summary>
		/// Mirrors getVertices: the result is sized from getNumIndices and filled from the native
		/// index buffer using a 4-byte element size.
		/// </summary>
		public UInt32[] getIndices() { UInt32[] ret = new UInt32[getNumIndices()]; Base.setData(ref ret, tsCanvasMesh_getIndices_c(self), sizeof(UInt32)); return ret; }
		
		public void setIndex(uint index, uint value) { tsCanvasMesh_setIndex(self, index, value); }
		public uint getIndex(uint index) { return tsCanvasMesh_getIndex(self, index); }
		
		/// <summary>
		/// The two, three and four argument overloads append several indices in one native call,
		/// which suits lines, triangles and quads respectively.
		/// </summary>
		public void addIndex(uint i0) { tsCanvasMesh_addIndex(self, i0); }
		public void addIndices(uint i0, uint i1) { tsCanvasMesh_addIndices_uu(self, i0, i1); }
		public void addIndices(uint i0, uint i1, uint i2) { tsCanvasMesh_addIndices_uuu(self, i0, i1, i2); }
		public void addIndices(uint i0, uint i1, uint i2, uint i3) { tsCanvasMesh_addIndices_uuuu(self, i0, i1, i2, i3); }
		
		public void setRect(in Rect rect) { tsCanvasMesh_setRect(self, rect); }
		
		/// <summary>
		/// Reports the native validity, ownership, const flag and count alongside the native
		/// internal pointer and this wrapper's handle, formatted as hex with at least 8 digits, so
		/// a handle of 0x1A2B prints as 0x00001a2b; the first Owner comes from the native query and
		/// the last from the managed field.
		/// </summary>
		public override string ToString() { return "Ixtevio.CanvasMesh: Valid: " + tsCanvasMesh_isValidPtr(self) + "; Owner: " + tsCanvasMesh_isOwnerPtr(self) + "; Const: " + tsCanvasMesh_isConstPtr(self) + "; Count: " + tsCanvasMesh_getCountPtr(self) + "; Internal: 0x" + tsCanvasMesh_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
		
		/// <summary>
		/// Lets a mesh be tested in an if statement: a null reference yields false without touching
		/// native code because &amp;&amp; short-circuits, otherwise the result is the native
		/// validity check.
		/// </summary>
		public static implicit operator bool(CanvasMesh ptr) { return ptr != null && tsCanvasMesh_isValidPtr(ptr.getSelf()); }
		
		#region PINVOKE
		
		/// <summary>
		/// Each import binds one exported C function of the same name in IxtevioC_x64.dll; all of
		/// them take the mesh as a HandleRef so the wrapper stays reachable during the call.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_new")]
		static extern IntPtr tsCanvasMesh_new();
		
		/// <summary>
		/// The canvas is passed as its HandleRef so the native constructor receives the canvas
		/// pointer.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_new_C")]
		static extern IntPtr tsCanvasMesh_new_C(HandleRef canvas);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_new_CCEM")]
		static extern IntPtr tsCanvasMesh_new_CCEM(HandleRef canvas, Mode mode);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_delete")]
		static extern void tsCanvasMesh_delete(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_equalPtr")]
		static extern bool tsCanvasMesh_equalPtr(HandleRef self, HandleRef ptr);
		
		/// <summary>
		/// Returns a new native pointer that the copy constructor takes ownership of.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_copyPtr")]
		static extern IntPtr tsCanvasMesh_copyPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_clonePtr")]
		static extern IntPtr tsCanvasMesh_clonePtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_clearPtr")]
		static extern void tsCanvasMesh_clearPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_destroyPtr")]
		static extern void tsCanvasMesh_destroyPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_acquirePtr")]
		static extern void tsCanvasMesh_acquirePtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_unacquirePtr")]
		static extern void tsCanvasMesh_unacquirePtr(HandleRef self);
		
		/// <summary>
		/// Used both by the implicit bool conversion and by ToString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_isValidPtr")]
		static extern bool tsCanvasMesh_isValidPtr(HandleRef self);
		
		/// <summary>
		/// Queried by the IntPtr constructor to decide the owner flag and reported again by
		/// ToString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_isOwnerPtr")]
		static extern bool tsCanvasMesh_isOwnerPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_isConstPtr")]
		static extern bool tsCanvasMesh_isConstPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getCountPtr")]
		static extern uint tsCanvasMesh_getCountPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getInternalPtr")]
		static extern IntPtr tsCanvasMesh_getInternalPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_equalCanvasElementPtr")]
		static extern bool tsCanvasMesh_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
		
		/// <summary>
		/// Returns the mesh pointer for a given element pointer; the result is wrapped by the
		/// CanvasElement constructor.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_castCanvasElementPtr")]
		static extern IntPtr tsCanvasMesh_castCanvasElementPtr(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_baseCanvasElementPtr")]
		static extern IntPtr tsCanvasMesh_baseCanvasElementPtr(HandleRef self);
		
		/// <summary>
		/// LPStr marshalling converts the managed string to a null-terminated ANSI buffer for the
		/// duration of the call.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setTextureName_s")]
		static extern void tsCanvasMesh_setTextureName_s(HandleRef self, [MarshalAs(UnmanagedType.LPStr)] string name);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setTextureName_cS")]
		static extern void tsCanvasMesh_setTextureName_cS(HandleRef self, HandleRef name);
		
		/// <summary>
		/// Returns a raw pointer to text owned on the native side, which getTextureName converts
		/// with Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getTextureName")]
		static extern IntPtr tsCanvasMesh_getTextureName(HandleRef self);
		
		/// <summary>
		/// The in modifier passes the style by reference to the native function.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setGradientStyle")]
		static extern void tsCanvasMesh_setGradientStyle(HandleRef self, in GradientStyle style);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getGradientStyleConst")]
		static extern GradientStyle tsCanvasMesh_getGradientStyleConst(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getGradientStyle_c")]
		static extern GradientStyle tsCanvasMesh_getGradientStyle_c(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_clearVertices")]
		static extern void tsCanvasMesh_clearVertices(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setNumVertices")]
		static extern void tsCanvasMesh_setNumVertices(HandleRef self, uint num_vertices);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_reserveVertices")]
		static extern void tsCanvasMesh_reserveVertices(HandleRef self, uint num_vertices);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getNumVertices")]
		static extern uint tsCanvasMesh_getNumVertices(HandleRef self);
		
		/// <summary>
		/// The vertex array is marshalled together with an explicit count taken from the array
		/// length by the managed wrapper.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertices")]
		static extern void tsCanvasMesh_setVertices(HandleRef self, CanvasVertex[] vertices, uint num_vertices);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertices")]
		static extern void tsCanvasMesh_addVertices(HandleRef self, CanvasVertex[] vertices, uint num_vertices);
		
		/// <summary>
		/// Returns a pointer into native vertex storage; getVertices reads getNumVertices elements
		/// from it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getVertices_c")]
		static extern IntPtr tsCanvasMesh_getVertices_c(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertex")]
		static extern void tsCanvasMesh_setVertex(HandleRef self, uint index, in CanvasVertex vertex);
		
		/// <summary>
		/// Returns the vertex struct by value across the native boundary.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getVertex_cu")]
		static extern CanvasVertex tsCanvasMesh_getVertex_cu(HandleRef self, uint index);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexPosition_ucV3")]
		static extern void tsCanvasMesh_setVertexPosition_ucV3(HandleRef self, uint index, in Vector3f position);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexPosition_ufff")]
		static extern void tsCanvasMesh_setVertexPosition_ufff(HandleRef self, uint index, float x, float y, float z);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getVertexPosition")]
		static extern Vector3f tsCanvasMesh_getVertexPosition(HandleRef self, uint index);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexTexCoord_ucV2")]
		static extern void tsCanvasMesh_setVertexTexCoord_ucV2(HandleRef self, uint index, in Vector2f texcoord);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexTexCoord_uff")]
		static extern void tsCanvasMesh_setVertexTexCoord_uff(HandleRef self, uint index, float s, float t);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getVertexTexCoord")]
		static extern Vector2f tsCanvasMesh_getVertexTexCoord(HandleRef self, uint index);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexColor_ucC")]
		static extern void tsCanvasMesh_setVertexColor_ucC(HandleRef self, uint index, in Color color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setVertexColor_uu")]
		static extern void tsCanvasMesh_setVertexColor_uu(HandleRef self, uint index, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getVertexColor")]
		static extern uint tsCanvasMesh_getVertexColor(HandleRef self, uint index);
		
		/// <summary>
		/// All addVertex imports return a uint, passed straight back to the managed caller.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_cV3")]
		static extern uint tsCanvasMesh_addVertex_cV3(HandleRef self, in Vector3f position);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_cV3u")]
		static extern uint tsCanvasMesh_addVertex_cV3u(HandleRef self, in Vector3f position, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_cV3cV2")]
		static extern uint tsCanvasMesh_addVertex_cV3cV2(HandleRef self, in Vector3f position, in Vector2f texcoord);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_cV3cV2u")]
		static extern uint tsCanvasMesh_addVertex_cV3cV2u(HandleRef self, in Vector3f position, in Vector2f texcoord, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_fffffu")]
		static extern uint tsCanvasMesh_addVertex_fffffu(HandleRef self, float x, float y, float z, float s, float t, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_fffu")]
		static extern uint tsCanvasMesh_addVertex_fffu(HandleRef self, float x, float y, float z, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addVertex_ffu")]
		static extern uint tsCanvasMesh_addVertex_ffu(HandleRef self, float x, float y, uint color);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_clearIndices")]
		static extern void tsCanvasMesh_clearIndices(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setNumIndices")]
		static extern void tsCanvasMesh_setNumIndices(HandleRef self, uint num_indices);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_reserveIndices")]
		static extern void tsCanvasMesh_reserveIndices(HandleRef self, uint num_indices);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getNumIndices")]
		static extern uint tsCanvasMesh_getNumIndices(HandleRef self);
		
		/// <summary>
		/// SizeParamIndex=2 names num_indices, the third parameter counting self, as the length of
		/// the index array, and each element is marshalled as a 4-byte unsigned integer.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setIndices")]
		static extern void tsCanvasMesh_setIndices(HandleRef self, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4, SizeParamIndex=2)] uint[] indices, uint num_indices);
		
		/// <summary>
		/// Uses the same array marshalling as setIndices for appending.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addIndices_upu")]
		static extern void tsCanvasMesh_addIndices_upu(HandleRef self, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4, SizeParamIndex=2)] uint[] indices, uint num_indices);
		
		/// <summary>
		/// Returns a pointer into native index storage; getIndices reads getNumIndices elements
		/// from it.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getIndices_c")]
		static extern IntPtr tsCanvasMesh_getIndices_c(HandleRef self);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setIndex")]
		static extern void tsCanvasMesh_setIndex(HandleRef self, uint index, uint value);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_getIndex")]
		static extern uint tsCanvasMesh_getIndex(HandleRef self, uint index);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addIndex")]
		static extern void tsCanvasMesh_addIndex(HandleRef self, uint i0);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addIndices_uu")]
		static extern void tsCanvasMesh_addIndices_uu(HandleRef self, uint i0, uint i1);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addIndices_uuu")]
		static extern void tsCanvasMesh_addIndices_uuu(HandleRef self, uint i0, uint i1, uint i2);
		
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_addIndices_uuuu")]
		static extern void tsCanvasMesh_addIndices_uuuu(HandleRef self, uint i0, uint i1, uint i2, uint i3);
		
		/// <summary>
		/// The rectangle is passed by readonly reference to the native setRect.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsCanvasMesh_setRect")]
		static extern void tsCanvasMesh_setRect(HandleRef self, in Rect rect);
		
		#endregion
	}
}
