/*
 * Wraps a native rectangle control in a managed class. Each constructor gets a native pointer from
 * an exported function and stores it in the inherited self HandleRef. Each setter and getter
 * passes that handle to the matching export in the native library. The owner flag records whether
 * this wrapper created or copied the native object, or, for a raw pointer, what the native side
 * reports about it. Callbacks run the other way: a managed delegate is wrapped in a lambda that
 * turns raw pointers back into wrapper objects, kept alive by a GCHandle field, and handed to
 * native code as a function pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public class ControlRect : Control {
	
	/// <summary>
	/// Creates a native control with no parent and marks this wrapper as the owner of the pointer
	/// it received.
	/// </summary>
	public ControlRect() {
		self = new HandleRef(this, tsControlRect_new());
		owner = true;
	}
	
	/// <summary>
	/// A null parent is sent as IntPtr.Zero. The pointer goes by ref, so the export receives the
	/// address of the local parent_, and anything it writes there is dropped when the constructor
	/// returns.
	/// </summary>
	public ControlRect(in Control parent) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlRect_new_C(ref parent_));
		owner = true;
	}
	
	/// <summary>
	/// Handles parent the same way as the single-argument form. texture must not be null, because
	/// texture.getSelf() is called on it with no check.
	/// </summary>
	public ControlRect(in Control parent, Texture texture) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlRect_new_CT(ref parent_, texture.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// The name is passed as a managed string and converted by the P/Invoke marshaller only for the
	/// duration of the call.
	/// </summary>
	public ControlRect(in Control parent, string name) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlRect_new_Cs(ref parent_, name));
		owner = true;
	}
	
	/// <summary>
	/// Same parent handling as above; the mode enum is passed by value to its own export.
	/// </summary>
	public ControlRect(in Control parent, CanvasElement.Mode mode) {
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlRect_new_CCEM(ref parent_, mode));
		owner = true;
	}
	
	/// <summary>
	/// Gets the pointer from tsControlRect_copyPtr on the other wrapper's handle and owns the
	/// result. A null argument throws NullReferenceException at ptr.getSelf().
	/// </summary>
	public ControlRect(ControlRect ptr) {
		self = new HandleRef(this, tsControlRect_copyPtr(ptr.getSelf()));
		owner = true;
	}
	/// <summary>
	/// Wraps an existing native pointer without creating anything. Ownership is not assumed here
	/// but read back with tsControlRect_isOwnerPtr. The callback lambdas below use this constructor
	/// to rebuild the sender from the raw pointer native code passes in.
	/// </summary>
	public ControlRect(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsControlRect_isOwnerPtr(self);
	}
	/// <summary>
	/// Converts a general Control wrapper through the native cast export. Unlike every other
	/// constructor here, it does not assign owner, and a null argument throws at ptr.getSelf().
	/// </summary>
	public ControlRect(Control ptr) {
		self = new HandleRef(this, tsControlRect_castControlPtr(ptr.getSelf()));
	}
	/// <summary>
	/// Builds a new Control wrapper around the base pointer on every call, so two calls return two
	/// distinct managed objects for the same native control.
	/// </summary>
	public Control toControl() {
		return new Control(tsControlRect_baseControlPtr(self));
	}
	
	public void setCallback(bool callback) {
		tsControlRect_setCallback(self, callback);
	}
	public bool getCallback() {
		return tsControlRect_getCallback(self);
	}
	
	public void setFullscreen(bool fullscreen) {
		tsControlRect_setFullscreen(self, fullscreen);
	}
	public bool isFullscreen() {
		return tsControlRect_isFullscreen(self);
	}
	
	public void setMode(CanvasElement.Mode mode) {
		tsControlRect_setMode(self, mode);
	}
	public CanvasElement.Mode getMode() {
		return tsControlRect_getMode(self);
	}
	
	/// <summary>
	/// Sets a pipeline with no draw callback. pipeline must not be null, because its handle is read
	/// directly.
	/// </summary>
	public void setPipeline(Pipeline pipeline) {
		tsControlRect_setPipeline_P(self, pipeline.getSelf());
	}
	/// <summary>
	/// The user delegate is wrapped so native code can call it with raw pointers. On each call the
	/// lambda rebuilds Command and CanvasElement wrappers from those pointers and returns the
	/// user's result unchanged. data is passed through untouched.
	/// </summary>
	public void setPipeline(Pipeline pipeline, CanvasElement.DrawCallback func, IntPtr data = default) {
		CanvasElement.DrawCallback_ func_ = default;
		if(func != null) func_ = (a0_, a1_, data_) => { return func(new Command(a0_), new CanvasElement(a1_), data_); };
		// The GCHandle keeps the wrapping delegate reachable while native code holds its function
		// pointer; without it the lambda could be collected after this method returns. A null func
		// leaves func_ null, allocates nothing, keeps whatever handle DrawCallback_12 already
		// held, and passes getFunc(null) to the export.
		if(func_ != null) DrawCallback_12 = GCHandle.Alloc(func_);
		tsControlRect_setPipeline_PcCEDC(self, pipeline.getSelf(), getFunc(func_), data);
	}
	public Pipeline getPipeline() {
		return new Pipeline(tsControlRect_getPipeline(self));
	}
	
	public void setRadius(float radius) {
		tsControlRect_setRadius(self, radius);
	}
	public float getRadius() {
		return tsControlRect_getRadius(self);
	}
	
	/// <summary>
	/// The in overload passes the Color struct by read-only reference. The four-float overload
	/// sends the channels one by one to a separate export.
	/// </summary>
	public void setColor(in Color color) {
		tsControlRect_setColor_cC(self, color);
	}
	public void setColor(float r, float g, float b, float a) {
		tsControlRect_setColor_ffff(self, r, g, b, a);
	}
	public Color getColor() {
		return tsControlRect_getColor(self);
	}
	
	public void setStrokeStyle(in StrokeStyle style) {
		tsControlRect_setStrokeStyle(self, style);
	}
	/// <summary>
	/// The Const getter and the plain getter call two different exports but have the same managed
	/// signature and return type.
	/// </summary>
	public StrokeStyle getStrokeStyleConst() {
		return tsControlRect_getStrokeStyleConst(self);
	}
	public StrokeStyle getStrokeStyle() {
		return tsControlRect_getStrokeStyle_c(self);
	}
	
	public void setGradientStyle(in GradientStyle style) {
		tsControlRect_setGradientStyle(self, style);
	}
	public GradientStyle getGradientStyleConst() {
		return tsControlRect_getGradientStyleConst(self);
	}
	public GradientStyle getGradientStyle() {
		return tsControlRect_getGradientStyle_c(self);
	}
	
	public void setMipmap(float mipmap) {
		tsControlRect_setMipmap(self, mipmap);
	}
	public float getMipmap() {
		return tsControlRect_getMipmap(self);
	}
	
	public void setFilter(Sampler.Filter filter) {
		tsControlRect_setFilter(self, filter);
	}
	public Sampler.Filter getFilter() {
		return tsControlRect_getFilter(self);
	}
	
	public void setAnisotropy(uint anisotropy) {
		tsControlRect_setAnisotropy(self, anisotropy);
	}
	public uint getAnisotropy() {
		return tsControlRect_getAnisotropy(self);
	}
	
	public void setWrapMode(Sampler.WrapMode mode) {
		tsControlRect_setWrapMode(self, mode);
	}
	public Sampler.WrapMode getWrapMode() {
		return tsControlRect_getWrapMode(self);
	}
	
	/// <summary>
	/// The operation and both blend factors are set in one call and are read back through three
	/// separate getters.
	/// </summary>
	public void setBlend(Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest) {
		tsControlRect_setBlend(self, op, src, dest);
	}
	public Pipeline.BlendOp getBlendOp() {
		return tsControlRect_getBlendOp(self);
	}
	public Pipeline.BlendFunc getBlendSrcFunc() {
		return tsControlRect_getBlendSrcFunc(self);
	}
	public Pipeline.BlendFunc getBlendDestFunc() {
		return tsControlRect_getBlendDestFunc(self);
	}
	
	/// <summary>
	/// linear defaults to false and can be read back with getTextureLinear. texture must not be
	/// null.
	/// </summary>
	public void setTexture(Texture texture, bool linear = false) {
		tsControlRect_setTexture(self, texture.getSelf(), linear);
	}
	/// <summary>
	/// Each call wraps the returned pointer in a new Texture object.
	/// </summary>
	public Texture getTexture() {
		return new Texture(tsControlRect_getTexture(self));
	}
	public bool getTextureLinear() {
		return tsControlRect_getTextureLinear(self);
	}
	
	/// <summary>
	/// This overload marshals the characters of a managed string.
	/// </summary>
	public void setTextureName(string name) {
		tsControlRect_setTextureName_s(self, name);
	}
	/// <summary>
	/// Inside namespace Ixtevio, the name String resolves to the library's own type ahead of
	/// System.String, which is why getSelf() can be called on it. This overload passes that handle
	/// instead of marshalling characters.
	/// </summary>
	public void setTextureName(String name) {
		tsControlRect_setTextureName_cS(self, name.getSelf());
	}
	/// <summary>
	/// The export returns a pointer, and getString turns it into a managed string.
	/// </summary>
	public string getTextureName() {
		return getString(tsControlRect_getTextureName(self));
	}
	
	/// <summary>
	/// Both scale factors are set together but read back one at a time.
	/// </summary>
	public void setTextureScale(float scale_x, float scale_y) {
		tsControlRect_setTextureScale(self, scale_x, scale_y);
	}
	public float getTextureScaleX() {
		return tsControlRect_getTextureScaleX(self);
	}
	public float getTextureScaleY() {
		return tsControlRect_getTextureScaleY(self);
	}
	
	public void setTextureFlip(bool flip_x, bool flip_y) {
		tsControlRect_setTextureFlip(self, flip_x, flip_y);
	}
	public bool getTextureFlipX() {
		return tsControlRect_getTextureFlipX(self);
	}
	public bool getTextureFlipY() {
		return tsControlRect_getTextureFlipY(self);
	}
	
	public void setTextureProj(bool projection) {
		tsControlRect_setTextureProj(self, projection);
	}
	public bool getTextureProj() {
		return tsControlRect_getTextureProj(self);
	}
	
	/// <summary>
	/// Two forms of the same setting. The float overload takes its edges in the order left, right,
	/// bottom, top, which is not the usual left, top order.
	/// </summary>
	public void setTexCoord(in Rect texcoord) {
		tsControlRect_setTexCoord_cR(self, texcoord);
	}
	public void setTexCoord(float left, float right, float bottom, float top) {
		tsControlRect_setTexCoord_ffff(self, left, right, bottom, top);
	}
	public Rect getTexCoord() {
		return tsControlRect_getTexCoord(self);
	}
	
	/// <summary>
	/// The sender arrives as a raw pointer and is rewrapped with the IntPtr constructor, so its
	/// owner flag comes from tsControlRect_isOwnerPtr. x and y are forwarded as received. Keeping
	/// the handle alive and the null case work as in the draw-callback overload of setPipeline.
	/// </summary>
	public void setPressedCallback(PressedCallback func, IntPtr data = default) {
		PressedCallback_ func_ = default;
		if(func != null) func_ = (a0_, x_, y_, data_) => { func(new ControlRect(a0_), x_, y_, data_); };
		if(func_ != null) PressedCallback_56 = GCHandle.Alloc(func_);
		tsControlRect_setPressedCallback(self, getFunc(func_), data);
	}
	/// <summary>
	/// Same shape as the pressed callback, but kept alive through its own field, so setting it does
	/// not replace the pressed handler's handle.
	/// </summary>
	public void setReleasedCallback(ReleasedCallback func, IntPtr data = default) {
		ReleasedCallback_ func_ = default;
		if(func != null) func_ = (a0_, x_, y_, data_) => { func(new ControlRect(a0_), x_, y_, data_); };
		if(func_ != null) ReleasedCallback_58 = GCHandle.Alloc(func_);
		tsControlRect_setReleasedCallback(self, getFunc(func_), data);
	}
	/// <summary>
	/// Click handlers receive only the sender and data, with no coordinates.
	/// </summary>
	public void setClickedCallback(ClickedCallback func, IntPtr data = default) {
		ClickedCallback_ func_ = default;
		if(func != null) func_ = (a0_, data_) => { func(new ControlRect(a0_), data_); };
		if(func_ != null) ClickedCallback_60 = GCHandle.Alloc(func_);
		tsControlRect_setClickedCallback(self, getFunc(func_), data);
	}
	/// <summary>
	/// Uses the same ClickedCallback delegate type as the other two click setters but stores its
	/// GCHandle in its own field. Setting this one therefore does not replace the handle kept for
	/// setClickedCallback or setClickedRightCallback.
	/// </summary>
	public void setClicked2Callback(ClickedCallback func, IntPtr data = default) {
		ClickedCallback_ func_ = default;
		if(func != null) func_ = (a0_, data_) => { func(new ControlRect(a0_), data_); };
		if(func_ != null) ClickedCallback_61 = GCHandle.Alloc(func_);
		tsControlRect_setClicked2Callback(self, getFunc(func_), data);
	}
	public void setClickedRightCallback(ClickedCallback func, IntPtr data = default) {
		ClickedCallback_ func_ = default;
		if(func != null) func_ = (a0_, data_) => { func(new ControlRect(a0_), data_); };
		if(func_ != null) ClickedCallback_62 = GCHandle.Alloc(func_);
		tsControlRect_setClickedRightCallback(self, getFunc(func_), data);
	}
	
	/// <summary>
	/// Each call returns a new CanvasRect wrapper around the pointer the export returns.
	/// getCanvasMesh below does the same for CanvasMesh.
	/// </summary>
	public CanvasRect getCanvasRect() {
		return new CanvasRect(tsControlRect_getCanvasRect(self));
	}
	public CanvasMesh getCanvasMesh() {
		return new CanvasMesh(tsControlRect_getCanvasMesh(self));
	}
	
	// cast to bool
	public static implicit operator bool(ControlRect ptr) {
		// A null reference yields false before any native call is made. Otherwise the result comes
		// from tsControlRect_isValidPtr, so a wrapper whose native object reports invalid also
		// tests false in a condition.
		return ptr is not null && tsControlRect_isValidPtr(ptr.getSelf());
	}
	/// <summary>
	/// Shows native and managed state side by side. The first Owner value comes from the native
	/// query and the last from the managed owner field. The x8 format pads pointers to at least
	/// eight hex digits; longer addresses print in full.
	/// </summary>
	public override string ToString() {
		return "Ixtevio.ControlRect:" +
			" Valid: " + tsControlRect_isValidPtr(self) +
			"; Owner: " + tsControlRect_isOwnerPtr(self) +
			"; Const: " + tsControlRect_isConstPtr(self) +
			"; Count: " + tsControlRect_getCountPtr(self) +
			"; Internal: 0x" + tsControlRect_getInternalPtr(self).ToString("x8") +
			"; Self: 0x" + self.Handle.ToString("x8") +
			"; Owner: " + owner.ToString();
	}
	
	// callback definition
	public delegate void ClickedCallback(ControlRect a0, IntPtr data_);
	/// <summary>
	/// The underscored delegates are the shapes native code calls, with the sender as a raw IntPtr;
	/// the public ones receive a rebuilt ControlRect. Click handlers get no coordinates, while
	/// pressed and released handlers get x and y.
	/// </summary>
	public delegate void ClickedCallback_(IntPtr a0, IntPtr data_);
	public delegate void PressedCallback(ControlRect a0, float x, float y, IntPtr data_);
	public delegate void PressedCallback_(IntPtr a0, float x, float y, IntPtr data_);
	public delegate void ReleasedCallback(ControlRect a0, float x, float y, IntPtr data_);
	public delegate void ReleasedCallback_(IntPtr a0, float x, float y, IntPtr data_);
	
	// callback references
	GCHandle DrawCallback_12;
	/// <summary>
	/// Each callback setter has its own field holding the handle that keeps its wrapping delegate
	/// alive. Registering again overwrites the field with a new handle.
	/// </summary>
	GCHandle PressedCallback_56;
	GCHandle ReleasedCallback_58;
	GCHandle ClickedCallback_60;
	GCHandle ClickedCallback_61;
	GCHandle ClickedCallback_62;
	
	// C-bindings
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_new")]
	private static extern IntPtr tsControlRect_new();
	/// <summary>
	/// parent is declared ref IntPtr, so the export receives a pointer to the pointer and not the
	/// parent pointer itself.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_new_C")]
	private static extern IntPtr tsControlRect_new_C(ref IntPtr parent);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_new_CT")]
	private static extern IntPtr tsControlRect_new_CT(ref IntPtr parent, HandleRef texture);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_new_Cs")]
	private static extern IntPtr tsControlRect_new_Cs(ref IntPtr parent, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_new_CCEM")]
	private static extern IntPtr tsControlRect_new_CCEM(ref IntPtr parent, CanvasElement.Mode mode);
	/// <summary>
	/// HandleRef arguments keep the managed wrapper reachable until the native call returns, so the
	/// wrapper cannot be finalized in the middle of a call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_delete")]
	private static extern void tsControlRect_delete(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_equalPtr")]
	private static extern bool tsControlRect_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_copyPtr")]
	private static extern IntPtr tsControlRect_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_clonePtr")]
	private static extern IntPtr tsControlRect_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_clearPtr")]
	private static extern void tsControlRect_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_destroyPtr")]
	private static extern void tsControlRect_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_acquirePtr")]
	private static extern void tsControlRect_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_unacquirePtr")]
	private static extern void tsControlRect_unacquirePtr(HandleRef self);
	/// <summary>
	/// With no MarshalAs attribute, the bool returns and parameters in these bindings use the
	/// default P/Invoke marshalling as a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_isValidPtr")]
	private static extern bool tsControlRect_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_isOwnerPtr")]
	private static extern bool tsControlRect_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_isConstPtr")]
	private static extern bool tsControlRect_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getCountPtr")]
	private static extern uint tsControlRect_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getInternalPtr")]
	private static extern IntPtr tsControlRect_getInternalPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_equalControlPtr")]
	private static extern bool tsControlRect_equalControlPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_castControlPtr")]
	private static extern IntPtr tsControlRect_castControlPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_baseControlPtr")]
	private static extern IntPtr tsControlRect_baseControlPtr(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setCallback")]
	private static extern void tsControlRect_setCallback(HandleRef self, bool callback);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getCallback")]
	private static extern bool tsControlRect_getCallback(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setFullscreen")]
	private static extern void tsControlRect_setFullscreen(HandleRef self, bool fullscreen);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_isFullscreen")]
	private static extern bool tsControlRect_isFullscreen(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setMode")]
	private static extern void tsControlRect_setMode(HandleRef self, CanvasElement.Mode mode);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getMode")]
	private static extern CanvasElement.Mode tsControlRect_getMode(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setPipeline_P")]
	private static extern void tsControlRect_setPipeline_P(HandleRef self, HandleRef pipeline);
	/// <summary>
	/// func is the function pointer produced from the wrapping delegate; data_ is the same IntPtr
	/// the managed setter received.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setPipeline_PcCEDC")]
	private static extern void tsControlRect_setPipeline_PcCEDC(HandleRef self, HandleRef pipeline, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getPipeline")]
	private static extern IntPtr tsControlRect_getPipeline(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setRadius")]
	private static extern void tsControlRect_setRadius(HandleRef self, float radius);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getRadius")]
	private static extern float tsControlRect_getRadius(HandleRef self);
	
	/// <summary>
	/// The in modifier passes the Color by reference to the export rather than pushing its fields
	/// as separate arguments.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setColor_cC")]
	private static extern void tsControlRect_setColor_cC(HandleRef self, in Color color);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setColor_ffff")]
	private static extern void tsControlRect_setColor_ffff(HandleRef self, float r, float g, float b, float a);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getColor")]
	private static extern Color tsControlRect_getColor(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setStrokeStyle")]
	private static extern void tsControlRect_setStrokeStyle(HandleRef self, in StrokeStyle style);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getStrokeStyleConst")]
	private static extern StrokeStyle tsControlRect_getStrokeStyleConst(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getStrokeStyle_c")]
	private static extern StrokeStyle tsControlRect_getStrokeStyle_c(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setGradientStyle")]
	private static extern void tsControlRect_setGradientStyle(HandleRef self, in GradientStyle style);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getGradientStyleConst")]
	private static extern GradientStyle tsControlRect_getGradientStyleConst(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getGradientStyle_c")]
	private static extern GradientStyle tsControlRect_getGradientStyle_c(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setMipmap")]
	private static extern void tsControlRect_setMipmap(HandleRef self, float mipmap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getMipmap")]
	private static extern float tsControlRect_getMipmap(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setFilter")]
	private static extern void tsControlRect_setFilter(HandleRef self, Sampler.Filter filter);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getFilter")]
	private static extern Sampler.Filter tsControlRect_getFilter(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setAnisotropy")]
	private static extern void tsControlRect_setAnisotropy(HandleRef self, uint anisotropy);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getAnisotropy")]
	private static extern uint tsControlRect_getAnisotropy(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setWrapMode")]
	private static extern void tsControlRect_setWrapMode(HandleRef self, Sampler.WrapMode mode);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getWrapMode")]
	private static extern Sampler.WrapMode tsControlRect_getWrapMode(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setBlend")]
	private static extern void tsControlRect_setBlend(HandleRef self, Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getBlendOp")]
	private static extern Pipeline.BlendOp tsControlRect_getBlendOp(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getBlendSrcFunc")]
	private static extern Pipeline.BlendFunc tsControlRect_getBlendSrcFunc(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getBlendDestFunc")]
	private static extern Pipeline.BlendFunc tsControlRect_getBlendDestFunc(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTexture")]
	private static extern void tsControlRect_setTexture(HandleRef self, HandleRef texture, bool linear);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTexture")]
	private static extern IntPtr tsControlRect_getTexture(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureLinear")]
	private static extern bool tsControlRect_getTextureLinear(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTextureName_s")]
	private static extern void tsControlRect_setTextureName_s(HandleRef self, string name);
	/// <summary>
	/// Takes the handle of the library's String wrapper, which matches the overload that calls
	/// getSelf().
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTextureName_cS")]
	private static extern void tsControlRect_setTextureName_cS(HandleRef self, HandleRef name);
	/// <summary>
	/// Declared as IntPtr rather than string because a string return type would make the marshaller
	/// free the native buffer; the conversion is left to getString.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureName")]
	private static extern IntPtr tsControlRect_getTextureName(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTextureScale")]
	private static extern void tsControlRect_setTextureScale(HandleRef self, float scale_x, float scale_y);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureScaleX")]
	private static extern float tsControlRect_getTextureScaleX(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureScaleY")]
	private static extern float tsControlRect_getTextureScaleY(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTextureFlip")]
	private static extern void tsControlRect_setTextureFlip(HandleRef self, bool flip_x, bool flip_y);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureFlipX")]
	private static extern bool tsControlRect_getTextureFlipX(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureFlipY")]
	private static extern bool tsControlRect_getTextureFlipY(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTextureProj")]
	private static extern void tsControlRect_setTextureProj(HandleRef self, bool projection);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTextureProj")]
	private static extern bool tsControlRect_getTextureProj(HandleRef self);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTexCoord_cR")]
	private static extern void tsControlRect_setTexCoord_cR(HandleRef self, in Rect texcoord);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setTexCoord_ffff")]
	private static extern void tsControlRect_setTexCoord_ffff(HandleRef self, float left, float right, float bottom, float top);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getTexCoord")]
	private static extern Rect tsControlRect_getTexCoord(HandleRef self);
	
	/// <summary>
	/// All five event setters share this signature, a raw function pointer plus a data value, and
	/// differ only in which native slot they fill.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setPressedCallback")]
	private static extern void tsControlRect_setPressedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setReleasedCallback")]
	private static extern void tsControlRect_setReleasedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setClickedCallback")]
	private static extern void tsControlRect_setClickedCallback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setClicked2Callback")]
	private static extern void tsControlRect_setClicked2Callback(HandleRef self, IntPtr func, IntPtr data_);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_setClickedRightCallback")]
	private static extern void tsControlRect_setClickedRightCallback(HandleRef self, IntPtr func, IntPtr data_);
	
	/// <summary>
	/// Both canvas getters return raw pointers that the managed methods wrap in new objects on each
	/// call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getCanvasRect")]
	private static extern IntPtr tsControlRect_getCanvasRect(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsControlRect_getCanvasMesh")]
	private static extern IntPtr tsControlRect_getCanvasMesh(HandleRef self);
};
}
