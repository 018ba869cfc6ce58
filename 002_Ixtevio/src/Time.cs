/*
 * Reads native clock values and sleeps; the constants express durations in microseconds.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class Time {

	public const UInt32 Seconds = 1000000;
	public const UInt32 MSeconds = 1000;
	public const UInt32 USeconds = 1;

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTime_current")]
	private static extern UInt64 tsTime_current();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTime_seconds")]
	private static extern double tsTime_seconds();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsTime_sleep")]
	private static extern void tsTime_sleep(UInt32 usec);

	public static UInt64 current() {
		return tsTime_current();
	}

	public static double seconds() {
		return tsTime_seconds();
	}

	/// <summary>
	/// usec is a UInt32, so one call sleeps at most 4294967295 microseconds, about 71.6 minutes.
	/// For example, sleep(250 * MSeconds) passes 250000.
	/// </summary>
	public static void sleep(UInt32 usec) {
		tsTime_sleep(usec);
	}

}

}
