/*
 * Wraps a native canvas strip object from the IxtevioC library. Every public method forwards its
 * arguments through P/Invoke to a matching tsCanvasStrip_ entry point, with the inherited self
 * handle as the first argument. Constructors create, copy, adopt or cast a native object and set
 * the inherited owner flag for it. The wrapper stores no width, offset, style or position data
 * itself, so each getter reads through native code again. A constructor must fill self before any
 * other member is used, and the implicit bool conversion reports false for a null wrapper before
 * checking native validity.
 */
namespace Ixtevio {

//****************************************************************************\
/*
 * CanvasStrip class
 */
//****************************************************************************\
public sealed class CanvasStrip : CanvasElement {

    /// <summary>
    /// Every import binds to one exported symbol in the same library. The suffix after the last
    /// underscore matches the C# parameter list, for example _cV3cV3cV3f for three Vector3f and a
    /// float, so each overload reaches its own native function. Each HandleRef keeps its managed
    /// wrapper reachable by the garbage collector until the call returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_new();
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_new_C(System.Runtime.InteropServices.HandleRef canvas);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_new_Cf(System.Runtime.InteropServices.HandleRef canvas, float width);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_delete(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasStrip_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_copyPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_clonePtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_clearPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_destroyPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_acquirePtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasStrip_isValidPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasStrip_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasStrip_isConstPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasStrip_getCountPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern bool tsCanvasStrip_equalCanvasElementPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_castCanvasElementPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_baseCanvasElementPtr(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setWidth(System.Runtime.InteropServices.HandleRef self, float width);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern float tsCanvasStrip_getWidth(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setOffset(System.Runtime.InteropServices.HandleRef self, float offset);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern float tsCanvasStrip_getOffset(System.Runtime.InteropServices.HandleRef self);
    /// <summary>
    /// Parameters marked in, such as this Color, are marshaled by reference, so the native function
    /// receives a pointer to the caller's value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setStrokeColor(System.Runtime.InteropServices.HandleRef self, in Color color);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Color tsCanvasStrip_getStrokeColor(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setStrokeStyle(System.Runtime.InteropServices.HandleRef self, in StrokeStyle style);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern StrokeStyle tsCanvasStrip_getStrokeStyleConst(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern StrokeStyle tsCanvasStrip_getStrokeStyle_c(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_createQuadratic_cV2cV2cV2f(System.Runtime.InteropServices.HandleRef self, in Vector2f p0, in Vector2f p1, in Vector2f p2, float threshold);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_createQuadratic_cV3cV3cV3f(System.Runtime.InteropServices.HandleRef self, in Vector3f p0, in Vector3f p1, in Vector3f p2, float threshold);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_createCubic_cV2cV2cV2cV2f(System.Runtime.InteropServices.HandleRef self, in Vector2f p0, in Vector2f p1, in Vector2f p2, in Vector2f p3, float threshold);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_createCubic_cV3cV3cV3cV3f(System.Runtime.InteropServices.HandleRef self, in Vector3f p0, in Vector3f p1, in Vector3f p2, in Vector3f p3, float threshold);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_clearPositions(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setNumPositions(System.Runtime.InteropServices.HandleRef self, uint num_positions);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_reservePositions(System.Runtime.InteropServices.HandleRef self, uint num_positions);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasStrip_getNumPositions(System.Runtime.InteropServices.HandleRef self);
    /// <summary>
    /// The native side gets only a pointer to the array elements, so the element count travels as a
    /// separate argument that the managed callers fill from Length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setPositions(System.Runtime.InteropServices.HandleRef self, Vector3f[] positions, uint num_positions);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_addPositions(System.Runtime.InteropServices.HandleRef self, Vector3f[] positions, uint num_positions);
    /// <summary>
    /// Returns a raw pointer into native storage, not an array. getPositions copies from this
    /// pointer into a managed array.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern System.IntPtr tsCanvasStrip_getPositions_c(System.Runtime.InteropServices.HandleRef self);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setPosition_ucV3(System.Runtime.InteropServices.HandleRef self, uint index, in Vector3f position);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern void tsCanvasStrip_setPosition_ufff(System.Runtime.InteropServices.HandleRef self, uint index, float x, float y, float z);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern Vector3f tsCanvasStrip_getPosition_cu(System.Runtime.InteropServices.HandleRef self, uint index);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasStrip_addPosition_cV2(System.Runtime.InteropServices.HandleRef self, in Vector2f position);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasStrip_addPosition_cV3(System.Runtime.InteropServices.HandleRef self, in Vector3f position);
    [System.Runtime.InteropServices.DllImport("IxtevioC_arm64d.dll")] private static extern uint tsCanvasStrip_addPosition_fff(System.Runtime.InteropServices.HandleRef self, float x, float y, float z);

//****************************************************************************\
/* Basic functions
\****************************************************************************/

    //
    // Constructor / Destructor
    //
    public CanvasStrip() {
        // Each constructor that creates or copies a native object sets owner to true. Only the
        // IntPtr constructor asks native code, and the cast constructor leaves owner alone.
        self = new System.Runtime.InteropServices.HandleRef(this, tsCanvasStrip_new());
        owner = true;
    }
    public CanvasStrip(Ixtevio.Canvas canvas) {
        // A null canvas fails at canvas.getSelf() before any native call is made.
        self = new System.Runtime.InteropServices.HandleRef(this, tsCanvasStrip_new_C(canvas.getSelf()));
        owner = true;
    }
    public CanvasStrip(Ixtevio.Canvas canvas, float width) {
        // width is passed through without a managed range check.
        self = new System.Runtime.InteropServices.HandleRef(this, tsCanvasStrip_new_Cf(canvas.getSelf(), width));
        owner = true;
    }

    //
    // Copy constructor
    //
    public CanvasStrip(CanvasStrip ptr) {
        // The new wrapper gets its own handle from copyPtr and claims ownership of it. The managed
        // code leaves the source ptr untouched.
        self = new System.Runtime.InteropServices.HandleRef(this, tsCanvasStrip_copyPtr(ptr.getSelf()));
        owner = true;
    }

    //
    // Assign constructor
    //
    public CanvasStrip(System.IntPtr ptr) {
        // Adopts a pointer made elsewhere as it stands. self must be assigned first because the
        // ownership query below takes the HandleRef.
        self = new System.Runtime.InteropServices.HandleRef(this, ptr);
        // Ownership is read back from native code rather than assumed, so owner matches whatever
        // tsCanvasStrip_isOwnerPtr reports for this pointer.
        owner = tsCanvasStrip_isOwnerPtr(self);
    }

    //
    // Cast constructor
    //
    public CanvasStrip(CanvasElement ptr) {
        // Unlike the other constructors, this one never assigns owner, so the flag keeps whatever
        // value it held before the body ran. A null ptr fails at ptr.getSelf().
        self = new System.Runtime.InteropServices.HandleRef(this, tsCanvasStrip_castCanvasElementPtr(ptr.getSelf()));
    }

    //
    // Manipulace
    //
    public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasStrip_baseCanvasElementPtr(self)); }

    //
    // Width functions
    //
    public void setWidth(float width) {
        // The value goes to native code unchanged, and getWidth reads it back through a separate
        // native call.
        tsCanvasStrip_setWidth(self, width);
    }
    public float getWidth() {
        return tsCanvasStrip_getWidth(self);
    }

    public void setOffset(float offset) {
        // Offset, like width, has no managed check or cached copy.
        tsCanvasStrip_setOffset(self, offset);
    }
    public float getOffset() {
        return tsCanvasStrip_getOffset(self);
    }

    //
    // Style functions
    //
    public void setStrokeColor(in Color color) {
        // color is passed by reference, because the import declares it with in.
        tsCanvasStrip_setStrokeColor(self, color);
    }
    public Color getStrokeColor() {
        return tsCanvasStrip_getStrokeColor(self);
    }

    public void setStrokeStyle(in StrokeStyle style) {
        // style is passed by reference, the same way as setStrokeColor passes its color.
        tsCanvasStrip_setStrokeStyle(self, style);
    }
    public StrokeStyle getStrokeStyleConst() {
        // The two getters call different native entry points, getStrokeStyleConst and
        // getStrokeStyle_c, and each returns whatever its counterpart yields.
        return tsCanvasStrip_getStrokeStyleConst(self);
    }
    public StrokeStyle getStrokeStyle() {
        return tsCanvasStrip_getStrokeStyle_c(self);
    }

    //
    // Positions functions
    //
    public void createQuadratic(in Vector2f p0, in Vector2f p1, in Vector2f p2, float threshold = 1.0f) {
        // threshold defaults to 1.0f when omitted and is forwarded unchanged, as in the other
        // three create overloads. This overload sends 2D control points.
        tsCanvasStrip_createQuadratic_cV2cV2cV2f(self, p0, p1, p2, threshold);
    }
    public void createQuadratic(in Vector3f p0, in Vector3f p1, in Vector3f p2, float threshold = 1.0f) {
        // Same as the 2D form, but the three control points carry a z component.
        tsCanvasStrip_createQuadratic_cV3cV3cV3f(self, p0, p1, p2, threshold);
    }

    public void createCubic(in Vector2f p0, in Vector2f p1, in Vector2f p2, in Vector2f p3, float threshold = 1.0f) {
        // A cubic takes four control points, p0 through p3, instead of three.
        tsCanvasStrip_createCubic_cV2cV2cV2cV2f(self, p0, p1, p2, p3, threshold);
    }
    public void createCubic(in Vector3f p0, in Vector3f p1, in Vector3f p2, in Vector3f p3, float threshold = 1.0f) {
        // This is the 3D form of createCubic, and its threshold also defaults to 1.0f.
        tsCanvasStrip_createCubic_cV3cV3cV3cV3f(self, p0, p1, p2, p3, threshold);
    }

    public void clearPositions() {
        tsCanvasStrip_clearPositions(self);
    }
    public void setNumPositions(uint num_positions) {
        // num_positions goes to native code as a uint, and any clamping is done on the native
        // side.
        tsCanvasStrip_setNumPositions(self, num_positions);
    }
    public void reservePositions(uint num_positions) {
        tsCanvasStrip_reservePositions(self, num_positions);
    }
    public uint getNumPositions() {
        // getPositions uses this count to size its array. The count and the data pointer come from
        // two separate native calls.
        return tsCanvasStrip_getNumPositions(self);
    }

    public void setPositions(Vector3f[] positions) {
        // positions.Length is cast to uint and sent as the count. A null array throws
        // NullReferenceException at Length before any native call, and an empty array sends a
        // count of 0.
        tsCanvasStrip_setPositions(self, positions, (uint)positions.Length);
    }
    public void addPositions(Vector3f[] positions) {
        // Same marshaling as setPositions, but the call goes to the add entry point.
        tsCanvasStrip_addPositions(self, positions, (uint)positions.Length);
    }
    public Vector3f[] getPositions() {
        // The array is sized from the current native count. With 5 positions the array has 5
        // elements, and with 0 positions it is empty.
        Vector3f[] ret = new Vector3f[getNumPositions()];
        // Base.setData gets the native pointer and the unmanaged byte size of one Vector3f, which
        // Marshal.SizeOf computes from the struct's marshaled layout.
        Base.setData(ref ret, tsCanvasStrip_getPositions_c(self), System.Runtime.InteropServices.Marshal.SizeOf<Vector3f>());
        return ret;
    }

    public void setPosition(uint index, in Vector3f position) {
        // index reaches native code without a managed bounds check.
        tsCanvasStrip_setPosition_ucV3(self, index, position);
    }

    public void setPosition(uint index, float x, float y, float z = 0.0f) {
        // z defaults to 0.0f. For example, setPosition(2, 1.5f, 3f) sends index 2 with x 1.5, y 3
        // and z 0.
        tsCanvasStrip_setPosition_ufff(self, index, x, y, z);
    }

    public Vector3f getPosition(uint index) {
        // index is passed through unchecked, and the Vector3f comes back by value from native
        // code.
        return tsCanvasStrip_getPosition_cu(self, index);
    }

    public uint addPosition(in Vector2f position) {
        // The Vector2f is sent as it is, with no managed conversion to 3D. The returned uint is
        // whatever native code reports.
        return tsCanvasStrip_addPosition_cV2(self, position);
    }
    public uint addPosition(in Vector3f position) {
        // Same as the 2D overload, but this one carries an explicit z.
        return tsCanvasStrip_addPosition_cV3(self, position);
    }

    public uint addPosition(float x, float y, float z = 0.0f) {
        // z defaults to 0.0f, so addPosition(x, y) sends z 0 to native code.
        return tsCanvasStrip_addPosition_fff(self, x, y, z);
    }

//****************************************************************************\
/* C# object
\****************************************************************************/

    // Convert to string
    public override string ToString() {
        // Builds a diagnostic string. The first Owner comes from native isOwnerPtr and the second
        // from the managed owner field, so the two can be compared. The x8 format sets a minimum
        // of eight hex digits, so wider pointers print in full.
        return "Ixtevio.CanvasStrip: Valid: " + tsCanvasStrip_isValidPtr(self).ToString() + "; Owner: " + tsCanvasStrip_isOwnerPtr(self).ToString() + "; Const: " + tsCanvasStrip_isConstPtr(self).ToString() + "; Count: " + tsCanvasStrip_getCountPtr(self).ToString() + "; Internal: 0x" + tsCanvasStrip_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
    }

    // Convert to boolean
    public static implicit operator bool(CanvasStrip ptr) { return ptr != null && tsCanvasStrip_isValidPtr(ptr.getSelf()); }
}

//****************************************************************************\

}
