/*
 * Exposes host hardware and operating-system details held by a native object from the IxtevioC_x64
 * library. It uses the same handle-and-ownership scheme as the other wrappers: the constructors
 * create, copy or adopt a native pointer, a cached owner flag tells the finalizer whether to call
 * tsInfo_delete, and each query forwards the HandleRef unchanged. Per-device queries take an index
 * that goes straight to native code, and a count method for CPUs and one for GPUs give the numbers
 * reported natively. String-valued results arrive as native pointers and become managed strings
 * through Base.getString, while numeric results are returned exactly as native code reports them.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	/// <summary>
	/// Sealed, with no settable state of its own beyond the handle. Every value comes from a native
	/// query at the moment it is requested.
	/// </summary>
	public sealed class Info {
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the duration of each native call, so the
		/// finalizer cannot run while a query is still using the pointer.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// Decided once per wrapper: true for objects created or copied here, and whatever
		/// tsInfo_isOwnerPtr reports for adopted pointers. Later acquirePtr or unacquirePtr calls
		/// do not update it.
		/// </summary>
		bool owner;

		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_new();
		[DllImport("IxtevioC_x64.dll")] static extern void tsInfo_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsInfo_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsInfo_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsInfo_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsInfo_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsInfo_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsInfo_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsInfo_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsInfo_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getInternalPtr(HandleRef self);
		/// <summary>
		/// Returns a 64-bit value unchanged from native code. No conversion or unit scaling happens
		/// on the managed side.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern ulong tsInfo_getSystemMemory(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern ulong tsInfo_getSystemUptime(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getSystemName(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getSystemVersion(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getKernelVersion(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUCount(HandleRef self);
		/// <summary>
		/// Returns a native string pointer for the CPU at the given index. The wrapper method
		/// passes it to Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getCPUName(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getCPUVendor(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUCores(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUThreads(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern ulong tsInfo_getCPUFrequency(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUTemperature(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUUtilization(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUFanSpeed(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getCPUPower(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUCount(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getGPUName(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getGPUVendor(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getGPUSerial(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getGPUDevice(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsInfo_getGPUVersion(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern ulong tsInfo_getGPUMemory(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUScreens(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern ulong tsInfo_getGPUFrequency(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUTemperature(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUUtilization(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUFanSpeed(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsInfo_getGPUPower(HandleRef self, uint index);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsInfo_isGPUThrottling(HandleRef self, uint index);

		public Info()
			{ self = new HandleRef(this, tsInfo_new()); owner = true; }
		/// <summary>
		/// Copy constructor: asks native code to copy the other object's handle and always owns the
		/// result. A null argument throws NullReferenceException when ptr.getSelf() is called.
		/// </summary>
		public Info(Info ptr)
			{ self = new HandleRef(this, tsInfo_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts an existing native pointer and takes its ownership status from the native side.
		/// This keeps a wrapper from deleting a pointer that another owner will release.
		/// </summary>
		public Info(IntPtr ptr)
			{ self = new HandleRef(this, ptr); owner = tsInfo_isOwnerPtr(self); }

		/// <summary>
		/// Called by the garbage collector at an unpredictable time, on the finalizer thread.
		/// Non-owning wrappers leave the native object untouched.
		/// </summary>
		~Info()
			{ if(owner) tsInfo_delete(self); }

		public bool equalPtr(Info ptr)
			{ return tsInfo_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// The clone goes through the IntPtr constructor, so its owner flag is read from native
		/// code. The copy constructor, by contrast, always sets it to true.
		/// </summary>
		public Info clonePtr()
			{ return new Info(tsInfo_clonePtr(self)); }
		public void clearPtr()
			{ tsInfo_clearPtr(self); }
		public void destroyPtr()
			{ tsInfo_destroyPtr(self); }
		public void acquirePtr()
			{ tsInfo_acquirePtr(self); }
		public void unacquirePtr()
			{ tsInfo_unacquirePtr(self); }
		public bool isValidPtr()
			{ return tsInfo_isValidPtr(self); }
		public bool isOwnerPtr()
			{ return tsInfo_isOwnerPtr(self); }
		public bool isConstPtr()
			{ return tsInfo_isConstPtr(self); }
		public uint getCountPtr()
			{ return tsInfo_getCountPtr(self); }
		public IntPtr getInternalPtr()
			{ return tsInfo_getInternalPtr(self); }
		public HandleRef getSelf()
			{ return self; }
		public IntPtr getSelfPtr()
			{ return self.Handle; }

		public ulong getSystemMemory()
			{ return tsInfo_getSystemMemory(self); }
		public ulong getSystemUptime()
			{ return tsInfo_getSystemUptime(self); }
		/// <summary>
		/// Each call makes a fresh native query and conversion, so repeated calls build a new
		/// managed string each time.
		/// </summary>
		public string getSystemName()
			{ return Base.getString(tsInfo_getSystemName(self)); }
		public string getSystemVersion()
			{ return Base.getString(tsInfo_getSystemVersion(self)); }
		public string getKernelVersion()
			{ return Base.getString(tsInfo_getKernelVersion(self)); }
		/// <summary>
		/// The count is fetched on every call and not cached, so a loop over CPUs reads it again
		/// unless the caller stores it.
		/// </summary>
		public uint getCPUCount()
			{ return tsInfo_getCPUCount(self); }
		/// <summary>
		/// The index is passed to native code as is. This wrapper does not check it against
		/// getCPUCount.
		/// </summary>
		public string getCPUName(uint index)
			{ return Base.getString(tsInfo_getCPUName(self, index)); }
		public string getCPUVendor(uint index)
			{ return Base.getString(tsInfo_getCPUVendor(self, index)); }
		public uint getCPUCores(uint index)
			{ return tsInfo_getCPUCores(self, index); }
		public uint getCPUThreads(uint index)
			{ return tsInfo_getCPUThreads(self, index); }
		public ulong getCPUFrequency(uint index)
			{ return tsInfo_getCPUFrequency(self, index); }
		public uint getCPUTemperature(uint index)
			{ return tsInfo_getCPUTemperature(self, index); }
		public uint getCPUUtilization(uint index)
			{ return tsInfo_getCPUUtilization(self, index); }
		public uint getCPUFanSpeed(uint index)
			{ return tsInfo_getCPUFanSpeed(self, index); }
		public uint getCPUPower(uint index)
			{ return tsInfo_getCPUPower(self, index); }
		/// <summary>
		/// GPU indexes are separate from CPU indexes, so index 0 here refers to the first GPU entry
		/// reported natively.
		/// </summary>
		public uint getGPUCount()
			{ return tsInfo_getGPUCount(self); }
		public string getGPUName(uint index)
			{ return Base.getString(tsInfo_getGPUName(self, index)); }
		public string getGPUVendor(uint index)
			{ return Base.getString(tsInfo_getGPUVendor(self, index)); }
		public string getGPUSerial(uint index)
			{ return Base.getString(tsInfo_getGPUSerial(self, index)); }
		public string getGPUDevice(uint index)
			{ return Base.getString(tsInfo_getGPUDevice(self, index)); }
		public string getGPUVersion(uint index)
			{ return Base.getString(tsInfo_getGPUVersion(self, index)); }
		public ulong getGPUMemory(uint index)
			{ return tsInfo_getGPUMemory(self, index); }
		public uint getGPUScreens(uint index)
			{ return tsInfo_getGPUScreens(self, index); }
		public ulong getGPUFrequency(uint index)
			{ return tsInfo_getGPUFrequency(self, index); }
		public uint getGPUTemperature(uint index)
			{ return tsInfo_getGPUTemperature(self, index); }
		public uint getGPUUtilization(uint index)
			{ return tsInfo_getGPUUtilization(self, index); }
		public uint getGPUFanSpeed(uint index)
			{ return tsInfo_getGPUFanSpeed(self, index); }
		public uint getGPUPower(uint index)
			{ return tsInfo_getGPUPower(self, index); }
		/// <summary>
		/// The bool return uses default interop marshalling as a 4-byte Win32 BOOL.
		/// </summary>
		public bool isGPUThrottling(uint index)
			{ return tsInfo_isGPUThrottling(self, index); }

		/// <summary>
		/// Shows the live native Owner value first and the cached owner field last. After
		/// acquirePtr or unacquirePtr the two can disagree. Pointers are printed with at least
		/// eight hex digits.
		/// </summary>
		public override string ToString()
			{ return "Ixtevio.Info: Valid: "+tsInfo_isValidPtr(self)+"; Owner: "+tsInfo_isOwnerPtr(self)+"; Const: "+tsInfo_isConstPtr(self)+"; Count: "+tsInfo_getCountPtr(self)+"; Internal: 0x"+tsInfo_getInternalPtr(self).ToString("x8")+"; Self: 0x"+self.Handle.ToString("x8")+"; Owner: "+owner; }
		/// <summary>
		/// Allows if (info). A null reference yields false before any native call is made;
		/// otherwise tsInfo_isValidPtr decides.
		/// </summary>
		public static implicit operator bool(Info ptr)
			{ return ptr != null && tsInfo_isValidPtr(ptr.getSelf()); }
	}
}
