/*
 * Wraps a native JSON node from the IxtevioC library so managed code can build, parse, load, save
 * and walk a JSON tree. Each Json instance holds a HandleRef to a native object plus a managed
 * owner flag, and every public method passes that handle to a matching P/Invoke entry point and
 * converts the result back. Methods that return other nodes (root, parent, children, clones) wrap
 * the returned pointer in a new Json whose owner flag is read from the native side. The finalizer
 * deletes the native object only when that flag is set. Returned text arrives as raw pointers and
 * becomes managed strings through Base helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// All tree data lives in the native object, and the managed instance keeps only the handle and the
/// owner flag. Each call that returns a node builds a fresh wrapper, so reference equality between
/// wrappers says nothing; equalPtr passes both handles to the native side instead.
/// </summary>
public sealed class Json {

	/* Type
	 */
	public enum Type : uint {
		/// <summary>
		/// Backed by uint so it marshals as a 32-bit unsigned value in every import that takes or
		/// returns Json.Type. Unknown is 0, the value the name-taking constructors and addChild use
		/// when no type is given.
		/// </summary>
		Unknown = 0,
		Null,
		Bool,
		Number,
		String,
		Object,
		Array,
		/// <summary>
		/// NumTypes follows Array and so equals 7, the count of the kinds from Unknown through
		/// Array, which makes it usable as an upper bound when looping over kinds.
		/// </summary>
		NumTypes,
	}

	/* Constructors
	 */
	public Json() { self = new HandleRef(this,tsJson_new()); owner=true; }
	/// <summary>
	/// Every allocating constructor sets owner to true, so the finalizer will later pass this
	/// handle to tsJson_delete. Putting this into the HandleRef keeps the wrapper reachable until
	/// each native call on it returns.
	/// </summary>
	public Json(Json.Type type) { self = new HandleRef(this,tsJson_new_JT(type)); owner=true; }
	public Json(string name, Json.Type type=Json.Type.Unknown) { self = new HandleRef(this,tsJson_new_sJT(name,type)); owner=true; }
	/// <summary>
	/// The Ixtevio.String name is dereferenced with getSelf, so a null name throws
	/// NullReferenceException here before any native call.
	/// </summary>
	public Json(Ixtevio.String name, Json.Type type=Json.Type.Unknown) { self = new HandleRef(this,tsJson_new_cSJT(name.getSelf(),type)); owner=true; }
	/// <summary>
	/// A null parent is replaced by Base.Null.Handle. The pointer goes by reference through the
	/// local px, so anything native code writes into it stays in px and is not stored back into
	/// parent.
	/// </summary>
	public Json(in Json parent, string name, Json.Type type=Json.Type.Unknown) { var px = parent != null ? parent.getSelfPtr() : Base.Null.Handle; self = new HandleRef(this,tsJson_new_JsJT(ref px,name,type)); owner=true; }
	public Json(in Json parent, Ixtevio.String name, Json.Type type=Json.Type.Unknown) { var px = parent != null ? parent.getSelfPtr() : Base.Null.Handle; self = new HandleRef(this,tsJson_new_JcSJT(ref px,name.getSelf(),type)); owner=true; }
	/// <summary>
	/// Passes the source handle to tsJson_copyPtr and always claims ownership of the returned
	/// pointer; a null argument throws on getSelf before the call.
	/// </summary>
	public Json(Json ptr) { self = new HandleRef(this,tsJson_copyPtr(ptr.getSelf())); owner=true; }
	/// <summary>
	/// Every method that returns a node goes through this constructor. Ownership is not assumed but
	/// asked of the native object, so a pointer the native side reports as not owned is never
	/// deleted by this wrapper's finalizer.
	/// </summary>
	public Json(IntPtr ptr) { self = new HandleRef(this,ptr); owner=tsJson_isOwnerPtr(self); }

	/* Destructor
	 */
	~Json() { if(owner) tsJson_delete(self); }

	/* Pointer
	 */
	public bool equalPtr(Json ptr) { return tsJson_equalPtr(self,ptr.getSelf()); }
	/// <summary>
	/// Because the result goes through the IntPtr constructor, the clone's owner flag comes from
	/// tsJson_isOwnerPtr rather than being forced to true as in Json(Json).
	/// </summary>
	public Json clonePtr() { return new Json(tsJson_clonePtr(self)); }
	public void clearPtr() { tsJson_clearPtr(self); }
	/// <summary>
	/// clearPtr and destroyPtr act on the native object only. The managed owner field is left
	/// unchanged, so the finalizer still calls tsJson_delete later if owner was true.
	/// </summary>
	public void destroyPtr() { tsJson_destroyPtr(self); }
	/// <summary>
	/// acquirePtr and unacquirePtr forward directly with no managed pairing check, so the caller
	/// has to match each acquirePtr with an unacquirePtr itself.
	/// </summary>
	public void acquirePtr() { tsJson_acquirePtr(self); }
	public void unacquirePtr() { tsJson_unacquirePtr(self); }

	/* Counter
	 */
	public bool isValidPtr() { return tsJson_isValidPtr(self); }
	/// <summary>
	/// isOwnerPtr asks the native side on every call, whereas the private owner field was fixed at
	/// construction, so the two can differ; ToString prints both.
	/// </summary>
	public bool isOwnerPtr() { return tsJson_isOwnerPtr(self); }
	public bool isConstPtr() { return tsJson_isConstPtr(self); }
	public uint getCountPtr() { return tsJson_getCountPtr(self); }
	/// <summary>
	/// The raw address returned here is not wrapped in a Json; ToString uses it only for display.
	/// </summary>
	public IntPtr getInternalPtr() { return tsJson_getInternalPtr(self); }

	/* Self
	 */
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// getSelf returns the HandleRef used for native calls, and getSelfPtr returns just the
	/// address, which the parent-taking constructors place into a ref IntPtr.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }

	/* Clear
	 */
	public void clear() { tsJson_clear(self); }

	/* Create
	 */
	public bool create(string str, ulong size=0, bool owner=false) { return tsJson_create_szb(self,str,size,owner); }
	/// <summary>
	/// size and owner are passed through unchanged with defaults 0 and false. The owner parameter
	/// shadows the field and does not change this wrapper's owner flag.
	/// </summary>
	public bool create(Ixtevio.String str, ulong size=0, bool owner=false) { return tsJson_create_cSzb(self,str.getSelf(),size,owner); }

	/* Load
	 */
	public bool load(string name) { return tsJson_load_s(self,name); }
	public bool load(Ixtevio.String name) { return tsJson_load_cS(self,name.getSelf()); }
	/// <summary>
	/// A null stream throws on getSelf before the native call. All load overloads return the native
	/// bool result unchanged.
	/// </summary>
	public bool load(Stream stream) { return tsJson_load_St(self,stream.getSelf()); }

	/* Save
	 */
	public bool save(string name, bool compact=false) { return tsJson_save_csb(self,name,compact); }
	public bool save(Ixtevio.String name, bool compact=false) { return tsJson_save_ccSb(self,name.getSelf(),compact); }
	/// <summary>
	/// compact defaults to false for every save overload, whereas the float and double setData
	/// overloads default compact to true.
	/// </summary>
	public bool save(Stream stream, bool compact=false) { return tsJson_save_cStb(self,stream.getSelf(),compact); }

	/* Parent and children
	 */
	public Json getRoot() { return new Json(tsJson_getRoot_c(self)); }

	/// <summary>
	/// setParent and addChild(Json) return a uint from native and pass check through, true by
	/// default. A null argument throws on getSelf.
	/// </summary>
	public uint setParent(Json parent, bool check=true) { return tsJson_setParent(self,parent.getSelf(),check); }
	public Json getParent() { return new Json(tsJson_getParent_c(self)); }

	/// <summary>
	/// This overload creates the child natively and wraps the returned pointer, while the overload
	/// below attaches an existing node and returns a uint instead of a wrapper.
	/// </summary>
	public Json addChild(string name, Json.Type type=Json.Type.Unknown, bool check=true) { return new Json(tsJson_addChild_sJTb(self,name,type,check)); }
	public uint addChild(Json child, bool check=true) { return tsJson_addChild_Jb(self,child.getSelf(),check); }
	public bool removeChild(Json child) { return tsJson_removeChild(self,child.getSelf()); }
	public void releaseChildren() { tsJson_releaseChildren(self); }

	/// <summary>
	/// Name lookup comes in three shapes: findChild returns a uint, isChild a bool, and
	/// getChild(string) a wrapper around whatever pointer comes back, unchecked, so callers can
	/// test that result with the implicit bool conversion.
	/// </summary>
	public uint findChild(string name) { return tsJson_findChild(self,name); }
	public bool isChild(string name) { return tsJson_isChild(self,name); }
	public Json getChild(string name) { return new Json(tsJson_getChild_cs(self,name)); }

	public uint getNumChildren() { return tsJson_getNumChildren(self); }
	/// <summary>
	/// index is passed as-is; no managed bound check against getNumChildren is made.
	/// </summary>
	public Json getChild(uint index) { return new Json(tsJson_getChild_cu(self,index)); }

	/* Name
	 */
	public string getPathName() { return Ixtevio.Base.getString(tsJson_getPathName(self)); }

	public void setName(string name) { tsJson_setName_s(self,name); }
	public void setName(Ixtevio.String name) { tsJson_setName_cS(self,name.getSelf()); }
	public string getName() { return Ixtevio.Base.getString(tsJson_getName(self)); }

	/* Type
	 */
	public void setType(Json.Type type) { tsJson_setType(self,type); }
	public Json.Type getType() { return tsJson_getType(self); }

	/// <summary>
	/// Type names are converted with Base.getCString, while the other text getters use
	/// Base.getString. The static overload names any Json.Type, and the instance overload names
	/// this node's type.
	/// </summary>
	public static string getTypeName(Json.Type type) { return Ixtevio.Base.getCString(tsJson_getTypeName_JT(type)); }
	public string getTypeName() { return Ixtevio.Base.getCString(tsJson_getTypeName_c(self)); }

	/// <summary>
	/// Each isX predicate forwards to its own native function rather than comparing getType in
	/// managed code, so each check is a separate native call.
	/// </summary>
	public bool isUnknown() { return tsJson_isUnknown(self); }	
	public bool isNull() { return tsJson_isNull(self); }	
	public bool isBool() { return tsJson_isBool(self); }	
	public bool isNumber() { return tsJson_isNumber(self); }	
	public bool isString() { return tsJson_isString(self); }	
	public bool isObject() { return tsJson_isObject(self); }	
	public bool isArray() { return tsJson_isArray(self); }	

	/* Data
	 */
	public void setData(bool value) { tsJson_setData_b(self,value); }
	/// <summary>
	/// Integer setters take a radix defaulting to 10 that is forwarded unchanged, as do the
	/// matching getDatai32, getDatau32 and getDatau64 readers and the named integer lookups.
	/// </summary>
	public void setData(int value, uint radix=10) { tsJson_setData_iu(self,value,radix); }
	public void setData(uint value, uint radix=10) { tsJson_setData_uu(self,value,radix); }
	public void setData(ulong value, uint radix=10) { tsJson_setData_u64u(self,value,radix); }
	/// <summary>
	/// float defaults to 6 digits and double to 12, and compact and exponent both default to true;
	/// all are forwarded unchanged.
	/// </summary>
	public void setData(float value, uint digits=6, bool compact=true, bool exponent=true) { tsJson_setData_fubb(self,value,digits,compact,exponent); }
	public void setData(double value, uint digits=12, bool compact=true, bool exponent=true) { tsJson_setData_f64ubb(self,value,digits,compact,exponent); }
	public void setData(string value) { tsJson_setData_s(self,value); }
	public void setData(Ixtevio.String value) { tsJson_setData_cS(self,value.getSelf()); }
	/// <summary>
	/// Returns the node's value as text through Base.getString, separately from the typed readers
	/// below.
	/// </summary>
	public string getData() { return Ixtevio.Base.getString(tsJson_getData_c(self)); }

	public bool getDataBool() { return tsJson_getDataBool(self); }
	public int getDatai32(uint radix=10) { return tsJson_getDatai32(self,radix); }
	public uint getDatau32(uint radix=10) { return tsJson_getDatau32(self,radix); }
	public ulong getDatau64(uint radix=10) { return tsJson_getDatau64(self,radix); }
	public float getDataf32() { return tsJson_getDataf32(self); }
	public double getDataf64() { return tsJson_getDataf64(self); }

	public string getNumber() { return Ixtevio.Base.getString(tsJson_getNumber(self)); }
	public string getString() { return Ixtevio.Base.getString(tsJson_getString(self)); }

	/// <summary>
	/// Named overloads pass a child name together with a value of the return type, plus radix for
	/// integers, and return what native gives back. Overload resolution picks the native function
	/// from the type of value; for example, getData("n", 0u) reaches tsJson_getData_csuu.
	/// </summary>
	public bool getData(string name, bool value) { return tsJson_getData_csb(self,name,value); }
	public int getData(string name, int value, uint radix=10) { return tsJson_getData_csiu(self,name,value,radix); }
	public uint getData(string name, uint value, uint radix=10) { return tsJson_getData_csuu(self,name,value,radix); }
	public ulong getData(string name, ulong value, uint radix=10) { return tsJson_getData_csu64u(self,name,value,radix); }
	public float getData(string name, float value) { return tsJson_getData_csf(self,name,value); }
	public double getData(string name, double value) { return tsJson_getData_csf64(self,name,value); }
	/// <summary>
	/// A null Ixtevio.String value is replaced by Base.Null rather than dereferenced, so calling
	/// getData(name) with only a name is valid.
	/// </summary>
	public string getData(string name, Ixtevio.String value=null) { return Ixtevio.Base.getString(tsJson_getData_cscS(self,name,value != null ? value.getSelf() : Base.Null)); }

	/// <summary>
	/// size travels beside the array unchanged; nothing here ties it to values.Length, so callers
	/// must keep it within the array.
	/// </summary>
	public void setData(string[] values, uint size) { tsJson_setData_spu(self,values,size); }
	/// <summary>
	/// Here values is a single Ixtevio.String whose address goes through ref px, with
	/// Base.Null.Handle used when it is null.
	/// </summary>
	public void setData(in Ixtevio.String values, uint size) { var px = values != null ? values.getSelfPtr() : Base.Null.Handle; tsJson_setData_cSu(self,ref px,size); }
	public void setData(int[] values, uint size, uint radix=10) { tsJson_setData_ipuu(self,values,size,radix); }
	public void setData(uint[] values, uint size, uint radix=10) { tsJson_setData_upuu(self,values,size,radix); }
	public void setData(float[] values, uint size, uint digits=6, bool compact=true, bool exponent=true) { tsJson_setData_fpuubb(self,values,size,digits,compact,exponent); }
	public void setData(double[] values, uint size, uint digits=12, bool compact=true, bool exponent=true) { tsJson_setData_f64puubb(self,values,size,digits,compact,exponent); }

	/// <summary>
	/// Same null handling as the matching setter above; the uint result comes straight from native.
	/// </summary>
	public uint getData(in Ixtevio.String values, uint size) { var px = values != null ? values.getSelfPtr() : Base.Null.Handle; return tsJson_getData_cSu(self,ref px,size); }
	/// <summary>
	/// Numeric arrays are blittable, so the runtime pins them and passes their memory directly,
	/// which lets the native call fill the caller's array in place.
	/// </summary>
	public uint getData(int[] values, uint size, uint radix=10) { return tsJson_getData_ciruu(self,values,size,radix); }
	public uint getData(uint[] values, uint size, uint radix=10) { return tsJson_getData_curuu(self,values,size,radix); }
	public uint getData(float[] values, uint size) { return tsJson_getData_cfru(self,values,size); }
	public uint getData(double[] values, uint size) { return tsJson_getData_cf64ru(self,values,size); }

	/* To String
	 */
	public override string ToString() { return "Ixtevio.Json: Valid: " + tsJson_isValidPtr(self) + "; Owner: " + tsJson_isOwnerPtr(self) + "; Const: " + tsJson_isConstPtr(self) + "; Count: " + tsJson_getCountPtr(self) + "; Internal: 0x" + tsJson_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

	/* Operators
	 */
	public static implicit operator bool(Json ptr) { return ptr != null && tsJson_isValidPtr(ptr.getSelf()); }

	/* Self
	 */
	private HandleRef self;
	/// <summary>
	/// Fixed at construction: true for every allocating constructor and for Json(Json), and read
	/// from tsJson_isOwnerPtr for Json(IntPtr). The finalizer consults only this field, never the
	/// native flag.
	/// </summary>
	private bool owner;

	/* Imports
	 */
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new();
	/// <summary>
	/// DllImport arguments must be constants, so Base.arch and Base.debug must be compile-time
	/// constant strings and the library name is fixed per build. With no CharSet or MarshalAs
	/// given, strings and bools use default P/Invoke marshalling, with bool as a 4-byte value.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new_JT(Json.Type type);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new_sJT(string name, Json.Type type);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new_cSJT(HandleRef name, Json.Type type);
	/// <summary>
	/// These two take ref IntPtr and are fed by the local px built in the parent-taking
	/// constructors.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new_JsJT(ref IntPtr parent, string name, Json.Type type);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_new_JcSJT(ref IntPtr parent, HandleRef name, Json.Type type);

	/// <summary>
	/// Called only from the finalizer, and only when owner is true.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_delete(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_copyPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_clonePtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_clearPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_destroyPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_acquirePtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_unacquirePtr(HandleRef self);

	/// <summary>
	/// Besides backing the public getters, ToString calls all five of these counter imports
	/// directly, and the implicit bool conversion calls tsJson_isValidPtr after a null check.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isValidPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isConstPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getCountPtr(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getInternalPtr(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_clear(HandleRef self);
	/// <summary>
	/// size is a ulong here, unlike the uint sizes taken by the array imports.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_create_szb(HandleRef self, string str, ulong size, bool owner);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_create_cSzb(HandleRef self, HandleRef str, ulong size, bool owner);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_load_s(HandleRef self, string name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_load_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_load_St(HandleRef self, HandleRef stream);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_save_csb(HandleRef self, string name, bool compact);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_save_ccSb(HandleRef self, HandleRef name, bool compact);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_save_cStb(HandleRef self, HandleRef stream, bool compact);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getRoot_c(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_setParent(HandleRef self, HandleRef parent, bool check);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getParent_c(HandleRef self);

	/// <summary>
	/// Returns an IntPtr that addChild wraps in a Json, while the form just below returns a uint.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_addChild_sJTb(HandleRef self, string name, Json.Type type, bool check);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_addChild_Jb(HandleRef self, HandleRef child, bool check);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_removeChild(HandleRef self, HandleRef child);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_releaseChildren(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_findChild(HandleRef self, string name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isChild(HandleRef self, string name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getChild_cs(HandleRef self, string name);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getNumChildren(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getChild_cu(HandleRef self, uint index);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getPathName(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setName_s(HandleRef self, string name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setName_cS(HandleRef self, HandleRef name);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getName(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setType(HandleRef self, Json.Type type);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern Json.Type tsJson_getType(HandleRef self);

	/// <summary>
	/// Both type-name imports return raw pointers that the wrappers convert with Base.getCString.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getTypeName_JT(Json.Type type);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getTypeName_c(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isUnknown(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isNull(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isBool(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isNumber(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isString(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isObject(HandleRef self);	
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_isArray(HandleRef self);	

	/// <summary>
	/// Each managed setData overload maps to exactly one of these imports, chosen by C# overload
	/// resolution on the value type.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_b(HandleRef self, bool value);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_iu(HandleRef self, int value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_uu(HandleRef self, uint value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_u64u(HandleRef self, ulong value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_fubb(HandleRef self, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_f64ubb(HandleRef self, double value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_s(HandleRef self, string value);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_cS(HandleRef self, HandleRef value);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getData_c(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_getDataBool(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern int tsJson_getDatai32(HandleRef self, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getDatau32(HandleRef self, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern ulong tsJson_getDatau64(HandleRef self, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern float tsJson_getDataf32(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern double tsJson_getDataf64(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getNumber(HandleRef self);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getString(HandleRef self);

	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern bool tsJson_getData_csb(HandleRef self, string name, bool value);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern int tsJson_getData_csiu(HandleRef self, string name, int value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_csuu(HandleRef self, string name, uint value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern ulong tsJson_getData_csu64u(HandleRef self, string name, ulong value, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern float tsJson_getData_csf(HandleRef self, string name, float value);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern double tsJson_getData_csf64(HandleRef self, string name, double value);
	/// <summary>
	/// value is a HandleRef so the wrapper can pass Base.Null when no Ixtevio.String is given.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern IntPtr tsJson_getData_cscS(HandleRef self, string name, HandleRef value);

	/// <summary>
	/// string[] elements are converted to native strings for the duration of the call, while the
	/// numeric arrays below are passed without per-element conversion.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_spu(HandleRef self, string[] values, uint size);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_cSu(HandleRef self, ref IntPtr values, uint size);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_ipuu(HandleRef self, int[] values, uint size, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_upuu(HandleRef self, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_fpuubb(HandleRef self, float[] values, uint size, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern void tsJson_setData_f64puubb(HandleRef self, double[] values, uint size, uint digits, bool compact, bool exponent);

	/// <summary>
	/// The read-back imports mirror the array setters but return a uint, and only the pointer form
	/// takes ref IntPtr.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_cSu(HandleRef self, ref IntPtr values, uint size);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_ciruu(HandleRef self, int[] values, uint size, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_curuu(HandleRef self, uint[] values, uint size, uint radix);
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_cfru(HandleRef self, float[] values, uint size);
	/// <summary>
	/// Every extern here is private, so the native library is reached only through the wrapper
	/// methods above.
	/// </summary>
	[DllImport("IxtevioC"+Base.arch+Base.debug)] private static extern uint tsJson_getData_cf64ru(HandleRef self, double[] values, uint size);

};

}
