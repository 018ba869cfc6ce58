/*
 * Wraps a native triangle drawn on a canvas, whose three corners are addressed by index 0, 1 and
 * 2, so C# code can place each corner, set a radius and control stroke and gradient styling. Each
 * public method forwards self to the matching export in IxtevioC_x64.dll and returns its result
 * unchanged. self and owner are assigned only by the constructors and are read by every other
 * member, while the triangle's geometry and styling stay in native memory. Corners can be set one
 * at a time, by vector or by coordinates, or all together in one call.
 */
namespace Ixtevio
{
    using System;
    using System.Runtime.InteropServices;

    public sealed class CanvasTriangle : CanvasElement
    {
        /// <summary>
        /// Every native function is bound from IxtevioC_x64.dll by exact export name, so this
        /// wrapper loads only in a 64-bit process that can find that library.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_new();
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_new_C(HandleRef canvas);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_new_Cf(HandleRef canvas, float radius);

        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_delete(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasTriangle_equalPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_copyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_clonePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_clearPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_destroyPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_acquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_unacquirePtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasTriangle_isValidPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasTriangle_isOwnerPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasTriangle_isConstPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern uint tsCanvasTriangle_getCountPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_getInternalPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern bool tsCanvasTriangle_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_castCanvasElementPtr(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern IntPtr tsCanvasTriangle_baseCanvasElementPtr(HandleRef self);

        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setRadius(HandleRef self, float radius);
        [DllImport("IxtevioC_x64.dll")]
        private static extern float tsCanvasTriangle_getRadius(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setStrokeColor(HandleRef self, in Color color);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Color tsCanvasTriangle_getStrokeColor(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setStrokeStyle(HandleRef self, in StrokeStyle style);
        [DllImport("IxtevioC_x64.dll")]
        private static extern StrokeStyle tsCanvasTriangle_getStrokeStyleConst(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern StrokeStyle tsCanvasTriangle_getStrokeStyle_c(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setGradientStyle(HandleRef self, in GradientStyle style);
        [DllImport("IxtevioC_x64.dll")]
        private static extern GradientStyle tsCanvasTriangle_getGradientStyleConst(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern GradientStyle tsCanvasTriangle_getGradientStyle_c(HandleRef self);
        /// <summary>
        /// Positions are stored per corner, so each index has its own setter and getter. Setting
        /// corner 1 leaves corners 0 and 2 as they were.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition0_cV3(HandleRef self, in Vector3f position);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition1_cV3(HandleRef self, in Vector3f position);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition2_cV3(HandleRef self, in Vector3f position);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition0_fff(HandleRef self, float x, float y, float z);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition1_fff(HandleRef self, float x, float y, float z);
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition2_fff(HandleRef self, float x, float y, float z);
        /// <summary>
        /// This export takes all three corners in one call, in the order corner 0, corner 1, corner
        /// 2.
        /// </summary>
        [DllImport("IxtevioC_x64.dll")]
        private static extern void tsCanvasTriangle_setPosition(HandleRef self, in Vector3f position_0, in Vector3f position_1, in Vector3f position_2);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Vector3f tsCanvasTriangle_getPosition0(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Vector3f tsCanvasTriangle_getPosition1(HandleRef self);
        [DllImport("IxtevioC_x64.dll")]
        private static extern Vector3f tsCanvasTriangle_getPosition2(HandleRef self);

        public CanvasTriangle()
        {
            // The HandleRef pairs the native pointer with this wrapper so the wrapper cannot be
            // collected while a native call that uses self is running. owner is true because the
            // pointer came from a native constructor.
            self = new HandleRef(this, tsCanvasTriangle_new());
            owner = true;
        }
        public CanvasTriangle(Canvas canvas)
        {
            // canvas.getSelf() is evaluated before the native call, so a null canvas throws and no
            // native triangle is created.
            self = new HandleRef(this, tsCanvasTriangle_new_C(canvas.getSelf()));
            owner = true;
        }
        public CanvasTriangle(Canvas canvas, float radius)
        {
            self = new HandleRef(this, tsCanvasTriangle_new_Cf(canvas.getSelf(), radius));
            owner = true;
        }
        public CanvasTriangle(CanvasTriangle ptr)
        {
            // The wrapper takes the pointer returned by tsCanvasTriangle_copyPtr for ptr's handle
            // and owns it, and ptr keeps its own handle.
            self = new HandleRef(this, tsCanvasTriangle_copyPtr(ptr.getSelf()));
            owner = true;
        }
        public CanvasTriangle(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
            // An adopted pointer's ownership is read back from the native object, so wrapping a
            // borrowed pointer does not make this wrapper its owner.
            owner = tsCanvasTriangle_isOwnerPtr(self);
        }
        public CanvasTriangle(CanvasElement ptr)
        {
            // owner is left as CanvasElement initialises it, since only self is assigned here from
            // the native cast of ptr's handle.
            self = new HandleRef(this, tsCanvasTriangle_castCanvasElementPtr(ptr.getSelf()));
        }
        public CanvasElement toCanvasElement()
        {
            // A new CanvasElement is built around the base pointer the native side reports, rather
            // than returning this object.
            return new CanvasElement(tsCanvasTriangle_baseCanvasElementPtr(self));
        }

        public void setRadius(float radius)
        {
            tsCanvasTriangle_setRadius(self, radius);
        }
        public float getRadius()
        {
            return tsCanvasTriangle_getRadius(self);
        }
        public void setStrokeColor(in Color color)
        {
            tsCanvasTriangle_setStrokeColor(self, in color);
        }
        public Color getStrokeColor()
        {
            return tsCanvasTriangle_getStrokeColor(self);
        }
        public void setStrokeStyle(in StrokeStyle style)
        {
            tsCanvasTriangle_setStrokeStyle(self, in style);
        }
        public StrokeStyle getStrokeStyleConst()
        {
            return tsCanvasTriangle_getStrokeStyleConst(self);
        }
        public StrokeStyle getStrokeStyle()
        {
            return tsCanvasTriangle_getStrokeStyle_c(self);
        }
        public void setGradientStyle(in GradientStyle style)
        {
            tsCanvasTriangle_setGradientStyle(self, in style);
        }
        public GradientStyle getGradientStyleConst()
        {
            return tsCanvasTriangle_getGradientStyleConst(self);
        }
        public GradientStyle getGradientStyle()
        {
            return tsCanvasTriangle_getGradientStyle_c(self);
        }
        public void setPosition0(in Vector3f position)
        {
            tsCanvasTriangle_setPosition0_cV3(self, in position);
        }
        public void setPosition1(in Vector3f position)
        {
            tsCanvasTriangle_setPosition1_cV3(self, in position);
        }
        public void setPosition2(in Vector3f position)
        {
            tsCanvasTriangle_setPosition2_cV3(self, in position);
        }
        /// <summary>
        /// z defaults to 0, so setPosition0(1, 2) puts corner 0 at (1, 2, 0). The same default
        /// applies to the coordinate setters for corners 1 and 2.
        /// </summary>
        public void setPosition0(float x, float y, float z = 0.0f)
        {
            tsCanvasTriangle_setPosition0_fff(self, x, y, z);
        }
        public void setPosition1(float x, float y, float z = 0.0f)
        {
            tsCanvasTriangle_setPosition1_fff(self, x, y, z);
        }
        public void setPosition2(float x, float y, float z = 0.0f)
        {
            tsCanvasTriangle_setPosition2_fff(self, x, y, z);
        }
        /// <summary>
        /// The three vectors go to the native side in one call, so corner 0 gets position_0, corner
        /// 1 gets position_1 and corner 2 gets position_2.
        /// </summary>
        public void setPosition(in Vector3f position_0, in Vector3f position_1, in Vector3f position_2)
        {
            tsCanvasTriangle_setPosition(self, in position_0, in position_1, in position_2);
        }
        public Vector3f getPosition0()
        {
            return tsCanvasTriangle_getPosition0(self);
        }
        public Vector3f getPosition1()
        {
            return tsCanvasTriangle_getPosition1(self);
        }
        public Vector3f getPosition2()
        {
            return tsCanvasTriangle_getPosition2(self);
        }

        public override string ToString()
        {
            // The first Owner value is the native object's view and the last is the managed field,
            // so the two show any difference between them. Pointers print as at least eight hex
            // digits after 0x.
            return "Ixtevio.CanvasTriangle:"
                    + " Valid: " + tsCanvasTriangle_isValidPtr(self).ToString()
                    + "; Owner: " + tsCanvasTriangle_isOwnerPtr(self).ToString()
                    + "; Const: " + tsCanvasTriangle_isConstPtr(self).ToString()
                    + "; Count: " + tsCanvasTriangle_getCountPtr(self).ToString()
                    + "; Internal: 0x" + tsCanvasTriangle_getInternalPtr(self).ToString("x8")
                    + "; Self: 0x" + self.Handle.ToString("x8")
                    + "; Owner: " + owner.ToString();
        }

        public static implicit operator bool(CanvasTriangle ptr)
        {
            // A null wrapper yields false without a native call because the null test
            // short-circuits. Otherwise validity is whatever tsCanvasTriangle_isValidPtr reports.
            return (ptr != null) && tsCanvasTriangle_isValidPtr(ptr.getSelf());
        }
    }
}
