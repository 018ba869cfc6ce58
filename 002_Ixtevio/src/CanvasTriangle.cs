/*
 * Wraps a native triangle element of a canvas, forwarding each call with the handle held in self
 * to a matching export of IxtevioC_arm64d.dll and returning the native result without further
 * processing. A constructor must run first to create or adopt the native object and fill self, and
 * in most cases owner; all accessors then act on that handle. Its three corners are set one at a
 * time, by index 0 to 2, or together in one call, and are read back one at a time.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class CanvasTriangle : CanvasElement
	{
		/// <summary>
		/// Allocates a triangle with no canvas and marks this wrapper as owner; the HandleRef keeps
		/// this wrapper reachable during each native call that receives self.
		/// </summary>
		public CanvasTriangle() : base() { self = new HandleRef(this,tsCanvasTriangle_new()); owner = true; }
		/// <summary>
		/// A null canvas throws NullReferenceException at canvas.getSelf() before the native
		/// constructor runs.
		/// </summary>
		public CanvasTriangle(Canvas canvas) : base() { self = new HandleRef(this,tsCanvasTriangle_new_C(canvas.getSelf())); owner = true; }
		public CanvasTriangle(Canvas canvas, float radius) : base() { self = new HandleRef(this,tsCanvasTriangle_new_Cf(canvas.getSelf(), radius)); owner = true; }
		/// <summary>
		/// Wraps the pointer returned by the native copy of the given triangle and claims ownership
		/// of it.
		/// </summary>
		public CanvasTriangle(CanvasTriangle ptr) : base() { self = new HandleRef(this,tsCanvasTriangle_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing native pointer without allocating and asks the native object whether
		/// it is owned, instead of assuming so.
		/// </summary>
		public CanvasTriangle(IntPtr ptr) : base() { self = new HandleRef(this,ptr); owner = tsCanvasTriangle_isOwnerPtr(self); }
		/// <summary>
		/// Converts a generic canvas element through the native cast; owner is left at the value
		/// the base constructor gives it.
		/// </summary>
		public CanvasTriangle(CanvasElement ptr) : base() { self = new HandleRef(this,tsCanvasTriangle_castCanvasElementPtr(ptr.getSelf())); }
		/// <summary>
		/// The returned CanvasElement is a second wrapper around the same native element, built
		/// from its base pointer.
		/// </summary>
		public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasTriangle_baseCanvasElementPtr(self)); }
		
		public void setRadius(float radius) { tsCanvasTriangle_setRadius(self, radius); }
		public float getRadius() { return tsCanvasTriangle_getRadius(self); }
		
		public void setStrokeColor(in Color color) { tsCanvasTriangle_setStrokeColor(self, in color); }
		public Color getStrokeColor() { return tsCanvasTriangle_getStrokeColor(self); }
		
		public void setStrokeStyle(in StrokeStyle style) { tsCanvasTriangle_setStrokeStyle(self, in style); }
		public StrokeStyle getStrokeStyleConst() { return tsCanvasTriangle_getStrokeStyleConst(self); }
		public StrokeStyle getStrokeStyle() { return tsCanvasTriangle_getStrokeStyle_c(self); }
		
		public void setGradientStyle(in GradientStyle style) { tsCanvasTriangle_setGradientStyle(self, in style); }
		public GradientStyle getGradientStyleConst() { return tsCanvasTriangle_getGradientStyleConst(self); }
		public GradientStyle getGradientStyle() { return tsCanvasTriangle_getGradientStyle_c(self); }
		
		public void setPosition0(in Vector3f position) { tsCanvasTriangle_setPosition0_cV3(self, in position); }
		public void setPosition1(in Vector3f position) { tsCanvasTriangle_setPosition1_cV3(self, in position); }
		public void setPosition2(in Vector3f position) { tsCanvasTriangle_setPosition2_cV3(self, in position); }
		/// <summary>
		/// Each float overload defaults z to 0, so setPosition1(x, y) moves that corner to depth 0
		/// rather than keeping its old depth.
		/// </summary>
		public void setPosition0(float x, float y, float z = 0.0f) { tsCanvasTriangle_setPosition0_fff(self, x, y, z); }
		public void setPosition1(float x, float y, float z = 0.0f) { tsCanvasTriangle_setPosition1_fff(self, x, y, z); }
		public void setPosition2(float x, float y, float z = 0.0f) { tsCanvasTriangle_setPosition2_fff(self, x, y, z); }
		/// <summary>
		/// Sets all three corners in a single native call, so no intermediate state with only some
		/// corners moved is visible on the native side.
		/// </summary>
		public void setPosition(in Vector3f position_0, in Vector3f position_1, in Vector3f position_2) { tsCanvasTriangle_setPosition(self, in position_0, in position_1, in position_2); }
		/// <summary>
		/// Corners can only be read one by one; there is no getter that returns all three together.
		/// </summary>
		public Vector3f getPosition0() { return tsCanvasTriangle_getPosition0(self); }
		public Vector3f getPosition1() { return tsCanvasTriangle_getPosition1(self); }
		public Vector3f getPosition2() { return tsCanvasTriangle_getPosition2(self); }
		
		public override string ToString() {
			// Reports native validity, ownership, const flag, count and internal pointer next to
			// the wrapper's own handle and owner field; x8 pads each pointer to at least eight hex
			// digits, so 0x1A2B prints as 0x00001a2b.
			return "Ixtevio.CanvasTriangle: Valid: " + tsCanvasTriangle_isValidPtr(self) + "; Owner: " + tsCanvasTriangle_isOwnerPtr(self) + "; Const: " + tsCanvasTriangle_isConstPtr(self) + "; Count: " + tsCanvasTriangle_getCountPtr(self) + "; Internal: 0x" + tsCanvasTriangle_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		/// <summary>
		/// Allows if (triangle) checks; a null reference returns false without any native call,
		/// otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(CanvasTriangle ptr) { return ptr != null && tsCanvasTriangle_isValidPtr(ptr.getSelf()); }
		
		#region DLLImports
		/// <summary>
		/// All imports load from one library with default marshaling; a missing library or export
		/// throws DllNotFoundException or EntryPointNotFoundException on the first call that needs
		/// it.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_new_C(HandleRef canvas);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_new_Cf(HandleRef canvas, float radius);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasTriangle_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasTriangle_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasTriangle_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasTriangle_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsCanvasTriangle_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasTriangle_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_castCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasTriangle_baseCanvasElementPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setRadius(HandleRef self, float radius);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern float tsCanvasTriangle_getRadius(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setStrokeColor(HandleRef self, in Color color);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Color tsCanvasTriangle_getStrokeColor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setStrokeStyle(HandleRef self, in StrokeStyle style);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern StrokeStyle tsCanvasTriangle_getStrokeStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern StrokeStyle tsCanvasTriangle_getStrokeStyle_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setGradientStyle(HandleRef self, in GradientStyle style);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern GradientStyle tsCanvasTriangle_getGradientStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern GradientStyle tsCanvasTriangle_getGradientStyle_c(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition0_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition1_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition2_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition0_fff(HandleRef self, float x, float y, float z);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition1_fff(HandleRef self, float x, float y, float z);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition2_fff(HandleRef self, float x, float y, float z);
		/// <summary>
		/// The three corners are passed by reference, so no Vector3f is copied for the call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasTriangle_setPosition(HandleRef self, in Vector3f position_0, in Vector3f position_1, in Vector3f position_2);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector3f tsCanvasTriangle_getPosition0(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector3f tsCanvasTriangle_getPosition1(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector3f tsCanvasTriangle_getPosition2(HandleRef self);
		#endregion
	}
}
