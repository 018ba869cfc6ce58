/*
 * Wraps a native sampler object, forwarding every method through P/Invoke to IxtevioC_arm64d with
 * the HandleRef kept in self. The owner flag decides whether the finalizer deletes the native
 * object. The default and copy constructors set owner to true, while the IntPtr constructor, also
 * used by clonePtr, takes it from the native object. Filtering, anisotropy, per-axis wrap modes,
 * level-of-detail range and bias, border color, compare function and reduction mode are written
 * through setters and read back through getters. create, isCreated and clear pass straight to
 * native calls of the same names, and setParameters takes settings from another sampler.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Not sealed; subclasses use self and owner directly because both are protected.
/// </summary>
public class Sampler {
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsSampler_new();
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsSampler_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsSampler_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsSampler_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsSampler_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern Platform tsSampler_getPlatform(HandleRef self);
	/// <summary>
	/// Returns a raw C string pointer, not a managed string; getPlatformName does the conversion.
	/// </summary>
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern IntPtr tsSampler_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsSampler_getIndex(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_isCreated(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_create(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setParameters(HandleRef self, HandleRef sampler);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setFilter(HandleRef self, Filter filter);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern Filter tsSampler_getFilter(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_isPointFilter(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setAnisotropy(HandleRef self, uint anisotropy);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern uint tsSampler_getAnisotropy(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern bool tsSampler_hasAnisotropy(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setWrapMode_SWM(HandleRef self, WrapMode mode);
	/// <summary>
	/// Sets the S, T and R axes in one call, in that argument order.
	/// </summary>
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setWrapMode_SWMSWMSWM(HandleRef self, WrapMode mode_s, WrapMode mode_t, WrapMode mode_r);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setWrapModeS(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern WrapMode tsSampler_getWrapModeS(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setWrapModeT(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern WrapMode tsSampler_getWrapModeT(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setWrapModeR(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern WrapMode tsSampler_getWrapModeR(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setLod(HandleRef self, float min, float max, float bias);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setLodMin(HandleRef self, float min);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern float tsSampler_getLodMin(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setLodMax(HandleRef self, float max);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern float tsSampler_getLodMax(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setLodBias(HandleRef self, float bias);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern float tsSampler_getLodBias(HandleRef self);
	/// <summary>
	/// The Color argument is passed by readonly reference, matching the in parameter of the public
	/// overload.
	/// </summary>
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setBorderColor_cC(HandleRef self, in Color color);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setBorderColor_ffff(HandleRef self, float r, float g, float b, float a);
	/// <summary>
	/// Color comes back by value, so its managed layout has to match the native struct for the
	/// marshalled bytes to land in the right fields.
	/// </summary>
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern Color tsSampler_getBorderColor(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setCompareFunc(HandleRef self, CompareFunc func);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern CompareFunc tsSampler_getCompareFunc(HandleRef self);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern void tsSampler_setReductionMode(HandleRef self, ReductionMode mode);
	[DllImport("IxtevioC_arm64d", CharSet = CharSet.Ansi)] private static extern ReductionMode tsSampler_getReductionMode(HandleRef self);

	/// <summary>
	/// Values run from 0 with no gaps, so None is 0, GreaterEqual is 6 and NumCompareFunctions is
	/// 7, the count of entries before it. The uint base fixes the marshalled size at 4 bytes.
	/// </summary>
	public enum CompareFunc : uint {
		None = 0,
		Equal,
		Less,
		Greater,
		NotEqual,
		LessEqual,
		GreaterEqual,
		NumCompareFunctions,
	};

	/// <summary>
	/// Point is 0 and Trilinear is 4, so NumFilters is 5 and counts the entries before it.
	/// </summary>
	public enum Filter : uint {
		Point = 0,
		Linear,
		Bipoint,
		Bilinear,
		Trilinear,
		NumFilters,
	};

	/// <summary>
	/// Average is 0, Min 1 and Max 2, so NumReductionModes is 3.
	/// </summary>
	public enum ReductionMode : uint {
		Average = 0,
		Min,
		Max,
		NumReductionModes,
	};

	/// <summary>
	/// Clamp is 0, so a zeroed value reads as Clamp; NumWrapModes is 4.
	/// </summary>
	public enum WrapMode : uint {
		Clamp = 0,
		Repeat,
		Mirror,
		Border,
		NumWrapModes,
	};

	/// <summary>
	/// Inclusive anisotropy range from 1 to 16; nothing on the managed side checks setAnisotropy
	/// arguments against these bounds.
	/// </summary>
	public const uint MinAnisotropy = 1;
	public const uint MaxAnisotropy = 16;

	/// <summary>
	/// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
	/// length of each P/Invoke call.
	/// </summary>
	protected HandleRef self;
	/// <summary>
	/// When true, the finalizer deletes the native object; when false, the native object is left
	/// alone.
	/// </summary>
	protected bool owner;

	/// <summary>
	/// Allocates a new native sampler, which this wrapper owns.
	/// </summary>
	public Sampler() {
		self = new HandleRef(this, tsSampler_new());
		owner = true;
	}

	/// <summary>
	/// Copies ptr natively and owns the result; ptr must not be null because getSelf is called on
	/// it.
	/// </summary>
	public Sampler(Sampler ptr) {
		self = new HandleRef(this, tsSampler_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Ownership mirrors the native isOwnerPtr answer for this pointer, so the finalizer deletes
	/// only when the native object reports ownership.
	/// </summary>
	public Sampler(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsSampler_isOwnerPtr(self);
	}

	/// <summary>
	/// Runs on the finalizer thread when the wrapper is collected; non-owning wrappers skip the
	/// native delete.
	/// </summary>
	~Sampler() {
		if(owner) tsSampler_delete(self);
	}
	
	/// <summary>
	/// Compares the native objects through the native call rather than managed references; ptr must
	/// not be null.
	/// </summary>
	public bool equalPtr(Sampler ptr) {
		return tsSampler_equalPtr(self, ptr.getSelf());
	}

	/// <summary>
	/// The clone is wrapped through the IntPtr constructor, so its ownership comes from the native
	/// flag.
	/// </summary>
	public Sampler clonePtr() {
		return new Sampler(tsSampler_clonePtr(self));
	}

	public void clearPtr() {
		tsSampler_clearPtr(self);
	}

	public void destroyPtr() {
		tsSampler_destroyPtr(self);
	}

	public void acquirePtr() {
		tsSampler_acquirePtr(self);
	}

	public void unacquirePtr() {
		tsSampler_unacquirePtr(self);
	}

	public bool isValidPtr() {
		return tsSampler_isValidPtr(self);
	}
	
	public bool isOwnerPtr() {
		return tsSampler_isOwnerPtr(self);
	}
	
	public bool isConstPtr() {
		return tsSampler_isConstPtr(self);
	}

	public uint getCountPtr() {
		return tsSampler_getCountPtr(self);
	}

	public IntPtr getInternalPtr() {
		return tsSampler_getInternalPtr(self);
	}

	/// <summary>
	/// getSelf gives the HandleRef for other wrappers' native calls; getSelfPtr gives the bare
	/// pointer for code that takes IntPtr.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}

	public IntPtr getSelfPtr() {
		return self.Handle;
	}

	public Platform getPlatform() {
		return tsSampler_getPlatform(self);
	}

	/// <summary>
	/// The native char pointer is turned into a managed string by Base.getCString.
	/// </summary>
	public string getPlatformName() {
		return Base.getCString(tsSampler_getPlatformName(self));
	}

	public uint getIndex() {
		return tsSampler_getIndex(self);
	}

	public void clear() {
		tsSampler_clear(self);
	}

	public bool isCreated() {
		return tsSampler_isCreated(self);
	}
	
	public bool create() {
		return tsSampler_create(self);
	}
	
	/// <summary>
	/// Takes settings from sampler into this one; sampler must not be null because getSelf is
	/// called on it.
	/// </summary>
	public void setParameters(Sampler sampler) {
		tsSampler_setParameters(self, sampler.getSelf());
	}

	public void setFilter(Filter filter) {
		tsSampler_setFilter(self, filter);
	}
	
	public Filter getFilter() {
		return tsSampler_getFilter(self);
	}

	public bool isPointFilter() {
		return tsSampler_isPointFilter(self);
	}

	/// <summary>
	/// The value goes to native code unchecked; MinAnisotropy and MaxAnisotropy give the 1 to 16
	/// range.
	/// </summary>
	public void setAnisotropy(uint anisotropy) {
		tsSampler_setAnisotropy(self, anisotropy);
	}
	
	public uint getAnisotropy() {
		return tsSampler_getAnisotropy(self);
	}
	
	public bool hasAnisotropy() {
		return tsSampler_hasAnisotropy(self);
	}
	
	/// <summary>
	/// One mode for all three axes; the three-argument overload and setWrapModeS, setWrapModeT and
	/// setWrapModeR set the axes separately.
	/// </summary>
	public void setWrapMode(WrapMode mode) {
		tsSampler_setWrapMode_SWM(self, mode);
	}

	public void setWrapMode(WrapMode mode_s, WrapMode mode_t, WrapMode mode_r) {
		tsSampler_setWrapMode_SWMSWMSWM(self, mode_s, mode_t, mode_r);
	}

	public void setWrapModeS(WrapMode mode) {
		tsSampler_setWrapModeS(self, mode);
	}
	
	public WrapMode getWrapModeS() {
		return tsSampler_getWrapModeS(self);
	}

	public void setWrapModeT(WrapMode mode) {
		tsSampler_setWrapModeT(self, mode);
	}
	
	public WrapMode getWrapModeT() {
		return tsSampler_getWrapModeT(self);
	}

	public void setWrapModeR(WrapMode mode) {
		tsSampler_setWrapModeR(self, mode);
	}
	
	public WrapMode getWrapModeR() {
		return tsSampler_getWrapModeR(self);
	}

	/// <summary>
	/// Sets minimum, maximum and bias in one native call; setLodMin, setLodMax and setLodBias each
	/// change one of the three.
	/// </summary>
	public void setLod(float min, float max, float bias) {
		tsSampler_setLod(self, min, max, bias);
	}

	public void setLodMin(float min) {
		tsSampler_setLodMin(self, min);
	}
	
	public float getLodMin() {
		return tsSampler_getLodMin(self);
	}

	public void setLodMax(float max) {
		tsSampler_setLodMax(self, max);
	}
	
	public float getLodMax() {
		return tsSampler_getLodMax(self);
	}

	public void setLodBias(float bias) {
		tsSampler_setLodBias(self, bias);
	}
	
	public float getLodBias() {
		return tsSampler_getLodBias(self);
	}

	/// <summary>
	/// Passes the caller's Color by readonly reference; the four-float overload takes the channels
	/// in r, g, b, a order.
	/// </summary>
	public void setBorderColor(in Color color) {
		tsSampler_setBorderColor_cC(self, in color);
	}

	public void setBorderColor(float r, float g, float b, float a) {
		tsSampler_setBorderColor_ffff(self, r, g, b, a);
	}
	
	public Color getBorderColor() {
		return tsSampler_getBorderColor(self);
	}

	public void setCompareFunc(CompareFunc func) {
		tsSampler_setCompareFunc(self, func);
	}
	
	public CompareFunc getCompareFunc() {
		return tsSampler_getCompareFunc(self);
	}

	public void setReductionMode(ReductionMode mode) {
		tsSampler_setReductionMode(self, mode);
	}
	
	public ReductionMode getReductionMode() {
		return tsSampler_getReductionMode(self);
	}

	public override string ToString() {
		// Reports the native owner flag first and the managed owner field last, both labelled
		// Owner; pointers print as lowercase hex padded to at least 8 digits.
		return "Ixtevio.Sampler:" + " Valid: " + tsSampler_isValidPtr(self).ToString() + "; Owner: " + tsSampler_isOwnerPtr(self).ToString() + "; Const: " + tsSampler_isConstPtr(self).ToString() + "; Count: " + tsSampler_getCountPtr(self).ToString() + "; Internal: 0x" + tsSampler_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}

	public static implicit operator bool(Sampler ptr) {
		// The null test comes first, so a null reference converts to false without any native
		// call.
		return ptr != null && tsSampler_isValidPtr(ptr.getSelf());
	}
}

}
