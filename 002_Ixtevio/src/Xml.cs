/*
 * Wraps one native XML node from the IxtevioC_arm64d.dll library and forwards every operation to
 * it through P/Invoke. Each instance holds a HandleRef to the native object, which keeps the
 * managed wrapper reachable for the length of each native call. It also holds an owner flag, fixed
 * in the constructor, that decides whether the finalizer calls tsXml_delete. Constructors that
 * build a new node (optionally under a parent) or copy one set the flag to true, while wrapping a
 * raw pointer asks the native side whether that pointer owns its object; every method that returns
 * a node goes through that raw-pointer constructor, so each call yields a fresh wrapper. Text
 * comes back as a native pointer that Base.getString turns into a string, the library's String and
 * Stream objects are passed by their own handles, and an Xml converts to bool as non-null and
 * natively valid.
 */
namespace Ixtevio {

using System;
using System.Runtime.InteropServices;

// Ixtevio XML
public sealed class Xml {

	// Native handle
	private HandleRef self;
	/// <summary>
	/// The only field the finalizer reads. It is assigned only in the constructors and never
	/// changes afterwards. It is true for the five building constructors and the copy constructor;
	/// for the raw-pointer constructor it takes whatever tsXml_isOwnerPtr reports at wrap time.
	/// Calls such as acquirePtr or unacquirePtr do not update it, so later native ownership changes
	/// are not reflected here.
	/// </summary>
	private bool owner;

	// Native constructors
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_new")]
	static extern IntPtr tsXml_new();
	/// <summary>
	/// With no CharSet given, DllImport marshals a System.string as an ANSI char pointer to a
	/// temporary copy that lives only for the call. The imports that take HandleRef for a name
	/// instead receive the handle of a library String object.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_new_ss")]
	static extern IntPtr tsXml_new_ss(string name, string attributes);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_new_cSs")]
	static extern IntPtr tsXml_new_cSs(HandleRef name, string attributes);
	/// <summary>
	/// The parent is taken by reference to a raw pointer rather than as a HandleRef. The
	/// constructors therefore pass the address of a local copy, not the parent's own field.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_new_Xss")]
	static extern IntPtr tsXml_new_Xss(ref IntPtr parent, string name, string attributes);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_new_XcSs")]
	static extern IntPtr tsXml_new_XcSs(ref IntPtr parent, HandleRef name, string attributes);
	/// <summary>
	/// Reached only from the finalizer, and only when owner is true, so a wrapper whose raw pointer
	/// was reported as non-owning never deletes it.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_delete")]
	static extern void tsXml_delete(HandleRef self);
	/// <summary>
	/// Backs the copy constructor. Whatever it returns is wrapped with owner forced to true, unlike
	/// clonePtr, which asks the native side.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_copyPtr")]
	static extern IntPtr tsXml_copyPtr(HandleRef self);

	// Constructors
	public Xml() { self = new HandleRef(this, tsXml_new()); owner = true; }
	/// <summary>
	/// Overload choice follows the static type of name: a C# string literal or System.string comes
	/// here, and a library String goes to the next constructor. The attributes text is passed
	/// unchanged, default included.
	/// </summary>
	public Xml(string name, string attributes = "") { self = new HandleRef(this, tsXml_new_ss(name, attributes)); owner = true; }
	/// <summary>
	/// name.getSelf() is called unconditionally, so a null name throws NullReferenceException
	/// before any native call is made.
	/// </summary>
	public Xml(String name, string attributes = "") { self = new HandleRef(this, tsXml_new_cSs(name.getSelf(), attributes)); owner = true; }
	/// <summary>
	/// A null parent is turned into IntPtr.Zero rather than throwing, so this overload also accepts
	/// a missing parent. The local _parent is passed by ref and then dropped, so anything the
	/// native side writes back to it is not seen by the caller.
	/// </summary>
	public Xml(in Xml parent, string name, string attributes = "") { IntPtr _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsXml_new_Xss(ref _parent, name, attributes)); owner = true; }
	/// <summary>
	/// Same parent handling as the previous constructor. Unlike the parent, name must not be null
	/// because its getSelf is called directly.
	/// </summary>
	public Xml(in Xml parent, String name, string attributes = "") { IntPtr _parent = parent != null ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsXml_new_XcSs(ref _parent, name.getSelf(), attributes)); owner = true; }

	// Copy constructor
	public Xml(Xml ptr) { self = new HandleRef(this, tsXml_copyPtr(ptr.getSelf())); owner = true; }

	// Constructor from pointer
	public Xml(IntPtr ptr) { self = new HandleRef(this, ptr); owner = tsXml_isOwnerPtr(self); }

	// Destructor
	~Xml() { if (owner) { tsXml_delete(self); } }

	// Check pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_equalPtr")]
	static extern bool tsXml_equalPtr(HandleRef self, HandleRef ptr);
	/// <summary>
	/// Compares on the native side, not by managed reference. Two wrappers from separate getChild
	/// or getParent calls are distinct objects even when they wrap the same node, so this check is
	/// what compares their targets. A null argument throws at ptr.getSelf().
	/// </summary>
	public bool equalPtr(Xml ptr) { return tsXml_equalPtr(self, ptr.getSelf()); }

	// Clone pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_clonePtr")]
	static extern IntPtr tsXml_clonePtr(HandleRef self);
	/// <summary>
	/// Goes through the IntPtr constructor, so the new wrapper's owner flag comes from
	/// tsXml_isOwnerPtr. The copy constructor, by contrast, always sets it to true.
	/// </summary>
	public Xml clonePtr() { return new Xml(tsXml_clonePtr(self)); }

	// Clear pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_clearPtr")]
	static extern void tsXml_clearPtr(HandleRef self);
	/// <summary>
	/// Only forwards to the native call. The managed self handle and owner flag stay as they were,
	/// so the wrapper still refers to the same native address afterwards.
	/// </summary>
	public void clearPtr() { tsXml_clearPtr(self); }

	// Destroy pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_destroyPtr")]
	static extern void tsXml_destroyPtr(HandleRef self);
	/// <summary>
	/// The managed owner flag is not cleared here, so the finalizer will still call tsXml_delete on
	/// this handle later if the wrapper was created as owner.
	/// </summary>
	public void destroyPtr() { tsXml_destroyPtr(self); }

	// Acquire pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_acquirePtr")]
	static extern void tsXml_acquirePtr(HandleRef self);
	/// <summary>
	/// Native-side only. This does not set the managed owner flag, which alone controls whether the
	/// finalizer deletes the object.
	/// </summary>
	public void acquirePtr() { tsXml_acquirePtr(self); }

	// Unacquire pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_unacquirePtr")]
	static extern void tsXml_unacquirePtr(HandleRef self);
	/// <summary>
	/// Native-side only, like acquirePtr. The finalizer's decision is still the owner value
	/// captured at construction.
	/// </summary>
	public void unacquirePtr() { tsXml_unacquirePtr(self); }

	// Check pointer state
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_isValidPtr")]
	static extern bool tsXml_isValidPtr(HandleRef self);
	/// <summary>
	/// The native bool result is read under default P/Invoke marshalling, which treats it as a
	/// 4-byte BOOL. The implicit bool operator uses this same check after ruling out null.
	/// </summary>
	public bool isValidPtr() { return tsXml_isValidPtr(self); }

	// Check pointer ownership
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_isOwnerPtr")]
	static extern bool tsXml_isOwnerPtr(HandleRef self);
	/// <summary>
	/// Queried afresh on each call. It can therefore differ from the managed owner flag, which was
	/// fixed at construction and is what the finalizer actually uses.
	/// </summary>
	public bool isOwnerPtr() { return tsXml_isOwnerPtr(self); }

	// Check pointer constness
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_isConstPtr")]
	static extern bool tsXml_isConstPtr(HandleRef self);
	public bool isConstPtr() { return tsXml_isConstPtr(self); }

	// Return pointer usage count
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getCountPtr")]
	static extern uint tsXml_getCountPtr(HandleRef self);
	/// <summary>
	/// Returned as is from the native side. ToString prints this same value.
	/// </summary>
	public uint getCountPtr() { return tsXml_getCountPtr(self); }

	// Return internal pointer
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getInternalPtr")]
	static extern IntPtr tsXml_getInternalPtr(HandleRef self);
	/// <summary>
	/// ToString prints this value in hex next to self.Handle, so the two pointers can be told apart
	/// in diagnostics.
	/// </summary>
	public IntPtr getInternalPtr() { return tsXml_getInternalPtr(self); }

	// Return self
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Returns the bare handle without the HandleRef wrapper, so it does not keep this object alive
	/// during a native call. The parent constructors and the String array overloads use it to build
	/// a ref IntPtr argument.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	/*******************************************************************************************\
	*
	* Module Functions
	*
	\*******************************************************************************************/

	// Clear XML
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_clear")]
	static extern void tsXml_clear(HandleRef self);
	/// <summary>
	/// Acts on the native node only; the wrapper's handle and owner flag are unaffected.
	/// </summary>
	public void clear() { tsXml_clear(self); }

	// Create XML
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_create_szb")]
	static extern bool tsXml_create_szb(HandleRef self, string str, ulong size, bool owner);
	/// <summary>
	/// The String variant passes the library String's handle in place of marshalling a .NET string.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_create_cSzb")]
	static extern bool tsXml_create_cSzb(HandleRef self, HandleRef str, ulong size, bool owner);
	/// <summary>
	/// The parameter named owner shadows the field: the argument goes only to the native call, and
	/// the wrapper's own owner flag is left untouched. size defaults to 0 and is forwarded without
	/// checking it against the string length.
	/// </summary>
	public bool create(string str, ulong size = 0, bool owner = false) { return tsXml_create_szb(self, str, size, owner); }
	/// <summary>
	/// str.getSelf() runs unconditionally, so a null String throws before the native call.
	/// </summary>
	public bool create(String str, ulong size = 0, bool owner = false) { return tsXml_create_cSzb(self, str.getSelf(), size, owner); }

	// Load XML
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_load_s")]
	static extern bool tsXml_load_s(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_load_cS")]
	static extern bool tsXml_load_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_load_St")]
	static extern bool tsXml_load_St(HandleRef self, HandleRef stream);
	/// <summary>
	/// The bool result comes straight from native. No managed exception is raised when loading
	/// fails.
	/// </summary>
	public bool load(string name) { return tsXml_load_s(self, name); }
	public bool load(String name) { return tsXml_load_cS(self, name.getSelf()); }
	/// <summary>
	/// Reads from a library Stream by its handle; a null stream throws at getSelf.
	/// </summary>
	public bool load(Stream stream) { return tsXml_load_St(self, stream.getSelf()); }

	// Save XML
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_save_csb")]
	static extern bool tsXml_save_csb(HandleRef self, string name, bool compact);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_save_ccSb")]
	static extern bool tsXml_save_ccSb(HandleRef self, HandleRef name, bool compact);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_save_cStb")]
	static extern bool tsXml_save_cStb(HandleRef self, HandleRef stream, bool compact);
	/// <summary>
	/// compact defaults to false in all three save overloads and is forwarded unchanged.
	/// </summary>
	public bool save(string name, bool compact = false) { return tsXml_save_csb(self, name, compact); }
	public bool save(String name, bool compact = false) { return tsXml_save_ccSb(self, name.getSelf(), compact); }
	/// <summary>
	/// Writes to a library Stream via its handle; a null stream throws at getSelf.
	/// </summary>
	public bool save(Stream stream, bool compact = false) { return tsXml_save_cStb(self, stream.getSelf(), compact); }

	// Return root
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getRoot_c")]
	static extern IntPtr tsXml_getRoot_c(HandleRef self);
	/// <summary>
	/// Each call builds a new wrapper whose owner flag comes from the native ownership query, so
	/// repeated calls give distinct managed objects.
	/// </summary>
	public Xml getRoot() { return new Xml(tsXml_getRoot_c(self)); }

	// Hierarchy
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setParent")]
	static extern uint tsXml_setParent(HandleRef self, HandleRef parent, bool check);
	/// <summary>
	/// The getter imports here return raw pointers, which the public methods wrap with the IntPtr
	/// constructor.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getParent_c")]
	static extern IntPtr tsXml_getParent_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_addChild_sb")]
	static extern IntPtr tsXml_addChild_sb(HandleRef self, string name, bool check);
	/// <summary>
	/// The node-taking addChild returns a uint, whereas the name-taking import returns a node
	/// pointer.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_addChild_Xb")]
	static extern uint tsXml_addChild_Xb(HandleRef self, HandleRef child, bool check);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_removeChild")]
	static extern bool tsXml_removeChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_releaseChildren")]
	static extern void tsXml_releaseChildren(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_findChild")]
	static extern uint tsXml_findChild(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_isChild")]
	static extern bool tsXml_isChild(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getChild_cs")]
	static extern IntPtr tsXml_getChild_cs(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getNumChildren")]
	static extern uint tsXml_getNumChildren(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getChild_cu")]
	static extern IntPtr tsXml_getChild_cu(HandleRef self, uint index);
	/// <summary>
	/// parent.getSelf() runs first, so a null parent throws. The check flag defaults to true and
	/// the uint result is returned unchanged.
	/// </summary>
	public uint setParent(Xml parent, bool check = true) { return tsXml_setParent(self, parent.getSelf(), check); }
	/// <summary>
	/// Wraps whatever pointer comes back, so callers can test the result with the implicit bool
	/// conversion rather than comparing it with null.
	/// </summary>
	public Xml getParent() { return new Xml(tsXml_getParent_c(self)); }
	/// <summary>
	/// Returns the new node as a wrapper. The overload below, which takes an existing node, returns
	/// a uint instead, so switching the argument from a name to an Xml changes the result type.
	/// </summary>
	public Xml addChild(string name, bool check = true) { return new Xml(tsXml_addChild_sb(self, name, check)); }
	public uint addChild(Xml child, bool check = true) { return tsXml_addChild_Xb(self, child.getSelf(), check); }
	/// <summary>
	/// A null child throws at getSelf before the native call.
	/// </summary>
	public bool removeChild(Xml child) { return tsXml_removeChild(self, child.getSelf()); }
	public void releaseChildren() { tsXml_releaseChildren(self); }
	/// <summary>
	/// Returns a uint from the name lookup, while isChild on the next line gives only a bool for
	/// the same name.
	/// </summary>
	public uint findChild(string name) { return tsXml_findChild(self, name); }
	public bool isChild(string name) { return tsXml_isChild(self, name); }
	/// <summary>
	/// Resolution example: getChild("item") picks this overload, while getChild(0) picks the uint
	/// index version because the int constant 0 converts implicitly to uint; getChild(-1) does not
	/// compile, since -1 has no conversion to uint.
	/// </summary>
	public Xml getChild(string name) { return new Xml(tsXml_getChild_cs(self, name)); }
	public uint getNumChildren() { return tsXml_getNumChildren(self); }
	/// <summary>
	/// A new wrapper is made on each call, and its ownership is queried natively.
	/// </summary>
	public Xml getChild(uint index) { return new Xml(tsXml_getChild_cu(self, index)); }

	// Path name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getPathName")]
	static extern IntPtr tsXml_getPathName(HandleRef self);
	/// <summary>
	/// The native pointer is turned into managed text by Base.getString.
	/// </summary>
	public string getPathName() { return Base.getString(tsXml_getPathName(self)); }

	// Set name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setName_s")]
	static extern void tsXml_setName_s(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setName_cS")]
	static extern void tsXml_setName_cS(HandleRef self, HandleRef name);
	/// <summary>
	/// The string overload marshals a temporary ANSI copy; the String overload below passes the
	/// library object's handle.
	/// </summary>
	public void setName(string name) { tsXml_setName_s(self, name); }
	/// <summary>
	/// name.getSelf() runs unconditionally, so a null String throws.
	/// </summary>
	public void setName(String name) { tsXml_setName_cS(self, name.getSelf()); }

	// Return name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getName")]
	static extern IntPtr tsXml_getName(HandleRef self);
	public string getName() { return Base.getString(tsXml_getName(self)); }

	// Set data
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_b")]
	static extern void tsXml_setData_b(HandleRef self, bool value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_s")]
	static extern void tsXml_setData_s(HandleRef self, string value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_cS")]
	static extern void tsXml_setData_cS(HandleRef self, HandleRef value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_iu")]
	static extern void tsXml_setData_iu(HandleRef self, int value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_uu")]
	static extern void tsXml_setData_uu(HandleRef self, uint value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_u64u")]
	static extern void tsXml_setData_u64u(HandleRef self, ulong value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_fubb")]
	static extern void tsXml_setData_fubb(HandleRef self, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_f64ubb")]
	static extern void tsXml_setData_f64ubb(HandleRef self, double value, uint digits, bool compact, bool exponent);
	/// <summary>
	/// Overload resolution picks the setter by static argument type: setData(true) comes here and
	/// setData("x") goes to the string one.
	/// </summary>
	public void setData(bool value) { tsXml_setData_b(self, value); }
	public void setData(string value) { tsXml_setData_s(self, value); }
	/// <summary>
	/// A null String throws at getSelf.
	/// </summary>
	public void setData(String value) { tsXml_setData_cS(self, value.getSelf()); }
	/// <summary>
	/// The integer setters take radix with a default of 10. setData(7) picks int, setData(7u) uint
	/// and setData(7UL) ulong. A long such as 7L has no overload of its own and resolves to the
	/// float setter, because float is the better of its implicit targets.
	/// </summary>
	public void setData(int value, uint radix = 10) { tsXml_setData_iu(self, value, radix); }
	public void setData(uint value, uint radix = 10) { tsXml_setData_uu(self, value, radix); }
	public void setData(ulong value, uint radix = 10) { tsXml_setData_u64u(self, value, radix); }
	/// <summary>
	/// Defaults are 6 digits for float and 12 for double, with compact and exponent both true.
	/// setData(1.5) picks the double overload and setData(1.5f) the float one.
	/// </summary>
	public void setData(float value, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setData_fubb(self, value, digits, compact, exponent); }
	public void setData(double value, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setData_f64ubb(self, value, digits, compact, exponent); }

	// Get data
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_c")]
	static extern IntPtr tsXml_getData_c(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDataBool")]
	static extern bool tsXml_getDataBool(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDatai32")]
	static extern int tsXml_getDatai32(HandleRef self, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDatau32")]
	static extern uint tsXml_getDatau32(HandleRef self, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDatau64")]
	static extern ulong tsXml_getDatau64(HandleRef self, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDataf32")]
	static extern float tsXml_getDataf32(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getDataf64")]
	static extern double tsXml_getDataf64(HandleRef self);
	/// <summary>
	/// Untyped getData returns text via Base.getString; the typed getters below are told apart by
	/// name suffix, not by overload.
	/// </summary>
	public string getData() { return Base.getString(tsXml_getData_c(self)); }
	public bool getDataBool() { return tsXml_getDataBool(self); }
	/// <summary>
	/// radix defaults to 10 and is forwarded, as it is for the u32 and u64 getters.
	/// </summary>
	public int getDatai32(uint radix = 10) { return tsXml_getDatai32(self, radix); }
	public uint getDatau32(uint radix = 10) { return tsXml_getDatau32(self, radix); }
	public ulong getDatau64(uint radix = 10) { return tsXml_getDatau64(self, radix); }
	public float getDataf32() { return tsXml_getDataf32(self); }
	public double getDataf64() { return tsXml_getDataf64(self); }

	// Get data by name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_cscS")]
	static extern IntPtr tsXml_getData_cscS(HandleRef self, string name, HandleRef value);
	/// <summary>
	/// The by-name imports take a second value of the result type and return a value of that same
	/// type.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csb")]
	static extern bool tsXml_getData_csb(HandleRef self, string name, bool value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csiu")]
	static extern int tsXml_getData_csiu(HandleRef self, string name, int value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csuu")]
	static extern uint tsXml_getData_csuu(HandleRef self, string name, uint value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csu64u")]
	static extern ulong tsXml_getData_csu64u(HandleRef self, string name, ulong value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csf")]
	static extern float tsXml_getData_csf(HandleRef self, string name, float value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_csf64")]
	static extern double tsXml_getData_csf64(HandleRef self, string name, double value);
	/// <summary>
	/// getData("a") with a single argument lands here, because every other by-name overload needs a
	/// value. A null value is replaced by Base.Null instead of being dereferenced.
	/// </summary>
	public string getData(string name, String value = null) { return Base.getString(tsXml_getData_cscS(self, name, value != null ? value.getSelf() : Base.Null)); }
	/// <summary>
	/// The overload is picked by the type of value alone: getData("n", 0) gives the int version,
	/// getData("n", 0u) the uint one, getData("n", 0.0f) the float one and getData("n", false) this
	/// bool one.
	/// </summary>
	public bool getData(string name, bool value) { return tsXml_getData_csb(self, name, value); }
	/// <summary>
	/// radix defaults to 10; a long value has no overload and resolves to the float version, as
	/// with setData.
	/// </summary>
	public int getData(string name, int value, uint radix = 10) { return tsXml_getData_csiu(self, name, value, radix); }
	public uint getData(string name, uint value, uint radix = 10) { return tsXml_getData_csuu(self, name, value, radix); }
	public ulong getData(string name, ulong value, uint radix = 10) { return tsXml_getData_csu64u(self, name, value, radix); }
	public float getData(string name, float value) { return tsXml_getData_csf(self, name, value); }
	public double getData(string name, double value) { return tsXml_getData_csf64(self, name, value); }

	// Arrays
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_spuu")]
	static extern void tsXml_setData_spuu(HandleRef self, string[] values, uint size, uint wrap);
	/// <summary>
	/// The String array setter passes the address of a local holding the object's raw pointer, not
	/// a HandleRef.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_cSuu")]
	static extern void tsXml_setData_cSuu(HandleRef self, ref IntPtr values, uint size, uint wrap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_ipuuu")]
	static extern void tsXml_setData_ipuuu(HandleRef self, int[] values, uint size, uint radix, uint wrap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_upuuu")]
	static extern void tsXml_setData_upuuu(HandleRef self, uint[] values, uint size, uint radix, uint wrap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_fpuubbu")]
	static extern void tsXml_setData_fpuubbu(HandleRef self, float[] values, uint size, uint digits, bool compact, bool exponent, uint wrap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setData_f64puubbu")]
	static extern void tsXml_setData_f64puubbu(HandleRef self, double[] values, uint size, uint digits, bool compact, bool exponent, uint wrap);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_cSu")]
	static extern uint tsXml_getData_cSu(HandleRef self, ref IntPtr values, uint size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_ciruu")]
	static extern uint tsXml_getData_ciruu(HandleRef self, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_curuu")]
	static extern uint tsXml_getData_curuu(HandleRef self, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_cfru")]
	static extern uint tsXml_getData_cfru(HandleRef self, float[] values, uint size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getData_cf64ru")]
	static extern uint tsXml_getData_cf64ru(HandleRef self, double[] values, uint size);
	/// <summary>
	/// size is passed separately and is not checked against values.Length. Each string is
	/// marshalled as a temporary ANSI copy. wrap defaults to 0xFFFFFFFF, the largest uint value.
	/// </summary>
	public void setData(string[] values, uint size, uint wrap = 0xFFFFFFFF) { tsXml_setData_spuu(self, values, size, wrap); }
	/// <summary>
	/// Takes a single String object; a null one becomes IntPtr.Zero instead of throwing. The local
	/// pointer is passed by ref, and anything written back to it is discarded.
	/// </summary>
	public void setData(in String values, uint size, uint wrap = 0xFFFFFFFF) { IntPtr _values = values != null ? values.getSelfPtr() : IntPtr.Zero; tsXml_setData_cSuu(self, ref _values, size, wrap); }
	/// <summary>
	/// int, uint, float and double arrays are blittable, so the marshaller pins them and passes
	/// their memory directly. size is forwarded separately from the array length.
	/// </summary>
	public void setData(int[] values, uint size, uint radix = 10, uint wrap = 0xFFFFFFFF) { tsXml_setData_ipuuu(self, values, size, radix, wrap); }
	public void setData(uint[] values, uint size, uint radix = 10, uint wrap = 0xFFFFFFFF) { tsXml_setData_upuuu(self, values, size, radix, wrap); }
	/// <summary>
	/// Defaults match the scalar float setter: 6 digits, compact and exponent true, and wrap
	/// 0xFFFFFFFF.
	/// </summary>
	public void setData(float[] values, uint size, uint digits = 6, bool compact = true, bool exponent = true, uint wrap = 0xFFFFFFFF) { tsXml_setData_fpuubbu(self, values, size, digits, compact, exponent, wrap); }
	public void setData(double[] values, uint size, uint digits = 12, bool compact = true, bool exponent = true, uint wrap = 0xFFFFFFFF) { tsXml_setData_f64puubbu(self, values, size, digits, compact, exponent, wrap); }
	/// <summary>
	/// A null String becomes IntPtr.Zero. The uint result is returned exactly as the native side
	/// gives it.
	/// </summary>
	public uint getData(in String values, uint size) { IntPtr _values = values != null ? values.getSelfPtr() : IntPtr.Zero; return tsXml_getData_cSu(self, ref _values, size); }
	/// <summary>
	/// Because the blittable array is pinned and passed by address, values written natively land
	/// directly in the caller's array, with no [Out] attribute needed.
	/// </summary>
	public uint getData(int[] values, uint size, uint radix = 10) { return tsXml_getData_ciruu(self, values, size, radix); }
	public uint getData(uint[] values, uint size, uint radix = 10) { return tsXml_getData_curuu(self, values, size, radix); }
	/// <summary>
	/// Same in-place filling as the int and uint getters. The caller supplies both the array and
	/// its size.
	/// </summary>
	public uint getData(float[] values, uint size) { return tsXml_getData_cfru(self, values, size); }
	public uint getData(double[] values, uint size) { return tsXml_getData_cf64ru(self, values, size); }

	/*******************************************************************************************\
	*
	* Attributes
	*
	\*******************************************************************************************/

	// Add attribute
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_addAttribute")]
	static extern uint tsXml_addAttribute(HandleRef self, string name);
	/// <summary>
	/// Returns a uint, the same type the index-based attribute accessors take; findAttribute below
	/// also yields a uint for a name.
	/// </summary>
	public uint addAttribute(string name) { return tsXml_addAttribute(self, name); }

	// Remove attribute
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_removeAttribute")]
	static extern bool tsXml_removeAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_findAttribute")]
	static extern uint tsXml_findAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_isAttribute")]
	static extern bool tsXml_isAttribute(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_removeAttributes")]
	static extern void tsXml_removeAttributes(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getNumAttributes")]
	static extern uint tsXml_getNumAttributes(HandleRef self);
	/// <summary>
	/// The name-based helpers take .NET strings only; there are no String overloads for the
	/// attribute lookups.
	/// </summary>
	public bool removeAttribute(string name) { return tsXml_removeAttribute(self, name); }
	public uint findAttribute(string name) { return tsXml_findAttribute(self, name); }
	public bool isAttribute(string name) { return tsXml_isAttribute(self, name); }
	/// <summary>
	/// Drops the node's attributes in one call, whereas removeAttribute removes a single one by
	/// name.
	/// </summary>
	public void removeAttributes() { tsXml_removeAttributes(self); }
	public uint getNumAttributes() { return tsXml_getNumAttributes(self); }

	// Attribute name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributeName")]
	static extern IntPtr tsXml_getAttributeName(HandleRef self, uint index);
	/// <summary>
	/// Index-based, like setAttribute and getAttribute(uint). The text is converted through
	/// Base.getString.
	/// </summary>
	public string getAttributeName(uint index) { return Base.getString(tsXml_getAttributeName(self, index)); }

	// Set attribute
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttributes")]
	static extern bool tsXml_setAttributes(HandleRef self, string str);
	/// <summary>
	/// Takes all attributes as one string and reports the native bool result.
	/// </summary>
	public bool setAttributes(string str) { return tsXml_setAttributes(self, str); }

	// Set attributes
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_ub")]
	static extern void tsXml_setAttribute_ub(HandleRef self, uint index, bool value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_us")]
	static extern void tsXml_setAttribute_us(HandleRef self, uint index, string value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_ucS")]
	static extern void tsXml_setAttribute_ucS(HandleRef self, uint index, HandleRef value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uiu")]
	static extern void tsXml_setAttribute_uiu(HandleRef self, uint index, int value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uuu")]
	static extern void tsXml_setAttribute_uuu(HandleRef self, uint index, uint value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uu64u")]
	static extern void tsXml_setAttribute_uu64u(HandleRef self, uint index, ulong value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_ufubb")]
	static extern void tsXml_setAttribute_ufubb(HandleRef self, uint index, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uf64ubb")]
	static extern void tsXml_setAttribute_uf64ubb(HandleRef self, uint index, double value, uint digits, bool compact, bool exponent);
	/// <summary>
	/// Attribute setters take the index first and then follow the setData overload rules:
	/// setAttribute(0, 5) picks int, setAttribute(0, 5u) uint and setAttribute(0, "x") string.
	/// </summary>
	public void setAttribute(uint index, bool value) { tsXml_setAttribute_ub(self, index, value); }
	public void setAttribute(uint index, string value) { tsXml_setAttribute_us(self, index, value); }
	/// <summary>
	/// A null String value throws at getSelf.
	/// </summary>
	public void setAttribute(uint index, String value) { tsXml_setAttribute_ucS(self, index, value.getSelf()); }
	public void setAttribute(uint index, int value, uint radix = 10) { tsXml_setAttribute_uiu(self, index, value, radix); }
	public void setAttribute(uint index, uint value, uint radix = 10) { tsXml_setAttribute_uuu(self, index, value, radix); }
	/// <summary>
	/// radix defaults to 10 for the int, uint and ulong attribute setters.
	/// </summary>
	public void setAttribute(uint index, ulong value, uint radix = 10) { tsXml_setAttribute_uu64u(self, index, value, radix); }
	public void setAttribute(uint index, float value, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setAttribute_ufubb(self, index, value, digits, compact, exponent); }
	/// <summary>
	/// Defaults match setData: 12 digits for double and 6 for float.
	/// </summary>
	public void setAttribute(uint index, double value, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setAttribute_uf64ubb(self, index, value, digits, compact, exponent); }

	// Get attributes
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cu")]
	static extern IntPtr tsXml_getAttribute_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributei32")]
	static extern int tsXml_getAttributei32(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributeu32")]
	static extern uint tsXml_getAttributeu32(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributeu64")]
	static extern ulong tsXml_getAttributeu64(HandleRef self, uint index, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributef32")]
	static extern float tsXml_getAttributef32(HandleRef self, uint index);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttributef64")]
	static extern double tsXml_getAttributef64(HandleRef self, uint index);
	/// <summary>
	/// getAttribute(0) picks this index overload, since the constant 0 converts to uint;
	/// getAttribute("id") picks the by-name version below.
	/// </summary>
	public string getAttribute(uint index) { return Base.getString(tsXml_getAttribute_cu(self, index)); }
	/// <summary>
	/// Typed index getters are told apart by name suffix; radix defaults to 10 for the integer
	/// ones.
	/// </summary>
	public int getAttributei32(uint index, uint radix = 10) { return tsXml_getAttributei32(self, index, radix); }
	public uint getAttributeu32(uint index, uint radix = 10) { return tsXml_getAttributeu32(self, index, radix); }
	public ulong getAttributeu64(uint index, uint radix = 10) { return tsXml_getAttributeu64(self, index, radix); }
	public float getAttributef32(uint index) { return tsXml_getAttributef32(self, index); }
	public double getAttributef64(uint index) { return tsXml_getAttributef64(self, index); }

	// Get attributes by name
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cscS")]
	static extern IntPtr tsXml_getAttribute_cscS(HandleRef self, string name, HandleRef value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csb")]
	static extern bool tsXml_getAttribute_csb(HandleRef self, string name, bool value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csiu")]
	static extern int tsXml_getAttribute_csiu(HandleRef self, string name, int value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csuu")]
	static extern uint tsXml_getAttribute_csuu(HandleRef self, string name, uint value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csu64u")]
	static extern ulong tsXml_getAttribute_csu64u(HandleRef self, string name, ulong value, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csf")]
	static extern float tsXml_getAttribute_csf(HandleRef self, string name, float value);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_csf64")]
	static extern double tsXml_getAttribute_csf64(HandleRef self, string name, double value);
	/// <summary>
	/// With only a name, this overload is chosen; a null value is sent as Base.Null.
	/// </summary>
	public string getAttribute(string name, String value = null) { return Base.getString(tsXml_getAttribute_cscS(self, name, value != null ? value.getSelf() : Base.Null)); }
	/// <summary>
	/// The overload is chosen by the type of value, as with getData: getAttribute("n", 0) gives the
	/// int version, getAttribute("n", 1.0) the double one.
	/// </summary>
	public bool getAttribute(string name, bool value) { return tsXml_getAttribute_csb(self, name, value); }
	public int getAttribute(string name, int value, uint radix = 10) { return tsXml_getAttribute_csiu(self, name, value, radix); }
	public uint getAttribute(string name, uint value, uint radix = 10) { return tsXml_getAttribute_csuu(self, name, value, radix); }
	public ulong getAttribute(string name, ulong value, uint radix = 10) { return tsXml_getAttribute_csu64u(self, name, value, radix); }
	public float getAttribute(string name, float value) { return tsXml_getAttribute_csf(self, name, value); }
	public double getAttribute(string name, double value) { return tsXml_getAttribute_csf64(self, name, value); }

	// Arrays
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uspus")]
	static extern void tsXml_setAttribute_uspus(HandleRef self, uint index, string[] values, uint size, string delimiter);
	/// <summary>
	/// Like the data array variant, this passes the address of a local raw pointer to a String
	/// object.
	/// </summary>
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_ucSus")]
	static extern void tsXml_setAttribute_ucSus(HandleRef self, uint index, ref IntPtr values, uint size, string delimiter);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uipuu")]
	static extern void tsXml_setAttribute_uipuu(HandleRef self, uint index, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uupuu")]
	static extern void tsXml_setAttribute_uupuu(HandleRef self, uint index, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_ufpuubb")]
	static extern void tsXml_setAttribute_ufpuubb(HandleRef self, uint index, float[] values, uint size, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_setAttribute_uf64puubb")]
	static extern void tsXml_setAttribute_uf64puubb(HandleRef self, uint index, double[] values, uint size, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cuSus")]
	static extern uint tsXml_getAttribute_cuSus(HandleRef self, uint index, ref IntPtr values, uint size, string delimiter);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cuiruu")]
	static extern uint tsXml_getAttribute_cuiruu(HandleRef self, uint index, int[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cuuruu")]
	static extern uint tsXml_getAttribute_cuuruu(HandleRef self, uint index, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cufru")]
	static extern uint tsXml_getAttribute_cufru(HandleRef self, uint index, float[] values, uint size);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsXml_getAttribute_cuf64ru")]
	static extern uint tsXml_getAttribute_cuf64ru(HandleRef self, uint index, double[] values, uint size);
	/// <summary>
	/// size is not checked against values.Length. The delimiter string is forwarded unchanged,
	/// including its default.
	/// </summary>
	public void setAttribute(uint index, string[] values, uint size, string delimiter = "") { tsXml_setAttribute_uspus(self, index, values, size, delimiter); }
	/// <summary>
	/// A null String becomes IntPtr.Zero; the ref local is discarded after the call.
	/// </summary>
	public void setAttribute(uint index, in String values, uint size, string delimiter = "") { IntPtr _values = values != null ? values.getSelfPtr() : IntPtr.Zero; tsXml_setAttribute_ucSus(self, index, ref _values, size, delimiter); }
	/// <summary>
	/// Blittable arrays are pinned and passed by address, with the length given separately by size.
	/// </summary>
	public void setAttribute(uint index, int[] values, uint size, uint radix = 10) { tsXml_setAttribute_uipuu(self, index, values, size, radix); }
	public void setAttribute(uint index, uint[] values, uint size, uint radix = 10) { tsXml_setAttribute_uupuu(self, index, values, size, radix); }
	public void setAttribute(uint index, float[] values, uint size, uint digits = 6, bool compact = true, bool exponent = true) { tsXml_setAttribute_ufpuubb(self, index, values, size, digits, compact, exponent); }
	public void setAttribute(uint index, double[] values, uint size, uint digits = 12, bool compact = true, bool exponent = true) { tsXml_setAttribute_uf64puubb(self, index, values, size, digits, compact, exponent); }
	/// <summary>
	/// A null String becomes IntPtr.Zero. The uint count returned is whatever the native side
	/// reports.
	/// </summary>
	public uint getAttribute(uint index, in String values, uint size, string delimiter = "") { IntPtr _values = values != null ? values.getSelfPtr() : IntPtr.Zero; return tsXml_getAttribute_cuSus(self, index, ref _values, size, delimiter); }
	/// <summary>
	/// The pinned array is filled in place by the native side, so the caller reads the results from
	/// values.
	/// </summary>
	public uint getAttribute(uint index, int[] values, uint size, uint radix = 10) { return tsXml_getAttribute_cuiruu(self, index, values, size, radix); }
	public uint getAttribute(uint index, uint[] values, uint size, uint radix = 10) { return tsXml_getAttribute_cuuruu(self, index, values, size, radix); }
	public uint getAttribute(uint index, float[] values, uint size) { return tsXml_getAttribute_cufru(self, index, values, size); }
	/// <summary>
	/// Same in-place filling for double arrays; size is forwarded without checking it against
	/// values.Length.
	/// </summary>
	public uint getAttribute(uint index, double[] values, uint size) { return tsXml_getAttribute_cuf64ru(self, index, values, size); }

	/*******************************************************************************************\
	*
	* Module Operators
	*
	\*******************************************************************************************/

	// ToString
	public override string ToString() { return "Ixtevio.Xml: Valid: " + tsXml_isValidPtr(self).ToString() + "; Owner: " + tsXml_isOwnerPtr(self).ToString() + "; Const: " + tsXml_isConstPtr(self).ToString() + "; Count: " + tsXml_getCountPtr(self).ToString() + "; Internal: 0x" + tsXml_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }

	// Convert to bool
	public static implicit operator bool(Xml ptr) { return ptr != null && tsXml_isValidPtr(ptr.getSelf()); }
}
}
