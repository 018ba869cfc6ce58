/*
 * Wraps a native XML node object from IxtevioC_x64.dll in a managed class: each public method
 * forwards its arguments to a matching P/Invoke entry point, passing the native handle held in
 * self. A handle comes in one of two ways. The native constructors create it, and this wrapper
 * then owns it. Or it arrives as an IntPtr result such as a root, parent, child or clone, and the
 * native side is asked once whether the wrapper owns it. The finalizer deletes the native object
 * only when owner was true at construction. Library String and Stream arguments travel as their
 * own handles, and native string results are turned into managed strings by Base.getString.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
//******************************************************************************
//
//  Xml class
//
//******************************************************************************

public sealed class Xml {

	// construction
	public Xml() {
		// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays
		// reachable, and its finalizer cannot run, while a native call that received self is still
		// running.
		self = new HandleRef(this, tsXml_new());
		// An object made by a native constructor belongs to this wrapper, so the finalizer will
		// pass it to tsXml_delete.
		owner = true;
	}

	/// <summary>
	/// Both strings are marshalled with the default DllImport character set. attributes defaults to
	/// an empty string, so a non-null string is sent unless a caller passes null explicitly.
	/// </summary>
	public Xml(string name, string attributes = "") {
		self = new HandleRef(this, tsXml_new_ss(name, attributes));
		owner = true;
	}

	/// <summary>
	/// Inside namespace Ixtevio, String resolves to the library's own String type rather than
	/// System.String, because names in the enclosing namespace take precedence over using
	/// directives. Its handle is passed, so name must not be null or getSelf throws
	/// NullReferenceException.
	/// </summary>
	public Xml(String name, string attributes = "") {
		self = new HandleRef(this, tsXml_new_cSs(name.getSelf(), attributes));
		owner = true;
	}

	public Xml(in Xml parent, string name, string attributes = "") {
		// A null parent is sent as IntPtr.Zero instead of throwing. The pointer travels by ref
		// from a local, so anything the native call writes back into it is discarded when the
		// constructor returns.
		IntPtr _parent = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsXml_new_Xss(ref _parent, name, attributes));
		owner = true;
	}

	public Xml(in Xml parent, String name, string attributes = "") {
		IntPtr _parent = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero;
		self = new HandleRef(this, tsXml_new_XcSs(ref _parent, name.getSelf(), attributes));
		owner = true;
	}

	/// <summary>
	/// Asks the native side for a copy of the other wrapper's handle through tsXml_copyPtr. ptr
	/// must be non-null. Unlike the IntPtr constructor, ownership is set to true here without
	/// asking the native object.
	/// </summary>
	public Xml(Xml ptr) {
		self = new HandleRef(this, tsXml_copyPtr(ptr.getSelf()));
		owner = true;
	}

	/// <summary>
	/// Every method that returns an Xml goes through this constructor. Ownership is read from the
	/// native object once, here, and cached in owner. A zero pointer is not rejected, and those
	/// methods never return null, so test their results with isValidPtr or the bool conversion.
	/// </summary>
	public Xml(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		owner = tsXml_isOwnerPtr(self);
	}

	/// <summary>
	/// Only wrappers whose owner was set at construction call tsXml_delete. owner is assigned
	/// nowhere else, so later calls such as acquirePtr, unacquirePtr or destroyPtr do not change
	/// what the finalizer does.
	/// </summary>
	~Xml() { if(owner) tsXml_delete(self); }

	/// <summary>
	/// ptr must be non-null. The two handles are compared natively, not by managed reference
	/// equality.
	/// </summary>
	public bool equalPtr(Xml ptr) { return tsXml_equalPtr(self, ptr.getSelf()); }

	/// <summary>
	/// The cloned handle comes back as an IntPtr, so whether the new wrapper deletes it is decided
	/// by the native owner flag read in the IntPtr constructor.
	/// </summary>
	public Xml clonePtr() { return new Xml(tsXml_clonePtr(self)); }

	public void clearPtr() { tsXml_clearPtr(self); }

	public void destroyPtr() { tsXml_destroyPtr(self); }

	/// <summary>
	/// acquirePtr and unacquirePtr act only on the native object. The managed owner field keeps its
	/// constructor value, and ToString prints it next to the native flag so the two can be
	/// compared.
	/// </summary>
	public void acquirePtr() { tsXml_acquirePtr(self); }

	public void unacquirePtr() { tsXml_unacquirePtr(self); }

	public bool isValidPtr() { return tsXml_isValidPtr(self); }

	public bool isOwnerPtr() { return tsXml_isOwnerPtr(self); }

	public bool isConstPtr() { return tsXml_isConstPtr(self); }

	public uint getCountPtr() { return tsXml_getCountPtr(self); }

	public IntPtr getInternalPtr() { return tsXml_getInternalPtr(self); }

	/// <summary>
	/// getSelf keeps the wrapper alive across a P/Invoke call. getSelfPtr yields the bare pointer,
	/// used where a native function takes a ref IntPtr, and that pointer alone does not keep the
	/// wrapper alive.
	/// </summary>
	public HandleRef getSelf() { return self; }
	public IntPtr getSelfPtr() { return self.Handle; }

	public void clear() { tsXml_clear(self); }

	/// <summary>
	/// The owner parameter shadows the field of the same name inside these methods, so passing it
	/// never changes the wrapper's own owner field. size defaults to 0 and is forwarded unchanged.
	/// </summary>
	public bool create(string str, ulong size = 0, bool owner = false) { return tsXml_create_szb(self, str, size, owner); }
	public bool create(String str, ulong size = 0, bool owner = false) { return tsXml_create_cSzb(self, str.getSelf(), size, owner); }

	public bool load(string name) { return tsXml_load_s(self, name); }
	public bool load(String name) { return tsXml_load_cS(self, name.getSelf()); }
	/// <summary>
	/// Each load and save returns the native bool result. The Stream overloads pass the stream's
	/// own handle, so stream must not be null.
	/// </summary>
	public bool load(Stream stream) { return tsXml_load_St(self, stream.getSelf()); }
	public bool save(string name, bool compact = false) { return tsXml_save_csb(self, name, compact); }
	public bool save(String name, bool compact = false) { return tsXml_save_ccSb(self, name.getSelf(), compact); }
	public bool save(Stream stream, bool compact = false) { return tsXml_save_cStb(self, stream.getSelf(), compact); }

	/// <summary>
	/// Each call builds a fresh wrapper, so two calls for the same node give two distinct managed
	/// objects that == calls unequal. Compare them with equalPtr instead.
	/// </summary>
	public Xml getRoot() { return new Xml(tsXml_getRoot_c(self)); }

	/// <summary>
	/// parent must be non-null. check defaults to true and is forwarded unchanged, and the native
	/// uint result is returned as is.
	/// </summary>
	public uint setParent(Xml parent, bool check = true) { return tsXml_setParent(self, parent.getSelf(), check); }
	public Xml getParent() { return new Xml(tsXml_getParent_c(self)); }

	/// <summary>
	/// addChild(string) wraps the returned node in a new Xml, while addChild(Xml) returns the
	/// native uint result. The overload is picked by the first argument's type.
	/// </summary>
	public Xml addChild(string name, bool check = true) { return new Xml(tsXml_addChild_sb(self, name, check)); }
	public uint addChild(Xml child, bool check = true) { return tsXml_addChild_Xb(self, child.getSelf(), check); }
	public bool removeChild(Xml child) { return tsXml_removeChild(self, child.getSelf()); }
	public void releaseChildren() { tsXml_releaseChildren(self); }

	public uint findChild(string name) { return tsXml_findChild(self, name); }
	public bool isChild(string name) { return tsXml_isChild(self, name); }
	/// <summary>
	/// getChild(string) and getChild(uint) differ only in argument type. A constant like
	/// getChild(2) converts to uint and picks the index overload, but an int variable has no
	/// implicit conversion to uint and needs a cast.
	/// </summary>
	public Xml getChild(string name) { return new Xml(tsXml_getChild_cs(self, name)); }

	public uint getNumChildren() { return tsXml_getNumChildren(self); }

	public Xml getChild(uint index) { return new Xml(tsXml_getChild_cu(self, index)); }
	/// <summary>
	/// Base.getString converts the returned native pointer to a managed string, and the pointer is
	/// not kept by this wrapper.
	/// </summary>
	public string getPathName() { return Base.getString(tsXml_getPathName(self)); }

	public void setName(string name) { tsXml_setName_s(self, name); }
	/// <summary>
	/// name must be non-null because its handle is read before the call.
	/// </summary>
	public void setName(String name) { tsXml_setName_cS(self, name.getSelf()); }
	public string getName() { return Base.getString(tsXml_getName(self)); }

	public void setData(bool value) { tsXml_setData_b(self, value); }
	public void setData(string value) { tsXml_setData_s(self, value); }
	public void setData(String value) { tsXml_setData_cS(self, value.getSelf()); }
	/// <summary>
	/// The overload is chosen by the static type of value: 5 picks int, 5u picks uint and 5UL picks
	/// ulong, each with radix 10 unless given. There is no long overload, and a long argument
	/// converts implicitly to float, so it binds to the float overload.
	/// </summary>
	public void setData(int value, uint radix = 10) { tsXml_setData_iu(self, value, radix); }
	public void setData(uint value, uint radix = 10) { tsXml_setData_uu(self, value, radix); }
	public void setData(ulong value, uint radix = 10) { tsXml_setData_u64u(self, value, radix); }
	/// <summary>
	/// digits, compact and exponent are forwarded unchanged. The default digit count differs by
	/// type: 6 for float and 12 for double.
	/// </summary>
	public void setData(float value, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setData_fubb(self, value, digits, compact, exponent); }
	public void setData(double value, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setData_f64ubb(self, value, digits, compact, exponent); }
	/// <summary>
	/// getData returns the text, while the typed getters below pass the radix, where there is one,
	/// to the native side and return its result directly.
	/// </summary>
	public string getData() { return Base.getString(tsXml_getData_c(self)); }
	public bool getDataBool() { return tsXml_getDataBool(self); }
	public int getDatai32(uint radix = 10) { return tsXml_getDatai32(self, radix); }
	public uint getDatau32(uint radix = 10) { return tsXml_getDatau32(self, radix); }
	public ulong getDatau64(uint radix = 10) { return tsXml_getDatau64(self, radix); }
	public float getDataf32() { return tsXml_getDataf32(self); }
	public double getDataf64() { return tsXml_getDataf64(self); }

	/// <summary>
	/// The named getters send the name together with a value whose static type picks the overload.
	/// getData("x", 0) binds to the int form and getData("x") to this string form. In this form a
	/// null value is sent as Base.Null instead of being dereferenced.
	/// </summary>
	public string getData(string name, String value = null) { return Base.getString(tsXml_getData_cscS(self, name, (value != null) ? value.getSelf() : Base.Null)); }
	public bool getData(string name, bool value) { return tsXml_getData_csb(self, name, value); }
	public int getData(string name, int value, uint radix = 10) { return tsXml_getData_csiu(self, name, value, radix); }
	public uint getData(string name, uint value, uint radix = 10) { return tsXml_getData_csuu(self, name, value, radix); }
	public ulong getData(string name, ulong value, uint radix = 10) { return tsXml_getData_csu64u(self, name, value, radix); }
	public float getData(string name, float value) { return tsXml_getData_csf(self, name, value); }
	public double getData(string name, double value) { return tsXml_getData_csf64(self, name, value); }

	/// <summary>
	/// Arrays reach the native side as a pointer to their first element, so size is the only length
	/// it receives, and nothing here compares size with values.Length. wrap defaults to ~0U, which
	/// is 4294967295, the largest uint.
	/// </summary>
	public void setData(string[] values, uint size, uint wrap = ~0U) { tsXml_setData_spuu(self, values, size, wrap); }
	/// <summary>
	/// Takes one library String and passes the address of a local copy of its pointer. A null
	/// String sends IntPtr.Zero, and anything the native side writes through that reference is
	/// dropped on return.
	/// </summary>
	public void setData(in String values, uint size, uint wrap = ~0U) { IntPtr _values = (values != null) ? values.getSelfPtr() : IntPtr.Zero; tsXml_setData_cSuu(self, ref _values, size, wrap); }
	public void setData(int[] values, uint size, uint radix = 10, uint wrap = ~0U) { tsXml_setData_ipuuu(self, values, size, radix, wrap); }
	public void setData(uint[] values, uint size, uint radix = 10, uint wrap = ~0U) { tsXml_setData_upuuu(self, values, size, radix, wrap); }
	public void setData(float[] values, uint size, uint digits = 6, bool compact = true, bool exponent = true, uint wrap = ~0U) { tsXml_setData_fpuubbu(self, values, size, digits, compact, exponent, wrap); }
	public void setData(double[] values, uint size, uint digits = 12, bool compact = true, bool exponent = true, uint wrap = ~0U) { tsXml_setData_f64puubbu(self, values, size, digits, compact, exponent, wrap); }
	/// <summary>
	/// The uint from the native call is returned unchanged. For the numeric arrays below, the
	/// marshaller pins each blittable array and passes it directly, so values the native side
	/// writes appear in the caller's array. size should not exceed values.Length, as nothing here
	/// checks it.
	/// </summary>
	public uint getData(in String values, uint size) { IntPtr _values = (values != null) ? values.getSelfPtr() : IntPtr.Zero; return tsXml_getData_cSu(self, ref _values, size); }
	public uint getData(int[] values, uint size, uint radix = 10) { return tsXml_getData_ciruu(self, values, size, radix); }
	public uint getData(uint[] values, uint size, uint radix = 10) { return tsXml_getData_curuu(self, values, size, radix); }
	public uint getData(float[] values, uint size) { return tsXml_getData_cfru(self, values, size); }
	public uint getData(double[] values, uint size) { return tsXml_getData_cf64ru(self, values, size); }

	/// <summary>
	/// Attributes are reached in two ways: by uint index for setAttribute and the typed
	/// getAttribute readers, and by name for the getAttribute overloads that take a value argument.
	/// </summary>
	public uint addAttribute(string name) { return tsXml_addAttribute(self, name); }
	public bool removeAttribute(string name) { return tsXml_removeAttribute(self, name); }
	public uint findAttribute(string name) { return tsXml_findAttribute(self, name); }
	public bool isAttribute(string name) { return tsXml_isAttribute(self, name); }
	public void removeAttributes() { tsXml_removeAttributes(self); }

	public uint getNumAttributes() { return tsXml_getNumAttributes(self); }
	public string getAttributeName(uint index) { return Base.getString(tsXml_getAttributeName(self, index)); }
	/// <summary>
	/// The whole attribute text goes to the native side as one string, and its bool result is
	/// returned.
	/// </summary>
	public bool setAttributes(string str) { return tsXml_setAttributes(self, str); }

	/// <summary>
	/// The index setters follow setData: the same radix and digit defaults, and the same choice of
	/// overload by static type, so a long value here also binds to the float overload.
	/// </summary>
	public void setAttribute(uint index, bool value) { tsXml_setAttribute_ub(self, index, value); }
	public void setAttribute(uint index, string value) { tsXml_setAttribute_us(self, index, value); }
	/// <summary>
	/// value must be non-null because its handle is read before the call.
	/// </summary>
	public void setAttribute(uint index, String value) { tsXml_setAttribute_ucS(self, index, value.getSelf()); }
	public void setAttribute(uint index, int value, uint radix = 10) { tsXml_setAttribute_uiu(self, index, value, radix); }
	public void setAttribute(uint index, uint value, uint radix = 10) { tsXml_setAttribute_uuu(self, index, value, radix); }
	public void setAttribute(uint index, ulong value, uint radix = 10) { tsXml_setAttribute_uu64u(self, index, value, radix); }
	public void setAttribute(uint index, float value, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setAttribute_ufubb(self, index, value, digits, compact, exponent); }
	public void setAttribute(uint index, double value, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setAttribute_uf64ubb(self, index, value, digits, compact, exponent); }
	/// <summary>
	/// The text form goes through Base.getString. The typed readers return the native result
	/// directly, with a radix where there is one.
	/// </summary>
	public string getAttribute(uint index) { return Base.getString(tsXml_getAttribute_cu(self, index)); }
	public int getAttributei32(uint index, uint radix = 10) { return tsXml_getAttributei32(self, index, radix); }
	public uint getAttributeu32(uint index, uint radix = 10) { return tsXml_getAttributeu32(self, index, radix); }
	public ulong getAttributeu64(uint index, uint radix = 10) { return tsXml_getAttributeu64(self, index, radix); }
	public float getAttributef32(uint index) { return tsXml_getAttributef32(self, index); }
	public double getAttributef64(uint index) { return tsXml_getAttributef64(self, index); }

	/// <summary>
	/// A null value is sent as Base.Null. getAttribute("a") binds here, while getAttribute(0) binds
	/// to the index reader getAttribute(uint), because the first parameter type decides.
	/// </summary>
	public string getAttribute(string name, String value = null) { return Base.getString(tsXml_getAttribute_cscS(self, name, (value != null) ? value.getSelf() : Base.Null)); }
	public bool getAttribute(string name, bool value) { return tsXml_getAttribute_csb(self, name, value); }
	public int getAttribute(string name, int value, uint radix = 10) { return tsXml_getAttribute_csiu(self, name, value, radix); }
	public uint getAttribute(string name, uint value, uint radix = 10) { return tsXml_getAttribute_csuu(self, name, value, radix); }
	public ulong getAttribute(string name, ulong value, uint radix = 10) { return tsXml_getAttribute_csu64u(self, name, value, radix); }
	public float getAttribute(string name, float value) { return tsXml_getAttribute_csf(self, name, value); }
	public double getAttribute(string name, double value) { return tsXml_getAttribute_csf64(self, name, value); }

	/// <summary>
	/// delimiter defaults to an empty string. The array length again reaches the native side only
	/// as size.
	/// </summary>
	public void setAttribute(uint index, string[] values, uint size, string delimiter = "") { tsXml_setAttribute_uspus(self, index, values, size, delimiter); }
	/// <summary>
	/// As with setData, a null String becomes IntPtr.Zero and is passed by ref from a local, so any
	/// write-back is lost.
	/// </summary>
	public void setAttribute(uint index, in String values, uint size, string delimiter = "") { IntPtr _values = (values != null) ? values.getSelfPtr() : IntPtr.Zero; tsXml_setAttribute_ucSus(self, index, ref _values, size, delimiter); }
	public void setAttribute(uint index, int[] values, uint size, uint radix = 10) { tsXml_setAttribute_uipuu(self, index, values, size, radix); }
	public void setAttribute(uint index, uint[] values, uint size, uint radix = 10) { tsXml_setAttribute_uupuu(self, index, values, size, radix); }
	public void setAttribute(uint index, float[] values, uint size, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setAttribute_ufpuubb(self, index, values, size, digits, compact, exponent); }
	public void setAttribute(uint index, double[] values, uint size, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setAttribute_uf64puubb(self, index, values, size, digits, compact, exponent); }
	/// <summary>
	/// Returns the native uint result. The String pointer is passed the same way as in setAttribute
	/// above, and the caller never sees a write-back.
	/// </summary>
	public uint getAttribute(uint index, in String values, uint size, string delimiter = "") { IntPtr _values = (values != null) ? values.getSelfPtr() : IntPtr.Zero; return tsXml_getAttribute_cuSus(self, index, ref _values, size, delimiter); }
	/// <summary>
	/// These arrays are pinned blittable buffers, so the native side fills the caller's array in
	/// place. Keep size no larger than its length.
	/// </summary>
	public uint getAttribute(uint index, int[] values, uint size, uint radix = 10) { return tsXml_getAttribute_cuiruu(self, index, values, size, radix); }
	public uint getAttribute(uint index, uint[] values, uint size, uint radix = 10) { return tsXml_getAttribute_cuuruu(self, index, values, size, radix); }
	public uint getAttribute(uint index, float[] values, uint size) { return tsXml_getAttribute_cufru(self, index, values, size); }
	public uint getAttribute(uint index, double[] values, uint size) { return tsXml_getAttribute_cuf64ru(self, index, values, size); }

	/// <summary>
	/// Each call makes five native queries. The pointers are formatted with x8, which pads to at
	/// least eight hex digits, so a handle of 0x1A2B prints as 00001a2b and a wider 64-bit value
	/// prints in full. Owner appears twice: first the native flag, then the managed field the
	/// finalizer uses.
	/// </summary>
	public override string ToString() { return "Ixtevio.Xml: Valid: " + tsXml_isValidPtr(self) + "; Owner: " + tsXml_isOwnerPtr(self) + "; Const: " + tsXml_isConstPtr(self) + "; Count: " + tsXml_getCountPtr(self) + "; Internal: 0x" + tsXml_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	/// <summary>
	/// A null reference converts to false without a native call, so if (node) works on results and
	/// on null variables alike. Any other wrapper asks the native side whether it is valid.
	/// </summary>
	public static implicit operator bool(Xml ptr) { return ptr != null && tsXml_isValidPtr(ptr.getSelf()); }

	// interface
	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer deletes the native object. It is assigned only in the
	/// constructors.
	/// </summary>
	private bool owner;

	/// <summary>
	/// Each import names the same 64-bit library and uses default marshalling: strings in the
	/// default character set, and bool as a four-byte Win32 BOOL, so the native signatures must use
	/// matching types.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_new();
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_new_ss(string name, string attributes);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_new_cSs(HandleRef name, string attributes);
	/// <summary>
	/// parent comes by ref, so the native side receives the address of the caller's local pointer,
	/// not the pointer value.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_new_Xss(ref IntPtr parent, string name, string attributes);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_new_XcSs(ref IntPtr parent, HandleRef name, string attributes);
	/// <summary>
	/// Called only from the finalizer, and only for owning wrappers.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_delete(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_copyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_clonePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_clearPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_create_szb(HandleRef self, string str, ulong size, bool owner);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_create_cSzb(HandleRef self, HandleRef str, ulong size, bool owner);

	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_load_s(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_load_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_load_St(HandleRef self, HandleRef stream);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_save_csb(HandleRef self, string name, bool compact);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_save_ccSb(HandleRef self, HandleRef name, bool compact);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_save_cStb(HandleRef self, HandleRef stream, bool compact);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getRoot_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_setParent(HandleRef self, HandleRef parent, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getParent_c(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_addChild_sb(HandleRef self, string name, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_addChild_Xb(HandleRef self, HandleRef child, bool check);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_removeChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_releaseChildren(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_findChild(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_isChild(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getChild_cs(HandleRef self, string name);

	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getNumChildren(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getChild_cu(HandleRef self, uint index);
	/// <summary>
	/// Native strings come back as IntPtr rather than string. With a string return type the
	/// marshaller would try to free the native buffer; here Base.getString reads it and leaves it
	/// in place.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getPathName(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setName_s(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setName_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getName(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_b(HandleRef self, bool value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_s(HandleRef self, string value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_cS(HandleRef self, HandleRef value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_iu(HandleRef self, int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_uu(HandleRef self, uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_u64u(HandleRef self, ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_fubb(HandleRef self, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_f64ubb(HandleRef self, double value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getData_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_getDataBool(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsXml_getDatai32(HandleRef self, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getDatau32(HandleRef self, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern ulong tsXml_getDatau64(HandleRef self, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern float tsXml_getDataf32(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern double tsXml_getDataf64(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getData_cscS(HandleRef self, string name, HandleRef value);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_getData_csb(HandleRef self, string name, bool value);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsXml_getData_csiu(HandleRef self, string name, int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_csuu(HandleRef self, string name, uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern ulong tsXml_getData_csu64u(HandleRef self, string name, ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern float tsXml_getData_csf(HandleRef self, string name, float value);
	[DllImport("IxtevioC_x64.dll")] private static extern double tsXml_getData_csf64(HandleRef self, string name, double value);

	/// <summary>
	/// A string[] is marshalled as an array of pointers to temporary native copies of its elements,
	/// and those copies last only for the duration of the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_spuu(HandleRef self, string[] values, uint size, uint wrap);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_cSuu(HandleRef self, ref IntPtr values, uint size, uint wrap);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_ipuuu(HandleRef self, int[] values, uint size, uint radix, uint wrap);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_upuuu(HandleRef self, uint[] values, uint size, uint radix, uint wrap);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_fpuubbu(HandleRef self, float[] values, uint size, uint digits, bool compact, bool exponent, uint wrap);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setData_f64puubbu(HandleRef self, double[] values, uint size, uint digits, bool compact, bool exponent, uint wrap);

	/// <summary>
	/// These array parameters carry no [Out] attribute. For int, uint, float and double elements
	/// the marshaller pins the managed array, so native writes still land in managed memory.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_cSu(HandleRef self, ref IntPtr values, uint size);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_ciruu(HandleRef self, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_curuu(HandleRef self, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_cfru(HandleRef self, float[] values, uint size);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getData_cf64ru(HandleRef self, double[] values, uint size);

	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_addAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_removeAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_findAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_isAttribute(HandleRef self, string name);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_removeAttributes(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getNumAttributes(HandleRef self);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getAttributeName(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_setAttributes(HandleRef self, string str);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_ub(HandleRef self, uint index, bool value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_us(HandleRef self, uint index, string value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_ucS(HandleRef self, uint index, HandleRef value);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uiu(HandleRef self, uint index, int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uuu(HandleRef self, uint index, uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uu64u(HandleRef self, uint index, ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_ufubb(HandleRef self, uint index, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uf64ubb(HandleRef self, uint index, double value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getAttribute_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsXml_getAttributei32(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttributeu32(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern ulong tsXml_getAttributeu64(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern float tsXml_getAttributef32(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] private static extern double tsXml_getAttributef64(HandleRef self, uint index);

	[DllImport("IxtevioC_x64.dll")] private static extern IntPtr tsXml_getAttribute_cscS(HandleRef self, string name, HandleRef value);
	[DllImport("IxtevioC_x64.dll")] private static extern bool tsXml_getAttribute_csb(HandleRef self, string name, bool value);
	[DllImport("IxtevioC_x64.dll")] private static extern int tsXml_getAttribute_csiu(HandleRef self, string name, int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_csuu(HandleRef self, string name, uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern ulong tsXml_getAttribute_csu64u(HandleRef self, string name, ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern float tsXml_getAttribute_csf(HandleRef self, string name, float value);
	[DllImport("IxtevioC_x64.dll")] private static extern double tsXml_getAttribute_csf64(HandleRef self, string name, double value);

	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uspus(HandleRef self, uint index, string[] values, uint size, string delimiter);
	/// <summary>
	/// Like the other String-array imports, the pointer goes by ref, so the native side receives
	/// the address of a local copy rather than the String's handle.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_ucSus(HandleRef self, uint index, ref IntPtr values, uint size, string delimiter);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uipuu(HandleRef self, uint index, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uupuu(HandleRef self, uint index, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_ufpuubb(HandleRef self, uint index, float[] values, uint size, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern void tsXml_setAttribute_uf64puubb(HandleRef self, uint index, double[] values, uint size, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_cuSus(HandleRef self, uint index, ref IntPtr values, uint size, string delimiter);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_cuiruu(HandleRef self, uint index, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_cuuruu(HandleRef self, uint index, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_cufru(HandleRef self, uint index, float[] values, uint size);
	/// <summary>
	/// The float and double attribute readers take no radix, matching their public wrappers, which
	/// expose only index, array and size.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] private static extern uint tsXml_getAttribute_cuf64ru(HandleRef self, uint index, double[] values, uint size);
}

} // namespace Ixtevio
