using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// Helpers that every wrapper shares: the engine's library names, native strings, callbacks and
/// the copies between native memory and managed arrays.
/// </summary>
public static class Base {
	
	/// <summary>
	/// Names of the engine's library that the files give to DllImport. Every name that starts with
	/// "IxtevioC" binds to the one library, Library.name.
	/// </summary>
	public const string arch = "_x64";
	public const string debug = "";
	public const string native = arch + debug;
	public const string dllpath = Library.name;
	
	public const CharSet CompilerCharSet = Library.charset;
	
	/// <summary>
	/// The handle passed for a missing object.
	/// </summary>
	public static readonly HandleRef Null = new HandleRef(null, IntPtr.Zero);
	
	[ModuleInitializer]
	internal static void init() {
		NativeLibrary.SetDllImportResolver(typeof(Base).Assembly, resolve);
	}
	
	private static IntPtr resolve(string name, Assembly assembly, DllImportSearchPath? path) {
		if(!name.StartsWith("IxtevioC", StringComparison.Ordinal)) return IntPtr.Zero;
		return NativeLibrary.Load(Library.name, assembly, path);
	}
	
	/// <summary>
	/// A UTF-8 string returned by the engine; a null pointer gives null.
	/// </summary>
	public static string getString(IntPtr str) {
		return Marshal.PtrToStringUTF8(str);
	}
	public static string getCString(IntPtr str) {
		return getString(str);
	}
	
	/// <summary>
	/// The program's arguments with the program's name as the leading entry.
	/// </summary>
	public static string[] getArgs(string[] args) {
		string[] ret = new string[args.Length + 1];
		ret[0] = Environment.GetCommandLineArgs()[0];
		args.CopyTo(ret, 1);
		return ret;
	}
	
	/// <summary>
	/// A callback as a native function pointer; null gives a zero pointer.
	/// </summary>
	public static IntPtr getFunc(Delegate func) {
		return func != null ? Marshal.GetFunctionPointerForDelegate(func) : IntPtr.Zero;
	}
	
	/// <summary>
	/// Copies the array into native memory, one element each size bytes.
	/// </summary>
	public static void getData<Type>(Type[] src, IntPtr dest, int size) {
		for(int i = 0; i < src.Length; i++) Marshal.StructureToPtr<Type>(src[i], dest + i * size, false);
	}
	
	/// <summary>
	/// Copies native memory, one element each size bytes, into the array.
	/// </summary>
	public static void setData<Type>(ref Type[] dest, IntPtr src, int size) {
		for(int i = 0; i < dest.Length; i++) dest[i] = Marshal.PtrToStructure<Type>(src + i * size);
	}
}

}
