/*
 * Wraps a native text control for managed callers. Each public method passes the handle stored in
 * self to a matching Cdecl export of IxtevioC_arm64d.dll and returns the result as it comes back.
 * Returned object pointers are wrapped in new managed objects, and returned string pointers go
 * through Base.getString. A constructor must fill self before any other call, because every later
 * call sends that handle. The native side keeps the control's state; the managed object keeps only
 * the handle, the owner flag and a GC handle to the last draw callback given to setPipeline.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
/// <summary>
/// Inside namespace Ixtevio the name String resolves to a type of this namespace before
/// System.String from the using directive, so the string and String overloads below take different
/// types.
/// </summary>
public class ControlText : Control
{
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_new();
	/// <summary>
	/// The parent pointer is passed by ref, so the native side receives the address of the caller's
	/// local copy rather than the pointer value itself.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_new_C(ref IntPtr parent);
	/// <summary>
	/// LPWStr marshalling hands native code a null-terminated UTF-16 copy of the .NET string for
	/// the length of the call.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_new_Cs(ref IntPtr parent, [MarshalAs(UnmanagedType.LPWStr)] string text);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_new_CcS(ref IntPtr parent, HandleRef text);
	public ControlText()
	{
		// A freshly created native object belongs to this wrapper, so owner is set to true right
		// after the handle is stored.
		self = new HandleRef(this, tsControlText_new());
		owner = true;
	}
	public ControlText(in Control parent)
	{
		// A null parent becomes IntPtr.Zero, so the native constructor gets a zero pointer instead
		// of the call throwing on parent.getSelfPtr().
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlText_new_C(ref parent_));
		owner = true;
	}
	public ControlText(in Control parent, string text)
	{
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlText_new_Cs(ref parent_, text));
		owner = true;
	}
	/// <summary>
	/// Takes the Ixtevio String type, not System.String, and passes its native handle from
	/// getSelf() instead of marshalling characters.
	/// </summary>
	public ControlText(in Control parent, String text)
	{
		IntPtr parent_ = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsControlText_new_CcS(ref parent_, text.getSelf()));
		owner = true;
	}

	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_delete(HandleRef self);
	/// <summary>
	/// Bool returns and parameters declared here use the default P/Invoke marshalling, which reads
	/// a 4-byte value where nonzero means true.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern uint tsControlText_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_equalControlPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_castControlPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_baseControlPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setMode
	(
		HandleRef self,
		CanvasElement.Mode mode
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern CanvasElement.Mode tsControlText_getMode(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setPipeline_P
	(
		HandleRef self,
		HandleRef pipeline
	);
	/// <summary>
	/// Besides the pipeline, this export takes a raw function pointer and an opaque data pointer,
	/// which setPipeline(pipeline, func, data) fills.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setPipeline_PcCEDC
	(
		HandleRef self,
		HandleRef pipeline,
		IntPtr func,
		IntPtr data_
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_getPipeline(HandleRef self);
	/// <summary>
	/// The in modifier sends the Color by reference, so the native side reads it through a pointer
	/// rather than as a copied value.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setColor_cC
	(
		HandleRef self,
		in Color color
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setColor_ffff
	(
		HandleRef self,
		float r,
		float g,
		float b,
		float a
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Color tsControlText_getColor(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setFilter
	(
		HandleRef self,
		Sampler.Filter filter
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Sampler.Filter tsControlText_getFilter(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setAnisotropy
	(
		HandleRef self,
		uint anisotropy
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern uint tsControlText_getAnisotropy(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setBlend
	(
		HandleRef self,
		Pipeline.BlendOp op,
		Pipeline.BlendFunc src,
		Pipeline.BlendFunc dest
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Pipeline.BlendOp tsControlText_getBlendOp(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Pipeline.BlendFunc tsControlText_getBlendSrcFunc(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Pipeline.BlendFunc tsControlText_getBlendDestFunc(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setFontName_s
	(
		HandleRef self,
		[MarshalAs(UnmanagedType.LPWStr)] string name
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setFontName_cS
	(
		HandleRef self,
		HandleRef name
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_getFontName(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setFontColor
	(
		HandleRef self,
		in Color color
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Color tsControlText_getFontColor(HandleRef self);
	/// <summary>
	/// Returns a bool result from the native setter, which setFontSize passes straight back to the
	/// caller.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_setFontSize
	(
		HandleRef self,
		uint size
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern uint tsControlText_getFontSize(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_setFontStyle
	(
		HandleRef self,
		in FontStyle style
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern FontStyle tsControlText_getFontStyleConst(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern FontStyle tsControlText_getFontStyle_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setFontAlign
	(
		HandleRef self,
		Control.Align align
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern Control.Align tsControlText_getFontAlign(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_hasFontAlign
	(
		HandleRef self,
		Control.Align align
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern bool tsControlText_hasFontAligns
	(
		HandleRef self,
		Control.Align aligns
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setText_s
	(
		HandleRef self,
		[MarshalAs(UnmanagedType.LPWStr)] string text
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern void tsControlText_setText_cS
	(
		HandleRef self,
		HandleRef text
	);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_getText(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", CallingConvention = CallingConvention.Cdecl)] private static extern IntPtr tsControlText_getCanvasText(HandleRef self);
	
	/// <summary>
	/// Creates a new native object through copyPtr from the other wrapper's handle, and marks this
	/// wrapper as its owner.
	/// </summary>
	public ControlText(ControlText ptr)
	{
		self = new HandleRef(this, tsControlText_copyPtr(ptr.getSelf()));
		owner = true;
	}
	
	/// <summary>
	/// Adopts an existing native pointer and asks the native side whether that object counts as
	/// owned, instead of assuming ownership.
	/// </summary>
	public ControlText(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
		owner = tsControlText_isOwnerPtr(self);
	}
	
	/// <summary>
	/// Gets its handle by casting the given Control's native handle through castControlPtr; owner
	/// is not assigned in this constructor.
	/// </summary>
	public ControlText(Control ptr)
	{
		self = new HandleRef(this, tsControlText_castControlPtr(ptr.getSelf()));
	}
	
	public Control toControl()
	{
		// Each call builds a new Control wrapper around the base pointer, so two calls give two
		// distinct managed objects.
		return new Control(tsControlText_baseControlPtr(self));
	}
	
	public void setMode(CanvasElement.Mode mode)
	{
		tsControlText_setMode(self, mode);
	}
	
	public CanvasElement.Mode getMode()
	{
		CanvasElement.Mode return_ = tsControlText_getMode(self);
		return return_;
	}
	
	public void setPipeline(Pipeline pipeline)
	{
		tsControlText_setPipeline_P(self, pipeline.getSelf());
	}
	
	public void setPipeline(Pipeline pipeline, CanvasElement.DrawCallback func, IntPtr data = default(IntPtr))
	{
		// func_ stays null when func is null, and that null is what Base.getFunc receives and the
		// GC handle step skips.
		CanvasElement.DrawCallback_ func_ = null;
		// The adapter wraps the raw command and element pointers in new Command and CanvasElement
		// objects on each invocation, then returns the user callback's result unchanged; data_ is
		// passed through untouched.
		if(func != null) func_ = (IntPtr command_, IntPtr element_, IntPtr data_) =>
		{
			return func(new Command(command_), new CanvasElement(element_), data_);
		};
		// GCHandle.Alloc keeps the adapter delegate reachable, so the garbage collector cannot
		// reclaim it while native code may still call the function pointer built from it.
		if(func_ != null) DrawCallback_7 = GCHandle.Alloc(func_);
		tsControlText_setPipeline_PcCEDC(self, pipeline.getSelf(), Base.getFunc(func_), data);
	}
	/// <summary>
	/// Holds the GC handle for the adapter from the most recent setPipeline call that had a
	/// callback; the field is replaced on each such call.
	/// </summary>
	private GCHandle DrawCallback_7;
	
	public Pipeline getPipeline()
	{
		// A new Pipeline wrapper is made around the returned pointer on every call, so results of
		// separate calls are separate managed objects.
		Pipeline return_ = new Pipeline(tsControlText_getPipeline(self));
		return return_;
	}
	
	public void setColor(in Color color)
	{
		tsControlText_setColor_cC(self, in color);
	}
	
	public void setColor(float r, float g, float b, float a)
	{
		// The four channels are sent as separate floats in the order r, g, b, a, matching the
		// parameter order of the native export.
		tsControlText_setColor_ffff(self, r, g, b, a);
	}
	
	public Color getColor()
	{
		Color return_ = tsControlText_getColor(self);
		return return_;
	}
	
	public void setFilter(Sampler.Filter filter)
	{
		tsControlText_setFilter(self, filter);
	}
	
	public Sampler.Filter getFilter()
	{
		Sampler.Filter return_ = tsControlText_getFilter(self);
		return return_;
	}
	
	public void setAnisotropy(uint anisotropy)
	{
		tsControlText_setAnisotropy(self, anisotropy);
	}
	
	public uint getAnisotropy()
	{
		uint return_ = tsControlText_getAnisotropy(self);
		return return_;
	}
	
	public void setBlend(Pipeline.BlendOp op, Pipeline.BlendFunc src, Pipeline.BlendFunc dest)
	{
		// All three blend settings go in one native call; they are read back one at a time by the
		// three getters below.
		tsControlText_setBlend(self, op, src, dest);
	}
	
	public Pipeline.BlendOp getBlendOp()
	{
		Pipeline.BlendOp return_ = tsControlText_getBlendOp(self);
		return return_;
	}
	
	public Pipeline.BlendFunc getBlendSrcFunc()
	{
		Pipeline.BlendFunc return_ = tsControlText_getBlendSrcFunc(self);
		return return_;
	}
	
	public Pipeline.BlendFunc getBlendDestFunc()
	{
		Pipeline.BlendFunc return_ = tsControlText_getBlendDestFunc(self);
		return return_;
	}
	
	public void setFontName(string name)
	{
		tsControlText_setFontName_s(self, name);
	}
	
	public void setFontName(String name)
	{
		tsControlText_setFontName_cS(self, name.getSelf());
	}
	
	public string getFontName()
	{
		// The native call returns a pointer, and Base.getString turns it into the .NET string that
		// is returned.
		string return_ = Base.getString(tsControlText_getFontName(self));
		return return_;
	}
	
	public void setFontColor(in Color color)
	{
		tsControlText_setFontColor(self, in color);
	}
	
	public Color getFontColor()
	{
		Color return_ = tsControlText_getFontColor(self);
		return return_;
	}
	
	public bool setFontSize(uint size)
	{
		// The native result is returned as is, so callers must check it to learn whether the size
		// was taken.
		bool return_ = tsControlText_setFontSize(self, size);
		return return_;
	}
	
	public uint getFontSize()
	{
		uint return_ = tsControlText_getFontSize(self);
		return return_;
	}
	
	public bool setFontStyle(in FontStyle style)
	{
		bool return_ = tsControlText_setFontStyle(self, in style);
		return return_;
	}
	
	/// <summary>
	/// getFontStyleConst and getFontStyle call two separate native exports, and each returns the
	/// FontStyle struct by value.
	/// </summary>
	public FontStyle getFontStyleConst()
	{
		FontStyle return_ = tsControlText_getFontStyleConst(self);
		return return_;
	}
	
	public FontStyle getFontStyle()
	{
		FontStyle return_ = tsControlText_getFontStyle_c(self);
		return return_;
	}
	
	public void setFontAlign(Control.Align align)
	{
		tsControlText_setFontAlign(self, align);
	}
	
	public Control.Align getFontAlign()
	{
		Control.Align return_ = tsControlText_getFontAlign(self);
		return return_;
	}
	
	public bool hasFontAlign(Control.Align align)
	{
		// hasFontAlign and hasFontAligns each forward the given value unchanged to their own
		// native export and return its answer.
		bool return_ = tsControlText_hasFontAlign(self, align);
		return return_;
	}
	
	public bool hasFontAligns(Control.Align aligns)
	{
		bool return_ = tsControlText_hasFontAligns(self, aligns);
		return return_;
	}
	
	public void setText(string text)
	{
		// Sends the text as a marshalled UTF-16 string; the overload below passes the handle of an
		// Ixtevio String instead.
		tsControlText_setText_s(self, text);
	}
	
	public void setText(String text)
	{
		tsControlText_setText_cS(self, text.getSelf());
	}
	
	public string getText()
	{
		string return_ = Base.getString(tsControlText_getText(self));
		return return_;
	}
	
	public CanvasText getCanvasText()
	{
		// Wraps the native canvas text pointer in a new CanvasText object on each call.
		CanvasText return_ = new CanvasText(tsControlText_getCanvasText(self));
		return return_;
	}
	
	public override string ToString()
	{
		// Builds a diagnostic line from five native queries plus the handle and the managed owner
		// field. Owner therefore appears twice: first as the native answer, then as the managed
		// flag. The x8 format pads to at least eight lowercase hex digits, so a handle of 0x1A2B
		// prints as 0x00001a2b, and wider 64-bit values print in full.
		return "Ixtevio.ControlText: " +
		"Valid: " + tsControlText_isValidPtr(self) + "; " +
		"Owner: " + tsControlText_isOwnerPtr(self) + "; " +
		"Const: " + tsControlText_isConstPtr(self) + "; " +
		"Count: " + tsControlText_getCountPtr(self) + "; " +
		"Internal: 0x" + tsControlText_getInternalPtr(self).ToString("x8") + "; " +
		"Self: 0x" + self.Handle.ToString("x8") + "; " +
		"Owner: " + owner;
	}
	
	public static implicit operator bool(ControlText ptr)
	{
		// The && short-circuits, so a null reference yields false without any native call;
		// otherwise the native validity check decides.
		return ptr != null && tsControlText_isValidPtr(ptr.getSelf());
	}
}

}
