/*
 * Wraps a native string object from IxtevioC_arm64d.dll in a managed class: each instance holds a
 * handle to a native object, and each public method forwards that handle and its arguments to a
 * matching extern entry point. Instance methods change or query the wrapped object in place.
 * Static methods work on plain .NET strings, arrays or numbers, or take a String only to pass its
 * handle along. Pointers returned by native code become .NET strings through Base.getCString or
 * Base.getString. The owner flag set by the constructors decides whether the finalizer deletes the
 * native object, and the finalizer is the only place in this class that calls tsString_delete.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixtevio
{
	/// <summary>
	/// Inside this namespace the name String means this class, while the keyword string still means
	/// System.String. That is how overload pairs such as copy(string) and copy(String) are told
	/// apart.
	/// </summary>
	public sealed class String
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper. Passing a HandleRef to an extern keeps the
		/// wrapper reachable until the call returns, so the finalizer cannot delete the native
		/// object while native code is still using it. It is assigned once in each constructor and
		/// never changed afterward.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// True when this wrapper is responsible for deleting the native object. Every constructor
		/// sets it except String(String), where it keeps its default of false.
		/// </summary>
		private bool owner;

		/// <summary>
		/// None of the imports name a CharSet, so string parameters use the default Ansi marshaling
		/// and char travels as a single byte. bool parameters and returns use the default four-byte
		/// BOOL form.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_new")]
		private static extern IntPtr tsString_new();

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_new_uc")]
		private static extern IntPtr tsString_new_uc(UInt32 size, char c);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_new_su")]
		private static extern IntPtr tsString_new_su(string str, UInt32 length);

		/// <summary>
		/// UInt16 and UInt32 arrays are blittable, so they are pinned and passed as a pointer to
		/// their first element. The separate length is needed because the native side receives no
		/// array bounds.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_new_wu")]
		private static extern IntPtr tsString_new_wu(UInt16[] str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_new_upu")]
		private static extern IntPtr tsString_new_upu(UInt32[] str, UInt32 length);

		/// <summary>
		/// This is the only export that deletes the native object. It is called only from the
		/// finalizer, and only for owning wrappers.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_delete")]
		private static extern void tsString_delete(HandleRef self);
	

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_reserve")]
		private static extern void tsString_reserve(HandleRef self, UInt32 size, bool discard);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_resize")]
		private static extern void tsString_resize(HandleRef self, UInt32 size, char c, bool reserve);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_release")]
		private static extern void tsString_release(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_clear")]
		private static extern void tsString_clear(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_copy_su")]
		private static extern void tsString_copy_su(HandleRef self, string str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_copy_wu")]
		private static extern void tsString_copy_wu(HandleRef self, UInt16[] str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_copy_upu")]
		private static extern void tsString_copy_upu(HandleRef self, UInt32[] str, UInt32 length);

		/// <summary>
		/// Overloads that take a String send that argument's HandleRef, so the source wrapper also
		/// stays alive for the whole call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_copy_cSu")]
		private static extern void tsString_copy_cSu(HandleRef self, HandleRef string_, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_append_c")]
		private static extern void tsString_append_c(HandleRef self, char c);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_append_su")]
		private static extern void tsString_append_su(HandleRef self, string str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_append_cSu")]
		private static extern void tsString_append_cSu(HandleRef self, HandleRef string_, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_insert_usu")]
		private static extern void tsString_insert_usu(HandleRef self, UInt32 pos, string str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_insert_ucSu")]
		private static extern void tsString_insert_ucSu(HandleRef self, UInt32 pos, HandleRef string_, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_removeBack")]
		private static extern void tsString_removeBack(HandleRef self, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_remove")]
		private static extern void tsString_remove(HandleRef self, UInt32 pos, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_reverse")]
		private static extern void tsString_reverse(HandleRef self, UInt32 pos, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_size")]
		private static extern UInt32 tsString_size(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_empty")]
		private static extern bool tsString_empty(HandleRef self);

		/// <summary>
		/// get() hands this pointer to Base.getCString rather than Base.getString, and begin and
		/// end use the same pairing.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_get")]
		private static extern IntPtr tsString_get(HandleRef self);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_get_u")]
		private static extern char tsString_get_u(HandleRef self, UInt32 index);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_find_ccu")]
		private static extern UInt32 tsString_find_ccu(HandleRef self, char c, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_rfind_ccu")]
		private static extern UInt32 tsString_rfind_ccu(HandleRef self, char c, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_count_ccu")]
		private static extern UInt32 tsString_count_ccu(HandleRef self, char c, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_find_csu")]
		private static extern UInt32 tsString_find_csu(HandleRef self, string str, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_rfind_csu")]
		private static extern UInt32 tsString_rfind_csu(HandleRef self, string str, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_count_csu")]
		private static extern UInt32 tsString_count_csu(HandleRef self, string str, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_begins")]
		private static extern bool tsString_begins(HandleRef self, string str, UInt32 length, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_contains")]
		private static extern bool tsString_contains(HandleRef self, string str, UInt32 length, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_match")]
		private static extern bool tsString_match(HandleRef self, string str, UInt32 length, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_compare")]
		private static extern Int32 tsString_compare(HandleRef self, string str, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_distance")]
		private static extern UInt32 tsString_distance(HandleRef self, string str, bool scan, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_begin")]
		private static extern IntPtr tsString_begin(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_end")]
		private static extern IntPtr tsString_end(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_front_cu")]
		private static extern char tsString_front_cu(HandleRef self, UInt32 index);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_back_cu")]
		private static extern char tsString_back_cu(HandleRef self, UInt32 index);

		/// <summary>
		/// substring, replace, the path helpers, the case helpers and the formatters without a
		/// destination pass their returned pointers to Base.getString, unlike get, begin and end.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_substring")]
		private static extern IntPtr tsString_substring(HandleRef self, UInt32 pos, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_replace_cccu")]
		private static extern IntPtr tsString_replace_cccu(HandleRef self, char before, char after, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_replace_cssu")]
		private static extern IntPtr tsString_replace_cssu(HandleRef self, string before, string after, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_replace_ccScSu")]
		private static extern IntPtr tsString_replace_ccScSu(HandleRef self, HandleRef before, HandleRef after, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_extension_cs")]
		private static extern IntPtr tsString_extension_cs(HandleRef self, string extension);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_extension_c")]
		private static extern IntPtr tsString_extension_c(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_pathname")]
		private static extern IntPtr tsString_pathname(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_basename")]
		private static extern IntPtr tsString_basename(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_dirname")]
		private static extern IntPtr tsString_dirname(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_relname_ss")]
		private static extern IntPtr tsString_relname_ss(string path, string str);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_relname_cScS")]
		private static extern IntPtr tsString_relname_cScS(HandleRef path, HandleRef str);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_capitalize")]
		private static extern IntPtr tsString_capitalize(HandleRef self, string delimiters, string spaces);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_lower")]
		private static extern IntPtr tsString_lower(HandleRef self);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_upper")]
		private static extern IntPtr tsString_upper(HandleRef self);

		/// <summary>
		/// The ref parameter is marshaled as a pointer to the caller's variable, so whatever the
		/// native side stores there is visible after the call.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toUtf32_sur")]
		private static extern UInt32 tsString_toUtf32_sur(string str, ref UInt32 code);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toUtf16")]
		private static extern UInt32 tsString_toUtf16(HandleRef self, UInt16[] d, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toUtf32_curu")]
		private static extern UInt32 tsString_toUtf32_curu(HandleRef self, UInt32[] d, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromUtf32_Su")]
		private static extern UInt32 tsString_fromUtf32_Su(HandleRef d, UInt32 code);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromUtf16")]
		private static extern IntPtr tsString_fromUtf16(UInt16[] str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromUtf32_upu")]
		private static extern IntPtr tsString_fromUtf32_upu(UInt32[] str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromUrl_su")]
		private static extern IntPtr tsString_fromUrl_su(string str, UInt32 length);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromUrl_cSu")]
		private static extern IntPtr tsString_fromUrl_cSu(HandleRef string_, UInt32 length);
		
		/// <summary>
		/// These formatting exports take a destination handle d as well as the value. Their public
		/// wrappers read the result with Base.getCString, whereas the overloads without d use
		/// Base.getString.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromi32_Siu")]
		private static extern IntPtr tsString_fromi32_Siu(HandleRef d, Int32 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromi64_Si64u")]
		private static extern IntPtr tsString_fromi64_Si64u(HandleRef d, Int64 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromu32_Suu")]
		private static extern IntPtr tsString_fromu32_Suu(HandleRef d, UInt32 value, UInt32 radix);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromu64_Su64u")]
		private static extern IntPtr tsString_fromu64_Su64u(HandleRef d, UInt64 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromf32_Sfubb")]
		private static extern IntPtr tsString_fromf32_Sfubb(HandleRef d, float value, UInt32 digits, bool compact, bool exponent);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromf64_Sf64ubb")]
		private static extern IntPtr tsString_fromf64_Sf64ubb(HandleRef d, double value, UInt32 digits, bool compact, bool exponent);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromi32_iu")]
		private static extern IntPtr tsString_fromi32_iu(Int32 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromi64_i64u")]
		private static extern IntPtr tsString_fromi64_i64u(Int64 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromu32_uu")]
		private static extern IntPtr tsString_fromu32_uu(UInt32 value, UInt32 radix);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromu64_u64u")]
		private static extern IntPtr tsString_fromu64_u64u(UInt64 value, UInt32 radix);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromf32_fubb")]
		private static extern IntPtr tsString_fromf32_fubb(float value, UInt32 digits, bool compact, bool exponent);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromf64_f64ubb")]
		private static extern IntPtr tsString_fromf64_f64ubb(double value, UInt32 digits, bool compact, bool exponent);

		/// <summary>
		/// The size array is passed as a pinned pointer, or as a null pointer when the caller
		/// passes null, which most public parsers allow by default.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi32_suur")]
		private static extern Int32 tsString_toi32_suur(string str, UInt32 radix, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi64_suur")]
		private static extern Int64 tsString_toi64_suur(string str, UInt32 radix, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou32_suur")]
		private static extern UInt32 tsString_tou32_suur(string str, UInt32 radix, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou64_suur")]
		private static extern UInt64 tsString_tou64_suur(string str, UInt32 radix, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi32_sur")]
		private static extern Int32 tsString_toi32_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi64_sur")]
		private static extern Int64 tsString_toi64_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou32_sur")]
		private static extern UInt32 tsString_tou32_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou64_sur")]
		private static extern UInt64 tsString_tou64_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tof32_sur")]
		private static extern float tsString_tof32_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tof64_sur")]
		private static extern double tsString_tof64_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi32_cuu")]
		private static extern Int32 tsString_toi32_cuu(HandleRef self, UInt32 radix, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toi64_cuu")]
		private static extern Int64 tsString_toi64_cuu(HandleRef self, UInt32 radix, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou32_cuu")]
		private static extern UInt32 tsString_tou32_cuu(HandleRef self, UInt32 radix, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tou64_cuu")]
		private static extern UInt64 tsString_tou64_cuu(HandleRef self, UInt32 radix, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tof32_cu")]
		private static extern float tsString_tof32_cu(HandleRef self, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_tof64_cu")]
		private static extern double tsString_tof64_cu(HandleRef self, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toHashu32")]
		private static extern UInt32 tsString_toHashu32(HandleRef self, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toHashu64")]
		private static extern UInt64 tsString_toHashu64(HandleRef self, UInt32 pos);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toRGBAu8")]
		private static extern UInt32 tsString_toRGBAu8(HandleRef self, UInt32 pos);
		
		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromTime")]
		private static extern IntPtr tsString_fromTime(UInt64 usec, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromBytes")]
		private static extern IntPtr tsString_fromBytes(UInt64 bytes, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromNumber")]
		private static extern IntPtr tsString_fromNumber(UInt64 value, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromFrequency")]
		private static extern IntPtr tsString_fromFrequency(UInt64 hz, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromLength")]
		private static extern IntPtr tsString_fromLength(double distance, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_fromAngle")]
		private static extern IntPtr tsString_fromAngle(double angle, UInt32 digits);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toBytes_sur")]
		private static extern UInt64 tsString_toBytes_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toNumber_sur")]
		private static extern UInt64 tsString_toNumber_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toFrequency_sur")]
		private static extern UInt64 tsString_toFrequency_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toLength_sur")]
		private static extern double tsString_toLength_sur(string str, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toBytes_cuur")]
		private static extern UInt64 tsString_toBytes_cuur(HandleRef self, UInt32 pos, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toNumber_cuur")]
		private static extern UInt64 tsString_toNumber_cuur(HandleRef self, UInt32 pos, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toFrequency_cuur")]
		private static extern UInt64 tsString_toFrequency_cuur(HandleRef self, UInt32 pos, UInt32[] size);

		[DllImport("IxtevioC_arm64d.dll", EntryPoint="tsString_toLength_cuur")]
		private static extern double tsString_toLength_cuur(HandleRef self, UInt32 pos, UInt32[] size);

		/// <summary>
		/// Creates an owning wrapper around a freshly allocated native object, which the finalizer
		/// will later delete.
		/// </summary>
		public String()
		{
			self = new HandleRef(this, tsString_new());
			owner = true;
		}
		
		/// <summary>
		/// size and c are forwarded as given, and the wrapper does not check size.
		/// </summary>
		public String(UInt32 size, char c = '\0')
		{
			self = new HandleRef(this, tsString_new_uc(size, c));
			owner = true;
		}
		
		/// <summary>
		/// The default length of UInt32.MaxValue is forwarded unchanged. str.Length is never
		/// consulted, so how that value is bounded is left to the native call.
		/// </summary>
		public String(string str, UInt32 length = UInt32.MaxValue)
		{
			self = new HandleRef(this, tsString_new_su(str, length));
			owner = true;
		}
		
		/// <summary>
		/// str.Length is never consulted here either; the only bound the native side receives is
		/// the length argument.
		/// </summary>
		public String(UInt16[] str, UInt32 length = UInt32.MaxValue)
		{
			self = new HandleRef(this, tsString_new_wu(str, length));
			owner = true;
		}
		
		/// <summary>
		/// The overload is chosen by the array's element type, so a UInt16[] never reaches this
		/// constructor.
		/// </summary>
		public String(UInt32[] str, UInt32 length = UInt32.MaxValue)
		{
			self = new HandleRef(this, tsString_new_upu(str, length));
			owner = true;
		}

		/// <summary>
		/// Builds a non-owning view of another wrapper's native object: the pointer is copied from
		/// ptr, owner stays false, and this finalizer never deletes it. The object is deleted when
		/// the wrapper that owns it is finalized, and this HandleRef does not keep ptr reachable,
		/// so the owner must stay alive while this view is in use. A null ptr throws at getSelfPtr.
		/// </summary>
		public String(String ptr)
		{
			self = new HandleRef(this, ptr.getSelfPtr());
		}
		
		/// <summary>
		/// Adopts a pointer and marks it owned, so the finalizer will pass it to tsString_delete.
		/// The same pointer must not also be adopted by a second owning wrapper, or it would be
		/// deleted twice. A zero pointer is accepted and makes the implicit bool conversion return
		/// false.
		/// </summary>
		public String(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = true;
		}

		/// <summary>
		/// Runs on the finalizer thread at a time chosen by the garbage collector. Because no other
		/// member calls tsString_delete, this is when owned native memory is given back.
		/// </summary>
		~String()
		{
			if(owner) { tsString_delete(self); }
		}

		/// <summary>
		/// Used by overloads that pass another String to native code, so that wrapper stays
		/// reachable for the call.
		/// </summary>
		public HandleRef getSelf()
		{
			return self;
		}

		/// <summary>
		/// Holding only this bare value does not keep the wrapper alive, so the native object may
		/// be deleted once the wrapper becomes unreachable.
		/// </summary>
		public IntPtr getSelfPtr()
		{
			return self.Handle;
		}
		

		/// <summary>
		/// The mutators below act on the native object in place and return nothing. Through a
		/// non-owning view they also change the object its owner sees.
		/// </summary>
		public void reserve(UInt32 size, bool discard = false)
		{
			tsString_reserve(self, size, discard);
		}

		public void resize(UInt32 size, char c = '\0', bool reserve = false)
		{
			tsString_resize(self, size, c, reserve);
		}

		public void release()
		{
			tsString_release(self);
		}

		public void clear()
		{
			tsString_clear(self);
		}

		public void copy(string str, UInt32 length = UInt32.MaxValue)
		{
			tsString_copy_su(self, str, length);
		}

		public void copy(UInt16[] str, UInt32 length = UInt32.MaxValue)
		{
			tsString_copy_wu(self, str, length);
		}

		public void copy(UInt32[] str, UInt32 length = UInt32.MaxValue)
		{
			tsString_copy_upu(self, str, length);
		}

		public void copy(String string_, UInt32 length = UInt32.MaxValue)
		{
			tsString_copy_cSu(self, string_.getSelf(), length);
		}

		public void append(char c)
		{
			tsString_append_c(self, c);
		}

		public void append(string str, UInt32 length = UInt32.MaxValue)
		{
			tsString_append_su(self, str, length);
		}

		public void append(String string_, UInt32 length = UInt32.MaxValue)
		{
			tsString_append_cSu(self, string_.getSelf(), length);
		}

		public void insert(UInt32 pos, string str, UInt32 length = UInt32.MaxValue)
		{
			tsString_insert_usu(self, pos, str, length);
		}

		public void insert(UInt32 pos, String string_, UInt32 length = UInt32.MaxValue)
		{
			tsString_insert_ucSu(self, pos, string_.getSelf(), length);
		}

		/// <summary>
		/// Defaults to one element, and zero is forwarded as is.
		/// </summary>
		public void removeBack(UInt32 length = 1)
		{
			tsString_removeBack(self, length);
		}

		public void remove(UInt32 pos, UInt32 length = 1)
		{
			tsString_remove(self, pos, length);
		}

		/// <summary>
		/// With the defaults pos 0 and length UInt32.MaxValue, the range from the start with the
		/// largest possible length is requested.
		/// </summary>
		public void reverse(UInt32 pos = 0, UInt32 length = UInt32.MaxValue)
		{
			tsString_reverse(self, pos, length);
		}

		public UInt32 size()
		{
			return tsString_size(self);
		}

		public bool empty()
		{
			return tsString_empty(self);
		}
		
		public string get()
		{
			return Base.getCString(tsString_get(self));
		}

		/// <summary>
		/// The overload is chosen by argument: get() returns the whole text and get(index) returns
		/// one character. index is forwarded unchecked.
		/// </summary>
		public char get(UInt32 index)
		{
			return tsString_get_u(self, index);
		}

		/// <summary>
		/// The UInt32 result is returned without translation, so any not-found marker is the native
		/// one.
		/// </summary>
		public UInt32 find(char c, UInt32 pos = 0)
		{
			return tsString_find_ccu(self, c, pos);
		}

		/// <summary>
		/// rfind alone defaults pos to UInt32.MaxValue, while find and count default it to 0.
		/// </summary>
		public UInt32 rfind(char c, UInt32 pos = UInt32.MaxValue)
		{
			return tsString_rfind_ccu(self, c, pos);
		}

		public UInt32 count(char c, UInt32 pos = 0)
		{
			return tsString_count_ccu(self, c, pos);
		}

		public UInt32 find(string str, UInt32 pos = 0)
		{
			return tsString_find_csu(self, str, pos);
		}

		public UInt32 rfind(string str, UInt32 pos = UInt32.MaxValue)
		{
			return tsString_rfind_csu(self, str, pos);
		}

		public UInt32 count(string str, UInt32 pos = 0)
		{
			return tsString_count_csu(self, str, pos);
		}

		/// <summary>
		/// In begins, contains and match, length comes before pos, the reverse of insert and
		/// substring. A single extra number is therefore taken as length: begins("ab", 3) sends
		/// length 3 and pos 0.
		/// </summary>
		public bool begins(string str, UInt32 length = UInt32.MaxValue, UInt32 pos = 0)
		{
			return tsString_begins(self, str, length, pos);
		}

		public bool contains(string str, UInt32 length = UInt32.MaxValue, UInt32 pos = 0)
		{
			return tsString_contains(self, str, length, pos);
		}

		public bool match(string str, UInt32 length = UInt32.MaxValue, UInt32 pos = 0)
		{
			return tsString_match(self, str, length, pos);
		}

		/// <summary>
		/// The signed result keeps the native sign convention, with no normalization to -1, 0 or 1.
		/// </summary>
		public Int32 compare(string str, UInt32 pos = 0)
		{
			return tsString_compare(self, str, pos);
		}

		/// <summary>
		/// scan comes before pos, so distance(s, true) sets scan, not pos.
		/// </summary>
		public UInt32 distance(string str, bool scan = false, UInt32 pos = 0)
		{
			return tsString_distance(self, str, scan, pos);
		}

		public string begin()
		{
			return Base.getCString(tsString_begin(self));
		}

		public string end()
		{
			return Base.getCString(tsString_end(self));
		}

		public char front(UInt32 index = 0)
		{
			return tsString_front_cu(self, index);
		}

		public char back(UInt32 index = 0)
		{
			return tsString_back_cu(self, index);
		}

		/// <summary>
		/// The result is a .NET string built by Base.getString, not a new String wrapper, so no
		/// owner flag or finalizer is involved for it.
		/// </summary>
		public string substring(UInt32 pos, UInt32 length = UInt32.MaxValue)
		{
			return Base.getString(tsString_substring(self, pos, length));
		}

		/// <summary>
		/// The three replace overloads differ only in how before and after travel: as chars, as
		/// marshaled strings, or as the handles of other wrappers.
		/// </summary>
		public string replace(char before, char after, UInt32 pos = 0)
		{
			return Base.getString(tsString_replace_cccu(self, before, after, pos));
		}

		public string replace(string before, string after, UInt32 pos = 0)
		{
			return Base.getString(tsString_replace_cssu(self, before, after, pos));
		}

		/// <summary>
		/// before and after must be non-null, because getSelf on null throws before any native
		/// call.
		/// </summary>
		public string replace(String before, String after, UInt32 pos = 0)
		{
			return Base.getString(tsString_replace_ccScSu(self, before.getSelf(), after.getSelf(), pos));
		}

		/// <summary>
		/// With an argument, the extension text is sent along; without one, only the handle is
		/// sent.
		/// </summary>
		public string extension(string extension)
		{
			return Base.getString(tsString_extension_cs(self, extension));
		}

		public string extension()
		{
			return Base.getString(tsString_extension_c(self));
		}

		public string pathname()
		{
			return Base.getString(tsString_pathname(self));
		}

		public string basename()
		{
			return Base.getString(tsString_basename(self));
		}

		public string dirname()
		{
			return Base.getString(tsString_dirname(self));
		}

		/// <summary>
		/// relname is static. With .NET strings both values are marshaled, and with String wrappers
		/// their handles are sent, so no instance state is involved.
		/// </summary>
		public static string relname(string path, string str)
		{
			return Base.getString(tsString_relname_ss(path, str));
		}

		public static string relname(String path, String str)
		{
			return Base.getString(tsString_relname_cScS(path.getSelf(), str.getSelf()));
		}

		/// <summary>
		/// delimiters and spaces default to empty strings, which are marshaled like any other
		/// string.
		/// </summary>
		public string capitalize(string delimiters = "", string spaces = "")
		{
			return Base.getString(tsString_capitalize(self, delimiters, spaces));
		}

		public string lower()
		{
			return Base.getString(tsString_lower(self));
		}

		public string upper()
		{
			return Base.getString(tsString_upper(self));
		}

		/// <summary>
		/// This static overload works on a .NET string. It writes into code through the ref and
		/// also returns a UInt32.
		/// </summary>
		public static UInt32 toUtf32(string str, ref UInt32 code)
		{
			return tsString_toUtf32_sur(str, ref code);
		}

		/// <summary>
		/// The caller supplies the destination array d and its usable length. The array is pinned
		/// for the call, so native writes land directly in it.
		/// </summary>
		public UInt32 toUtf16(UInt16[] d, UInt32 length)
		{
			return tsString_toUtf16(self, d, length);
		}

		public UInt32 toUtf32(UInt32[] d, UInt32 length)
		{
			return tsString_toUtf32_curu(self, d, length);
		}

		/// <summary>
		/// Unlike the other from* methods, this one returns a UInt32 from native code and builds no
		/// .NET string; d's handle is the destination.
		/// </summary>
		public static UInt32 fromUtf32(String d, UInt32 code)
		{
			return tsString_fromUtf32_Su(d.getSelf(), code);
		}

		/// <summary>
		/// These are static counterparts of the array constructors that return a .NET string
		/// instead of a wrapper.
		/// </summary>
		public static string fromUtf16(UInt16[] str, UInt32 length = UInt32.MaxValue)
		{
			return Base.getString(tsString_fromUtf16(str, length));
		}
		
		public static string fromUtf32(UInt32[] str, UInt32 length = UInt32.MaxValue)
		{
			return Base.getString(tsString_fromUtf32_upu(str, length));
		}

		public static string fromUrl(string str, UInt32 length = UInt32.MaxValue)
		{
			return Base.getString(tsString_fromUrl_su(str, length));
		}

		public static string fromUrl(String string_, UInt32 length = UInt32.MaxValue)
		{
			return Base.getString(tsString_fromUrl_cSu(string_.getSelf(), length));
		}
		
		/// <summary>
		/// The d overloads send d's handle and decode the result with Base.getCString, while the
		/// overloads without d further down use Base.getString. Each group must keep its own
		/// helper.
		/// </summary>
		public static string fromi32(String d, Int32 value, UInt32 radix = 10)
		{
			return Base.getCString(tsString_fromi32_Siu(d.getSelf(), value, radix));
		}
		
		public static string fromi64(String d, Int64 value, UInt32 radix = 10)
		{
			return Base.getCString(tsString_fromi64_Si64u(d.getSelf(), value, radix));
		}
		
		public static string fromu32(String d, UInt32 value, UInt32 radix = 10)
		{
			return Base.getCString(tsString_fromu32_Suu(d.getSelf(), value, radix));
		}
		
		public static string fromu64(String d, UInt64 value, UInt32 radix = 10)
		{
			return Base.getCString(tsString_fromu64_Su64u(d.getSelf(), value, radix));
		}
		
		/// <summary>
		/// digits defaults to 6 here and to 12 in fromf64, and compact and exponent default to
		/// false in both.
		/// </summary>
		public static string fromf32(String d, float value, UInt32 digits = 6, bool compact = false, bool exponent = false)
		{
			return Base.getCString(tsString_fromf32_Sfubb(d.getSelf(), value, digits, compact, exponent));
		}
		
		public static string fromf64(String d, double value, UInt32 digits = 12, bool compact = false, bool exponent = false)
		{
			return Base.getCString(tsString_fromf64_Sf64ubb(d.getSelf(), value, digits, compact, exponent));
		}
		
		public static string fromi32(Int32 value, UInt32 radix = 10)
		{
			return Base.getString(tsString_fromi32_iu(value, radix));
		}
		
		public static string fromi64(Int64 value, UInt32 radix = 10)
		{
			return Base.getString(tsString_fromi64_i64u(value, radix));
		}
		
		public static string fromu32(UInt32 value, UInt32 radix = 10)
		{
			return Base.getString(tsString_fromu32_uu(value, radix));
		}
		
		public static string fromu64(UInt64 value, UInt32 radix = 10)
		{
			return Base.getString(tsString_fromu64_u64u(value, radix));
		}
		
		public static string fromf32(float value, UInt32 digits = 6, bool compact = false, bool exponent = false)
		{
			return Base.getString(tsString_fromf32_fubb(value, digits, compact, exponent));
		}
		
		public static string fromf64(double value, UInt32 digits = 12, bool compact = false, bool exponent = false)
		{
			return Base.getString(tsString_fromf64_f64ubb(value, digits, compact, exponent));
		}
		
		/// <summary>
		/// toi32("42") and toi32("ff", 16) bind here. toi32("42", sizes) with a UInt32[] binds to
		/// the radix-free overload below, because a UInt32[] cannot convert to UInt32.
		/// </summary>
		public static Int32 toi32(string str, UInt32 radix = 10, UInt32[] size = null)
		{
			return tsString_toi32_suur(str, radix, size);
		}

		public static Int64 toi64(string str, UInt32 radix = 10, UInt32[] size = null)
		{
			return tsString_toi64_suur(str, radix, size);
		}

		public static UInt32 tou32(string str, UInt32 radix = 10, UInt32[] size = null)
		{
			return tsString_tou32_suur(str, radix, size);
		}

		public static UInt64 tou64(string str, UInt32 radix = 10, UInt32[] size = null)
		{
			return tsString_tou64_suur(str, radix, size);
		}

		/// <summary>
		/// This overload calls a separate native entry that takes no radix at all.
		/// </summary>
		public static Int32 toi32(string str, UInt32[] size)
		{
			return tsString_toi32_sur(str, size);
		}

		public static Int64 toi64(string str, UInt32[] size)
		{
			return tsString_toi64_sur(str, size);
		}

		public static UInt32 tou32(string str, UInt32[] size)
		{
			return tsString_tou32_sur(str, size);
		}

		public static UInt64 tou64(string str, UInt32[] size)
		{
			return tsString_tou64_sur(str, size);
		}

		/// <summary>
		/// Parses a .NET string, whereas the instance tof32 below reads the wrapped object from
		/// pos.
		/// </summary>
		public static float tof32(string str, UInt32[] size = null)
		{
			return tsString_tof32_sur(str, size);
		}

		public static double tof64(string str, UInt32[] size = null)
		{
			return tsString_tof64_sur(str, size);
		}

		/// <summary>
		/// radix comes before pos, so s.toi32(16) parses in base 16 from position 0.
		/// </summary>
		public Int32 toi32(UInt32 radix = 10, UInt32 pos = 0)
		{
			return tsString_toi32_cuu(self, radix, pos);
		}

		public Int64 toi64(UInt32 radix = 10, UInt32 pos = 0)
		{
			return tsString_toi64_cuu(self, radix, pos);
		}

		public UInt32 tou32(UInt32 radix = 10, UInt32 pos = 0)
		{
			return tsString_tou32_cuu(self, radix, pos);
		}

		public UInt64 tou64(UInt32 radix = 10, UInt32 pos = 0)
		{
			return tsString_tou64_cuu(self, radix, pos);
		}

		public float tof32(UInt32 pos = 0)
		{
			return tsString_tof32_cu(self, pos);
		}

		public double tof64(UInt32 pos = 0)
		{
			return tsString_tof64_cu(self, pos);
		}

		/// <summary>
		/// Hash and RGBA values are returned exactly as native code produces them, starting at pos.
		/// </summary>
		public UInt32 toHashu32(UInt32 pos = 0)
		{
			return tsString_toHashu32(self, pos);
		}

		public UInt64 toHashu64(UInt32 pos = 0)
		{
			return tsString_toHashu64(self, pos);
		}

		public UInt32 toRGBAu8(UInt32 pos = 0)
		{
			return tsString_toRGBAu8(self, pos);
		}

		
		/// <summary>
		/// Each unit formatter takes a raw quantity and a digits count that defaults to 2, and
		/// returns a .NET string through Base.getString.
		/// </summary>
		public static string fromTime(UInt64 usec, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromTime(usec, digits));
		}

		public static string fromBytes(UInt64 bytes, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromBytes(bytes, digits));
		}

		public static string fromNumber(UInt64 value, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromNumber(value, digits));
		}

		public static string fromFrequency(UInt64 hz, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromFrequency(hz, digits));
		}

		/// <summary>
		/// fromLength and fromAngle take a double, while the other unit formatters take UInt64.
		/// </summary>
		public static string fromLength(double distance, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromLength(distance, digits));
		}

		public static string fromAngle(double angle, UInt32 digits = 2)
		{
			return Base.getString(tsString_fromAngle(angle, digits));
		}

		/// <summary>
		/// size may be null, in which case a null pointer is sent.
		/// </summary>
		public static UInt64 toBytes(string str, UInt32[] size = null)
		{
			return tsString_toBytes_sur(str, size);
		}

		public static UInt64 toNumber(string str, UInt32[] size = null)
		{
			return tsString_toNumber_sur(str, size);
		}

		public static UInt64 toFrequency(string str, UInt32[] size = null)
		{
			return tsString_toFrequency_sur(str, size);
		}

		public static double toLength(string str, UInt32[] size = null)
		{
			return tsString_toLength_sur(str, size);
		}

		/// <summary>
		/// pos comes first, so toBytes(4) starts at position 4 with no size array.
		/// </summary>
		public UInt64 toBytes(UInt32 pos = 0, UInt32[] size = null)
		{
			return tsString_toBytes_cuur(self, pos, size);
		}

		public UInt64 toNumber(UInt32 pos = 0, UInt32[] size = null)
		{
			return tsString_toNumber_cuur(self, pos, size);
		}

		public UInt64 toFrequency(UInt32 pos = 0, UInt32[] size = null)
		{
			return tsString_toFrequency_cuur(self, pos, size);
		}

		public double toLength(UInt32 pos = 0, UInt32[] size = null)
		{
			return tsString_toLength_cuur(self, pos, size);
		}
		
		/// <summary>
		/// The handle is written as lowercase hex padded to at least eight digits, so a handle of
		/// 0x1A2B prints as 0x00001a2b and a wider 64-bit pointer prints more digits. owner prints
		/// as True or False.
		/// </summary>
		public override string ToString() { return "Ixtevio.String: Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner; }

		/// <summary>
		/// Lets a wrapper be used as a condition: a null reference or a zero handle gives false.
		/// The null check comes first, so the handle is never read through null, and the result
		/// says nothing about ownership.
		/// </summary>
		public static implicit operator bool(String ptr) { return ptr != null && ptr.getSelfPtr() != IntPtr.Zero; }

	}
}
