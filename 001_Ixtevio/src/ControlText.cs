/*
 * Wraps a native text control, kept in the IxtevioC_x64.dll library, in a managed class so C# code
 * can create it, set its rendering and font state, and set or read its text. Each public method
 * passes the inherited self handle to one matching extern function and returns the native result
 * either as is or wrapped in another managed class. The constructors choose both the native
 * pointer stored in self and the owner flag. The setPipeline overload that takes a draw callback
 * also pins the managed delegate in a field so native code can keep calling it.
 */
namespace Ixtevio {
	/** \brief Text control.
	*/
	public class ControlText : Control {
	
		/// <summary>
		/// Each import binds to the export of the same name in the native library. If the library
		/// or the export cannot be found, the call throws DllNotFoundException or
		/// EntryPointNotFoundException at runtime. HandleRef arguments keep the managed wrapper
		/// reachable until the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_new();
	
		/// <summary>
		/// The parent is passed by ref, so native code receives the address of the caller's local
		/// pointer variable rather than the pointer value itself.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_new_C(ref System.IntPtr parent);
	
		/// <summary>
		/// The LPStr attribute marshals the text as a null-terminated ANSI byte string, so
		/// characters outside the current code page may not come through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_new_Cs(ref System.IntPtr parent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string text);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_new_CcS(ref System.IntPtr parent, System.Runtime.InteropServices.HandleRef text);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_delete(System.Runtime.InteropServices.HandleRef self);
	
		/// <summary>
		/// A bool return with no MarshalAs attribute is marshalled as a four-byte Win32 BOOL, where
		/// any nonzero value reads as true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	
		/// <summary>
		/// copyPtr and clonePtr both return a native pointer. In this class only copyPtr is called,
		/// by the copy constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_copyPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_clonePtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_clearPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_destroyPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_acquirePtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_unacquirePtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	
		/// <summary>
		/// The count, together with the validity, ownership, const and internal-pointer queries
		/// above, is read in this class only by ToString.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern uint tsControlText_getCountPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_getInternalPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_equalControlPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_castControlPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_baseControlPtr(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setMode(System.Runtime.InteropServices.HandleRef self, CanvasElement.Mode mode);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern CanvasElement.Mode tsControlText_getMode(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setPipeline_P(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef pipeline);
	
		/// <summary>
		/// Native code receives the callback as a raw function pointer, plus an opaque data pointer
		/// that it passes back on each call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setPipeline_PcCEDC(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef pipeline, System.IntPtr func, System.IntPtr data_);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_getPipeline(System.Runtime.InteropServices.HandleRef self);
	
		/// <summary>
		/// The in modifier passes the Color struct by reference, so the native side receives a
		/// pointer to it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setColor_cC(System.Runtime.InteropServices.HandleRef self, in Color color);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setColor_ffff(System.Runtime.InteropServices.HandleRef self, float r, float g, float b, float a);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Color tsControlText_getColor(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setFilter(System.Runtime.InteropServices.HandleRef self, Sampler.Filter filter);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Sampler.Filter tsControlText_getFilter(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setAnisotropy(System.Runtime.InteropServices.HandleRef self, uint anisotropy);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern uint tsControlText_getAnisotropy(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setBlend(System.Runtime.InteropServices.HandleRef self, Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendOp tsControlText_getBlendOp(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendFunc tsControlText_getBlendSrcFunc(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendFunc tsControlText_getBlendDestFunc(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setFontName_s(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string name);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setFontName_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef name);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_getFontName(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setFontColor(System.Runtime.InteropServices.HandleRef self, in Color color);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Color tsControlText_getFontColor(System.Runtime.InteropServices.HandleRef self);
	
		/// <summary>
		/// setFontSize and setFontStyle are the only setters here whose native functions return a
		/// bool.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_setFontSize(System.Runtime.InteropServices.HandleRef self, uint size);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern uint tsControlText_getFontSize(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_setFontStyle(System.Runtime.InteropServices.HandleRef self, in FontStyle style);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern FontStyle tsControlText_getFontStyleConst(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern FontStyle tsControlText_getFontStyle_c(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setFontAlign(System.Runtime.InteropServices.HandleRef self, Control.Align align);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern Control.Align tsControlText_getFontAlign(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_hasFontAlign(System.Runtime.InteropServices.HandleRef self, Control.Align align);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern bool tsControlText_hasFontAligns(System.Runtime.InteropServices.HandleRef self, Control.Align aligns);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setText_s(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string text);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern void tsControlText_setText_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef text);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_getText(System.Runtime.InteropServices.HandleRef self);
	
		[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll")]
		private static extern System.IntPtr tsControlText_getCanvasText(System.Runtime.InteropServices.HandleRef self);
	
		/// <summary>
		/// Holds a GCHandle to the most recent non-null draw delegate given to setPipeline. This
		/// stops the garbage collector from collecting that delegate while native code may still
		/// call it through its function pointer.
		/// </summary>
		System.Runtime.InteropServices.GCHandle DrawCallback_7;

		/** \name Constructor
		*/
		//@{
	
		/** \brief Constructor.
		*/
		public ControlText() : base() {
			// The parameterless native constructor creates a fresh object, so this wrapper marks
			// itself as its owner.
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_new());
			owner = true;
		}
	
		/** \brief Constructor.
		*/
		public ControlText(in Control parent) : base() {
			// A null parent becomes IntPtr.Zero. Native code then gets a null parent pointer, and
			// no NullReferenceException is thrown here.
			System.IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_new_C(ref parent_));
			owner = true;
		}
	
		/** \brief Constructor.
		*/
		public ControlText(in Control parent, string text) : base() {
			System.IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			// A null text string is marshalled as a null pointer.
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_new_Cs(ref parent_, text));
			owner = true;
		}
	
		/** \brief Constructor.
		*/
		public ControlText(in Control parent, String text) : base() {
			System.IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : System.IntPtr.Zero;
			// The parent is null-checked but the text is not, so a null String argument throws
			// NullReferenceException before the native call.
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_new_CcS(ref parent_, text.getSelf()));
			owner = true;
		}
	
		/** \brief Constructor.
		*/
		public ControlText(ControlText ptr) : base() {
			// Asks the native library for a copy of the pointer held by ptr and takes ownership of
			// the result. A null ptr throws NullReferenceException.
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_copyPtr(ptr.getSelf()));
			owner = true;
		}
	
		/** \brief Constructor.
		*/
		public ControlText(System.IntPtr ptr) : base() {
			// Adopts an existing native pointer as it is. Ownership is read back from the native
			// object rather than assumed, so wrapping a borrowed pointer does not mark the wrapper
			// as owner.
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
			owner = tsControlText_isOwnerPtr(self);
		}
	
		/** \brief Constructor.
		*/
		public ControlText(Control ptr) : base() {
			// The native cast turns a generic control pointer into a text control pointer. A null
			// ptr throws NullReferenceException before the call.
			self = new System.Runtime.InteropServices.HandleRef(this, tsControlText_castControlPtr(ptr.getSelf()));
		}
		//@}

		/** \brief Converts control reference to the reference of the base class.
		*/
		public Control toControl() {
			// Wraps the pointer that native code returns for the base class in a new Control. No
			// managed state of this wrapper, such as the owner flag, is carried over.
			return new Control(tsControlText_baseControlPtr(self));
		}
	
		/** \name Rendering Management
		*/
		//@{
	
		/** \brief Sets the drawing mode.
		*/
		public void setMode(CanvasElement.Mode mode) {
			tsControlText_setMode(self, mode);
		}
	
		/** \brief Returns the drawing mode.
		*/
		public CanvasElement.Mode getMode() {
			return tsControlText_getMode(self);
		}
	
		/** \brief Sets the pipeline from the reference.
		*/
		public void setPipeline(Pipeline pipeline) {
			// A null pipeline throws NullReferenceException before the native call.
			tsControlText_setPipeline_P(self, pipeline.getSelf());
		}
	
		/** \cond HIDDEN_SYMBOLS
		*/
		public void setPipeline(Pipeline pipeline, CanvasElement.DrawCallback func, System.IntPtr data = default) {
			// Adapts the caller's callback, which takes managed wrappers, to the raw-pointer
			// delegate that native code calls. It stays null when no callback is given.
			CanvasElement.DrawCallback_ func_ = null;
			if(func != null) {
				// Each call wraps two of the native pointers in a new Command and a new
				// CanvasElement, and passes data_ through unchanged. The callback's return value
				// goes straight back to native code.
				func_ = (System.IntPtr command_, System.IntPtr element_, System.IntPtr data_) => {
					return func(new Command(command_), new CanvasElement(element_), data_);
				};
			}
			// The delegate is pinned only when a callback was given. With a null callback, the
			// field keeps any handle stored by an earlier call.
			if(func_ != null) DrawCallback_7 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
			// Base.getFunc supplies the function pointer handed to native code. data is forwarded
			// as given and defaults to IntPtr.Zero.
			tsControlText_setPipeline_PcCEDC(self, pipeline.getSelf(), Base.getFunc(func_), data);
		}
		/** \endcond
		*/
	
		/** \brief Returns the current pipeline.
		*/
		public Pipeline getPipeline() {
			// Each call returns a new managed Pipeline wrapper around the pointer that the native
			// getter returns.
			return new Pipeline(tsControlText_getPipeline(self));
		}
		//@}

		/** \name Color Management
		*/
		//@{
	
		/** \brief Sets the color value.
		*/
		public void setColor(in Color color) {
			tsControlText_setColor_cC(self, in color);
		}
	
		/** \brief Sets the color value.
		*/
		public void setColor(float r, float g, float b, float a) {
			// Takes the color as four separate float components instead of a Color struct.
			tsControlText_setColor_ffff(self, r, g, b, a);
		}
	
		/** \brief Returns the color value.
		*/
		public Color getColor() {
			// The Color struct is returned by value, so changing the copy does not affect the
			// control until it is passed back to setColor.
			return tsControlText_getColor(self);
		}
	
		/** \brief Sets the texture filter.
		*/
		public void setFilter(Sampler.Filter filter) {
			tsControlText_setFilter(self, filter);
		}
	
		/** \brief Returns the texture filter.
		*/
		public Sampler.Filter getFilter() {
			return tsControlText_getFilter(self);
		}
	
		/** \brief Sets the anisotropic filtering value.
		*/
		public void setAnisotropy(uint anisotropy) {
			tsControlText_setAnisotropy(self, anisotropy);
		}
	
		/** \brief Returns the anisotropic filtering value.
		*/
		public uint getAnisotropy() {
			return tsControlText_getAnisotropy(self);
		}
	
		/** \brief Sets the color blending state.
		*/
		public void setBlend(Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest) {
			tsControlText_setBlend(self, op, src, dest);
		}
	
		/** \brief Returns the blend op mode.
		*/
		public Pipeline.BlendOp getBlendOp() {
			return tsControlText_getBlendOp(self);
		}
	
		/** \brief Returns the blend source function.
		*/
		public Pipeline.BlendFunc getBlendSrcFunc() {
			return tsControlText_getBlendSrcFunc(self);
		}
	
		/** \brief Returns the blend dest function.
		*/
		public Pipeline.BlendFunc getBlendDestFunc() {
			return tsControlText_getBlendDestFunc(self);
		}
		//@}

		/** \name Text Properties
		*/
		//@{
	
		/** \brief Sets the font name.
		*/
		public void setFontName(string name) {
			// Uses the same ANSI marshalling as the other C# string parameters, so a null name
			// reaches native code as a null pointer.
			tsControlText_setFontName_s(self, name);
		}
	
		/** \brief Sets the font name.
		*/
		public void setFontName(String name) {
			// Passes the library's own String object by handle, so no ANSI conversion of a C#
			// string takes place. A null name throws NullReferenceException.
			tsControlText_setFontName_cS(self, name.getSelf());
		}
	
		/** \brief Returns the font name.
		*/
		public string getFontName() {
			// The native getter returns a pointer, which Base.getString turns into a managed
			// string.
			return Base.getString(tsControlText_getFontName(self));
		}
	
		/** \brief Sets the font color.
		*/
		public void setFontColor(in Color color) {
			tsControlText_setFontColor(self, in color);
		}
	
		/** \brief Returns the font color.
		*/
		public Color getFontColor() {
			return tsControlText_getFontColor(self);
		}
	
		/** \brief Sets the font size.
		\n
		Returns \b true if font size has been changed.
		*/
		public bool setFontSize(uint size) {
			// The result comes straight from native code. The documented contract is that it is
			// true only when the size actually changed.
			return tsControlText_setFontSize(self, size);
		}
	
		/** \brief Returns the font size.
		*/
		public uint getFontSize() {
			return tsControlText_getFontSize(self);
		}
	
		/** \brief Sets the font style.
		\n
		Returns \b true if font style has been changed.
		*/
		public bool setFontStyle(in FontStyle style) {
			// The style struct is passed by reference through the in modifier, and the bool result
			// follows the same documented contract as setFontSize.
			return tsControlText_setFontStyle(self, in style);
		}
	
		/** \brief Returns the font style.
		*/
		public FontStyle getFontStyleConst() {
			return tsControlText_getFontStyleConst(self);
		}
	
		/** \brief Returns the font style.
		*/
		public FontStyle getFontStyle() {
			return tsControlText_getFontStyle_c(self);
		}
	
		/** \brief Sets the font align.
		*/
		public void setFontAlign(Control.Align align) {
			tsControlText_setFontAlign(self, align);
		}
	
		/** \brief Returns the font align.
		*/
		public Control.Align getFontAlign() {
			return tsControlText_getFontAlign(self);
		}
	
		/** \brief Checks whether the font has the specified align.
		*/
		public bool hasFontAlign(Control.Align align) {
			// Native code answers both alignment checks, with the given Align value passed through
			// unchanged.
			return tsControlText_hasFontAlign(self, align);
		}
	
		/** \brief Checks whether the font has the specified aligns.
		*/
		public bool hasFontAligns(Control.Align aligns) {
			return tsControlText_hasFontAligns(self, aligns);
		}
		//@}

		/** \name Text Management
		*/
		//@{
	
		/** \brief Sets the text.
		*/
		public void setText(string text) {
			// The text goes through the same ANSI marshalling as the constructor that takes a C#
			// string.
			tsControlText_setText_s(self, text);
		}
	
		/** \brief Sets the text.
		*/
		public void setText(String text) {
			// A null String argument throws NullReferenceException before the native call.
			tsControlText_setText_cS(self, text.getSelf());
		}
	
		/** \brief Returns the text.
		*/
		public string getText() {
			// As with getFontName, Base.getString converts the returned pointer.
			return Base.getString(tsControlText_getText(self));
		}
		//@}

		public CanvasText getCanvasText() {
			// Each call wraps the native pointer for the control's canvas text element in a new
			// CanvasText.
			return new CanvasText(tsControlText_getCanvasText(self));
		}
	
		/** \brief Converts control_text reference to a string.
		*/
		public override string ToString() {
			// The first Owner entry is the native object's own flag and the second is the managed
			// owner field, so the two can be compared side by side. The x8 format pads pointers to
			// at least eight hexadecimal digits and prints more when a 64-bit address needs them.
			// Each value comes from a separate native call.
			return "Ixtevio.ControlText: Valid: " + tsControlText_isValidPtr(self).ToString() + "; Owner: " + tsControlText_isOwnerPtr(self).ToString() + "; Const: " + tsControlText_isConstPtr(self).ToString() + "; Count: " + tsControlText_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlText_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
	
		/** \brief Converts control_text reference to a bool.
		*/
		public static implicit operator bool(ControlText ptr) {
			// The null check runs first and short-circuits, so a null reference converts to false
			// without calling native code. Otherwise the native object decides whether the wrapper
			// counts as valid.
			return ptr != null && tsControlText_isValidPtr(ptr.getSelf());
		}
	}
}
