/*
 * Wraps a native canvas shape from IxtevioC_arm64d.dll. Each public method passes the stored
 * handle and its arguments to a matching P/Invoke entry point and returns the native result
 * unchanged. Constructors get a native pointer by creating, copying, adopting or casting one, and
 * most of them record in owner whether this wrapper holds it. Geometry lives natively as a list of
 * 3D positions that can be replaced, appended, edited by index or copied back into a managed
 * array. Stroke, gradient, cubic mode, threshold and texture coordinates sit alongside it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	/// <summary>
	/// Sealed shape element; it converts to its base type through toCanvasElement and back through
	/// the constructor that takes a CanvasElement.
	/// </summary>
	public sealed class CanvasShape : CanvasElement {
		// external functions
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_new();
		/// <summary>
		/// Both canvas-taking creators receive the canvas's native handle from getSelf, so the
		/// canvas wrapper must already hold a native object.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_new_C(HandleRef canvas);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_new_Cb(HandleRef canvas, bool cubic);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_equalPtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// Used by the copy constructor to obtain a separate native pointer from an existing shape.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_isConstPtr(HandleRef self);
		/// <summary>
		/// The count and internal-pointer queries are read only by ToString for diagnostics.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasShape_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// castCanvasElementPtr turns a base element handle into a shape handle, and
		/// baseCanvasElementPtr goes the other way; both return raw pointers that a new wrapper
		/// then adopts.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_castCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_baseCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setCubic(HandleRef self, bool cubic);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_isCubic(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setThreshold(HandleRef self, float threshold);
		[DllImport("IxtevioC_arm64d.dll")] private static extern float tsCanvasShape_getThreshold(HandleRef self);
		/// <summary>
		/// Structs declared with in are passed by reference to the native setter.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setStrokeColor(HandleRef self, in Color color);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Color tsCanvasShape_getStrokeColor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setStrokeStyle(HandleRef self, in StrokeStyle style);
		[DllImport("IxtevioC_arm64d.dll")] private static extern StrokeStyle tsCanvasShape_getStrokeStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern StrokeStyle tsCanvasShape_getStrokeStyle_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setGradientStyle(HandleRef self, in GradientStyle style);
		[DllImport("IxtevioC_arm64d.dll")] private static extern GradientStyle tsCanvasShape_getGradientStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern GradientStyle tsCanvasShape_getGradientStyle_c(HandleRef self);
		/// <summary>
		/// With no CharSet given on DllImport, src is marshalled as an ANSI string; the bool result
		/// comes straight from the native call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasShape_createSVG(HandleRef self, string src, float scale);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_clearPositions(HandleRef self);
		/// <summary>
		/// setNumPositions changes the position count itself, while reservePositions below only
		/// takes a capacity.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setNumPositions(HandleRef self, uint num_positions);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_reservePositions(HandleRef self, uint num_positions);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasShape_getNumPositions(HandleRef self);
		/// <summary>
		/// The native side reads the array together with an explicit element count, which the
		/// managed wrappers take from positions.Length.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setPositions(HandleRef self, Vector3f[] positions, uint num_positions);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_addPositions(HandleRef self, Vector3f[] positions, uint num_positions);
		/// <summary>
		/// Returns a pointer into native position storage; getPositions sizes its array from
		/// getNumPositions and copies each element with a stride of
		/// Marshal.SizeOf&lt;Vector3f&gt;().
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern IntPtr tsCanvasShape_getPositions_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setPosition_ucV3(HandleRef self, uint index, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setPosition_ufff(HandleRef self, uint index, float x, float y, float z);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Vector3f tsCanvasShape_getPosition_cu(HandleRef self, uint index);
		/// <summary>
		/// Each addPosition overload returns the uint produced by the native side; the Vector2f
		/// form supplies no z value of its own.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasShape_addPosition_cV2(HandleRef self, in Vector2f position);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasShape_addPosition_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasShape_addPosition_fff(HandleRef self, float x, float y, float z);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setTexCoord_cR(HandleRef self, in Rect texcoord);
		/// <summary>
		/// The argument order is left, right, bottom, top, which differs from the common left, top,
		/// right, bottom order.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasShape_setTexCoord_ffff(HandleRef self, float left, float right, float bottom, float top);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Rect tsCanvasShape_getTexCoord(HandleRef self);

		// constructors
		public CanvasShape() {
			// A freshly created native shape is marked as owned by this wrapper.
			self = new HandleRef(this, tsCanvasShape_new());
			owner = true;
		}
		public CanvasShape(Canvas canvas) {
			// Binds the new shape to the given canvas through its handle.
			self = new HandleRef(this, tsCanvasShape_new_C(canvas.getSelf()));
			owner = true;
		}
		public CanvasShape(Canvas canvas, bool cubic) {
			// cubic is set at creation time here, so no later setCubic call is needed.
			self = new HandleRef(this, tsCanvasShape_new_Cb(canvas.getSelf(), cubic));
			owner = true;
		}
		public CanvasShape(CanvasShape ptr) {
			// Builds a new owned wrapper around the pointer that copyPtr returns, instead of
			// sharing ptr's handle.
			self = new HandleRef(this, tsCanvasShape_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public CanvasShape(IntPtr ptr) {
			// Adopts a raw pointer as it is, for example one returned by toCanvasElement's
			// counterpart or by another native call.
			self = new HandleRef(this, ptr);
			// Ownership is asked of the native object and not assumed, because an adopted pointer
			// may belong to someone else.
			owner = tsCanvasShape_isOwnerPtr(self);
		}
		public CanvasShape(CanvasElement ptr) {
			// Converts a base element by passing its handle through the native cast function.
			self = new HandleRef(this, tsCanvasShape_castCanvasElementPtr(ptr.getSelf()));
		}

		// cast to base type
		public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasShape_baseCanvasElementPtr(self)); }

		/// <summary>
		/// Turns the shape's cubic mode on or off in native state.
		/// </summary>
		public void setCubic(bool cubic) { tsCanvasShape_setCubic(self, cubic); }
		public bool isCubic() { return tsCanvasShape_isCubic(self); }
		/// <summary>
		/// The threshold is stored natively as a float without checks on the managed side.
		/// </summary>
		public void setThreshold(float threshold) { tsCanvasShape_setThreshold(self, threshold); }
		public float getThreshold() { return tsCanvasShape_getThreshold(self); }
		/// <summary>
		/// The stroke color is stored natively and can be read back with getStrokeColor.
		/// </summary>
		public void setStrokeColor(in Color color) { tsCanvasShape_setStrokeColor(self, in color); }
		public Color getStrokeColor() { return tsCanvasShape_getStrokeColor(self); }
		public void setStrokeStyle(in StrokeStyle style) { tsCanvasShape_setStrokeStyle(self, in style); }
		/// <summary>
		/// getStrokeStyleConst and getStrokeStyle call different native getters, but both return a
		/// StrokeStyle value to the caller.
		/// </summary>
		public StrokeStyle getStrokeStyleConst() { return tsCanvasShape_getStrokeStyleConst(self); }
		public StrokeStyle getStrokeStyle() { return tsCanvasShape_getStrokeStyle_c(self); }
		public void setGradientStyle(in GradientStyle style) { tsCanvasShape_setGradientStyle(self, in style); }
		/// <summary>
		/// Like the stroke-style pair, the two gradient getters map to the Const and _c native
		/// functions.
		/// </summary>
		public GradientStyle getGradientStyleConst() { return tsCanvasShape_getGradientStyleConst(self); }
		public GradientStyle getGradientStyle() { return tsCanvasShape_getGradientStyle_c(self); }
		/// <summary>
		/// scale defaults to 1.0f, so createSVG(src) sends a scale of 1.
		/// </summary>
		public bool createSVG(string src, float scale = 1.0f) { return tsCanvasShape_createSVG(self, src, scale); }

		// clear positions
		public void clearPositions() { tsCanvasShape_clearPositions(self); }

		// setting number of positions
		public void setNumPositions(uint num_positions) { tsCanvasShape_setNumPositions(self, num_positions); }

		// reserving memory for positions
		public void reservePositions(uint num_positions) { tsCanvasShape_reservePositions(self, num_positions); }

		// number of positions
		public uint getNumPositions() { return tsCanvasShape_getNumPositions(self); }

		// setting positions
		public void setPositions(Vector3f[] positions) { tsCanvasShape_setPositions(self, positions, (uint)positions.Length); }

		// adding positions
		public void addPositions(Vector3f[] positions) { tsCanvasShape_addPositions(self, positions, (uint)positions.Length); }

		// getting positions
		public Vector3f[] getPositions() { Vector3f[] ret = new Vector3f[getNumPositions()]; Base.setData(ref ret, tsCanvasShape_getPositions_c(self), Marshal.SizeOf<Vector3f>()); return ret; }

		// setting a point
		public void setPosition(uint index, in Vector3f position) { tsCanvasShape_setPosition_ucV3(self, index, in position); }
		/// <summary>
		/// z defaults to 0, so setPosition(3, 1.5f, 2f) sends index 3 with the point (1.5, 2, 0).
		/// </summary>
		public void setPosition(uint index, float x, float y, float z = 0.0f) { tsCanvasShape_setPosition_ufff(self, index, x, y, z); }

		// getting a point
		public Vector3f getPosition(uint index) { return tsCanvasShape_getPosition_cu(self, index); }

		// adding a point
		public uint addPosition(in Vector2f position) { return tsCanvasShape_addPosition_cV2(self, in position); }
		/// <summary>
		/// Forwards a full 3D point by reference.
		/// </summary>
		public uint addPosition(in Vector3f position) { return tsCanvasShape_addPosition_cV3(self, in position); }
		/// <summary>
		/// Works like the Vector3f overload but takes loose floats; addPosition(4f, 5f) adds the
		/// point (4, 5, 0).
		/// </summary>
		public uint addPosition(float x, float y, float z = 0.0f) { return tsCanvasShape_addPosition_fff(self, x, y, z); }

		// texCoord
		public void setTexCoord(in Rect texcoord) { tsCanvasShape_setTexCoord_cR(self, in texcoord); }
		/// <summary>
		/// The same rectangle as the Rect overload, given as four separate floats.
		/// </summary>
		public void setTexCoord(float left, float right, float bottom, float top) { tsCanvasShape_setTexCoord_ffff(self, left, right, bottom, top); }
		/// <summary>
		/// Returns the native texture-coordinate rectangle by value.
		/// </summary>
		public Rect getTexCoord() { return tsCanvasShape_getTexCoord(self); }

		// to string
		public override string ToString() { return "Ixtevio.CanvasShape: Valid: " + tsCanvasShape_isValidPtr(self).ToString() + "; Owner: " + tsCanvasShape_isOwnerPtr(self).ToString() + "; Const: " + tsCanvasShape_isConstPtr(self).ToString() + "; Count: " + tsCanvasShape_getCountPtr(self).ToString() + "; Internal: 0x" + tsCanvasShape_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }

		// check pointer
		public static implicit operator bool(CanvasShape ptr) { return ptr != null && tsCanvasShape_isValidPtr(ptr.getSelf()); }
	}
}
