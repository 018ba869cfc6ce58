using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class provides functionality to work with Ellipse elements.
/// </summary>
namespace Ixtevio {
	public sealed class CanvasEllipse : CanvasElement {

		/// <summary>
		/// The function initializes empty ellipse element.
		/// </summary>
		public CanvasEllipse() {
			// The native side hands back a fresh object, so this wrapper owns it. The owner flag
			// must be set after self, since self is the handle the flag refers to.
			self = new HandleRef(this, tsCanvasEllipse_new());
			owner = true;
		}

		/// <summary>
		/// The function initializes ellipse element for a given canvas.
		/// </summary>
		public CanvasEllipse(Canvas canvas) {
			self = new HandleRef(this, tsCanvasEllipse_new_C(canvas.getSelf()));
			owner = true;
		}

		/// <summary>
		/// The function initializes ellipse element for a given canvas with a given radius.
		/// </summary>
		public CanvasEllipse(Canvas canvas, float radius) {
			self = new HandleRef(this, tsCanvasEllipse_new_Cf(canvas.getSelf(), radius));
			owner = true;
		}

		/// <summary>
		/// The function initializes a copy of an instance.
		/// </summary>
		public CanvasEllipse(CanvasEllipse ptr) {
			// This does not share the handle of the source instance. It asks the native side for a
			// separate object, so the new wrapper owns it and can be released on its own.
			self = new HandleRef(this, tsCanvasEllipse_copyPtr(ptr.getSelf()));
			owner = true;
		}

		/// <summary>
		/// The function initializes an instance from a pointer.
		/// </summary>
		public CanvasEllipse(IntPtr ptr) {
			self = new HandleRef(this, ptr);
			// Ownership is asked of the native object rather than assumed, because a raw pointer
			// may belong to other code. Setting it to true here could let this wrapper release an
			// object it does not own.
			owner = tsCanvasEllipse_isOwnerPtr(self);
		}

		/// <summary>
		/// The function initializes an instance from a base pointer.
		/// </summary>
		public CanvasEllipse(CanvasElement ptr) {
			// Unlike every other constructor, this one never assigns owner, so it keeps whatever
			// value the field starts with instead of being set to true or read back from the
			// native side. The instance made by the cast is treated as not owning the native
			// object unless something else sets the flag.
			self = new HandleRef(this, tsCanvasEllipse_castCanvasElementPtr(ptr.getSelf()));
		}

		/// <summary>
		/// The function returns a base class.
		/// </summary>
		public CanvasElement toCanvasElement() {
			// The returned wrapper is built from the pointer the native side gives back. Its
			// ownership follows from how CanvasElement handles that pointer.
			return new CanvasElement(tsCanvasEllipse_baseCanvasElementPtr(self));
		}

		/// <summary>
		/// The function sets the radius of an ellipse.
		/// </summary>
		public void setRadius(float radius) {
			tsCanvasEllipse_setRadius(self, radius);
		}

		/// <summary>
		/// The function returns the radius of an ellipse.
		/// </summary>
		public float getRadius() {
			return tsCanvasEllipse_getRadius(self);
		}

		/// <summary>
		/// The function sets the name of a stroke image.
		/// </summary>
		public void setTextureName(string name) {
			tsCanvasEllipse_setTextureName_s(self, name);
		}

		/// <summary>
		/// The function sets the name of a stroke image.
		/// </summary>
		public void setTextureName(String name) {
			// This overload takes the engine's own String type and not System.String, because the
			// file names "string" and "String" separately. The argument is dereferenced, so
			// passing null throws before the native call is made.
			tsCanvasEllipse_setTextureName_cS(self, name.getSelf());
		}

		/// <summary>
		/// The function retrurns the name of a stroke image.
		/// </summary>
		public string getTextureName() {
			// The native call returns a raw pointer, which Base.getString turns into a managed
			// string. The returned value does not stay linked to the ellipse after that.
			return Base.getString(tsCanvasEllipse_getTextureName(self));
		}

		/// <summary>
		/// The function sets a stroke color.
		/// </summary>
		public void setStrokeColor(in Color color) {
			tsCanvasEllipse_setStrokeColor(self, in color);
		}

		/// <summary>
		/// The function returns a stroke color.
		/// </summary>
		public Color getStrokeColor() {
			return tsCanvasEllipse_getStrokeColor(self);
		}

		/// <summary>
		/// The function sets a stroke style.
		/// </summary>
		public void setStrokeStyle(in StrokeStyle style) {
			tsCanvasEllipse_setStrokeStyle(self, in style);
		}

		/// <summary>
		/// The funcion returns a stroke style.
		/// </summary>
		public StrokeStyle getStrokeStyleConst() {
			return tsCanvasEllipse_getStrokeStyleConst(self);
		}

		/// <summary>
		/// The funcion returns a stroke style.
		/// </summary>
		public StrokeStyle getStrokeStyle() {
			// The getters return StrokeStyle and GradientStyle by value through P/Invoke. Changing
			// what comes back does not change the ellipse, so call the setter again to apply any
			// change.
			return tsCanvasEllipse_getStrokeStyle_c(self);
		}

		/// <summary>
		/// The function sets a gradient style.
		/// </summary>
		public void setGradientStyle(in GradientStyle style) {
			tsCanvasEllipse_setGradientStyle(self, in style);
		}

		/// <summary>
		/// The function returns a gradient style.
		/// </summary>
		public GradientStyle getGradientStyleConst() {
			return tsCanvasEllipse_getGradientStyleConst(self);
		}

		/// <summary>
		/// The function returns a gradient style.
		/// </summary>
		public GradientStyle getGradientStyle() {
			return tsCanvasEllipse_getGradientStyle_c(self);
		}

		/// <summary>
		/// The function sets position.
		/// </summary>
		public void setPosition(in Vector3f position) {
			tsCanvasEllipse_setPosition_cV3(self, in position);
		}
		public void setPosition0(in Vector3f position) {
			tsCanvasEllipse_setPosition0_cV3(self, in position);
		}
		public void setPosition1(in Vector3f position) {
			tsCanvasEllipse_setPosition1_cV3(self, in position);
		}
		/// <summary>
		/// z defaults to 0, so calling with only x and y places the point on the z = 0 plane.
		/// </summary>
		public void setPosition(float x, float y, float z = 0.0f) {
			tsCanvasEllipse_setPosition_fff(self, x, y, z);
		}
		public void setPosition0(float x, float y, float z = 0.0f) {
			tsCanvasEllipse_setPosition0_fff(self, x, y, z);
		}
		public void setPosition1(float x, float y, float z = 0.0f) {
			tsCanvasEllipse_setPosition1_fff(self, x, y, z);
		}

		/// <summary>
		/// The function sets position.
		/// </summary>
		public void setPosition(in Vector3f position_0, in Vector3f position_1) {
			// Both end positions are set in a single native call. Calling setPosition0 and then
			// setPosition1 would go through two separate calls instead.
			tsCanvasEllipse_setPosition_cV3cV3(self, in position_0, in position_1);
		}

		/// <summary>
		/// The function returns position.
		/// </summary>
		public Vector3f getPosition0() {
			return tsCanvasEllipse_getPosition0(self);
		}
		public Vector3f getPosition1() {
			return tsCanvasEllipse_getPosition1(self);
		}

		public void setTexCoord(in Rect texcoord) {
			tsCanvasEllipse_setTexCoord_cR(self, in texcoord);
		}
		/// <summary>
		/// The order of the parameters is left, right, bottom, top, not left, top, right, bottom.
		/// Swapping them flips or mirrors the texture without any error.
		/// </summary>
		public void setTexCoord(float left, float right, float bottom, float top) {
			tsCanvasEllipse_setTexCoord_ffff(self, left, right, bottom, top);
		}
		public Rect getTexCoord() {
			return tsCanvasEllipse_getTexCoord(self);
		}
		/// <summary>
		/// Information string.
		/// </summary>
		public override string ToString() {
			// Ownership appears twice in this text. The first is what the native side reports, and
			// the second is the local flag, so a mismatch between the two can be seen here. Both
			// addresses are printed with at least eight hex digits, and a longer pointer simply
			// shows more digits.
			return "Ixtevio.CanvasEllipse: Valid: " + tsCanvasEllipse_isValidPtr(self) + "; Owner: " + tsCanvasEllipse_isOwnerPtr(self) + "; Const: " + tsCanvasEllipse_isConstPtr(self) + "; Count: " + tsCanvasEllipse_getCountPtr(self) + "; Internal: 0x" + tsCanvasEllipse_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// Boolean operator.
		/// </summary>
		public static implicit operator bool(CanvasEllipse ptr) {
			// The null check has to come first. Without it, a null reference would be dereferenced
			// before the native validity check runs, so if (ellipse) would throw instead of giving
			// false.
			return (ptr != null && tsCanvasEllipse_isValidPtr(ptr.getSelf()));
		}

		#region implementation details
		/// <summary>
		/// Every import names the same native library. Changing the library name means changing all
		/// of these entries together, or some calls will fail with DllNotFoundException or
		/// EntryPointNotFoundException.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_new();

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_new_C(HandleRef canvas);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_new_Cf(HandleRef canvas, float radius);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_delete(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsCanvasEllipse_equalPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_copyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_clonePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_clearPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_destroyPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_acquirePtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_unacquirePtr(HandleRef self);

		/// <summary>
		/// The bool return uses the default P/Invoke marshalling, which is a 4-byte Win32 BOOL. The
		/// native functions have to match that size for the results to be read correctly.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsCanvasEllipse_isValidPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsCanvasEllipse_isOwnerPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsCanvasEllipse_isConstPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsCanvasEllipse_getCountPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_getInternalPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsCanvasEllipse_equalCanvasElementPtr(HandleRef self, HandleRef ptr);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_castCanvasElementPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_baseCanvasElementPtr(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setRadius(HandleRef self, float radius);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern float tsCanvasEllipse_getRadius(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setTextureName_s(HandleRef self, string name);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setTextureName_cS(HandleRef self, HandleRef name);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsCanvasEllipse_getTextureName(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setStrokeColor(HandleRef self, in Color color);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Color tsCanvasEllipse_getStrokeColor(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setStrokeStyle(HandleRef self, in StrokeStyle style);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern StrokeStyle tsCanvasEllipse_getStrokeStyleConst(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern StrokeStyle tsCanvasEllipse_getStrokeStyle_c(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setGradientStyle(HandleRef self, in GradientStyle style);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern GradientStyle tsCanvasEllipse_getGradientStyleConst(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern GradientStyle tsCanvasEllipse_getGradientStyle_c(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition_cV3(HandleRef self, in Vector3f position);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition0_cV3(HandleRef self, in Vector3f position);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition1_cV3(HandleRef self, in Vector3f position);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition_fff(HandleRef self, float x, float y, float z);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition0_fff(HandleRef self, float x, float y, float z);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition1_fff(HandleRef self, float x, float y, float z);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setPosition_cV3cV3(HandleRef self, in Vector3f position_0, in Vector3f position_1);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Vector3f tsCanvasEllipse_getPosition0(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Vector3f tsCanvasEllipse_getPosition1(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setTexCoord_cR(HandleRef self, in Rect texcoord);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsCanvasEllipse_setTexCoord_ffff(HandleRef self, float left, float right, float bottom, float top);

		[DllImport("IxtevioC_arm64d.dll")]
		private static extern Rect tsCanvasEllipse_getTexCoord(HandleRef self);
		#endregion
	}
}
