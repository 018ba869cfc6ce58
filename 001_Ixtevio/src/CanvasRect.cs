/*
 * Wraps a native rectangle that lives on a canvas, so C# code can create it, change its radius,
 * size, position, texture and stroke or gradient styling, and read those values back. Each public
 * method hands the handle held in self to one DllImport entry point and returns the native result
 * as is; no values are cached on the managed side. The constructors are the only places that
 * assign self and owner, and they do it by creating, copying, adopting or casting a native object.
 * A CanvasRect can also be viewed as a CanvasElement, or tested for validity through its implicit
 * bool conversion.
 */
namespace Ixtevio
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed wrapper over a native canvas rectangle. Every member forwards to an export of
    /// IxtevioC_x64.dll through the HandleRef in self, so the process must be 64-bit and able to
    /// load that library.
    /// </summary>
    public sealed class CanvasRect : CanvasElement
    {
        /// <summary>
        /// Exports are looked up by name the first time each one is called, so a missing entry
        /// point in the library shows up as an EntryPointNotFoundException only when the member
        /// that uses it first runs.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_new();
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_new_C(HandleRef canvas);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_new_Cf(HandleRef canvas, float radius);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_new_CfcV2(HandleRef canvas, float radius, in Vector2f size);

        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasRect_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_unacquirePtr(HandleRef self);
        /// <summary>
        /// The bool results of these exports use default P/Invoke marshalling as a 4-byte BOOL, so
        /// the native side must return a 32-bit value in which zero means false.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasRect_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasRect_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasRect_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsCanvasRect_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasRect_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_castCanvasElementPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_baseCanvasElementPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setRadius(HandleRef self, float radius);
        [DllImport("IxtevioC_x64.dll")]
        private static extern float tsCanvasRect_getRadius(HandleRef self);
        /// <summary>
        /// CharSet.Ansi marshals the managed string as a null-terminated ANSI buffer, so characters
        /// that the system code page cannot represent are replaced before the native side sees
        /// them.
        /// </summary>
        [DllImport("IxtevioC_x64.dll", CharSet = CharSet.Ansi)]
        private static extern void tsCanvasRect_setTextureName_s(HandleRef self, string name);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setTextureName_cS(HandleRef self, HandleRef name);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasRect_getTextureName(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setStrokeColor(HandleRef self, in Color color);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Color tsCanvasRect_getStrokeColor(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setStrokeStyle(HandleRef self, in StrokeStyle style);
        [DllImport("IxtevioC_x64.dll")]
        private static extern StrokeStyle tsCanvasRect_getStrokeStyleConst(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern StrokeStyle tsCanvasRect_getStrokeStyle_c(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setGradientStyle(HandleRef self, in GradientStyle style);
        [DllImport("IxtevioC_x64.dll")]
        private static extern GradientStyle tsCanvasRect_getGradientStyleConst(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern GradientStyle tsCanvasRect_getGradientStyle_c(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setSize_cV2(HandleRef self, in Vector2f size);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setSize_ff(HandleRef self, float width, float height);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Vector2f tsCanvasRect_getSize(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern float tsCanvasRect_getWidth(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern float tsCanvasRect_getHeight(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setPosition_cV3(HandleRef self, in Vector3f position);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setPosition_fff(HandleRef self, float x, float y, float z);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Vector3f tsCanvasRect_getPosition(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setTexCoord_cR(HandleRef self, in Rect texcoord);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasRect_setTexCoord_ffff(HandleRef self, float left, float right, float bottom, float top);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Rect tsCanvasRect_getTexCoord(HandleRef self);

        public CanvasRect()
        {
            // Wrapping the pointer in a HandleRef tied to this keeps the wrapper reachable until
            // each native call that receives self has returned. owner is set to true because this
            // object created the native rectangle.
            self = new HandleRef(this, tsCanvasRect_new());
            owner = true;
        }
        public CanvasRect(Canvas canvas)
        {
            // A null canvas fails at canvas.getSelf() before any native object is created.
            self = new HandleRef(this, tsCanvasRect_new_C(canvas.getSelf()));
            owner = true;
        }
        public CanvasRect(Canvas canvas, float radius)
        {
            self = new HandleRef(this, tsCanvasRect_new_Cf(canvas.getSelf(), radius));
            owner = true;
        }
        public CanvasRect(Canvas canvas, float radius, in Vector2f size)
        {
            // The in modifier passes size by read-only reference, which matches the
            // const-reference style parameter of the native entry point.
            self = new HandleRef(this, tsCanvasRect_new_CfcV2(canvas.getSelf(), radius, in size));
            owner = true;
        }
        public CanvasRect(CanvasRect ptr)
        {
            // The new wrapper holds the pointer that tsCanvasRect_copyPtr returns for ptr's handle
            // and marks itself as owner. It does not share ptr's handle.
            self = new HandleRef(this, tsCanvasRect_copyPtr(ptr.getSelf()));
            owner = true;
        }
        public CanvasRect(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            // The raw pointer is adopted as is, and ownership is decided by the native object, not
            // assumed. For example, a pointer that the native side reports as not owned leaves
            // owner false.
            owner = tsCanvasRect_isOwnerPtr(self);
        }
        public CanvasRect(CanvasElement ptr)
        {
            // This constructor does not assign owner, so the wrapper keeps whatever value
            // CanvasElement gives that field. self holds the result of the native cast of ptr's
            // handle.
            self = new HandleRef(this, tsCanvasRect_castCanvasElementPtr(ptr.getSelf()));
        }
        public CanvasElement toCanvasElement()
        {
            // The result is a separate CanvasElement wrapper around the base pointer that the
            // native side reports, and is built through CanvasElement's IntPtr constructor.
            return new CanvasElement(tsCanvasRect_baseCanvasElementPtr(self));
        }

        public void setRadius(float radius)
        {
            tsCanvasRect_setRadius(self, radius);
        }
        public float getRadius()
        {
            return tsCanvasRect_getRadius(self);
        }
        public void setTextureName(string name)
        {
            tsCanvasRect_setTextureName_s(self, name);
        }
        /// <summary>
        /// Inside namespace Ixtevio, String resolves to Ixtevio.String, not System.String, because
        /// types of the enclosing namespace are found before the using System directive. For that
        /// reason this overload passes the native string handle rather than marshalling text.
        /// </summary>
        public void setTextureName(String name)
        {
            tsCanvasRect_setTextureName_cS(self, name.getSelf());
        }
        public string getTextureName()
        {
            // The export returns a native pointer, and Base.getString turns it into a managed
            // string.
            return Base.getString(tsCanvasRect_getTextureName(self));
        }
        public void setStrokeColor(in Color color)
        {
            tsCanvasRect_setStrokeColor(self, in color);
        }
        public Color getStrokeColor()
        {
            return tsCanvasRect_getStrokeColor(self);
        }
        public void setStrokeStyle(in StrokeStyle style)
        {
            tsCanvasRect_setStrokeStyle(self, in style);
        }
        public StrokeStyle getStrokeStyleConst()
        {
            return tsCanvasRect_getStrokeStyleConst(self);
        }
        public StrokeStyle getStrokeStyle()
        {
            return tsCanvasRect_getStrokeStyle_c(self);
        }
        public void setGradientStyle(in GradientStyle style)
        {
            tsCanvasRect_setGradientStyle(self, in style);
        }
        public GradientStyle getGradientStyleConst()
        {
            return tsCanvasRect_getGradientStyleConst(self);
        }
        public GradientStyle getGradientStyle()
        {
            return tsCanvasRect_getGradientStyle_c(self);
        }
        public void setSize(in Vector2f size)
        {
            tsCanvasRect_setSize_cV2(self, in size);
        }
        public void setSize(float width, float height)
        {
            tsCanvasRect_setSize_ff(self, width, height);
        }
        public Vector2f getSize()
        {
            return tsCanvasRect_getSize(self);
        }
        public float getWidth()
        {
            return tsCanvasRect_getWidth(self);
        }
        public float getHeight()
        {
            return tsCanvasRect_getHeight(self);
        }
        public void setPosition(in Vector3f position)
        {
            tsCanvasRect_setPosition_cV3(self, in position);
        }
        /// <summary>
        /// Because z defaults to 0, a two-argument call such as setPosition(10, 20) places the
        /// rectangle at (10, 20, 0).
        /// </summary>
        public void setPosition(float x, float y, float z = 0.0f)
        {
            tsCanvasRect_setPosition_fff(self, x, y, z);
        }
        public Vector3f getPosition()
        {
            return tsCanvasRect_getPosition(self);
        }
        public void setTexCoord(in Rect texcoord)
        {
            tsCanvasRect_setTexCoord_cR(self, in texcoord);
        }
        /// <summary>
        /// The order is left, right, bottom, top, not x, y, width, height. For example, the full
        /// texture is (0, 1, 0, 1) and its left half is (0, 0.5, 0, 1).
        /// </summary>
        public void setTexCoord(float left, float right, float bottom, float top)
        {
            tsCanvasRect_setTexCoord_ffff(self, left, right, bottom, top);
        }
        public Rect getTexCoord()
        {
            return tsCanvasRect_getTexCoord(self);
        }

        public override string ToString()
        {
            // Owner is printed twice. The first value comes from the native object and the last
            // from the managed owner field, so the two can differ, for example after the
            // CanvasElement constructor. The "x8" format pads pointers to at least eight hex
            // digits, and longer 64-bit addresses print in full.
            return "Ixtevio.CanvasRect:"
                    + " Valid: " + tsCanvasRect_isValidPtr(self).ToString()
                    + "; Owner: " + tsCanvasRect_isOwnerPtr(self).ToString()
                    + "; Const: " + tsCanvasRect_isConstPtr(self).ToString()
                    + "; Count: " + tsCanvasRect_getCountPtr(self).ToString()
                    + "; Internal: 0x" + tsCanvasRect_getInternalPtr(self).ToString("x8")
                    + "; Self: 0x" + self.Handle.ToString("x8")
                    + "; Owner: " + owner.ToString();
        }

        /// <summary>
        /// The null check comes first and short-circuits, so a null reference converts to false
        /// without calling into the library. Otherwise the native validity test decides the result.
        /// </summary>
        public static implicit operator bool(CanvasRect ptr)
        {
            return (ptr != null) && tsCanvasRect_isValidPtr(ptr.getSelf());
        }
    }
}
