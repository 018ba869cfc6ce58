/*
 * Exposes a native memory allocator through static methods that pass their arguments straight to
 * one native entry point each and return its result unchanged. Memory is handled as raw pointers
 * plus byte sizes. getMemory and getAllocations take no arguments and report figures from the
 * native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

public static class Allocator {

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsAllocator_allocate_z")]
	private static extern IntPtr tsAllocator_allocate_z(UInt64 size);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsAllocator_reallocate")]
	private static extern IntPtr tsAllocator_reallocate(IntPtr ptr, UInt64 old_size, UInt64 new_size);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsAllocator_free")]
	private static extern void tsAllocator_free(IntPtr ptr, UInt64 size);

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsAllocator_getMemory")]
	private static extern UInt64 tsAllocator_getMemory();

	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsAllocator_getAllocations")]
	private static extern UInt64 tsAllocator_getAllocations();

	public static IntPtr allocate(UInt64 size) {
		return tsAllocator_allocate_z(size);
	}

	/// <summary>
	/// Both resize and release take the byte size from the caller. The caller therefore has to keep
	/// the count each pointer was allocated or last reallocated with.
	/// </summary>
	public static IntPtr reallocate(IntPtr ptr, UInt64 old_size, UInt64 new_size) {
		return tsAllocator_reallocate(ptr, old_size, new_size);
	}

	public static void free(IntPtr ptr, UInt64 size) {
		tsAllocator_free(ptr, size);
	}

	public static UInt64 getMemory() {
		return tsAllocator_getMemory();
	}

	public static UInt64 getAllocations() {
		return tsAllocator_getAllocations();
	}
}

}
