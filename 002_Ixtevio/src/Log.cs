/*
 * Routes log output and level control to native code and installs a managed delegate as the native
 * log callback. The formatting variants build the whole message with string.Format before making
 * one native print call, so no format arguments reach native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class Log {

	/* Levels
	 */
	public enum Level : UInt32 {
		/// <summary>
		/// NumLevels equals the count of the six values before it and is not itself a level to log
		/// at.
		/// </summary>
		Fatal = 0,
		Error = 1,
		Warning = 2,
		Message = 3,
		Verbose = 4,
		Unknown = 5,
		NumLevels = 6,
	}

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_setLevel")]
	private static extern void tsLog_setLevel(Level level);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_getLevel")]
	private static extern Level tsLog_getLevel();

	public static void setLevel(Level level) {
		tsLog_setLevel(level);
	}

	public static Level getLevel() {
		return tsLog_getLevel();
	}


	/* Callback
	 */
	public delegate bool Callback(Level a0, UInt64 time, string str, IntPtr data);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_setCallback")]
	private static extern void tsLog_setCallback(IntPtr callback, IntPtr data);
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_getCallbackData")]
	private static extern IntPtr tsLog_getCallbackData();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_unlockCallback")]
	private static extern void tsLog_unlockCallback();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_lockCallback")]
	private static extern void tsLog_lockCallback();

	/// <summary>
	/// The GCHandle keeps the delegate reachable by the garbage collector after it has been handed
	/// to native code. One field serves every setCallback call, so each non-null callback replaces
	/// the stored handle.
	/// </summary>
	static GCHandle Callback_2;

	public static void setCallback(Callback callback, IntPtr data = default) {
		if(callback != null)
			Callback_2 = GCHandle.Alloc(callback);
		tsLog_setCallback(Base.getFunc(callback), data);
	}

	public static IntPtr getCallbackData() {
		return tsLog_getCallbackData();
	}

	public static void unlockCallback() {
		tsLog_unlockCallback();
	}

	public static void lockCallback() {
		tsLog_lockCallback();
	}


	/* Log
	 */
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_print_s")]
	private static extern void tsLog_print_s(string str);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_print_LLs")]
	private static extern void tsLog_print_LLs(Level level, string str);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsLog_printe")]
	private static extern void tsLog_printe(Level level, string str);

	public static void print(string str) {
		tsLog_print_s(str);
	}

	public static void print(Level level, string str) {
		tsLog_print_LLs(level, str);
	}

	public static void printe(Level level, string str) {
		tsLog_printe(level, str);
	}

	/// <summary>
	/// Uses .NET composite formatting, not C printf. For example, printf("{0} of {1}", 3, 5) sends
	/// "3 of 5", while a malformed placeholder throws FormatException before anything reaches
	/// native code.
	/// </summary>
	public static void printf(string format, params object[] args) {
		tsLog_print_s(string.Format(format, args));
	}

	public static void printf(Level level, string format, params object[] args) {
		tsLog_print_LLs(level, string.Format(format, args));
	}

	public static void printef(Level level, string format, params object[] args) {
		tsLog_printe(level, string.Format(format, args));
	}
}

}
