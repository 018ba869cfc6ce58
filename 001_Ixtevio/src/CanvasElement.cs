/*
 * Wraps a native canvas element from IxtevioC_x64.dll in a managed class whose methods each
 * forward to a matching exported function, passing the stored HandleRef as the first argument. A
 * wrapper gets its native pointer in one of three ways: a fresh native object, an existing raw
 * pointer, or a copy of another wrapper's pointer. The owner flag chosen at that moment decides
 * whether the finalizer releases the native object. Getters for related objects return new
 * wrappers around the pointers the native side hands back. Draw callbacks cross the boundary as a
 * raw-pointer delegate, which a GCHandle keeps reachable so native code can call it later.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Beyond the native handle, the owner flag and the callback handle, the class stores no
	/// element state of its own. Every getter calls back into native code, so each value reflects
	/// the native object at the moment of the call.
	/// </summary>
	public class CanvasElement {

		/// <summary>
		/// Set by setDrawCallback whenever a non-null callback is given. Native code only holds a
		/// function pointer, so without this handle the garbage collector could collect the
		/// delegate while native code may still call it.
		/// </summary>
		private GCHandle DrawCallbackGCH;

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_new();
		/// <summary>
		/// A HandleRef rather than a bare IntPtr keeps this wrapper reachable until each native
		/// call returns. Without it, the finalizer could run and delete the native object in the
		/// middle of a call.
		/// </summary>
		protected HandleRef self;
		/// <summary>
		/// When true, the finalizer calls tsCanvasElement_delete; when false, it leaves the native
		/// object alone. The default and copy constructors set it to true, while the IntPtr
		/// constructor takes the native object's own isOwnerPtr answer.
		/// </summary>
		protected Boolean owner;

		/// <summary>
		/// Creates a brand-new native element, so this wrapper is marked as its owner.
		/// </summary>
		public CanvasElement() {
			self = new HandleRef(this, tsCanvasElement_new()); owner = true;
		}

		/// <summary>
		/// Adopts an existing native pointer, such as those from clonePtr and from the draw
		/// callback. Ownership is read from the native object instead of being assumed, so the
		/// finalizer only deletes what the native side reports this pointer owns.
		/// </summary>
		public CanvasElement(IntPtr ptr) {
			self = new HandleRef(this, ptr); owner = tsCanvasElement_isOwnerPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_delete(HandleRef self);
		/// <summary>
		/// Runs on the finalizer thread at an unspecified time after the wrapper becomes
		/// unreachable.
		/// </summary>
		~CanvasElement() {
			if(owner) tsCanvasElement_delete(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_equalPtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// The comparison is done by the native function on both handles, not by managed reference
		/// equality. ptr must not be null, because getSelf is called on it before the native call.
		/// </summary>
		public Boolean equalPtr(CanvasElement ptr) {
			return tsCanvasElement_equalPtr(self, ptr.getSelf());
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_copyPtr(HandleRef self);
		/// <summary>
		/// The native copy function returns the pointer this wrapper keeps, and owner is set to
		/// true unconditionally, unlike the IntPtr constructor. This wrapper's finalizer therefore
		/// releases what copyPtr returned.
		/// </summary>
		public CanvasElement(CanvasElement ptr) {
			self = new HandleRef(this, tsCanvasElement_copyPtr(ptr.getSelf())); owner = true;
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_clonePtr(HandleRef self);
		/// <summary>
		/// Goes through the IntPtr constructor, so the new wrapper's owner flag comes from the
		/// native isOwnerPtr answer for the clone.
		/// </summary>
		public CanvasElement clonePtr() {
			return new CanvasElement(tsCanvasElement_clonePtr(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_clearPtr(HandleRef self);
		/// <summary>
		/// clearPtr, destroyPtr, acquirePtr and unacquirePtr act only on the native object. None of
		/// them changes the managed owner field, so the finalizer's decision stays whatever was
		/// fixed at construction.
		/// </summary>
		public void clearPtr() {
			tsCanvasElement_clearPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_destroyPtr(HandleRef self);
		public void destroyPtr() {
			tsCanvasElement_destroyPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_acquirePtr(HandleRef self);
		public void acquirePtr() {
			tsCanvasElement_acquirePtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_unacquirePtr(HandleRef self);
		public void unacquirePtr() {
			tsCanvasElement_unacquirePtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isValidPtr(HandleRef self);
		/// <summary>
		/// Also used by the implicit Boolean conversion and by ToString.
		/// </summary>
		public Boolean isValidPtr() {
			return tsCanvasElement_isValidPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isOwnerPtr(HandleRef self);
		/// <summary>
		/// This is a fresh native query, whereas the owner field was fixed at construction and is
		/// what the finalizer reads.
		/// </summary>
		public Boolean isOwnerPtr() {
			return tsCanvasElement_isOwnerPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isConstPtr(HandleRef self);
		public Boolean isConstPtr() {
			return tsCanvasElement_isConstPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32 tsCanvasElement_getCountPtr(HandleRef self);
		public UInt32 getCountPtr() {
			return tsCanvasElement_getCountPtr(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getInternalPtr(HandleRef self);
		/// <summary>
		/// Returns a raw IntPtr with no wrapper around it; ToString prints it in hex.
		/// </summary>
		public IntPtr getInternalPtr() {
			return tsCanvasElement_getInternalPtr(self);
		}

		/// <summary>
		/// Lets other wrappers pass this element into their native calls, as equalPtr, the copy
		/// constructor and the Canvas, Sampler, Texture and Pipeline setters do with their
		/// arguments.
		/// </summary>
		public HandleRef getSelf() {
			return self;
		}

		/// <summary>
		/// This raw pointer lacks the HandleRef keep-alive guarantee, so the wrapper must stay
		/// reachable for as long as the pointer is used.
		/// </summary>
		public IntPtr getSelfPtr() {
			return self.Handle;
		}


		/* Element Type
		 */
		public enum Type : uint {
			/// <summary>
			/// Values count up from 0, so Text is 1 and Strip is 7. NumTypes, at 8, is the number
			/// of real types, not a type itself. The enum crosses the boundary as a plain uint, so
			/// these numbers must line up with the native values.
			/// </summary>
			Unknown = 0,
			Text,
			Mesh,
			Rect,
			Triangle,
			Ellipse,
			Shape,
			Strip,
			NumTypes,
		}


		/* Element Align
		 */
		public enum Align : uint {
			/// <summary>
			/// Bit flags, one bit per side or axis, combined with bitwise OR; for example LeftTop
			/// is 1 | 8 = 9 and Center is 16 | 32 = 48.
			/// </summary>
			None = 0,
			Left = 1,
			Right = 2,
			Bottom = 4,
			Top = 8,
			CenterX = 16,
			CenterY = 32,
			LeftBottom = Left | Bottom,
			LeftTop = Left | Top,
			RightBottom = Right | Bottom,
			RightTop = Right | Top,
			Center = CenterX | CenterY,
			/// <summary>
			/// NumAligns is 6, the count of single-bit values from Left through CenterY, not a
			/// mask. Treated as flags it would read as Right | Bottom (2 | 4).
			/// </summary>
			NumAligns = 6,
		}


		/* Element Mode
		 */
		public enum Mode : uint {
			/// <summary>
			/// Sequential from 0: Texture is 1, Gradient is 11, and NumModes is 12, the count of
			/// modes.
			/// </summary>
			Solid = 0,
			Texture,
			TextureFetch,
			TextureClamp,
			TextureCubic,
			TextureCubic3x3,
			TextureCubic5x5,
			TextureRed,
			TextureGreen,
			TextureBlue,
			TextureAlpha,
			Gradient,
			NumModes,
		}


		/* Stack operation
		 */
		public enum Stack : uint {
			/// <summary>
			/// Each operation is its own bit (Push 1, Pop 2, Set 4, Mul 8, Get 16), so they can be
			/// combined; for example Push | Set is 5. None (0) is the default op for the setColor,
			/// setTransform and setScissor overloads that take a value.
			/// </summary>
			None = 0,
			Push = (1 << 0),
			Pop = (1 << 1),
			Set = (1 << 2),
			Mul = (1 << 3),
			Get = (1 << 4),
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Type tsCanvasElement_getType(HandleRef self);
		/// <summary>
		/// Returned as the Type enum without validation, so an unlisted native value arrives as a
		/// number outside the named members rather than failing.
		/// </summary>
		public Type getType() {
			return tsCanvasElement_getType(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getTypeName_CET(Type type);
		/// <summary>
		/// Static, so it names a type without needing an element. Base.getCString turns the
		/// returned native pointer into a managed string.
		/// </summary>
		public static string getTypeName(Type type) {
			return Base.getCString(tsCanvasElement_getTypeName_CET(type));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getTypeName_c(HandleRef self);
		/// <summary>
		/// Same string conversion, applied to this element's own type.
		/// </summary>
		public string getTypeName() {
			return Base.getCString(tsCanvasElement_getTypeName_c(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isText(HandleRef self);
		/// <summary>
		/// isText through isStrip are separate native calls; none of them compares getType against
		/// the enum on the managed side.
		/// </summary>
		public Boolean isText() {
			return tsCanvasElement_isText(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isMesh(HandleRef self);
		public Boolean isMesh() {
			return tsCanvasElement_isMesh(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isRect(HandleRef self);
		public Boolean isRect() {
			return tsCanvasElement_isRect(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isTriangle(HandleRef self);
		public Boolean isTriangle() {
			return tsCanvasElement_isTriangle(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isEllipse(HandleRef self);
		public Boolean isEllipse() {
			return tsCanvasElement_isEllipse(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isShape(HandleRef self);
		public Boolean isShape() {
			return tsCanvasElement_isShape(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isStrip(HandleRef self);
		public Boolean isStrip() {
			return tsCanvasElement_isStrip(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setCanvas(HandleRef self, HandleRef canvas);
		/// <summary>
		/// canvas must not be null, since getSelf is called on it. The same applies to setSampler,
		/// setTexture and setPipeline.
		/// </summary>
		public void setCanvas(Canvas canvas) {
			tsCanvasElement_setCanvas(self, canvas.getSelf());
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getCanvas_c(HandleRef self);
		public Canvas getCanvas() {
			// Each call builds a new Canvas wrapper around the returned pointer, so repeated calls
			// give distinct managed objects.
			return new Canvas(tsCanvasElement_getCanvas_c(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setMode(HandleRef self, Mode mode);
		public void setMode(Mode mode) {
			tsCanvasElement_setMode(self, mode);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Mode tsCanvasElement_getMode(HandleRef self);
		public Mode getMode() {
			return tsCanvasElement_getMode(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setAlign(HandleRef self, Align align);
		/// <summary>
		/// align may combine several flags, and hasAlign and hasAligns take flag values the same
		/// way.
		/// </summary>
		public void setAlign(Align align) {
			tsCanvasElement_setAlign(self, align);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Align tsCanvasElement_getAlign(HandleRef self);
		public Align getAlign() {
			return tsCanvasElement_getAlign(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_hasAlign(HandleRef self, Align align);
		public Boolean hasAlign(Align align) {
			return tsCanvasElement_hasAlign(self, align);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_hasAligns(HandleRef self, Align aligns);
		public Boolean hasAligns(Align aligns) {
			return tsCanvasElement_hasAligns(self, aligns);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setOrder(HandleRef self, Int32 order);
		/// <summary>
		/// The order is a signed 32-bit value, so this wrapper passes negative orders through as
		/// they are.
		/// </summary>
		public void setOrder(Int32 order) {
			tsCanvasElement_setOrder(self, order);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Int32 tsCanvasElement_getOrder(HandleRef self);
		public Int32 getOrder() {
			return tsCanvasElement_getOrder(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setEnabled(HandleRef self, Boolean enabled);
		public void setEnabled(Boolean enabled) {
			tsCanvasElement_setEnabled(self, enabled);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_isEnabled(HandleRef self);
		public Boolean isEnabled() {
			return tsCanvasElement_isEnabled(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_clearColor(HandleRef self);
		public void clearColor() {
			tsCanvasElement_clearColor(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setColor_CES(HandleRef self, Stack op);
		/// <summary>
		/// Passes only the stack operation with no color value; the other two overloads pass a
		/// color alongside the operation.
		/// </summary>
		public void setColor(Stack op) {
			tsCanvasElement_setColor_CES(self, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setColor_cCCES(HandleRef self, [In] in Color color, Stack op);
		/// <summary>
		/// in passes the Color by reference without a managed copy, and [In] marshals it toward
		/// native code only. op defaults to Stack.None.
		/// </summary>
		public void setColor([In] in Color color, Stack op = Stack.None) {
			tsCanvasElement_setColor_cCCES(self, in color, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setColor_ffffCES(HandleRef self, Single r, Single g, Single b, Single a, Stack op);
		/// <summary>
		/// Same as the Color overload, but the r, g, b and a components are passed as four separate
		/// floats, in that order.
		/// </summary>
		public void setColor(Single r, Single g, Single b, Single a, Stack op = Stack.None) {
			tsCanvasElement_setColor_ffffCES(self, r, g, b, a, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Color tsCanvasElement_getColor(HandleRef self);
		/// <summary>
		/// Returns a marshaled copy, so changing the result does not affect the element until it is
		/// passed back to setColor.
		/// </summary>
		public Color getColor() {
			return tsCanvasElement_getColor(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Stack tsCanvasElement_getColorOp(HandleRef self);
		/// <summary>
		/// Reports the stack operation stored with the color, separately from the color value
		/// itself.
		/// </summary>
		public Stack getColorOp() {
			return tsCanvasElement_getColorOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_clearTransform(HandleRef self);
		public void clearTransform() {
			tsCanvasElement_clearTransform(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setTransform_CES(HandleRef self, Stack op);
		/// <summary>
		/// Transform follows the same pattern as color: clear, set with or without a value plus a
		/// stack op, then read the value and the op through separate getters.
		/// </summary>
		public void setTransform(Stack op) {
			tsCanvasElement_setTransform_CES(self, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setTransform_cM44CES(HandleRef self, [In] in Matrix4x4f transform, Stack op);
		/// <summary>
		/// The matrix goes by readonly reference, like the Color overload.
		/// </summary>
		public void setTransform([In] in Matrix4x4f transform, Stack op = Stack.None) {
			tsCanvasElement_setTransform_cM44CES(self, in transform, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Matrix4x4f tsCanvasElement_getTransform(HandleRef self);
		public Matrix4x4f getTransform() {
			return tsCanvasElement_getTransform(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Stack tsCanvasElement_getTransformOp(HandleRef self);
		public Stack getTransformOp() {
			return tsCanvasElement_getTransformOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_clearScissor(HandleRef self);
		public void clearScissor() {
			tsCanvasElement_clearScissor(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setScissor_CES(HandleRef self, Stack op);
		/// <summary>
		/// Scissor follows the same clear/set/get pattern, with a Rect as the value.
		/// </summary>
		public void setScissor(Stack op) {
			tsCanvasElement_setScissor_CES(self, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setScissor_cRCES(HandleRef self, [In] in Rect scissor, Stack op);
		public void setScissor([In] in Rect scissor, Stack op = Stack.None) {
			tsCanvasElement_setScissor_cRCES(self, in scissor, op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Rect tsCanvasElement_getScissor(HandleRef self);
		public Rect getScissor() {
			return tsCanvasElement_getScissor(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Stack tsCanvasElement_getScissorOp(HandleRef self);
		public Stack getScissorOp() {
			return tsCanvasElement_getScissorOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setMipmap(HandleRef self, Single mipmap);
		/// <summary>
		/// mipmap is a Single, so fractional values pass through unchanged.
		/// </summary>
		public void setMipmap(Single mipmap) {
			tsCanvasElement_setMipmap(self, mipmap);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Single tsCanvasElement_getMipmap(HandleRef self);
		public Single getMipmap() {
			return tsCanvasElement_getMipmap(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setSampler(HandleRef self, HandleRef sampler);
		public void setSampler(Sampler sampler) {
			tsCanvasElement_setSampler(self, sampler.getSelf());
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getSampler(HandleRef self);
		public Sampler getSampler() {
			// Like getCanvas, this returns a new wrapper on each call.
			return new Sampler(tsCanvasElement_getSampler(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setFilter(HandleRef self, Sampler.Filter filter);
		/// <summary>
		/// Filter, anisotropy and wrap mode use the Sampler enums but are set through the element's
		/// own native functions rather than through a Sampler wrapper.
		/// </summary>
		public void setFilter(Sampler.Filter filter) {
			tsCanvasElement_setFilter(self, filter);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Sampler.Filter tsCanvasElement_getFilter(HandleRef self);
		public Sampler.Filter getFilter() {
			return tsCanvasElement_getFilter(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setAnisotropy(HandleRef self, UInt32 anisotropy);
		public void setAnisotropy(UInt32 anisotropy) {
			tsCanvasElement_setAnisotropy(self, anisotropy);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32 tsCanvasElement_getAnisotropy(HandleRef self);
		public UInt32 getAnisotropy() {
			return tsCanvasElement_getAnisotropy(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setWrapMode(HandleRef self, Sampler.WrapMode mode);
		public void setWrapMode(Sampler.WrapMode mode) {
			tsCanvasElement_setWrapMode(self, mode);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Sampler.WrapMode tsCanvasElement_getWrapMode(HandleRef self);
		public Sampler.WrapMode getWrapMode() {
			return tsCanvasElement_getWrapMode(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setTexture(HandleRef self, HandleRef texture, Boolean linear);
		/// <summary>
		/// linear defaults to false and is read back separately by getTextureLinear.
		/// </summary>
		public void setTexture(Texture texture, Boolean linear = false) {
			tsCanvasElement_setTexture(self, texture.getSelf(), linear);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getTexture(HandleRef self);
		public Texture getTexture() {
			// Returns a new Texture wrapper around the returned pointer on each call.
			return new Texture(tsCanvasElement_getTexture(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Boolean tsCanvasElement_getTextureLinear(HandleRef self);
		public Boolean getTextureLinear() {
			return tsCanvasElement_getTextureLinear(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setPipeline(HandleRef self, HandleRef pipeline);
		public void setPipeline(Pipeline pipeline) {
			tsCanvasElement_setPipeline(self, pipeline.getSelf());
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern IntPtr tsCanvasElement_getPipeline(HandleRef self);
		public Pipeline getPipeline() {
			// Returns a new Pipeline wrapper around the returned pointer on each call.
			return new Pipeline(tsCanvasElement_getPipeline(self));
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setPrimitive(HandleRef self, Pipeline.Primitive primitive);
		public void setPrimitive(Pipeline.Primitive primitive) {
			tsCanvasElement_setPrimitive(self, primitive);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.Primitive tsCanvasElement_getPrimitive(HandleRef self);
		public Pipeline.Primitive getPrimitive() {
			return tsCanvasElement_getPrimitive(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setCullMode(HandleRef self, Pipeline.CullMode mode);
		public void setCullMode(Pipeline.CullMode mode) {
			tsCanvasElement_setCullMode(self, mode);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.CullMode tsCanvasElement_getCullMode(HandleRef self);
		public Pipeline.CullMode getCullMode() {
			return tsCanvasElement_getCullMode(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setFrontMode(HandleRef self, Pipeline.FrontMode mode);
		public void setFrontMode(Pipeline.FrontMode mode) {
			tsCanvasElement_setFrontMode(self, mode);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.FrontMode tsCanvasElement_getFrontMode(HandleRef self);
		public Pipeline.FrontMode getFrontMode() {
			return tsCanvasElement_getFrontMode(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setBlend(HandleRef self, Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest);
		/// <summary>
		/// The operation and both blend functions are set in one call but read back by three
		/// separate getters.
		/// </summary>
		public void setBlend(Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest) {
			tsCanvasElement_setBlend(self, op, src, dest);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendOp tsCanvasElement_getBlendOp(HandleRef self);
		public Pipeline.BlendOp getBlendOp() {
			return tsCanvasElement_getBlendOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendFunc tsCanvasElement_getBlendSrcFunc(HandleRef self);
		public Pipeline.BlendFunc getBlendSrcFunc() {
			return tsCanvasElement_getBlendSrcFunc(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.BlendFunc tsCanvasElement_getBlendDestFunc(HandleRef self);
		public Pipeline.BlendFunc getBlendDestFunc() {
			return tsCanvasElement_getBlendDestFunc(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setColorMask(HandleRef self, Pipeline.ColorMask mask);
		public void setColorMask(Pipeline.ColorMask mask) {
			tsCanvasElement_setColorMask(self, mask);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.ColorMask tsCanvasElement_getColorMask(HandleRef self);
		public Pipeline.ColorMask getColorMask() {
			return tsCanvasElement_getColorMask(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setDepthMask(HandleRef self, Pipeline.DepthMask mask);
		public void setDepthMask(Pipeline.DepthMask mask) {
			tsCanvasElement_setDepthMask(self, mask);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.DepthMask tsCanvasElement_getDepthMask(HandleRef self);
		public Pipeline.DepthMask getDepthMask() {
			return tsCanvasElement_getDepthMask(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setDepthFunc(HandleRef self, Pipeline.DepthFunc func);
		public void setDepthFunc(Pipeline.DepthFunc func) {
			tsCanvasElement_setDepthFunc(self, func);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.DepthFunc tsCanvasElement_getDepthFunc(HandleRef self);
		public Pipeline.DepthFunc getDepthFunc() {
			return tsCanvasElement_getDepthFunc(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setStencilRef(HandleRef self, UInt32 ref_);
		public void setStencilRef(UInt32 ref_) {
			// The reference value is set on its own; setStencilFunc does not take it.
			tsCanvasElement_setStencilRef(self, ref_);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setStencilFunc(HandleRef self, Pipeline.StencilFunc func, Pipeline.StencilOp fail_op, Pipeline.StencilOp dfail_op, Pipeline.StencilOp dpass_op);
		/// <summary>
		/// Takes the compare function plus the operations for stencil fail, depth fail and depth
		/// pass, which come back through getStencilFunc and three op getters.
		/// </summary>
		public void setStencilFunc(Pipeline.StencilFunc func, Pipeline.StencilOp fail_op, Pipeline.StencilOp dfail_op, Pipeline.StencilOp dpass_op) {
			tsCanvasElement_setStencilFunc(self, func, fail_op, dfail_op, dpass_op);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern UInt32 tsCanvasElement_getStencilRef(HandleRef self);
		public UInt32 getStencilRef() {
			return tsCanvasElement_getStencilRef(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.StencilFunc tsCanvasElement_getStencilFunc(HandleRef self);
		public Pipeline.StencilFunc getStencilFunc() {
			return tsCanvasElement_getStencilFunc(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.StencilOp tsCanvasElement_getStencilFailOp(HandleRef self);
		public Pipeline.StencilOp getStencilFailOp() {
			return tsCanvasElement_getStencilFailOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.StencilOp tsCanvasElement_getStencilDepthFailOp(HandleRef self);
		public Pipeline.StencilOp getStencilDepthFailOp() {
			return tsCanvasElement_getStencilDepthFailOp(self);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Pipeline.StencilOp tsCanvasElement_getStencilDepthPassOp(HandleRef self);
		public Pipeline.StencilOp getStencilDepthPassOp() {
			return tsCanvasElement_getStencilDepthPassOp(self);
		}

		/* Element drawing callback function
		 */
		public delegate Boolean DrawCallback(Command command, CanvasElement element, IntPtr data_);

		/* Callback wrapper
		 */
		public delegate Boolean DrawCallback_(IntPtr command, IntPtr element, IntPtr data_);

		/// <summary>
		/// Native code receives a plain function pointer plus data_, an opaque pointer this wrapper
		/// forwards untouched.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")]
		private static extern void tsCanvasElement_setDrawCallback(HandleRef self, IntPtr func, IntPtr data_);

		/* Set element drawing callback
		 */
		public void setDrawCallback(DrawCallback func, IntPtr data = new IntPtr()) {
			// Stays null when func is null; in that case no GCHandle is allocated and Base.getFunc
			// is given null.
			DrawCallback_ func_cs = null;
			// On every invocation, the lambda turns the raw command and element pointers into new
			// Command and CanvasElement wrappers, then returns func's result to native code. The
			// element wrapper goes through the IntPtr constructor, so it asks the native object
			// about ownership before its finalizer may delete anything.
			if(func != null) func_cs = (IntPtr command_, IntPtr element_, IntPtr data_) => { return func(new Command(command_), new CanvasElement(element_), data_); };
			// GCHandle.Alloc with the default Normal type keeps the delegate reachable without
			// pinning its memory, so it is not collected while native code holds the function
			// pointer.
			if(func_cs != null) DrawCallbackGCH = GCHandle.Alloc(func_cs);
			// Base.getFunc yields the value passed as the native function pointer. data is
			// forwarded unchanged and defaults to IntPtr.Zero, since new IntPtr() is zero.
			tsCanvasElement_setDrawCallback(self, Base.getFunc(func_cs), data);
		}

		[DllImport("IxtevioC_x64.dll")]
		private static extern Rect tsCanvasElement_getRect(HandleRef self);
		/// <summary>
		/// Returned as a marshaled Rect value.
		/// </summary>
		public Rect getRect() {
			return tsCanvasElement_getRect(self);
		}

		/// <summary>
		/// Valid, the first Owner, Const and Count are live native queries. The final Owner is the
		/// managed flag the finalizer reads, so the two Owner entries can differ. x8 pads the hex
		/// to at least eight digits, and longer 64-bit pointers print in full.
		/// </summary>
		public override string ToString() {
			return "Ixtevio.CanvasElement: " +
				"Valid: " + tsCanvasElement_isValidPtr(self) + "; " +
				"Owner: " + tsCanvasElement_isOwnerPtr(self) + "; " +
				"Const: " + tsCanvasElement_isConstPtr(self) + "; " +
				"Count: " + getCountPtr() + "; " +
				"Internal: 0x" + getInternalPtr().ToString("x8") + "; " +
				"Self: 0x" + self.Handle.ToString("x8") + "; " +
				"Owner: " + owner;
		}

		public static implicit operator Boolean(CanvasElement ptr) {
			// Checks for null first, so a null reference converts to false without reaching native
			// code. Otherwise the result is the native validity check, which lets if (element)
			// test both at once.
			return ptr != null && tsCanvasElement_isValidPtr(ptr.getSelf());
		}
	}
}
