/*
 * Exposes a native sampler object to managed code. Each method forwards its call through P/Invoke
 * into IxtevioC_x64.dll, using the HandleRef kept in self. The wrapper adds no checks or state of
 * its own beyond the owner flag, and that flag decides whether the finalizer deletes the native
 * object. Settings such as the filter, anisotropy, per-axis wrap modes, LOD range, border color,
 * compare function and reduction mode are stored and read on the native side. The enums mirror the
 * native uint values one to one. clear, isCreated, create and setParameters give access to the
 * native sampler's storage and creation calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixtevio {

public class Sampler {

	// constants
	public const uint MinAnisotropy = 1U;
	/// <summary>
	/// Named limits for the anisotropy value. setAnisotropy passes its argument through without
	/// comparing it against them.
	/// </summary>
	public const uint MaxAnisotropy = 16U;

	// constructors and destructor
	public Sampler() {
		// Allocates a new native sampler. This wrapper owns it, so the finalizer deletes it later.
		self = new HandleRef(this, tsSampler_new());
		owner = true;
	}
	public Sampler(Sampler ptr) {
		// Gets a new native pointer from copyPtr instead of sharing ptr's handle, and marks this
		// wrapper as owner. A null ptr throws, because getSelf is called on it.
		self = new HandleRef(this, tsSampler_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public Sampler(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// Wrapping a raw pointer does not assume ownership; the native object reports it. A
		// non-owning wrapper is never deleted by the finalizer.
		owner = tsSampler_isOwnerPtr(self);
	}
	/// <summary>
	/// Runs on the garbage collector's finalizer thread at no fixed time. Deleting only when owner
	/// is true leaves borrowed native objects to whoever owns them.
	/// </summary>
	~Sampler() { if(owner) tsSampler_delete(self); }

	// pointer interface
	public bool equalPtr(Sampler ptr) { return tsSampler_equalPtr(self, ptr.getSelf()); }
	/// <summary>
	/// The cloned pointer goes through the IntPtr constructor, so the clone's owner flag comes from
	/// the native isOwnerPtr answer.
	/// </summary>
	public Sampler clonePtr() { return new Sampler(tsSampler_clonePtr(self)); }
	public void clearPtr() { tsSampler_clearPtr(self); }
	public void destroyPtr() { tsSampler_destroyPtr(self); }
	public void acquirePtr() { tsSampler_acquirePtr(self); }
	public void unacquirePtr() { tsSampler_unacquirePtr(self); }
	/// <summary>
	/// Asks native code directly. The implicit bool operator adds a null check on the wrapper
	/// before making the same call.
	/// </summary>
	public bool isValidPtr() { return tsSampler_isValidPtr(self); }
	public bool isOwnerPtr() { return tsSampler_isOwnerPtr(self); }
	public bool isConstPtr() { return tsSampler_isConstPtr(self); }
	public uint getCountPtr() { return tsSampler_getCountPtr(self); }
	public IntPtr getInternalPtr() { return tsSampler_getInternalPtr(self); }

	// external instance
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Returns the bare handle value for building native pointer arrays. Unlike getSelf, it does
	/// not keep this wrapper alive during a native call.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	// sampler platform
	public Platform getPlatform() { return tsSampler_getPlatform(self); }
	/// <summary>
	/// The native side returns a string pointer, and Base.getCString turns it into a managed
	/// string.
	/// </summary>
	public string getPlatformName() { return Base.getCString(tsSampler_getPlatformName(self)); }
	public uint getIndex() { return tsSampler_getIndex(self); }

	// clear sampler storage
	public void clear() { tsSampler_clear(self); }

	// check if sampler is created
	public bool isCreated() { return tsSampler_isCreated(self); }

	// create sampler
	public bool create() { return tsSampler_create(self); }

	// sampler parameters
	public void setParameters(Sampler sampler) { tsSampler_setParameters(self, sampler.getSelf()); }

	// sampler filter
	public enum Filter : uint {
		/// <summary>
		/// Values are written out explicitly because they cross to native code as the uint
		/// underlying type and must match there.
		/// </summary>
		Point =		0,
		Linear =	1,
		Bipoint =	2,
		Bilinear =	3,
		Trilinear =	4,

		/// <summary>
		/// Takes the value after Trilinear, so it equals 5, the number of filters.
		/// </summary>
		NumFilters,
	};

	// set and get sampler filter
	public void setFilter(Filter filter) { tsSampler_setFilter(self, filter); }
	public Filter getFilter() { return tsSampler_getFilter(self); }
	/// <summary>
	/// A native query, not a comparison computed here from getFilter.
	/// </summary>
	public bool isPointFilter() { return tsSampler_isPointFilter(self); }

	// set and get sampler anisotropy
	public void setAnisotropy(uint anisotropy) { tsSampler_setAnisotropy(self, anisotropy); }
	public uint getAnisotropy() { return tsSampler_getAnisotropy(self); }
	/// <summary>
	/// Answered by native code, not derived from getAnisotropy in this wrapper.
	/// </summary>
	public bool hasAnisotropy() { return tsSampler_hasAnisotropy(self); }

	// sampler wrap mode
	public enum WrapMode : uint {
		Clamp =			0,
		Repeat =		1,
		Mirror =		2,
		Border =		3,

		/// <summary>
		/// Follows Border, so it equals 4, the number of wrap modes.
		/// </summary>
		NumWrapModes,
	};

	// sampler comparison function
	public enum CompareFunc : uint {
		None =			0,
		Equal =			1,
		Less =			2,
		Greater =		3,
		NotEqual =		4,
		LessEqual =		5,
		GreaterEqual =	6,

		/// <summary>
		/// Follows GreaterEqual, so it equals 7, the number of compare functions including None.
		/// </summary>
		NumCompareFunctions,
	};

	// set and get sampler wrap mode
	public void setWrapMode(WrapMode mode) { tsSampler_setWrapMode_SWM(self, mode); }
	/// <summary>
	/// Sets the S, T and R axes in one native call, while the single-mode overload hands one mode
	/// to a separate native entry.
	/// </summary>
	public void setWrapMode(WrapMode mode_s, WrapMode mode_t, WrapMode mode_r) { tsSampler_setWrapMode_SWMSWMSWM(self, mode_s, mode_t, mode_r); }
	public void setWrapModeS(WrapMode mode) { tsSampler_setWrapModeS(self, mode); }
	public WrapMode getWrapModeS() { return tsSampler_getWrapModeS(self); }
	public void setWrapModeT(WrapMode mode) { tsSampler_setWrapModeT(self, mode); }
	public WrapMode getWrapModeT() { return tsSampler_getWrapModeT(self); }
	public void setWrapModeR(WrapMode mode) { tsSampler_setWrapModeR(self, mode); }
	public WrapMode getWrapModeR() { return tsSampler_getWrapModeR(self); }

	// set and get sampler LOD
	public void setLod(float min, float max, float bias) { tsSampler_setLod(self, min, max, bias); }
	/// <summary>
	/// Sets the minimum, maximum and bias in one native call; the single setters change one value
	/// each.
	/// </summary>
	public void setLodMin(float min) { tsSampler_setLodMin(self, min); }
	public float getLodMin() { return tsSampler_getLodMin(self); }
	public void setLodMax(float max) { tsSampler_setLodMax(self, max); }
	public float getLodMax() { return tsSampler_getLodMax(self); }
	public void setLodBias(float bias) { tsSampler_setLodBias(self, bias); }
	public float getLodBias() { return tsSampler_getLodBias(self); }

	// set and get border color
	public void setBorderColor(in Color color) { tsSampler_setBorderColor_cC(self, in color); }
	/// <summary>
	/// Passes the four components as separate floats, whereas the Color overload passes one struct.
	/// </summary>
	public void setBorderColor(float r, float g, float b, float a) { tsSampler_setBorderColor_ffff(self, r, g, b, a); }
	/// <summary>
	/// The Color struct comes back by value from native code, so changing the result does not
	/// change the sampler.
	/// </summary>
	public Color getBorderColor() { return tsSampler_getBorderColor(self); }

	// set and get compare function
	public void setCompareFunc(CompareFunc func) { tsSampler_setCompareFunc(self, func); }
	public CompareFunc getCompareFunc() { return tsSampler_getCompareFunc(self); }

	// reduction mode
	public enum ReductionMode : uint {
		Average =			0,
		Min =				1,
		Max =				2,

		/// <summary>
		/// Follows Max, so it equals 3, the number of reduction modes.
		/// </summary>
		NumReductionModes,
	};

	// set and get reduction mode
	public void setReductionMode(ReductionMode mode) { tsSampler_setReductionMode(self, mode); }
	public ReductionMode getReductionMode() { return tsSampler_getReductionMode(self); }

	// convert to string
	public override string ToString() {
		// The last Owner entry is the managed flag, so it can differ from the native owner report
		// printed earlier. The "x8" format pads to at least eight hex digits.
		return "Ixtevio.Sampler: Valid: " + tsSampler_isValidPtr(self) +
		"; Owner: " + tsSampler_isOwnerPtr(self) +
		"; Const: " + tsSampler_isConstPtr(self) +
		"; Count: " + tsSampler_getCountPtr(self) +
		"; Internal: 0x" + tsSampler_getInternalPtr(self).ToString("x8") +
		"; Self: 0x" + self.Handle.ToString("x8") +
		"; Owner: " + owner;
	}

	// convert to boolean
	public static implicit operator bool(Sampler ptr) { return ptr != null && tsSampler_isValidPtr(ptr.getSelf()); }

	// variables
	protected HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object. Constructors set it, and it is
	/// protected so derived wrappers can set it too.
	/// </summary>
	protected bool owner;

	// external references
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_new")] static extern IntPtr tsSampler_new();
	/// <summary>
	/// Called only from the finalizer, and only when owner is true.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_delete")] static extern void tsSampler_delete(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_equalPtr")] static extern bool tsSampler_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_copyPtr")] static extern IntPtr tsSampler_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_clonePtr")] static extern IntPtr tsSampler_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_clearPtr")] static extern void tsSampler_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_destroyPtr")] static extern void tsSampler_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_acquirePtr")] static extern void tsSampler_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_unacquirePtr")] static extern void tsSampler_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_isValidPtr")] static extern bool tsSampler_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_isOwnerPtr")] static extern bool tsSampler_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_isConstPtr")] static extern bool tsSampler_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getCountPtr")] static extern uint tsSampler_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getInternalPtr")] static extern IntPtr tsSampler_getInternalPtr(HandleRef self);
	/// <summary>
	/// The native return value is marshaled straight into the Platform enum.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getPlatform")] static extern Platform tsSampler_getPlatform(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getPlatformName")] static extern IntPtr tsSampler_getPlatformName(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getIndex")] static extern uint tsSampler_getIndex(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_clear")] static extern void tsSampler_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_isCreated")] static extern bool tsSampler_isCreated(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_create")] static extern bool tsSampler_create(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setParameters")] static extern void tsSampler_setParameters(HandleRef self, HandleRef sampler);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setFilter")] static extern void tsSampler_setFilter(HandleRef self, Filter filter);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getFilter")] static extern Filter tsSampler_getFilter(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_isPointFilter")] static extern bool tsSampler_isPointFilter(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setAnisotropy")] static extern void tsSampler_setAnisotropy(HandleRef self, uint anisotropy);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getAnisotropy")] static extern uint tsSampler_getAnisotropy(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_hasAnisotropy")] static extern bool tsSampler_hasAnisotropy(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setWrapMode_SWM")] static extern void tsSampler_setWrapMode_SWM(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setWrapMode_SWMSWMSWM")] static extern void tsSampler_setWrapMode_SWMSWMSWM(HandleRef self, WrapMode mode_s, WrapMode mode_t, WrapMode mode_r);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setWrapModeS")] static extern void tsSampler_setWrapModeS(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getWrapModeS")] static extern WrapMode tsSampler_getWrapModeS(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setWrapModeT")] static extern void tsSampler_setWrapModeT(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getWrapModeT")] static extern WrapMode tsSampler_getWrapModeT(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setWrapModeR")] static extern void tsSampler_setWrapModeR(HandleRef self, WrapMode mode);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getWrapModeR")] static extern WrapMode tsSampler_getWrapModeR(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setLod")] static extern void tsSampler_setLod(HandleRef self, float min, float max, float bias);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setLodMin")] static extern void tsSampler_setLodMin(HandleRef self, float min);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getLodMin")] static extern float tsSampler_getLodMin(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setLodMax")] static extern void tsSampler_setLodMax(HandleRef self, float max);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getLodMax")] static extern float tsSampler_getLodMax(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setLodBias")] static extern void tsSampler_setLodBias(HandleRef self, float bias);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getLodBias")] static extern float tsSampler_getLodBias(HandleRef self);
	/// <summary>
	/// The in modifier passes the Color by read-only reference, so native code gets a pointer to
	/// the caller's struct instead of a copy.
	/// </summary>
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setBorderColor_cC")] static extern void tsSampler_setBorderColor_cC(HandleRef self, in Color color);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setBorderColor_ffff")] static extern void tsSampler_setBorderColor_ffff(HandleRef self, float r, float g, float b, float a);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getBorderColor")] static extern Color tsSampler_getBorderColor(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setCompareFunc")] static extern void tsSampler_setCompareFunc(HandleRef self, CompareFunc func);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getCompareFunc")] static extern CompareFunc tsSampler_getCompareFunc(HandleRef self);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_setReductionMode")] static extern void tsSampler_setReductionMode(HandleRef self, ReductionMode mode);
	[DllImport("IxtevioC_x64.dll", EntryPoint="tsSampler_getReductionMode")] static extern ReductionMode tsSampler_getReductionMode(HandleRef self);
}

}
