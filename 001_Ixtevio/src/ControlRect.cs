/*
 * Wraps a native rectangle control from IxtevioC_x64.dll as a managed Control subclass, and nearly
 * every member forwards to a P/Invoke entry point that receives the wrapped handle self. Each
 * constructor gets a native pointer in one of several ways: creating a new object, copying or
 * casting an existing one, or adopting a raw pointer. It stores that pointer in self along with an
 * owner flag. Settings such as colour, stroke and gradient styles, sampler options, blending and
 * texture coordinates have no managed fields, so each getter asks the native object again. Event
 * setters wrap a managed delegate in a raw-pointer delegate that rebuilds ControlRect wrappers,
 * keep that wrapper reachable through a GCHandle field, and pass Base.getFunc of it plus an opaque
 * data value to native code.
 */
namespace Ixtevio {
/// <summary>
/// The self handle and owner flag used throughout are inherited from Control; this class adds only
/// the callback handle fields and the native entry points.
/// </summary>
public class ControlRect : Control {
	/// <summary>
	/// Raw form of the pressed event as native code calls it: the control arrives as a plain
	/// pointer, x and y as floats, and data_ is the value given to setPressedCallback.
	/// </summary>
	public delegate void PressedCallback_(nint a0, float x, float y, nint data_);
	/// <summary>
	/// Keeps the wrapper delegate built by setPressedCallback reachable from a GC root, so the
	/// garbage collector does not reclaim it while native code may still call it.
	/// </summary>
	System.Runtime.InteropServices.GCHandle PressedCallback_56;
	/// <summary>
	/// Raw form of the released event, with the same shape as PressedCallback_: control pointer, x,
	/// y and the caller's data value.
	/// </summary>
	public delegate void ReleasedCallback_(nint a0, float x, float y, nint data_);
	/// <summary>
	/// GCHandle that keeps the wrapper from setReleasedCallback alive for as long as the handle
	/// stays allocated.
	/// </summary>
	System.Runtime.InteropServices.GCHandle ReleasedCallback_58;
	/// <summary>
	/// Raw click signature without coordinates; setClickedCallback, setClicked2Callback and
	/// setClickedRightCallback all use it.
	/// </summary>
	public delegate void ClickedCallback_(nint a0, nint data_);
	/// <summary>
	/// The three click setters share one delegate type, but each one writes its own handle field
	/// (60, 61, 62), so setting one click event never replaces the wrapper kept for another.
	/// </summary>
	System.Runtime.InteropServices.GCHandle ClickedCallback_60;
	System.Runtime.InteropServices.GCHandle ClickedCallback_61;
	System.Runtime.InteropServices.GCHandle ClickedCallback_62;
	/// <summary>
	/// Holds the wrapper for the draw callback passed to the three-argument setPipeline overload.
	/// </summary>
	System.Runtime.InteropServices.GCHandle DrawCallback_12;
	/// <summary>
	/// Public signatures that receive a ControlRect instead of a raw pointer; the setters below
	/// convert between these and the raw forms.
	/// </summary>
	public delegate void PressedCallback(ControlRect a0, float x, float y, nint data_);
	public delegate void ReleasedCallback(ControlRect a0, float x, float y, nint data_);
	public delegate void ClickedCallback(ControlRect a0, nint data_);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_new")] static extern nint tsControlRect_new();
	/// <summary>
	/// Creates a new native rectangle with no parent, and the wrapper takes ownership of it.
	/// </summary>
	public ControlRect() {
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_new());
		owner = true;
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_new_C")] static extern nint tsControlRect_new_C(ref nint parent);
	/// <summary>
	/// Passes nint.Zero when parent is null; otherwise passes the parent's native pointer from
	/// getSelfPtr. The value goes by reference through a local copy, so anything written back
	/// through the ref changes only _parent, not the parent object.
	/// </summary>
	public ControlRect(in Control parent) {
		nint _parent = (parent != null) ? parent.getSelfPtr() : nint.Zero;
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_new_C(ref _parent));
		owner = true;
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_new_CT")] static extern nint tsControlRect_new_CT(ref nint parent, System.Runtime.InteropServices.HandleRef texture);
	/// <summary>
	/// Same parent handling as the single-argument constructor, but texture is dereferenced without
	/// a null check, so a null texture throws NullReferenceException before any native call is
	/// made.
	/// </summary>
	public ControlRect(in Control parent, Texture texture) {
		nint _parent = (parent != null) ? parent.getSelfPtr() : nint.Zero;
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_new_CT(ref _parent, texture.getSelf()));
		owner = true;
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_new_Cs")] static extern nint tsControlRect_new_Cs(ref nint parent, string name);
	/// <summary>
	/// Like the parent constructor, but also sends name as a string marshalled by the default
	/// P/Invoke rules.
	/// </summary>
	public ControlRect(in Control parent, string name) {
		nint _parent = (parent != null) ? parent.getSelfPtr() : nint.Zero;
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_new_Cs(ref _parent, name));
		owner = true;
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_new_CCEM")] static extern nint tsControlRect_new_CCEM(ref nint parent, CanvasElement.Mode mode);
	/// <summary>
	/// Like the parent constructor, but the drawing mode is fixed at creation. The same value can
	/// be changed later through setMode and read through getMode.
	/// </summary>
	public ControlRect(in Control parent, CanvasElement.Mode mode) {
		nint _parent = (parent != null) ? parent.getSelfPtr() : nint.Zero;
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_new_CCEM(ref _parent, mode));
		owner = true;
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_delete")] static extern void tsControlRect_delete(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_equalPtr")] static extern bool tsControlRect_equalPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_copyPtr")] static extern nint tsControlRect_copyPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Copies the pointer of another wrapper through tsControlRect_copyPtr and marks this wrapper
	/// as owner. A null argument throws on ptr.getSelf() before the native call.
	/// </summary>
	public ControlRect(ControlRect ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_copyPtr(ptr.getSelf()));
		owner = true;
	}


	/// <summary>
	/// Adopts an existing native pointer without creating anything. Ownership is not assumed:
	/// tsControlRect_isOwnerPtr is asked about the adopted pointer. Every event wrapper below uses
	/// this constructor to turn the raw a0 argument into a ControlRect.
	/// </summary>
	public ControlRect(nint ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		owner = tsControlRect_isOwnerPtr(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_clonePtr")] static extern nint tsControlRect_clonePtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_clearPtr")] static extern void tsControlRect_clearPtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_destroyPtr")] static extern void tsControlRect_destroyPtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_acquirePtr")] static extern void tsControlRect_acquirePtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_unacquirePtr")] static extern void tsControlRect_unacquirePtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_isValidPtr")] static extern bool tsControlRect_isValidPtr(System.Runtime.InteropServices.HandleRef self);


	/// <summary>
	/// Also called by the raw-pointer constructor and by ToString; C# allows the call at an earlier
	/// point in the file than this declaration.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_isOwnerPtr")] static extern bool tsControlRect_isOwnerPtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_isConstPtr")] static extern bool tsControlRect_isConstPtr(System.Runtime.InteropServices.HandleRef self);
	

	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getCountPtr")] static extern uint tsControlRect_getCountPtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getInternalPtr")] static extern nint tsControlRect_getInternalPtr(System.Runtime.InteropServices.HandleRef self);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_equalControlPtr")] static extern bool tsControlRect_equalControlPtr(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ptr);


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_castControlPtr")] static extern nint tsControlRect_castControlPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Converts a Control into a rectangle through the native cast entry point. Unlike the other
	/// constructors, this one leaves the owner flag unassigned here.
	/// </summary>
	public ControlRect(Control ptr) {
		self = new System.Runtime.InteropServices.HandleRef(this, tsControlRect_castControlPtr(ptr.getSelf()));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_baseControlPtr")] static extern nint tsControlRect_baseControlPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Returns a new Control wrapper around the base-class pointer that native code reports for
	/// this rectangle; it goes through Control's raw-pointer constructor.
	/// </summary>
	public Control toControl() {
		return new Control(tsControlRect_baseControlPtr(self));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setCallback")] static extern void tsControlRect_setCallback(System.Runtime.InteropServices.HandleRef self, bool callback);
	/// <summary>
	/// Forwards a bool to the native object; the matching getCallback reads the stored value back.
	/// </summary>
	public void setCallback(bool callback) {
		tsControlRect_setCallback(self, callback);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getCallback")] static extern bool tsControlRect_getCallback(System.Runtime.InteropServices.HandleRef self);
	public bool getCallback() {
		return tsControlRect_getCallback(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setFullscreen")] static extern void tsControlRect_setFullscreen(System.Runtime.InteropServices.HandleRef self, bool fullscreen);
	/// <summary>
	/// Stores the fullscreen flag natively; isFullscreen reads it back from the same object.
	/// </summary>
	public void setFullscreen(bool fullscreen) {
		tsControlRect_setFullscreen(self, fullscreen);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_isFullscreen")] static extern bool tsControlRect_isFullscreen(System.Runtime.InteropServices.HandleRef self);
	public bool isFullscreen() {
		return tsControlRect_isFullscreen(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setMode")] static extern void tsControlRect_setMode(System.Runtime.InteropServices.HandleRef self, CanvasElement.Mode mode);
	/// <summary>
	/// Changes the drawing mode that the mode constructor can also set at creation.
	/// </summary>
	public void setMode(CanvasElement.Mode mode) {
		tsControlRect_setMode(self, mode);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getMode")] static extern CanvasElement.Mode tsControlRect_getMode(System.Runtime.InteropServices.HandleRef self);
	public CanvasElement.Mode getMode() {
		return tsControlRect_getMode(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setPipeline_P")] static extern void tsControlRect_setPipeline_P(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef pipeline);
	/// <summary>
	/// Assigns a pipeline without a draw callback. pipeline must be non-null, because getSelf is
	/// called on it directly.
	/// </summary>
	public void setPipeline(Pipeline pipeline) {
		tsControlRect_setPipeline_P(self, pipeline.getSelf());
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setPipeline_PcCEDC")] static extern void tsControlRect_setPipeline_PcCEDC(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef pipeline, nint func, nint data_);
	/// <summary>
	/// Wraps func so native code can call it with raw command and element pointers. The wrapper
	/// builds Command and CanvasElement wrappers for each call and returns func's result unchanged
	/// to native code. When func is null, func_ stays null, no handle is allocated, and
	/// Base.getFunc(null) is what native code receives.
	/// </summary>
	public void setPipeline(Pipeline pipeline, CanvasElement.DrawCallback func, nint data = default) {
		CanvasElement.DrawCallback_ func_ = null;
		if (func != null) func_ = (nint command_, nint element_, nint data_) => { return func(new Command(command_), new CanvasElement(element_), data_); };
		// The handle is written to DrawCallback_12 before the native call. The wrapper is
		// therefore already rooted when native code first receives its pointer.
		if (func_ != null) DrawCallback_12 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setPipeline_PcCEDC(self, pipeline.getSelf(), Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getPipeline")] static extern nint tsControlRect_getPipeline(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Each call wraps the returned native pointer in a fresh Pipeline object, so two calls give
	/// two distinct managed wrappers.
	/// </summary>
	public Pipeline getPipeline() {
		return new Pipeline(tsControlRect_getPipeline(self));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setRadius")] static extern void tsControlRect_setRadius(System.Runtime.InteropServices.HandleRef self, float radius);
	/// <summary>
	/// Radius is passed through as given. This wrapper applies no range check, so any limits belong
	/// to the native side.
	/// </summary>
	public void setRadius(float radius) {
		tsControlRect_setRadius(self, radius);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getRadius")] static extern float tsControlRect_getRadius(System.Runtime.InteropServices.HandleRef self);
	public float getRadius() {
		return tsControlRect_getRadius(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setColor_cC")] static extern void tsControlRect_setColor_cC(System.Runtime.InteropServices.HandleRef self, in Color color);
	/// <summary>
	/// Passes the Color struct by readonly reference, avoiding a copy on the managed side.
	/// </summary>
	public void setColor(in Color color) {
		tsControlRect_setColor_cC(self, color);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setColor_ffff")] static extern void tsControlRect_setColor_ffff(System.Runtime.InteropServices.HandleRef self, float r, float g, float b, float a);
	/// <summary>
	/// Component overload taking four floats in r, g, b, a order; getColor returns a single Color
	/// either way.
	/// </summary>
	public void setColor(float r, float g, float b, float a) {
		tsControlRect_setColor_ffff(self, r, g, b, a);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getColor")] static extern Color tsControlRect_getColor(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Returns the colour struct by value, so changing the result does not affect the control until
	/// setColor is called.
	/// </summary>
	public Color getColor() {
		return tsControlRect_getColor(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setStrokeStyle")] static extern void tsControlRect_setStrokeStyle(System.Runtime.InteropServices.HandleRef self, in StrokeStyle style);
	/// <summary>
	/// Passes the stroke style struct by readonly reference for the native object to store.
	/// </summary>
	public void setStrokeStyle(in StrokeStyle style) {
		tsControlRect_setStrokeStyle(self, style);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getStrokeStyleConst")] static extern StrokeStyle tsControlRect_getStrokeStyleConst(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Both stroke getters return a StrokeStyle by value through separate native entry points.
	/// Editing the returned copy has no effect until it is passed back through setStrokeStyle.
	/// </summary>
	public StrokeStyle getStrokeStyleConst() {
		return tsControlRect_getStrokeStyleConst(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getStrokeStyle_c")] static extern StrokeStyle tsControlRect_getStrokeStyle_c(System.Runtime.InteropServices.HandleRef self);
	public StrokeStyle getStrokeStyle() {
		return tsControlRect_getStrokeStyle_c(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setGradientStyle")] static extern void tsControlRect_setGradientStyle(System.Runtime.InteropServices.HandleRef self, in GradientStyle style);
	/// <summary>
	/// Passes the gradient style struct by readonly reference for the native object to store.
	/// </summary>
	public void setGradientStyle(in GradientStyle style) {
		tsControlRect_setGradientStyle(self, style);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getGradientStyleConst")] static extern GradientStyle tsControlRect_getGradientStyleConst(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Returns the gradient style by value; as with the stroke style, write it back with
	/// setGradientStyle to apply changes.
	/// </summary>
	public GradientStyle getGradientStyleConst() {
		return tsControlRect_getGradientStyleConst(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getGradientStyle_c")] static extern GradientStyle tsControlRect_getGradientStyle_c(System.Runtime.InteropServices.HandleRef self);
	public GradientStyle getGradientStyle() {
		return tsControlRect_getGradientStyle_c(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setMipmap")] static extern void tsControlRect_setMipmap(System.Runtime.InteropServices.HandleRef self, float mipmap);
	/// <summary>
	/// Mipmap level is a float, so fractional values are passed through to native code as given.
	/// </summary>
	public void setMipmap(float mipmap) {
		tsControlRect_setMipmap(self, mipmap);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getMipmap")] static extern float tsControlRect_getMipmap(System.Runtime.InteropServices.HandleRef self);
	public float getMipmap() {
		return tsControlRect_getMipmap(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setFilter")] static extern void tsControlRect_setFilter(System.Runtime.InteropServices.HandleRef self, Sampler.Filter filter);
	/// <summary>
	/// Filter, anisotropy and wrap mode use Sampler's types and values, but each one is stored per
	/// control through its own entry point.
	/// </summary>
	public void setFilter(Sampler.Filter filter) {
		tsControlRect_setFilter(self, filter);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getFilter")] static extern Sampler.Filter tsControlRect_getFilter(System.Runtime.InteropServices.HandleRef self);
	public Sampler.Filter getFilter() {
		return tsControlRect_getFilter(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setAnisotropy")] static extern void tsControlRect_setAnisotropy(System.Runtime.InteropServices.HandleRef self, uint anisotropy);
	/// <summary>
	/// Anisotropy is unsigned, so negative values cannot be expressed here; the range above zero is
	/// left to native code.
	/// </summary>
	public void setAnisotropy(uint anisotropy) {
		tsControlRect_setAnisotropy(self, anisotropy);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getAnisotropy")] static extern uint tsControlRect_getAnisotropy(System.Runtime.InteropServices.HandleRef self);
	public uint getAnisotropy() {
		return tsControlRect_getAnisotropy(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setWrapMode")] static extern void tsControlRect_setWrapMode(System.Runtime.InteropServices.HandleRef self, Sampler.WrapMode mode);
	/// <summary>
	/// Stores the texture wrap mode, with getWrapMode as its matching getter.
	/// </summary>
	public void setWrapMode(Sampler.WrapMode mode) {
		tsControlRect_setWrapMode(self, mode);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getWrapMode")] static extern Sampler.WrapMode tsControlRect_getWrapMode(System.Runtime.InteropServices.HandleRef self);
	public Sampler.WrapMode getWrapMode() {
		return tsControlRect_getWrapMode(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setBlend")] static extern void tsControlRect_setBlend(System.Runtime.InteropServices.HandleRef self, Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest);
	/// <summary>
	/// Sets operation, source factor and destination factor in one call. Each one is read back
	/// separately by getBlendOp, getBlendSrcFunc and getBlendDestFunc.
	/// </summary>
	public void setBlend(Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest) {
		tsControlRect_setBlend(self, op, src, dest);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getBlendOp")] static extern Pipeline.BlendOp tsControlRect_getBlendOp(System.Runtime.InteropServices.HandleRef self);
	public Pipeline.BlendOp getBlendOp() {
		return tsControlRect_getBlendOp(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getBlendSrcFunc")] static extern Pipeline.BlendFunc tsControlRect_getBlendSrcFunc(System.Runtime.InteropServices.HandleRef self);
	public Pipeline.BlendFunc getBlendSrcFunc() {
		return tsControlRect_getBlendSrcFunc(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getBlendDestFunc")] static extern Pipeline.BlendFunc tsControlRect_getBlendDestFunc(System.Runtime.InteropServices.HandleRef self);
	public Pipeline.BlendFunc getBlendDestFunc() {
		return tsControlRect_getBlendDestFunc(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTexture")] static extern void tsControlRect_setTexture(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef texture, bool linear);
	/// <summary>
	/// linear defaults to false and is stored along with the texture; getTextureLinear reports it
	/// back. texture must be non-null, because getSelf is called on it.
	/// </summary>
	public void setTexture(Texture texture, bool linear = false) {
		tsControlRect_setTexture(self, texture.getSelf(), linear);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTexture")] static extern nint tsControlRect_getTexture(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Wraps whatever pointer native code returns in a new Texture object on each call.
	/// </summary>
	public Texture getTexture() {
		return new Texture(tsControlRect_getTexture(self));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureLinear")] static extern bool tsControlRect_getTextureLinear(System.Runtime.InteropServices.HandleRef self);
	public bool getTextureLinear() {
		return tsControlRect_getTextureLinear(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTextureName_s")] static extern void tsControlRect_setTextureName_s(System.Runtime.InteropServices.HandleRef self, string name);
	/// <summary>
	/// Accepts a managed string, marshalled by the default P/Invoke string rules.
	/// </summary>
	public void setTextureName(string name) {
		tsControlRect_setTextureName_s(self, name);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTextureName_cS")] static extern void tsControlRect_setTextureName_cS(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef name);
	/// <summary>
	/// Overload for the library's own String wrapper: it passes the native handle rather than
	/// marshalling text, and name must be non-null.
	/// </summary>
	public void setTextureName(String name) {
		tsControlRect_setTextureName_cS(self, name.getSelf());
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureName")] static extern nint tsControlRect_getTextureName(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Native code returns a pointer, which Base.getString turns into a managed string.
	/// </summary>
	public string getTextureName() {
		return Base.getString(tsControlRect_getTextureName(self));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTextureScale")] static extern void tsControlRect_setTextureScale(System.Runtime.InteropServices.HandleRef self, float scale_x, float scale_y);
	/// <summary>
	/// Sets both scale factors in one call; getTextureScaleX and getTextureScaleY read them back
	/// one at a time.
	/// </summary>
	public void setTextureScale(float scale_x, float scale_y) {
		tsControlRect_setTextureScale(self, scale_x, scale_y);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureScaleX")] static extern float tsControlRect_getTextureScaleX(System.Runtime.InteropServices.HandleRef self);
	public float getTextureScaleX() {
		return tsControlRect_getTextureScaleX(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureScaleY")] static extern float tsControlRect_getTextureScaleY(System.Runtime.InteropServices.HandleRef self);
	public float getTextureScaleY() {
		return tsControlRect_getTextureScaleY(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTextureFlip")] static extern void tsControlRect_setTextureFlip(System.Runtime.InteropServices.HandleRef self, bool flip_x, bool flip_y);
	/// <summary>
	/// Sets both flip flags together; each axis is read back through its own getter.
	/// </summary>
	public void setTextureFlip(bool flip_x, bool flip_y) {
		tsControlRect_setTextureFlip(self, flip_x, flip_y);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureFlipX")] static extern bool tsControlRect_getTextureFlipX(System.Runtime.InteropServices.HandleRef self);
	public bool getTextureFlipX() {
		return tsControlRect_getTextureFlipX(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureFlipY")] static extern bool tsControlRect_getTextureFlipY(System.Runtime.InteropServices.HandleRef self);
	public bool getTextureFlipY() {
		return tsControlRect_getTextureFlipY(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTextureProj")] static extern void tsControlRect_setTextureProj(System.Runtime.InteropServices.HandleRef self, bool projection);
	/// <summary>
	/// Stores the projection flag for the texture; getTextureProj reads it back.
	/// </summary>
	public void setTextureProj(bool projection) {
		tsControlRect_setTextureProj(self, projection);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTextureProj")] static extern bool tsControlRect_getTextureProj(System.Runtime.InteropServices.HandleRef self);
	public bool getTextureProj() {
		return tsControlRect_getTextureProj(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTexCoord_cR")] static extern void tsControlRect_setTexCoord_cR(System.Runtime.InteropServices.HandleRef self, in Rect texcoord);
	/// <summary>
	/// Rect overload; the float overload below takes its edges in left, right, bottom, top order.
	/// </summary>
	public void setTexCoord(in Rect texcoord) {
		tsControlRect_setTexCoord_cR(self, texcoord);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setTexCoord_ffff")] static extern void tsControlRect_setTexCoord_ffff(System.Runtime.InteropServices.HandleRef self, float left, float right, float bottom, float top);
	/// <summary>
	/// Arguments go to native code in exactly this order. For example, flipping only vertically
	/// would be written as (0, 1, 1, 0), with bottom and top swapped.
	/// </summary>
	public void setTexCoord(float left, float right, float bottom, float top) {
		tsControlRect_setTexCoord_ffff(self, left, right, bottom, top);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getTexCoord")] static extern Rect tsControlRect_getTexCoord(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Returns the texture coordinates as a Rect struct by value.
	/// </summary>
	public Rect getTexCoord() {
		return tsControlRect_getTexCoord(self);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setPressedCallback")] static extern void tsControlRect_setPressedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
	/// <summary>
	/// Each native call becomes a new ControlRect built from a0 through the raw-pointer
	/// constructor. The data argument defaults to zero and comes back unchanged as data_.
	/// </summary>
	public void setPressedCallback(ControlRect.PressedCallback func, nint data = default) {
		ControlRect.PressedCallback_ func_ = null;
		if (func != null) func_ = (nint a0, float x_, float y_, nint data_) => { func(new ControlRect(a0), x_, y_, data_); };
		// The handle is written to PressedCallback_56 before native code receives the pointer, so
		// the wrapper stays reachable from the moment it can be called.
		if (func_ != null) PressedCallback_56 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setPressedCallback(self, Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setReleasedCallback")] static extern void tsControlRect_setReleasedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
	/// <summary>
	/// Same conversion as setPressedCallback, but for release events. The wrapper is kept in
	/// ReleasedCallback_58.
	/// </summary>
	public void setReleasedCallback(ControlRect.ReleasedCallback func, nint data = default) {
		ControlRect.ReleasedCallback_ func_ = null;
		if (func != null) func_ = (nint a0, float x_, float y_, nint data_) => { func(new ControlRect(a0), x_, y_, data_); };
		if (func_ != null) ReleasedCallback_58 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setReleasedCallback(self, Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setClickedCallback")] static extern void tsControlRect_setClickedCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
	/// <summary>
	/// A click wrapper with no coordinates, kept in ClickedCallback_60. A null func allocates no
	/// handle and passes Base.getFunc(null).
	/// </summary>
	public void setClickedCallback(ControlRect.ClickedCallback func, nint data = default) {
		ControlRect.ClickedCallback_ func_ = null;
		if (func != null) func_ = (nint a0, nint data_) => { func(new ControlRect(a0), data_); };
		if (func_ != null) ClickedCallback_60 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setClickedCallback(self, Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setClicked2Callback")] static extern void tsControlRect_setClicked2Callback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
	/// <summary>
	/// Same wrapping as setClickedCallback, but registered through the Clicked2 entry point and
	/// kept in ClickedCallback_61.
	/// </summary>
	public void setClicked2Callback(ControlRect.ClickedCallback func, nint data = default) {
		ControlRect.ClickedCallback_ func_ = null;
		if (func != null) func_ = (nint a0, nint data_) => { func(new ControlRect(a0), data_); };
		if (func_ != null) ClickedCallback_61 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setClicked2Callback(self, Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_setClickedRightCallback")] static extern void tsControlRect_setClickedRightCallback(System.Runtime.InteropServices.HandleRef self, nint func, nint data_);
	/// <summary>
	/// Same wrapping again, registered through the ClickedRight entry point and kept in
	/// ClickedCallback_62.
	/// </summary>
	public void setClickedRightCallback(ControlRect.ClickedCallback func, nint data = default) {
		ControlRect.ClickedCallback_ func_ = null;
		if (func != null) func_ = (nint a0, nint data_) => { func(new ControlRect(a0), data_); };
		if (func_ != null) ClickedCallback_62 = System.Runtime.InteropServices.GCHandle.Alloc(func_);
		tsControlRect_setClickedRightCallback(self, Base.getFunc(func_), data);
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getCanvasRect")] static extern nint tsControlRect_getCanvasRect(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Wraps the pointer returned by native code in a new CanvasRect on each call.
	/// </summary>
	public CanvasRect getCanvasRect() {
		return new CanvasRect(tsControlRect_getCanvasRect(self));
	}


	[System.Runtime.InteropServices.DllImport("IxtevioC_x64.dll", EntryPoint="tsControlRect_getCanvasMesh")] static extern nint tsControlRect_getCanvasMesh(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Wraps the pointer returned by native code in a new CanvasMesh on each call.
	/// </summary>
	public CanvasMesh getCanvasMesh() {
		return new CanvasMesh(tsControlRect_getCanvasMesh(self));
	}


	/// <summary>
	/// Combines five native queries with the managed handle and owner flag. "Owner" appears twice:
	/// first the native answer, then the managed field. "x8" pads to at least eight lowercase hex
	/// digits, so a handle of 0x1A2B prints as 0x00001a2b, and longer 64-bit values print in full.
	/// </summary>
	public override string ToString() { return "Ixtevio.ControlRect: Valid: " + tsControlRect_isValidPtr(self).ToString() + "; Owner: " + tsControlRect_isOwnerPtr(self).ToString() + "; Const: " + tsControlRect_isConstPtr(self).ToString() + "; Count: " + tsControlRect_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlRect_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
	/// <summary>
	/// Lets a wrapper be tested directly in conditions. A null reference gives false without any
	/// native call; otherwise the result is tsControlRect_isValidPtr on the wrapped handle.
	/// </summary>
	public static implicit operator bool(ControlRect ptr) { return ptr != null && tsControlRect_isValidPtr(ptr.getSelf()); }
}
}
