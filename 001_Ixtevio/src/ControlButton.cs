/*
 * Wraps a native button control from IxtevioC_x64.dll in a managed class. Each instance keeps a
 * HandleRef to the native object in self and an owner flag that says whether this wrapper owns
 * that object. The constructors create a new native button, take a copy pointer from another
 * wrapper, adopt a raw pointer, or cast from a ControlText. After that, every getter and setter
 * passes self to a matching extern entry point. The callback setters turn a managed delegate into
 * a pointer-based delegate, hold it with a GCHandle, and register a function pointer from
 * Base.getFunc that native code later calls with a button pointer and the caller's data value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixtevio {
	public sealed class ControlButton : ControlText {

		public ControlButton() {
			self = new HandleRef(this, tsControlButton_new());
			owner = true;
		}
		/// <summary>
		/// A null parent is sent to native code as IntPtr.Zero by reference, so a button can be
		/// made without a parent through this overload too.
		/// </summary>
		public ControlButton(in Control parent) {
			System.IntPtr nself_parent = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			self = new HandleRef(this, tsControlButton_new_C(ref nself_parent));
			owner = true;
		}
		/// <summary>
		/// The text is marshaled as a null-terminated ANSI string, as the LPStr attribute on the
		/// extern declares.
		/// </summary>
		public ControlButton(in Control parent, string text) {
			System.IntPtr nself_parent = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			self = new HandleRef(this, tsControlButton_new_Cs(ref nself_parent, text));
			owner = true;
		}
		/// <summary>
		/// This overload takes the library's own String wrapper and passes its handle instead of
		/// marshaling characters. Because text.getSelf() is called without a check, text must not
		/// be null.
		/// </summary>
		public ControlButton(in Control parent, String text) {
			System.IntPtr nself_parent = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			self = new HandleRef(this, tsControlButton_new_CcS(ref nself_parent, text.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Asks native code for a copy pointer from ptr's handle, and this wrapper then marks
		/// itself as owner. Since ptr.getSelf() is called directly, ptr must not be null.
		/// </summary>
		public ControlButton(ControlButton ptr) {
			self = new HandleRef(this, tsControlButton_copyPtr(ptr.getSelf()));
			owner = true;
		}
		/// <summary>
		/// Adopts an existing native pointer. Ownership is not assumed: it is read back from native
		/// code through isOwnerPtr, so adopting a borrowed pointer leaves owner false.
		/// </summary>
		public ControlButton(System.IntPtr ptr) {
			self = new HandleRef(this, ptr);
			owner = tsControlButton_isOwnerPtr(self);
		}
		/// <summary>
		/// Gets a button pointer from a ControlText through the native cast entry point; owner is
		/// not assigned in this constructor.
		/// </summary>
		public ControlButton(ControlText ptr) {
			self = new HandleRef(this, tsControlButton_castControlTextPtr(ptr.getSelf()));
		}

		/// <summary>
		/// Returns a new ControlText wrapper around the base pointer that native code reports for
		/// this button.
		/// </summary>
		public ControlText toControlText() { return new ControlText(tsControlButton_baseControlTextPtr(self)); }

		public void setBackground(bool background) { tsControlButton_setBackground(self, background); }

		public bool getBackground() {
			return tsControlButton_getBackground(self);
		}

		public void setButtonMode(CanvasElement.Mode mode) { tsControlButton_setButtonMode(self, mode); }

		public CanvasElement.Mode getButtonMode() {
			return tsControlButton_getButtonMode(self);
		}

		public void setButtonRadius(float radius) { tsControlButton_setButtonRadius(self, radius); }

		public float getButtonRadius() {
			return tsControlButton_getButtonRadius(self);
		}

		public void setButtonColor(in Color color) { tsControlButton_setButtonColor(self, color); }

		public Color getButtonColor() {
			return tsControlButton_getButtonColor(self);
		}

		public void setStrokeStyle(in StrokeStyle style) { tsControlButton_setStrokeStyle(self, style); }

		/// <summary>
		/// Reads the stroke style through the Const entry point; getStrokeStyle below uses the
		/// separate _c entry point, and both return the struct by value.
		/// </summary>
		public StrokeStyle getStrokeStyleConst() {
			return tsControlButton_getStrokeStyleConst(self);
		}

		public StrokeStyle getStrokeStyle() {
			return tsControlButton_getStrokeStyle_c(self);
		}

		public void setGradientStyle(in GradientStyle style) { tsControlButton_setGradientStyle(self, style); }

		public GradientStyle getGradientStyleConst() {
			return tsControlButton_getGradientStyleConst(self);
		}

		public GradientStyle getGradientStyle() {
			return tsControlButton_getGradientStyle_c(self);
		}

		/// <summary>
		/// The public callback form gets a ControlButton wrapper; the underscored form below is the
		/// shape native code calls, with the button passed as a raw pointer.
		/// </summary>
		public delegate void PressedCallback(ControlButton a0, float x, float y, System.IntPtr data_);
		public delegate void PressedCallback_(System.IntPtr a0, float x, float y, System.IntPtr data_);
		/// <summary>
		/// Holds the marshaled delegate so the garbage collector does not reclaim it while native
		/// code keeps its function pointer; a later call to setPressedCallback replaces the stored
		/// handle.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle PressedCallback_20;
		public void setPressedCallback(PressedCallback func, System.IntPtr data = default(System.IntPtr)) {
			PressedCallback_ nfunc = (func != null ?
			(
				(a0_, x_, y_, data_) => {
					// Each native invocation wraps the incoming pointer in a new ControlButton
					// through the IntPtr constructor, so the callback sees a fresh wrapper whose
					// ownership comes from native code.
					func(new ControlButton(a0_), x_, y_, data_);
				}
			) : null
			);
			// A handle is taken only for a real delegate. Passing null for func sends
			// Base.getFunc(null) to native code and leaves the stored handle as it was.
			if (nfunc != null) { PressedCallback_20 = GCHandle.Alloc(nfunc); }
			// data is passed through unchanged; native code hands it back as the data_ argument on
			// every callback.
			tsControlButton_setPressedCallback(self, Base.getFunc(nfunc), data);
		}

		public bool isPressed() {
			return tsControlButton_isPressed(self);
		}

		public delegate void ReleasedCallback(ControlButton a0, float x, float y, System.IntPtr data_);
		public delegate void ReleasedCallback_(System.IntPtr a0, float x, float y, System.IntPtr data_);
		private System.Runtime.InteropServices.GCHandle ReleasedCallback_23;
		/// <summary>
		/// Follows the same wrap, hold and register steps as setPressedCallback, keeping its own
		/// handle field so the pressed and released delegates stay alive independently.
		/// </summary>
		public void setReleasedCallback(ReleasedCallback func, System.IntPtr data = default(System.IntPtr)) {
			ReleasedCallback_ nfunc = (func != null ?
			(
				(a0_, x_, y_, data_) => {
					func(new ControlButton(a0_), x_, y_, data_);
				}
			) : null
			);
			if (nfunc != null) { ReleasedCallback_23 = GCHandle.Alloc(nfunc); }
			tsControlButton_setReleasedCallback(self, Base.getFunc(nfunc), data);
		}

		public bool isReleased() {
			return tsControlButton_isReleased(self);
		}

		public delegate void ClickedCallback(ControlButton a0, System.IntPtr data_);
		public delegate void ClickedCallback_(System.IntPtr a0, System.IntPtr data_);
		private System.Runtime.InteropServices.GCHandle ClickedCallback_26;
		/// <summary>
		/// The clicked callback carries no x and y coordinates, only the button pointer and the
		/// data value; it otherwise follows the same wrap, hold and register steps.
		/// </summary>
		public void setClickedCallback(ClickedCallback func, System.IntPtr data = default(System.IntPtr)) {
			ClickedCallback_ nfunc = (func != null ?
			(
				(a0_, data_) => {
					func(new ControlButton(a0_), data_);
				}
			) : null
			);
			if (nfunc != null) { ClickedCallback_26 = GCHandle.Alloc(nfunc); }
			tsControlButton_setClickedCallback(self, Base.getFunc(nfunc), data);
		}

		public bool isClicked() {
			return tsControlButton_isClicked(self);
		}

		/// <summary>
		/// Wraps the raw pointer returned by native code in a new CanvasRect; the returned
		/// wrapper's ownership is decided by that class's constructor.
		/// </summary>
		public CanvasRect getCanvasRect() { return new CanvasRect(tsControlButton_getCanvasRect(self)); }

		public CanvasMesh getCanvasMesh() { return new CanvasMesh(tsControlButton_getCanvasMesh(self)); }

		public override string ToString() {
			// Produces a diagnostic line. The first Owner field is native code's view from
			// isOwnerPtr, and the last is the managed owner flag, so they can be compared. The
			// format x8 sets a minimum of eight hex digits, so a handle 0x1A2B prints as
			// 0x00001a2b, and longer 64-bit pointers print in full.
			return "Ixtevio.ControlButton: Valid: " + tsControlButton_isValidPtr(self) + "; Owner: " + tsControlButton_isOwnerPtr(self) + "; Const: " + tsControlButton_isConstPtr(self) + "; Count: " + tsControlButton_getCountPtr(self) + "; Internal: 0x" + tsControlButton_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
		}

		/// <summary>
		/// A null reference converts to false without any native call; otherwise the result is
		/// native code's validity check on the handle, so a live wrapper around a cleared object
		/// also reads false.
		/// </summary>
		public static implicit operator bool(ControlButton ptr) {
			return ptr != null && tsControlButton_isValidPtr(ptr.getSelf());
		}

		/// <summary>
		/// Every entry point binds to IxtevioC_x64.dll by explicit name. Taking self as a HandleRef
		/// keeps the managed wrapper reachable until each native call returns.
		/// </summary>
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_new")]
		private static extern System.IntPtr tsControlButton_new();
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_new_C")]
		private static extern System.IntPtr tsControlButton_new_C(ref System.IntPtr parent);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_new_Cs")]
		private static extern System.IntPtr tsControlButton_new_Cs(ref System.IntPtr parent, [MarshalAs(UnmanagedType.LPStr)] string text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_new_CcS")]
		private static extern System.IntPtr tsControlButton_new_CcS(ref System.IntPtr parent, HandleRef text);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_delete")]
		private static extern void tsControlButton_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_equalPtr")]
		private static extern bool tsControlButton_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_copyPtr")]
		private static extern System.IntPtr tsControlButton_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_clonePtr")]
		private static extern System.IntPtr tsControlButton_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_clearPtr")]
		private static extern void tsControlButton_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_destroyPtr")]
		private static extern void tsControlButton_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_acquirePtr")]
		private static extern void tsControlButton_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_unacquirePtr")]
		private static extern void tsControlButton_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isValidPtr")]
		private static extern bool tsControlButton_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isOwnerPtr")]
		private static extern bool tsControlButton_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isConstPtr")]
		private static extern bool tsControlButton_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getCountPtr")]
		private static extern uint tsControlButton_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getInternalPtr")]
		private static extern System.IntPtr tsControlButton_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_equalControlTextPtr")]
		private static extern bool tsControlButton_equalControlTextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_castControlTextPtr")]
		private static extern System.IntPtr tsControlButton_castControlTextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_baseControlTextPtr")]
		private static extern System.IntPtr tsControlButton_baseControlTextPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setBackground")]
		private static extern void tsControlButton_setBackground(HandleRef self, bool background);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getBackground")]
		private static extern bool tsControlButton_getBackground(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setButtonMode")]
		private static extern void tsControlButton_setButtonMode(HandleRef self, CanvasElement.Mode mode);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getButtonMode")]
		private static extern CanvasElement.Mode tsControlButton_getButtonMode(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setButtonRadius")]
		private static extern void tsControlButton_setButtonRadius(HandleRef self, float radius);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getButtonRadius")]
		private static extern float tsControlButton_getButtonRadius(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setButtonColor")]
		private static extern void tsControlButton_setButtonColor(HandleRef self, in Color color);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getButtonColor")]
		private static extern Color tsControlButton_getButtonColor(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setStrokeStyle")]
		private static extern void tsControlButton_setStrokeStyle(HandleRef self, in StrokeStyle style);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getStrokeStyleConst")]
		private static extern StrokeStyle tsControlButton_getStrokeStyleConst(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getStrokeStyle_c")]
		private static extern StrokeStyle tsControlButton_getStrokeStyle_c(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setGradientStyle")]
		private static extern void tsControlButton_setGradientStyle(HandleRef self, in GradientStyle style);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getGradientStyleConst")]
		private static extern GradientStyle tsControlButton_getGradientStyleConst(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getGradientStyle_c")]
		private static extern GradientStyle tsControlButton_getGradientStyle_c(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setPressedCallback")]
		private static extern void tsControlButton_setPressedCallback(HandleRef self, System.IntPtr func, System.IntPtr data_);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isPressed")]
		private static extern bool tsControlButton_isPressed(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setReleasedCallback")]
		private static extern void tsControlButton_setReleasedCallback(HandleRef self, System.IntPtr func, System.IntPtr data_);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isReleased")]
		private static extern bool tsControlButton_isReleased(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_setClickedCallback")]
		private static extern void tsControlButton_setClickedCallback(HandleRef self, System.IntPtr func, System.IntPtr data_);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_isClicked")]
		private static extern bool tsControlButton_isClicked(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getCanvasRect")]
		private static extern System.IntPtr tsControlButton_getCanvasRect(HandleRef self);
		[DllImport("IxtevioC_x64.dll", EntryPoint="tsControlButton_getCanvasMesh")]
		private static extern System.IntPtr tsControlButton_getCanvasMesh(HandleRef self);
	} // ControlButton

} // Ixtevio
