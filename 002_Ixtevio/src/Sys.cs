/*
 * Wraps native system services: thread id, environment variables, loading libraries and looking up
 * their functions, running commands, and open. Most operations come in two overloads. One takes a
 * System string, which the runtime marshals into a native string copy; the other takes an
 * Ixtevio.String and passes its native handle instead. Inside namespace Ixtevio the capitalised
 * String resolves to Ixtevio.String ahead of System.String from the using directive, and that is
 * what separates the overloads. Strings returned by native code go through Base.getString.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class Sys {

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_getThreadID")]
	private static extern UInt32 tsSystem_getThreadID();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_setEnvironment_ss")]
	private static extern bool tsSystem_setEnvironment_ss(string name, string value);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_setEnvironment_cSs")]
	private static extern bool tsSystem_setEnvironment_cSs(HandleRef name, string value);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_getEnvironment_s")]
	private static extern IntPtr tsSystem_getEnvironment_s(string name);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_getEnvironment_cS")]
	private static extern IntPtr tsSystem_getEnvironment_cS(HandleRef name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_loadLibrary_s")]
	private static extern IntPtr tsSystem_loadLibrary_s(string name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_loadLibrary_cS")]
	private static extern IntPtr tsSystem_loadLibrary_cS(HandleRef name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_getFunction_prs")]
	private static extern IntPtr tsSystem_getFunction_prs(IntPtr handle, string name);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_getFunction_prcS")]
	private static extern IntPtr tsSystem_getFunction_prcS(IntPtr handle, HandleRef name);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_closeLibrary")]
	private static extern void tsSystem_closeLibrary(IntPtr handle);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_exec_sb")]
	private static extern bool tsSystem_exec_sb(string command, bool wait);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_exec_cSb")]
	private static extern bool tsSystem_exec_cSb(HandleRef command, bool wait);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_open_s")]
	private static extern bool tsSystem_open_s(string command);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsSystem_open_cS")]
	private static extern bool tsSystem_open_cS(HandleRef command);

	public static UInt32 getThreadID() {
		return tsSystem_getThreadID();
	}

	public static bool setEnvironment(string name, string value) {
		return tsSystem_setEnvironment_ss(name, value);
	}

	/// <summary>
	/// This overload takes Ixtevio.String, not System.String, and passes its native handle. A null
	/// argument throws on getSelf.
	/// </summary>
	public static bool setEnvironment(String name, string value) {
		return tsSystem_setEnvironment_cSs(name.getSelf(), value);
	}

	/// <summary>
	/// The returned native pointer becomes a managed string through Base.getString. How an unset
	/// variable comes back depends on that helper and on native code.
	/// </summary>
	public static string getEnvironment(string name) {
		return Base.getString(tsSystem_getEnvironment_s(name));
	}

	public static string getEnvironment(String name) {
		return Base.getString(tsSystem_getEnvironment_cS(name.getSelf()));
	}

	/// <summary>
	/// Returns the raw native library handle. getFunction takes it to look up symbols by name and
	/// closeLibrary takes it to release it; this class keeps no record of open handles.
	/// </summary>
	public static IntPtr loadLibrary(string name) {
		return tsSystem_loadLibrary_s(name);
	}

	public static IntPtr loadLibrary(String name) {
		return tsSystem_loadLibrary_cS(name.getSelf());
	}

	public static IntPtr getFunction(IntPtr handle, string name) {
		return tsSystem_getFunction_prs(handle, name);
	}

	public static IntPtr getFunction(IntPtr handle, String name) {
		return tsSystem_getFunction_prcS(handle, name.getSelf());
	}

	public static void closeLibrary(IntPtr handle) {
		tsSystem_closeLibrary(handle);
	}

	/// <summary>
	/// wait is forwarded as given, defaulting to false. The command text goes over as one string,
	/// with no splitting or quoting on the managed side.
	/// </summary>
	public static bool exec(string command, bool wait = false) {
		return tsSystem_exec_sb(command, wait);
	}

	public static bool exec(String command, bool wait = false) {
		return tsSystem_exec_cSb(command.getSelf(), wait);
	}

	public static bool open(string command) {
		return tsSystem_open_s(command);
	}

	public static bool open(String command) {
		return tsSystem_open_cS(command.getSelf());
	}

}

}
