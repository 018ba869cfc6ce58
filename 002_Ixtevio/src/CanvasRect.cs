/*
 * Wraps a native rectangle element of a canvas so C# code can drive it: each public method passes
 * the handle stored in self, plus its own arguments, to a matching export of IxtevioC_arm64d.dll
 * and returns the native result without further processing. A constructor must run first, since it
 * creates or adopts the native object and sets self and, in most cases, owner, and every later
 * setter and getter relies on that handle. Vectors, colors, styles and rectangles are passed by
 * reference through in parameters and come back as return values.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class CanvasRect : CanvasElement
	{
		/// <summary>
		/// Allocates a rectangle that is not tied to a canvas and marks this wrapper as owner;
		/// wrapping the pointer in a HandleRef keeps this wrapper reachable while each native call
		/// that receives self is running.
		/// </summary>
		public CanvasRect() : base() { self = new HandleRef(this,tsCanvasRect_new()); owner = true; }
		/// <summary>
		/// Creates the rectangle on the given canvas; a null canvas throws NullReferenceException
		/// at canvas.getSelf() before any native call is made.
		/// </summary>
		public CanvasRect(Canvas canvas) : base() { self = new HandleRef(this,tsCanvasRect_new_C(canvas.getSelf())); owner = true; }
		public CanvasRect(Canvas canvas, float radius) : base() { self = new HandleRef(this,tsCanvasRect_new_Cf(canvas.getSelf(), radius)); owner = true; }
		/// <summary>
		/// Sets canvas, radius and size in a single native call; the size is passed by reference
		/// rather than copied onto the stack.
		/// </summary>
		public CanvasRect(Canvas canvas, float radius, in Vector2f size) : base() { self = new HandleRef(this,tsCanvasRect_new_CfcV2(canvas.getSelf(), radius, in size)); owner = true; }
		/// <summary>
		/// Builds a new wrapper around the pointer returned by the native copy of the other
		/// rectangle, and this wrapper claims ownership of that result.
		/// </summary>
		public CanvasRect(CanvasRect ptr) : base() { self = new HandleRef(this,tsCanvasRect_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing native pointer without allocating; ownership is read back from the
		/// native object instead of being assumed, so a pointer that the native side reports as not
		/// owned leaves owner false.
		/// </summary>
		public CanvasRect(IntPtr ptr) : base() { self = new HandleRef(this,ptr); owner = tsCanvasRect_isOwnerPtr(self); }
		/// <summary>
		/// Converts a generic canvas element through the native cast; owner is not assigned here,
		/// so it keeps whatever value the base constructor gives it.
		/// </summary>
		public CanvasRect(CanvasElement ptr) : base() { self = new HandleRef(this,tsCanvasRect_castCanvasElementPtr(ptr.getSelf())); }
		/// <summary>
		/// Returns a new CanvasElement wrapper built from the native base pointer of this
		/// rectangle, so this wrapper and the returned one refer to the same underlying element.
		/// </summary>
		public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasRect_baseCanvasElementPtr(self)); }
		
		public void setRadius(float radius) { tsCanvasRect_setRadius(self, radius); }
		public float getRadius() { return tsCanvasRect_getRadius(self); }
		
		/// <summary>
		/// A C# string is handed straight to the native function, so the runtime converts it with
		/// default P/Invoke string marshaling for the duration of the call.
		/// </summary>
		public void setTextureName(string name) { tsCanvasRect_setTextureName_s(self, name); }
		/// <summary>
		/// String here resolves to the String type in this namespace, not System.String, because
		/// types in the enclosing namespace are looked up before using directives; only its native
		/// handle is passed.
		/// </summary>
		public void setTextureName(String name) { tsCanvasRect_setTextureName_cS(self, name.getSelf()); }
		/// <summary>
		/// The native function returns a raw pointer, and Base.getString turns it into a managed
		/// string.
		/// </summary>
		public string getTextureName() { return Base.getString(tsCanvasRect_getTextureName(self)); }
		
		public void setStrokeColor(in Color color) { tsCanvasRect_setStrokeColor(self, in color); }
		public Color getStrokeColor() { return tsCanvasRect_getStrokeColor(self); }
		
		public void setStrokeStyle(in StrokeStyle style) { tsCanvasRect_setStrokeStyle(self, in style); }
		public StrokeStyle getStrokeStyleConst() { return tsCanvasRect_getStrokeStyleConst(self); }
		public StrokeStyle getStrokeStyle() { return tsCanvasRect_getStrokeStyle_c(self); }
		
		public void setGradientStyle(in GradientStyle style) { tsCanvasRect_setGradientStyle(self, in style); }
		public GradientStyle getGradientStyleConst() { return tsCanvasRect_getGradientStyleConst(self); }
		public GradientStyle getGradientStyle() { return tsCanvasRect_getGradientStyle_c(self); }
		
		public void setSize(in Vector2f size) { tsCanvasRect_setSize_cV2(self, in size); }
		/// <summary>
		/// Goes to its own native export rather than building a Vector2f and calling the other
		/// overload.
		/// </summary>
		public void setSize(float width, float height) { tsCanvasRect_setSize_ff(self, width, height); }
		public Vector2f getSize() { return tsCanvasRect_getSize(self); }
		public float getWidth() { return tsCanvasRect_getWidth(self); }
		public float getHeight() { return tsCanvasRect_getHeight(self); }
		
		public void setPosition(in Vector3f position) { tsCanvasRect_setPosition_cV3(self, in position); }
		/// <summary>
		/// The default z of 0 means setPosition(x, y) always places the rectangle at depth 0, not
		/// at its previous depth.
		/// </summary>
		public void setPosition(float x, float y, float z = 0.0f) { tsCanvasRect_setPosition_fff(self, x, y, z); }
		public Vector3f getPosition() { return tsCanvasRect_getPosition(self); }
		
		public void setTexCoord(in Rect texcoord) { tsCanvasRect_setTexCoord_cR(self, in texcoord); }
		/// <summary>
		/// The arguments follow the order left, right, bottom, top, which is not the order of the
		/// usual rectangle fields, so swapping them silently changes the mapping.
		/// </summary>
		public void setTexCoord(float left, float right, float bottom, float top) { tsCanvasRect_setTexCoord_ffff(self, left, right, bottom, top); }
		public Rect getTexCoord() { return tsCanvasRect_getTexCoord(self); }
		
		public override string ToString() {
			// Mixes native state (validity, ownership, const flag, count, internal pointer) with
			// the wrapper's own handle and owner field; format x8 pads each pointer to at least
			// eight lowercase hex digits, so a handle of 0x1A2B prints as 0x00001a2b.
			return "Ixtevio.CanvasRect: Valid: " + tsCanvasRect_isValidPtr(self) + "; Owner: " + tsCanvasRect_isOwnerPtr(self) + "; Const: " + tsCanvasRect_isConstPtr(self) + "; Count: " + tsCanvasRect_getCountPtr(self) + "; Internal: 0x" + tsCanvasRect_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}
		
		/// <summary>
		/// Lets a CanvasRect be tested directly in an if; a null reference gives false without
		/// calling native code, otherwise the native side decides validity.
		/// </summary>
		public static implicit operator bool(CanvasRect ptr) { return ptr != null && tsCanvasRect_isValidPtr(ptr.getSelf()); }
		
		#region DLLImports
		/// <summary>
		/// Every import names the same library with default marshaling; a missing library or export
		/// surfaces as DllNotFoundException or EntryPointNotFoundException on the first call of
		/// that function, not at load of the class.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_new();
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_new_C(HandleRef canvas);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_new_Cf(HandleRef canvas, float radius);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_new_CfcV2(HandleRef canvas, float radius, in Vector2f size);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasRect_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasRect_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasRect_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasRect_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern uint tsCanvasRect_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern bool tsCanvasRect_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_castCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_baseCanvasElementPtr(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setRadius(HandleRef self, float radius);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern float tsCanvasRect_getRadius(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setTextureName_s(HandleRef self, string name);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setTextureName_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern IntPtr tsCanvasRect_getTextureName(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setStrokeColor(HandleRef self, in Color color);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Color tsCanvasRect_getStrokeColor(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setStrokeStyle(HandleRef self, in StrokeStyle style);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern StrokeStyle tsCanvasRect_getStrokeStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern StrokeStyle tsCanvasRect_getStrokeStyle_c(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setGradientStyle(HandleRef self, in GradientStyle style);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern GradientStyle tsCanvasRect_getGradientStyleConst(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern GradientStyle tsCanvasRect_getGradientStyle_c(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setSize_cV2(HandleRef self, in Vector2f size);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setSize_ff(HandleRef self, float width, float height);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector2f tsCanvasRect_getSize(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern float tsCanvasRect_getWidth(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern float tsCanvasRect_getHeight(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setPosition_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setPosition_fff(HandleRef self, float x, float y, float z);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Vector3f tsCanvasRect_getPosition(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setTexCoord_cR(HandleRef self, in Rect texcoord);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern void tsCanvasRect_setTexCoord_ffff(HandleRef self, float left, float right, float bottom, float top);
		[DllImport("IxtevioC_arm64d.dll")]
		static extern Rect tsCanvasRect_getTexCoord(HandleRef self);
		#endregion
	}
}
