/*
 * Wraps a native canvas text object from IxtevioC_x64.dll for managed code. Every public method
 * passes the inherited `self` handle to the matching P/Invoke entry point and returns the native
 * result as is. Native string pointers are turned into managed strings through Base.getString. The
 * constructors choose which native object `self` refers to and set the inherited `owner` flag.
 * ToString and the implicit bool conversion query the native side for handle state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class CanvasText : CanvasElement
	{
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_new();
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_new_C(HandleRef canvas);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_new_Cs(HandleRef canvas, string text);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_new_CcS(HandleRef canvas, HandleRef text);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_delete(HandleRef self);
		/// <summary>
		/// Without a MarshalAs attribute, each bool return in these imports is marshaled as a
		/// 4-byte Win32 BOOL, so the native side must return a 32-bit value.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsCanvasText_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_equalCanvasElementPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_castCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_baseCanvasElementPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setFontName_s(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setFontName_cS(HandleRef self, HandleRef name);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_getFontName(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setFontColor(HandleRef self, in Color color);
		[DllImport("IxtevioC_x64.dll")] static extern Color tsCanvasText_getFontColor(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_setFontSize(HandleRef self, uint scale);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsCanvasText_getFontSize(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_setFontScale(HandleRef self, uint scale);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsCanvasText_getFontScale(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsCanvasText_setFontStyle(HandleRef self, in FontStyle style);
		[DllImport("IxtevioC_x64.dll")] static extern FontStyle tsCanvasText_getFontStyleConst(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern FontStyle tsCanvasText_getFontStyle_c(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setPosition_cV3(HandleRef self, in Vector3f position);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setPosition_fff(HandleRef self, float x, float y, float z);
		[DllImport("IxtevioC_x64.dll")] static extern Vector3f tsCanvasText_getPosition(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setText_s(HandleRef self, string text);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_setText_cS(HandleRef self, HandleRef text);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsCanvasText_getText(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsCanvasText_clearBatches(HandleRef self);

		/// <summary>
		/// Creates a fresh native object and marks this wrapper as its owner. HandleRef(this, …)
		/// keeps the wrapper from being collected while a native call that uses the handle is still
		/// running.
		/// </summary>
		public CanvasText() { self = new HandleRef(this, tsCanvasText_new()); owner = true; }
		public CanvasText(Canvas canvas) { self = new HandleRef(this, tsCanvasText_new_C(canvas.getSelf())); owner = true; }
		public CanvasText(Canvas canvas, string text) { self = new HandleRef(this, tsCanvasText_new_Cs(canvas.getSelf(), text)); owner = true; }
		/// <summary>
		/// `String` here is the library's wrapper type rather than System.String, since getSelf is
		/// called on it. The text crosses as a native handle instead of a marshaled managed string.
		/// </summary>
		public CanvasText(Canvas canvas, String text) { self = new HandleRef(this, tsCanvasText_new_CcS(canvas.getSelf(), text.getSelf())); owner = true; }
		/// <summary>
		/// Asks the native side for a copy of the given object's pointer. The new wrapper holds its
		/// own handle and claims ownership, independent of `ptr`'s owner flag.
		/// </summary>
		public CanvasText(CanvasText ptr) { self = new HandleRef(this, tsCanvasText_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Wraps an existing raw pointer. Ownership is not assumed but asked of the native side, so
		/// adopting a non-owning pointer leaves `owner` false.
		/// </summary>
		public CanvasText(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsCanvasText_isOwnerPtr(self); }
		/// <summary>
		/// Casts a base element handle to a text handle on the native side. Unlike the other
		/// constructors, this one does not assign `owner`.
		/// </summary>
		public CanvasText(CanvasElement ptr) { self = new HandleRef(this, tsCanvasText_castCanvasElementPtr(ptr.getSelf())); }

		/// <summary>
		/// Wraps the base pointer in a new CanvasElement, whose IntPtr constructor decides that
		/// wrapper's ownership.
		/// </summary>
		public CanvasElement toCanvasElement() { return new CanvasElement(tsCanvasText_baseCanvasElementPtr(self)); }

		public void setFontName(string name) { tsCanvasText_setFontName_s(self, name); }
		public void setFontName(String name) { tsCanvasText_setFontName_cS(self, name.getSelf()); }
		public string getFontName() { return Base.getString(tsCanvasText_getFontName(self)); }
		/// <summary>
		/// `in` passes the Color by read-only reference on the managed side, so the caller's value
		/// cannot be changed by the call.
		/// </summary>
		public void setFontColor(in Color color) { tsCanvasText_setFontColor(self, in color); }
		public Color getFontColor() { return tsCanvasText_getFontColor(self); }
		/// <summary>
		/// Returns whatever the native setter reports. The parameter is named `scale` even though
		/// it sets the size.
		/// </summary>
		public bool setFontSize(uint scale) { return tsCanvasText_setFontSize(self, scale); }
		public uint getFontSize() { return tsCanvasText_getFontSize(self); }
		public bool setFontScale(uint scale) { return tsCanvasText_setFontScale(self, scale); }
		public uint getFontScale() { return tsCanvasText_getFontScale(self); }
		public bool setFontStyle(in FontStyle style) { return tsCanvasText_setFontStyle(self, in style); }
		/// <summary>
		/// Reads the style through a separate native entry point from getFontStyle below.
		/// </summary>
		public FontStyle getFontStyleConst() { return tsCanvasText_getFontStyleConst(self); }
		public FontStyle getFontStyle() { return tsCanvasText_getFontStyle_c(self); }
		public void setPosition(in Vector3f position) { tsCanvasText_setPosition_cV3(self, in position); }
		/// <summary>
		/// z defaults to 0, so setPosition(10, 20) sends (10, 20, 0) to the native side.
		/// </summary>
		public void setPosition(float x, float y, float z = 0.0f) { tsCanvasText_setPosition_fff(self, x, y, z); }
		public Vector3f getPosition() { return tsCanvasText_getPosition(self); }
		public void setText(string text) { tsCanvasText_setText_s(self, text); }
		public void setText(String text) { tsCanvasText_setText_cS(self, text.getSelf()); }
		public string getText() { return Base.getString(tsCanvasText_getText(self)); }
		public void clearBatches() { tsCanvasText_clearBatches(self); }

		/// <summary>
		/// Builds a diagnostic line from native state: validity, ownership, const-ness, count and
		/// the internal pointer. "Owner" appears twice: first as the native answer, then as the
		/// managed `owner` field, so the two can be compared. The "x8" format pads the hex value to
		/// at least eight digits.
		/// </summary>
		public override string ToString() { return "Ixtevio.CanvasText: Valid: " + tsCanvasText_isValidPtr(self).ToString() + "; Owner: " + tsCanvasText_isOwnerPtr(self).ToString() + "; Const: " + tsCanvasText_isConstPtr(self).ToString() + "; Count: " + tsCanvasText_getCountPtr(self).ToString() + "; Internal: 0x" + tsCanvasText_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// A null wrapper yields false without calling native code. Otherwise the result is the
		/// native validity check, which allows forms such as `if (text)`.
		/// </summary>
		public static implicit operator bool(CanvasText ptr) { return ptr != null && tsCanvasText_isValidPtr(ptr.getSelf()); }
	}
}
