using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public sealed class CanvasStrip : CanvasElement {

	/** \defgroup CanvasStrip
	 *  \ingroup CanvasElement
	 *  \brief Canvas strip class
	 *
	 *  @{
	 */
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_new")]
	private static extern IntPtr tsCanvasStrip_new();
	/// <summary>
	/// The suffix on the entry point names the native overload: C takes a canvas, and Cf takes a
	/// canvas and a float width.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_new_C")]
	private static extern IntPtr tsCanvasStrip_new_C(HandleRef canvas);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_new_Cf")]
	private static extern IntPtr tsCanvasStrip_new_Cf(HandleRef canvas, float width);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_delete")]
	private static extern void tsCanvasStrip_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_equalPtr")]
	private static extern bool tsCanvasStrip_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_copyPtr")]
	private static extern IntPtr tsCanvasStrip_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_clonePtr")]
	private static extern IntPtr tsCanvasStrip_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_clearPtr")]
	private static extern void tsCanvasStrip_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_destroyPtr")]
	private static extern void tsCanvasStrip_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_acquirePtr")]
	private static extern void tsCanvasStrip_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_unacquirePtr")]
	private static extern void tsCanvasStrip_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_isValidPtr")]
	private static extern bool tsCanvasStrip_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_isOwnerPtr")]
	private static extern bool tsCanvasStrip_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_isConstPtr")]
	private static extern bool tsCanvasStrip_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getCountPtr")]
	private static extern uint tsCanvasStrip_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getInternalPtr")]
	private static extern IntPtr tsCanvasStrip_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_equalCanvasElementPtr")]
	private static extern bool tsCanvasStrip_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_castCanvasElementPtr")]
	private static extern IntPtr tsCanvasStrip_castCanvasElementPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_baseCanvasElementPtr")]
	private static extern IntPtr tsCanvasStrip_baseCanvasElementPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setWidth")]
	private static extern void tsCanvasStrip_setWidth(HandleRef self, float width);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getWidth")]
	private static extern float tsCanvasStrip_getWidth(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setOffset")]
	private static extern void tsCanvasStrip_setOffset(HandleRef self, float offset);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getOffset")]
	private static extern float tsCanvasStrip_getOffset(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setStrokeColor")]
	private static extern void tsCanvasStrip_setStrokeColor(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getStrokeColor")]
	private static extern Color tsCanvasStrip_getStrokeColor(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setStrokeStyle")]
	private static extern void tsCanvasStrip_setStrokeStyle(HandleRef self, in StrokeStyle style);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getStrokeStyleConst")]
	private static extern StrokeStyle tsCanvasStrip_getStrokeStyleConst(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getStrokeStyle_c")]
	private static extern StrokeStyle tsCanvasStrip_getStrokeStyle_c(HandleRef self);
	/// <summary>
	/// In the entry points below, cV2 and cV3 stand for const Vector2f and Vector3f passed by
	/// reference, and a trailing f is the float threshold. Each managed overload has to be paired
	/// with the entry point whose suffix matches.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_createQuadratic_cV2cV2cV2f")]
	private static extern void tsCanvasStrip_createQuadratic_cV2cV2cV2f(HandleRef self, in Vector2f p0, in Vector2f p1, in Vector2f p2, float threshold);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_createQuadratic_cV3cV3cV3f")]
	private static extern void tsCanvasStrip_createQuadratic_cV3cV3cV3f(HandleRef self, in Vector3f p0, in Vector3f p1, in Vector3f p2, float threshold);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_createCubic_cV2cV2cV2cV2f")]
	private static extern void tsCanvasStrip_createCubic_cV2cV2cV2cV2f(HandleRef self, in Vector2f p0, in Vector2f p1, in Vector2f p2, in Vector2f p3, float threshold);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_createCubic_cV3cV3cV3cV3f")]
	private static extern void tsCanvasStrip_createCubic_cV3cV3cV3cV3f(HandleRef self, in Vector3f p0, in Vector3f p1, in Vector3f p2, in Vector3f p3, float threshold);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_clearPositions")]
	private static extern void tsCanvasStrip_clearPositions(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setNumPositions")]
	private static extern void tsCanvasStrip_setNumPositions(HandleRef self, uint num_positions);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_reservePositions")]
	private static extern void tsCanvasStrip_reservePositions(HandleRef self, uint num_positions);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getNumPositions")]
	private static extern uint tsCanvasStrip_getNumPositions(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setPositions")]
	private static extern void tsCanvasStrip_setPositions(HandleRef self, Vector3f[] positions, uint num_positions);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_addPositions")]
	private static extern void tsCanvasStrip_addPositions(HandleRef self, Vector3f[] positions, uint num_positions);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getPositions_c")]
	private static extern IntPtr tsCanvasStrip_getPositions_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setPosition_ucV3")]
	private static extern void tsCanvasStrip_setPosition_ucV3(HandleRef self, uint index, in Vector3f position);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_setPosition_ufff")]
	private static extern void tsCanvasStrip_setPosition_ufff(HandleRef self, uint index, float x, float y, float z);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_getPosition_cu")]
	private static extern Vector3f tsCanvasStrip_getPosition_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_addPosition_cV2")]
	private static extern uint tsCanvasStrip_addPosition_cV2(HandleRef self, in Vector2f position);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_addPosition_cV3")]
	private static extern uint tsCanvasStrip_addPosition_cV3(HandleRef self, in Vector3f position);
	[DllImport("IxtevioC_x64.dll", EntryPoint = "tsCanvasStrip_addPosition_fff")]
	private static extern uint tsCanvasStrip_addPosition_fff(HandleRef self, float x, float y, float z);

	/** \brief Default constructor
	 */
	public CanvasStrip() {
		// HandleRef ties the native pointer to this wrapper. That keeps the managed object
		// reachable while a native call that receives self is still running.
		self = new HandleRef(this, tsCanvasStrip_new());
		// Each constructor that creates a new native object marks it as owned, so the wrapper is
		// responsible for it afterwards.
		owner = true;
	}

	public CanvasStrip(Canvas canvas) {
		// canvas is dereferenced with no null check, so passing null throws before any native
		// object is created.
		self = new HandleRef(this, tsCanvasStrip_new_C(canvas.getSelf()));
		owner = true;
	}

	public CanvasStrip(Canvas canvas, float width) {
		// This is the same as the canvas constructor, with the strip width passed to the native
		// constructor instead of being set in a separate call.
		self = new HandleRef(this, tsCanvasStrip_new_Cf(canvas.getSelf(), width));
		owner = true;
	}

	/** \brief Copy constructor
	 *  \param ptr reference
	 */
	public CanvasStrip(CanvasStrip ptr) {
		// The copy goes through the native copyPtr entry point, and the new native object belongs
		// to this wrapper. Changing the copy later does not touch the handle held by ptr.
		self = new HandleRef(this, tsCanvasStrip_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/** \brief Pointer constructor
	 *  \param ptr internal pointer
	 */
	public CanvasStrip(IntPtr ptr) {
		// The pointer is wrapped as given. Ownership is not assumed; it is read back from the
		// native side on the next line.
		self = new HandleRef(this, ptr);
		// Owner is taken from the native object instead of being set to true, so wrapping a
		// pointer the caller does not own does not make this wrapper claim it.
		owner = tsCanvasStrip_isOwnerPtr(self);
	}

	/** \brief casting constructor
	 *  \param ptr reference
	 */
	public CanvasStrip(CanvasElement ptr) {
		// Unlike the other constructors, this one leaves owner at its default, so the wrapper is
		// not marked as owning the pointer returned by the cast.
		self = new HandleRef(this, tsCanvasStrip_castCanvasElementPtr(ptr.getSelf()));
	}

	/** \brief toCanvasElement method
	 *  \return base reference
	 */
	public CanvasElement toCanvasElement() {
		// The returned CanvasElement wraps the base pointer of the same native strip, so changes
		// made through it affect this strip as well.
		return new CanvasElement(tsCanvasStrip_baseCanvasElementPtr(self));
	}

	/** \brief setWidth() method
	 *  \param width strip width
	 */
	public void setWidth(float width) { tsCanvasStrip_setWidth(self, width); }

	/** \brief getWidth() method
	 *  \return strip width
	 */
	public float getWidth() { return tsCanvasStrip_getWidth(self); }

	/** \brief setOffset() method
	 *  \param offset color offset
	 */
	public void setOffset(float offset) { tsCanvasStrip_setOffset(self, offset); }

	/** \brief getOffset() method
	 *  \return color offset
	 */
	public float getOffset() { return tsCanvasStrip_getOffset(self); }

	/** \brief setStrokeColor() method
	 *  \param color stroke color
	 */
	public void setStrokeColor(in Color color) { tsCanvasStrip_setStrokeColor(self, in color); }

	/** \brief getStrokeColor() method
	 *  \return stroke color
	 */
	public Color getStrokeColor() { return tsCanvasStrip_getStrokeColor(self); }

	/** \brief setStrokeStyle() method
	 *  \param style stroke style
	 */
	public void setStrokeStyle(in StrokeStyle style) { tsCanvasStrip_setStrokeStyle(self, in style); }

	/** \brief getStrokeStyle() const method
	 *  \return stroke style
	 */
	public StrokeStyle getStrokeStyleConst() { return tsCanvasStrip_getStrokeStyleConst(self); }

	/// <summary>
	/// getStrokeStyle and getStrokeStyleConst reach different native entry points, getStrokeStyle_c
	/// and getStrokeStyleConst, even though both return a StrokeStyle by value.
	/// </summary>
	public StrokeStyle getStrokeStyle() { return tsCanvasStrip_getStrokeStyle_c(self); }

	/** \brief createQuadratic_p0p1p2_threshold() method
	 *  \param p0 quadratic curve start point
	 *  \param p1 quadratic curve control point
	 *  \param p2 quadratic curve end point
	 *  \param threshold curve error threshold
	 */
	public void createQuadratic(in Vector2f p0, in Vector2f p1, in Vector2f p2, float threshold = 1.0f) { tsCanvasStrip_createQuadratic_cV2cV2cV2f(self, in p0, in p1, in p2, threshold); }

	/** \brief createQuadratic_p0p1p2_threshold() method
	 *  \param p0 quadratic curve start point
	 *  \param p1 quadratic curve control point
	 *  \param p2 quadratic curve end point
	 *  \param threshold curve error threshold
	 */
	public void createQuadratic(in Vector3f p0, in Vector3f p1, in Vector3f p2, float threshold = 1.0f) { tsCanvasStrip_createQuadratic_cV3cV3cV3f(self, in p0, in p1, in p2, threshold); }

	/** \brief createCubic_p0p1p2p3_threshold() method
	 *  \param p0 cubic curve start point
	 *  \param p1 cubic curve first control point
	 *  \param p2 cubic curve second control point
	 *  \param p3 cubic curve end point
	 *  \param threshold curve error threshold
	 */
	public void createCubic(in Vector2f p0, in Vector2f p1, in Vector2f p2, in Vector2f p3, float threshold = 1.0f) { tsCanvasStrip_createCubic_cV2cV2cV2cV2f(self, in p0, in p1, in p2, in p3, threshold); }

	/** \brief createCubic_p0p1p2p3_threshold() method
	 *  \param p0 cubic curve start point
	 *  \param p1 cubic curve first control point
	 *  \param p2 cubic curve second control point
	 *  \param p3 cubic curve end point
	 *  \param threshold curve error threshold
	 */
	public void createCubic(in Vector3f p0, in Vector3f p1, in Vector3f p2, in Vector3f p3, float threshold = 1.0f) { tsCanvasStrip_createCubic_cV3cV3cV3cV3f(self, in p0, in p1, in p2, in p3, threshold); }

	/** \brief clearPositions() method
	 *
	 *  Removes all positions.
	 */
	public void clearPositions() { tsCanvasStrip_clearPositions(self); }

	/** \brief setNumPositions() method
	 *  \param num_positions new number of strip positions
	 *
	 *  Resizes strip positions.
	 */
	public void setNumPositions(uint num_positions) { tsCanvasStrip_setNumPositions(self, num_positions); }

	/** \brief reservePositions() method
	 *  \param num_positions number of preallocated strip positions
	 */
	public void reservePositions(uint num_positions) { tsCanvasStrip_reservePositions(self, num_positions); }

	/** \brief getNumPositions() method
	 *  \return number of strip positions
	 */
	public uint getNumPositions() { return tsCanvasStrip_getNumPositions(self); }

	/** \brief setPositions() method
	 *  \param positions array of shape positions
	 */
	public void setPositions(Vector3f[] positions) { tsCanvasStrip_setPositions(self, positions, (uint)positions.Length); }

	/** \brief addPositions() method
	 *  \param positions array of shape positions
	 */
	public void addPositions(Vector3f[] positions) { tsCanvasStrip_addPositions(self, positions, (uint)positions.Length); }

	/** \brief getPositions() method
	 *  \return positions of shape
	 */
	public Vector3f[] getPositions() {
		// The array is copied from the native positions. Writing to its
		// elements does not call setPosition, so use setPosition or setPositions to change the
		// strip.
		Vector3f[] positions = new Vector3f[tsCanvasStrip_getNumPositions(self)];
		Base.setData(ref positions, tsCanvasStrip_getPositions_c(self), Marshal.SizeOf<Vector3f>());
		return positions;
	}

	/** \brief setPosition_index_v() method
	 *  \param index position index
	 *  \param position position of geometrical shape
	 *
	 *  Sets previously added position in the geometrical shape.
	 */
	public void setPosition(uint index, in Vector3f position) { tsCanvasStrip_setPosition_ucV3(self, index, in position); }

	/** \brief setPosition_index_xyz() method
	 *  \param index position index
	 *  \param x position x coordinate
	 *  \param y position y coordinate
	 *  \param z position z coordinate
	 *
	 *  Set previously added position in the geometrical shape.
	 */
	public void setPosition(uint index, float x, float y, float z = 0.0f) { tsCanvasStrip_setPosition_ufff(self, index, x, y, z); }

	/** \brief getPosition() method
	 *  \param index position index
	 *  \return position of geometrical shape
	 */
	public Vector3f getPosition(uint index) { return tsCanvasStrip_getPosition_cu(self, index); }

	/** \brief addPosition_v() method
	 *  \param position position of geometrical shape
	 *
	 *  Adds specific position into the geometrical shape.
	 */
	public uint addPosition(in Vector2f position) { return tsCanvasStrip_addPosition_cV2(self, in position); }

	/** \brief addPosition_v() method
	 *  \param position position of geometrical shape
	 *
	 *  Adds specific position into the geometrical shape.
	 */
	public uint addPosition(in Vector3f position) { return tsCanvasStrip_addPosition_cV3(self, in position); }

	/** \brief addPosition_xyz() method
	 *  \param x position x coordinate
	 *  \param y position y coordinate
	 *  \param z position z coordinate
	 *
	 *  Adds specific position into the geometrical shape.
	 */
	public uint addPosition(float x, float y, float z = 0.0f) { return tsCanvasStrip_addPosition_fff(self, x, y, z); }

	/// <summary>
	/// Owner is printed twice. The first value is the native isOwnerPtr flag and the last is the
	/// managed owner field, and the two can differ, as in the casting constructor. "x8" pads to at
	/// least eight hex digits, and wider 64-bit values print in full, for example 0x1a2b3c4d5e.
	/// </summary>
	public override String ToString() { return "Ixtevio.CanvasStrip: Valid: " + tsCanvasStrip_isValidPtr(self) + "; Owner: " + tsCanvasStrip_isOwnerPtr(self) + "; Const: " + tsCanvasStrip_isConstPtr(self) + "; Count: " + tsCanvasStrip_getCountPtr(self) + "; Internal: 0x" + tsCanvasStrip_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	/// <summary>
	/// A null reference converts to false without calling native code. Otherwise the result depends
	/// on whether the native pointer is still valid, not only on the reference being non-null.
	/// </summary>
	public static implicit operator bool(CanvasStrip ptr) { return ptr != null && tsCanvasStrip_isValidPtr(ptr.getSelf()); }
	/*!
	 *  @}
	 */

} };
