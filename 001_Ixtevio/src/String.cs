/*
 * Wraps a native string object from IxtevioC_x64.dll in a managed class, and most public methods
 * simply forward to a matching P/Invoke entry point with the HandleRef that pairs this wrapper
 * with the native pointer. Constructors obtain that pointer and record whether this wrapper owns
 * it. The finalizer deletes only owned objects, so owned native memory is released when the
 * garbage collector finalizes the wrapper, not at a fixed point. Methods that yield text receive a
 * native pointer and turn it into a managed string through Base.getString or Base.getCString,
 * while searches, counts and parses return numbers directly. Optional lengths and end positions
 * default to uint.MaxValue and are passed to the native side unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

////////////////////////////////////////////////////////////////////////////////
//
//  String class
//
////////////////////////////////////////////////////////////////////////////////

public sealed class String {
	
	/// <summary>
	/// None of these imports sets CharSet, so the default Ansi marshaling applies: managed string
	/// arguments are copied into single-byte buffers for the call, char values cross as one byte,
	/// and bool crosses as a four-byte value unless marked otherwise.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_new();
	/// <summary>
	/// Creates a native object from a size and a fill character; the char reaches native code as
	/// one byte under the default marshaling.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_new_uc(uint size, char c);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_new_su(string str, uint length);
	/// <summary>
	/// The ushort and uint arrays are blittable, so the marshaler pins them and passes a pointer to
	/// their first element for the duration of the call, with no copy made.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_new_wu(ushort[] str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_new_upu(uint[] str, uint length);
	/// <summary>
	/// Used only by the finalizer, and only when the wrapper owns the handle.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_delete(HandleRef self);
	
	/// <summary>
	/// Every instance entry point takes a HandleRef rather than a raw IntPtr, which keeps the
	/// managed wrapper reachable until the native call returns, so the finalizer cannot delete the
	/// object in the middle of a call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_reserve(HandleRef self, uint size, bool discard);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_resize(HandleRef self, uint size, char c, bool reserve);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_release(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_clear(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_copy_su(HandleRef self, string str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_copy_wu(HandleRef self, ushort[] str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_copy_upu(HandleRef self, uint[] str, uint length);
	/// <summary>
	/// Takes a second wrapper's HandleRef, so both native objects stay alive across the call.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_copy_cSu(HandleRef self, HandleRef string_, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_append_c(HandleRef self, char c);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_append_su(HandleRef self, string str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_append_cSu(HandleRef self, HandleRef string_, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_insert_usu(HandleRef self, uint pos, string str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_insert_ucSu(HandleRef self, uint pos, HandleRef string_, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_removeBack(HandleRef self, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_remove(HandleRef self, uint pos, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern void tsString_reverse(HandleRef self, uint pos, uint length);
	
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_size(HandleRef self);
	/// <summary>
	/// The native bool result is read as a four-byte value, the default for bool returns.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern bool tsString_empty(HandleRef self);
	/// <summary>
	/// Returns a raw pointer into native memory; the managed get() converts it at once.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_get(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern char tsString_get_u(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_find_ccu(HandleRef self, char c, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_rfind_ccu(HandleRef self, char c, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_count_ccu(HandleRef self, char c, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_find_csu(HandleRef self, string str, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_rfind_csu(HandleRef self, string str, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_count_csu(HandleRef self, string str, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsString_begins(HandleRef self, string str, uint length, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsString_contains(HandleRef self, string str, uint length, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern bool tsString_match(HandleRef self, string str, uint length, uint pos);
	/// <summary>
	/// Returns a signed int, so the result can be negative, unlike the uint results of the other
	/// lookups.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern int tsString_compare(HandleRef self, string str, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_distance(HandleRef self, string str, bool scan, uint pos);
	
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_begin(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_end(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern char tsString_front_cu(HandleRef self, uint index);
	[DllImport("IxtevioC_x64.dll")] static extern char tsString_back_cu(HandleRef self, uint index);
	/// <summary>
	/// Text-producing entry points return IntPtr instead of string, because a string return would
	/// make the marshaler free the returned buffer itself; the wrapper methods pass the pointer to
	/// a Base helper instead.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_substring(HandleRef self, uint pos, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_replace_cccu(HandleRef self, char before, char after, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_replace_cssu(HandleRef self, string before, string after, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_replace_ccScSu(HandleRef self, HandleRef before, HandleRef after, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_extension_cs(HandleRef self, string extension);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_extension_c(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_pathname(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_basename(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_dirname(HandleRef self);
	/// <summary>
	/// One of the few entry points that takes no instance; the relname overloads call it without
	/// needing an object.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_relname_ss(string path, string str);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_relname_cScS(HandleRef path, HandleRef str);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_capitalize(HandleRef self, string delimiters, string spaces);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_lower(HandleRef self);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_upper(HandleRef self);
	/// <summary>
	/// The ref parameter passes a pointer to the caller's variable, so whatever the native side
	/// stores there is visible in code after return.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_toUtf32_sur(string str, ref uint code);
	/// <summary>
	/// The caller supplies the output buffer together with a length, and the array is pinned while
	/// the native side writes into it.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_toUtf16(HandleRef self, ushort[] d, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_toUtf32_curu(HandleRef self, uint[] d, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_fromUtf32_Su(HandleRef d, uint code);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromUtf16(ushort[] str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromUtf32_upu(uint[] str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromUrl_su(string str, uint length);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromUrl_cSu(HandleRef string_, uint length);
	/// <summary>
	/// These overloads take an extra handle d alongside the value, while the overloads further down
	/// take only the value.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromi32_Siu(HandleRef d, int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromi64_Si64u(HandleRef d, long value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromu32_Suu(HandleRef d, uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromu64_Su64u(HandleRef d, ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromf32_Sfubb(HandleRef d, float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromf64_Sf64ubb(HandleRef d, double value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromi32_iu(int value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromi64_i64u(long value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromu32_uu(uint value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromu64_u64u(ulong value, uint radix);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromf32_fubb(float value, uint digits, bool compact, bool exponent);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromf64_f64ubb(double value, uint digits, bool compact, bool exponent);
	/// <summary>
	/// The uint[] size argument is pinned and passed as a pointer, or as a null pointer when the
	/// caller passes null; anything written into it is seen by the caller.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern int tsString_toi32_suur(string str, uint radix, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern long tsString_toi64_suur(string str, uint radix, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_tou32_suur(string str, uint radix, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_tou64_suur(string str, uint radix, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern int tsString_toi32_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern long tsString_toi64_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_tou32_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_tou64_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern float tsString_tof32_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern double tsString_tof64_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern int tsString_toi32_cuu(HandleRef self, uint radix, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern long tsString_toi64_cuu(HandleRef self, uint radix, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_tou32_cuu(HandleRef self, uint radix, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_tou64_cuu(HandleRef self, uint radix, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern float tsString_tof32_cu(HandleRef self, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern double tsString_tof64_cu(HandleRef self, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_toHashu32(HandleRef self, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toHashu64(HandleRef self, uint pos);
	[DllImport("IxtevioC_x64.dll")] static extern uint tsString_toRGBAu8(HandleRef self, uint pos);
	/// <summary>
	/// Static formatters that take plain numbers and return a native text pointer, with no instance
	/// involved.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromTime(ulong usec, uint digits);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromBytes(ulong bytes, uint digits);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromNumber(ulong value, uint digits);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromFrequency(ulong hz, uint digits);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromLength(double distance, uint digits);
	[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsString_fromAngle(double angle, uint digits);
	/// <summary>
	/// These parsers share the nullable uint[] size convention used by the toi32 family.
	/// </summary>
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toBytes_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toNumber_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toFrequency_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern double tsString_toLength_sur(string str, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toBytes_cuur(HandleRef self, uint pos, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toNumber_cuur(HandleRef self, uint pos, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern ulong tsString_toFrequency_cuur(HandleRef self, uint pos, uint[] size);
	[DllImport("IxtevioC_x64.dll")] static extern double tsString_toLength_cuur(HandleRef self, uint pos, uint[] size);
	
	/// <summary>
	/// Pairs this wrapper, as the HandleRef wrapper, with the native pointer; every instance call
	/// passes it on.
	/// </summary>
	HandleRef self;
	/// <summary>
	/// Defaults to false; only constructors that create or adopt a native object set it to true.
	/// </summary>
	bool owner;

	/*
	 *  Constructor/Destructor
	 */
	public String() { self = new HandleRef(this, tsString_new()); owner = true; }
	/// <summary>
	/// The fill character defaults to '\0', and the native result is owned by this wrapper.
	/// </summary>
	public String(uint size, char c = '\0') { self = new HandleRef(this, tsString_new_uc(size, c)); owner = true; }
	/// <summary>
	/// The default length of uint.MaxValue is passed on as is; the native side decides how much of
	/// str to use.
	/// </summary>
	public String(string str, uint length = 4294967295) { self = new HandleRef(this, tsString_new_su(str, length)); owner = true; }
	public String(ushort[] str, uint length = 4294967295) { self = new HandleRef(this, tsString_new_wu(str, length)); owner = true; }
	public String(uint[] str, uint length = 4294967295) { self = new HandleRef(this, tsString_new_upu(str, length)); owner = true; }
	/// <summary>
	/// Shares the other wrapper's native pointer without setting owner, so this wrapper's finalizer
	/// never deletes it and the native object's lifetime stays tied to the source wrapper.
	/// </summary>
	public String(String ptr) { self = new HandleRef(this, ptr.getSelfPtr()); }
	/// <summary>
	/// Adopts a pointer taken from elsewhere and sets owner, so this wrapper's finalizer will
	/// delete it; adopting the same pointer twice would lead to two deletes.
	/// </summary>
	public String(IntPtr ptr) { self = new HandleRef(this, ptr); owner = true; }
	/// <summary>
	/// There is no Dispose, so an owned native object lives until the garbage collector finalizes
	/// this wrapper.
	/// </summary>
	~String() { if(owner) tsString_delete(self); }
	
	/// <summary>
	/// Exposes the HandleRef so other wrappers' methods, such as copy(String) or replace(String,
	/// String), can pass this object to native calls.
	/// </summary>
	public HandleRef getSelf() { return self; }
	/// <summary>
	/// Returns only the raw pointer; the sharing constructor uses it, and the bool conversion
	/// checks it against zero.
	/// </summary>
	public IntPtr getSelfPtr() { return self.Handle; }
	
	/*
	 *  Size methods
	 */
	public void reserve(uint size, bool discard = false) { tsString_reserve(self, size, discard); }
	/// <summary>
	/// The parameter named reserve shadows the reserve method inside this body, but it is only
	/// forwarded to the native call.
	/// </summary>
	public void resize(uint size, char c = '\0', bool reserve = false) { tsString_resize(self, size, c, reserve); }
	public void release() { tsString_release(self); }
	
	/*
	 *  Modification methods
	 */
	public void clear() { tsString_clear(self); }
	/// <summary>
	/// The string overload marshals str into a temporary single-byte copy that exists only during
	/// the call.
	/// </summary>
	public void copy(string str, uint length = 4294967295) { tsString_copy_su(self, str, length); }
	public void copy(ushort[] str, uint length = 4294967295) { tsString_copy_wu(self, str, length); }
	public void copy(uint[] str, uint length = 4294967295) { tsString_copy_upu(self, str, length); }
	/// <summary>
	/// Passes string_'s HandleRef, so both wrappers stay alive until the native copy returns.
	/// </summary>
	public void copy(String string_, uint length = 4294967295) { tsString_copy_cSu(self, string_.getSelf(), length); }
	public void append(char c) { tsString_append_c(self, c); }
	public void append(string str, uint length = 4294967295) { tsString_append_su(self, str, length); }
	public void append(String string_, uint length = 4294967295) { tsString_append_cSu(self, string_.getSelf(), length); }
	public void insert(uint pos, string str, uint length = 4294967295) { tsString_insert_usu(self, pos, str, length); }
	public void insert(uint pos, String string_, uint length = 4294967295) { tsString_insert_ucSu(self, pos, string_.getSelf(), length); }
	/// <summary>
	/// With the default of 1, a call with no argument asks for one trailing character to be
	/// removed.
	/// </summary>
	public void removeBack(uint length = 1) { tsString_removeBack(self, length); }
	public void remove(uint pos, uint length = 1) { tsString_remove(self, pos, length); }
	/// <summary>
	/// The defaults pos 0 and length uint.MaxValue ask the native side to work from the start up to
	/// its own limit.
	/// </summary>
	public void reverse(uint pos = 0, uint length = 4294967295) { tsString_reverse(self, pos, length); }
	
	/*
	 *  Content methods
	 */
	public uint size() { return tsString_size(self); }
	public bool empty() { return tsString_empty(self); }
	/// <summary>
	/// Text read from the object itself goes through Base.getCString, while methods that build new
	/// text go through Base.getString.
	/// </summary>
	public string get() { return Base.getCString(tsString_get(self)); }
	/// <summary>
	/// The returned char is widened from the single byte the native side gives back.
	/// </summary>
	public char get(uint index) { return tsString_get_u(self, index); }
	
	/// <summary>
	/// A char argument binds to this overload, and a string argument binds to the string overload
	/// further down.
	/// </summary>
	public uint find(char c, uint pos = 0) { return tsString_find_ccu(self, c, pos); }
	/// <summary>
	/// The default start of uint.MaxValue is forwarded unchanged, in contrast to find, whose
	/// default start is 0.
	/// </summary>
	public uint rfind(char c, uint pos = 4294967295) { return tsString_rfind_ccu(self, c, pos); }
	public uint count(char c, uint pos = 0) { return tsString_count_ccu(self, c, pos); }
	public uint find(string str, uint pos = 0) { return tsString_find_csu(self, str, pos); }
	public uint rfind(string str, uint pos = 4294967295) { return tsString_rfind_csu(self, str, pos); }
	public uint count(string str, uint pos = 0) { return tsString_count_csu(self, str, pos); }
	/// <summary>
	/// The parameter order is str, length, pos, so a call such as begins("ab", 2, 5) passes 2 as
	/// the length and 5 as the position.
	/// </summary>
	public bool begins(string str, uint length = 4294967295, uint pos = 0) { return tsString_begins(self, str, length, pos); }
	public bool contains(string str, uint length = 4294967295, uint pos = 0) { return tsString_contains(self, str, length, pos); }
	public bool match(string str, uint length = 4294967295, uint pos = 0) { return tsString_match(self, str, length, pos); }
	/// <summary>
	/// Returns a signed int from the native side, unlike the uint results of find and count.
	/// </summary>
	public int compare(string str, uint pos = 0) { return tsString_compare(self, str, pos); }
	public uint distance(string str, bool scan = false, uint pos = 0) { return tsString_distance(self, str, scan, pos); }
	
	/// <summary>
	/// begin and end return managed string copies of the text at the native pointers, not pointers
	/// the caller can advance.
	/// </summary>
	public string begin() { return Base.getCString(tsString_begin(self)); }
	public string end() { return Base.getCString(tsString_end(self)); }
	public char front(uint index = 0) { return tsString_front_cu(self, index); }
	public char back(uint index = 0) { return tsString_back_cu(self, index); }
	/// <summary>
	/// Each call converts the native result right away, so the caller gets a managed string instead
	/// of a new wrapper.
	/// </summary>
	public string substring(uint pos, uint length = 4294967295) { return Base.getString(tsString_substring(self, pos, length)); }
	public string replace(char before, char after, uint pos = 0) { return Base.getString(tsString_replace_cccu(self, before, after, pos)); }
	public string replace(string before, string after, uint pos = 0) { return Base.getString(tsString_replace_cssu(self, before, after, pos)); }
	/// <summary>
	/// Both argument wrappers are passed by HandleRef, so they stay alive for the whole native
	/// call.
	/// </summary>
	public string replace(String before, String after, uint pos = 0) { return Base.getString(tsString_replace_ccScSu(self, before.getSelf(), after.getSelf(), pos)); }
	public string extension(string extension) { return Base.getString(tsString_extension_cs(self, extension)); }
	public string extension() { return Base.getString(tsString_extension_c(self)); }
	public string pathname() { return Base.getString(tsString_pathname(self)); }
	public string basename() { return Base.getString(tsString_basename(self)); }
	public string dirname() { return Base.getString(tsString_dirname(self)); }
	/// <summary>
	/// A static method, so it works on two managed strings with no instance.
	/// </summary>
	public static string relname(string path, string str) { return Base.getString(tsString_relname_ss(path, str)); }
	public static string relname(String path, String str) { return Base.getString(tsString_relname_cScS(path.getSelf(), str.getSelf())); }
	/// <summary>
	/// Both sets of characters default to empty strings, which are still marshaled as valid
	/// single-byte buffers, not as null.
	/// </summary>
	public string capitalize(string delimiters = "", string spaces = "") { return Base.getString(tsString_capitalize(self, delimiters, spaces)); }
	public string lower() { return Base.getString(tsString_lower(self)); }
	public string upper() { return Base.getString(tsString_upper(self)); }
	
	/*
	 *  Conversion methods
	 */
	public static uint toUtf32(string str, ref uint code) { return tsString_toUtf32_sur(str, ref code); }
	/// <summary>
	/// The caller owns d and states its capacity in length; the uint result is passed back
	/// unchanged.
	/// </summary>
	public uint toUtf16(ushort[] d, uint length) { return tsString_toUtf16(self, d, length); }
	public uint toUtf32(uint[] d, uint length) { return tsString_toUtf32_curu(self, d, length); }
	/// <summary>
	/// A static method that works on another wrapper's handle, not on this one.
	/// </summary>
	public static uint fromUtf32(String d, uint code) { return tsString_fromUtf32_Su(d.getSelf(), code); }
	/// <summary>
	/// Returns a managed string built by Base.getString from the native result.
	/// </summary>
	public static string fromUtf16(ushort[] str, uint length = 4294967295) { return Base.getString(tsString_fromUtf16(str, length)); }
	public static string fromUtf32(uint[] str, uint length = 4294967295) { return Base.getString(tsString_fromUtf32_upu(str, length)); }
	public static string fromUrl(string str, uint length = 4294967295) { return Base.getString(tsString_fromUrl_su(str, length)); }
	public static string fromUrl(String string_, uint length = 4294967295) { return Base.getString(tsString_fromUrl_cSu(string_.getSelf(), length)); }
	/// <summary>
	/// Forwards d's handle along with the value and radix; the radix defaults to 10.
	/// </summary>
	public static string fromi32(String d, int value, uint radix = 10) { return Base.getString(tsString_fromi32_Siu(d.getSelf(), value, radix)); }
	public static string fromi64(String d, long value, uint radix = 10) { return Base.getString(tsString_fromi64_Si64u(d.getSelf(), value, radix)); }
	public static string fromu32(String d, uint value, uint radix = 10) { return Base.getString(tsString_fromu32_Suu(d.getSelf(), value, radix)); }
	public static string fromu64(String d, ulong value, uint radix = 10) { return Base.getString(tsString_fromu64_Su64u(d.getSelf(), value, radix)); }
	public static string fromf32(String d, float value, uint digits = 6, bool compact = false, bool exponent = false) { return Base.getString(tsString_fromf32_Sfubb(d.getSelf(), value, digits, compact, exponent)); }
	public static string fromf64(String d, double value, uint digits = 12, bool compact = false, bool exponent = false) { return Base.getString(tsString_fromf64_Sf64ubb(d.getSelf(), value, digits, compact, exponent)); }
	/// <summary>
	/// The same conversion as the overload above without a destination handle, so only a value and
	/// radix are sent.
	/// </summary>
	public static string fromi32(int value, uint radix = 10) { return Base.getString(tsString_fromi32_iu(value, radix)); }
	public static string fromi64(long value, uint radix = 10) { return Base.getString(tsString_fromi64_i64u(value, radix)); }
	public static string fromu32(uint value, uint radix = 10) { return Base.getString(tsString_fromu32_uu(value, radix)); }
	public static string fromu64(ulong value, uint radix = 10) { return Base.getString(tsString_fromu64_u64u(value, radix)); }
	public static string fromf32(float value, uint digits = 6, bool compact = false, bool exponent = false) { return Base.getString(tsString_fromf32_fubb(value, digits, compact, exponent)); }
	public static string fromf64(double value, uint digits = 12, bool compact = false, bool exponent = false) { return Base.getString(tsString_fromf64_f64ubb(value, digits, compact, exponent)); }
	/// <summary>
	/// Called with only a string, this overload runs with radix 10 and a null size pointer.
	/// </summary>
	public static int toi32(string str, uint radix = 10, uint[] size = null) { return tsString_toi32_suur(str, radix, size); }
	public static long toi64(string str, uint radix = 10, uint[] size = null) { return tsString_toi64_suur(str, radix, size); }
	public static uint tou32(string str, uint radix = 10, uint[] size = null) { return tsString_tou32_suur(str, radix, size); }
	public static ulong tou64(string str, uint radix = 10, uint[] size = null) { return tsString_tou64_suur(str, radix, size); }
	/// <summary>
	/// A two-argument call whose second argument is a uint[] or null binds here, since null cannot
	/// convert to uint; toi32("12", null) calls this entry, while toi32("12", 16) goes to the radix
	/// overload.
	/// </summary>
	public static int toi32(string str, uint[] size) { return tsString_toi32_sur(str, size); }
	public static long toi64(string str, uint[] size) { return tsString_toi64_sur(str, size); }
	public static uint tou32(string str, uint[] size) { return tsString_tou32_sur(str, size); }
	public static ulong tou64(string str, uint[] size) { return tsString_tou64_sur(str, size); }
	/// <summary>
	/// There is no radix here, only the optional size array, which becomes a null pointer when
	/// omitted.
	/// </summary>
	public static float tof32(string str, uint[] size = null) { return tsString_tof32_sur(str, size); }
	public static double tof64(string str, uint[] size = null) { return tsString_tof64_sur(str, size); }
	/// <summary>
	/// Instance parsers take a start position rather than a size array, so they report only the
	/// parsed value.
	/// </summary>
	public int toi32(uint radix = 10, uint pos = 0) { return tsString_toi32_cuu(self, radix, pos); }
	public long toi64(uint radix = 10, uint pos = 0) { return tsString_toi64_cuu(self, radix, pos); }
	public uint tou32(uint radix = 10, uint pos = 0) { return tsString_tou32_cuu(self, radix, pos); }
	public ulong tou64(uint radix = 10, uint pos = 0) { return tsString_tou64_cuu(self, radix, pos); }
	public float tof32(uint pos = 0) { return tsString_tof32_cu(self, pos); }
	public double tof64(uint pos = 0) { return tsString_tof64_cu(self, pos); }
	/// <summary>
	/// Hashes the instance's text from pos onward in native code, producing either a 32-bit or a
	/// 64-bit result.
	/// </summary>
	public uint toHashu32(uint pos = 0) { return tsString_toHashu32(self, pos); }
	public ulong toHashu64(uint pos = 0) { return tsString_toHashu64(self, pos); }
	/// <summary>
	/// The four channels come back in a single uint, and their packing is set by the native side.
	/// </summary>
	public uint toRGBAu8(uint pos = 0) { return tsString_toRGBAu8(self, pos); }
	
	/*
	 *  Value conversion methods
	 */
	public static string fromTime(ulong usec, uint digits = 2) { return Base.getString(tsString_fromTime(usec, digits)); }
	/// <summary>
	/// Every formatter here defaults to digits = 2, which is passed to the native side unchanged.
	/// </summary>
	public static string fromBytes(ulong bytes, uint digits = 2) { return Base.getString(tsString_fromBytes(bytes, digits)); }
	public static string fromNumber(ulong value, uint digits = 2) { return Base.getString(tsString_fromNumber(value, digits)); }
	public static string fromFrequency(ulong hz, uint digits = 2) { return Base.getString(tsString_fromFrequency(hz, digits)); }
	public static string fromLength(double distance, uint digits = 2) { return Base.getString(tsString_fromLength(distance, digits)); }
	public static string fromAngle(double angle, uint digits = 2) { return Base.getString(tsString_fromAngle(angle, digits)); }
	/// <summary>
	/// Static parsers take managed text and an optional size array, which is pinned while the
	/// native side runs.
	/// </summary>
	public static ulong toBytes(string str, uint[] size = null) { return tsString_toBytes_sur(str, size); }
	public static ulong toNumber(string str, uint[] size = null) { return tsString_toNumber_sur(str, size); }
	public static ulong toFrequency(string str, uint[] size = null) { return tsString_toFrequency_sur(str, size); }
	public static double toLength(string str, uint[] size = null) { return tsString_toLength_sur(str, size); }
	/// <summary>
	/// Instance variants take both a start position and the optional size array.
	/// </summary>
	public ulong toBytes(uint pos = 0, uint[] size = null) { return tsString_toBytes_cuur(self, pos, size); }
	public ulong toNumber(uint pos = 0, uint[] size = null) { return tsString_toNumber_cuur(self, pos, size); }
	public ulong toFrequency(uint pos = 0, uint[] size = null) { return tsString_toFrequency_cuur(self, pos, size); }
	public double toLength(uint pos = 0, uint[] size = null) { return tsString_toLength_cuur(self, pos, size); }
	
	/// <summary>
	/// The format "x8" writes the handle in lowercase hex padded to at least eight digits, so a
	/// handle of 0x1A2B prints as "0x00001a2b", while a full 64-bit pointer prints at its full
	/// width.
	/// </summary>
	public override string ToString() { return "Ixtevio.String: Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }
	
	/// <summary>
	/// Because String does not overload ==, the null check compares references and cannot recurse;
	/// a null wrapper or a zero handle converts to false, so if(s) tests both at once.
	/// </summary>
	public static implicit operator bool(String ptr) { return ptr != null && ptr.getSelfPtr() != IntPtr.Zero; }
}

}
