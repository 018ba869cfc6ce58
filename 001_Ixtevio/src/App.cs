/*
 * Wraps a native application object exported by IxtevioC_x64.dll in a managed class. Each instance
 * keeps a HandleRef to the native pointer plus a flag saying whether this wrapper must free it,
 * and each instance method passes that handle to the matching tsApp_ export. Static methods reach
 * native state that needs no instance, such as platform and size settings, build details, version
 * and API hash. The version constants are values that can be passed to create, and Version is its
 * default.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class App {

		public const UInt32 Version_19 = 20221010;
		public const UInt32 Version_20 = 20221109;
		public const UInt32 Version_21 = 20221122;
		public const UInt32 Version_22 = 20221222;
		public const UInt32 Version_23 = 20230117;
		public const UInt32 Version_24 = 20230217;
		public const UInt32 Version_25 = 20230402;
		public const UInt32 Version_26 = 20230509;
		public const UInt32 Version_27 = 20230612;
		public const UInt32 Version_28 = 20230718;
		public const UInt32 Version_29 = 20230824;
		public const UInt32 Version_30 = 20231029;
		public const UInt32 Version_31 = 20231113;
		public const UInt32 Version_32 = 20231212;
		public const UInt32 Version_33 = 20240116;
		public const UInt32 Version_34 = 20240216;
		public const UInt32 Version_35 = 20240320;
		public const UInt32 Version_36 = 20240427;
		public const UInt32 Version_37 = 20240515;
		/// <summary>
		/// Version has the same value as Version_37, and create sends it when the caller gives no
		/// version.
		/// </summary>
		public const UInt32 Version = 20240515;
		
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call. The owner
		/// flag decides whether the finalizer deletes the native object.
		/// </summary>
		HandleRef self; bool owner;
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsApp_new(int argc, string[] argv);
		[DllImport("IxtevioC_x64.dll")] static extern void tsApp_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsApp_clear(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern Platform tsApp_getPlatform(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getDevice(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getWidth(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getHeight(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getMultisample(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getNumArguments(HandleRef self);
		/// <summary>
		/// Text comes back as a raw pointer, and the public getters turn it into a string through
		/// Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsApp_getArgument_cu(HandleRef self, UInt32 num);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsApp_isArgument(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsApp_getArgument_cs(HandleRef self, string name);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsApp_create(HandleRef self, Platform platform, UInt32 version);
		[DllImport("IxtevioC_x64.dll")] static extern void tsApp_setPlatform(Platform platform, UInt32 device);
		[DllImport("IxtevioC_x64.dll")] static extern void tsApp_setSize(UInt32 width, UInt32 height, UInt32 multisample);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsApp_isBuildDebug();
		[DllImport("IxtevioC_x64.dll")] static extern bool tsApp_isBuildFloat64();
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsApp_getBuildDate();
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsApp_getBuildInfo();
		[DllImport("IxtevioC_x64.dll")] static extern UInt32 tsApp_getVersion();
		[DllImport("IxtevioC_x64.dll")] static extern UInt64 tsApp_getAPIHash();
		
		/// <summary>
		/// The count passed is args.Length + 1, one more than the managed array supplied, so it has
		/// to agree with the array that Base.getArgs builds. This wrapper owns the new native
		/// object.
		/// </summary>
		public App(string[] args) { self = new HandleRef(this, tsApp_new(args.Length + 1, Base.getArgs(args))); owner = true; }
		/// <summary>
		/// Borrows the other wrapper's pointer and leaves owner false, so this copy never deletes
		/// it. The source App must stay alive while this copy is in use, because the source's
		/// finalizer frees the shared object.
		/// </summary>
		public App(App ptr) { self = new HandleRef(this, ptr.getSelfPtr()); }
		/// <summary>
		/// Takes ownership of the pointer without checking it, so the caller must hand over a
		/// pointer that nothing else will delete.
		/// </summary>
		public App(IntPtr ptr) { self = new HandleRef(this, ptr); owner = true; }
		/// <summary>
		/// There is no Dispose, so an owned native object is freed only when the garbage collector
		/// finalizes the wrapper.
		/// </summary>
		~App() { if (owner) tsApp_delete(self); }
		
		public HandleRef getSelf() { return self; }
		public IntPtr getSelfPtr() { return self.Handle; }
		
		public void clear() { tsApp_clear(self); }
		
		public Platform getPlatform() { return tsApp_getPlatform(self); }
		public UInt32 getDevice() { return tsApp_getDevice(self); }
		public UInt32 getWidth() { return tsApp_getWidth(self); }
		public UInt32 getHeight() { return tsApp_getHeight(self); }
		public UInt32 getMultisample() { return tsApp_getMultisample(self); }
		public UInt32 getNumArguments() { return tsApp_getNumArguments(self); }
		public string getArgument(UInt32 num) { return Base.getString(tsApp_getArgument_cu(self, num)); }
		public bool isArgument(string name) { return tsApp_isArgument(self, name); }
		public string getArgument(string name) { return Base.getString(tsApp_getArgument_cs(self, name)); }
		public bool create(Platform platform = Platform.Unknown, UInt32 version = Version) { return tsApp_create(self, platform, version); }
		/// <summary>
		/// The default device is ~0u, all bits set (4294967295).
		/// </summary>
		public static void setPlatform(Platform platform, UInt32 device = ~0u) { tsApp_setPlatform(platform, device); }
		public static void setSize(UInt32 width, UInt32 height, UInt32 multisample = 0) { tsApp_setSize(width, height, multisample); }
		public static bool isBuildDebug() { return tsApp_isBuildDebug(); }
		public static bool isBuildFloat64() { return tsApp_isBuildFloat64(); }
		public static string getBuildDate() { return Base.getString(tsApp_getBuildDate()); }
		public static string getBuildInfo() { return Base.getString(tsApp_getBuildInfo()); }
		public static UInt32 getVersion() { return tsApp_getVersion(); }
		public static UInt64 getAPIHash() { return tsApp_getAPIHash(); }
		
		/// <summary>
		/// The x8 format pads the address to at least eight hex digits, and a 64-bit address may
		/// print more.
		/// </summary>
		public override string ToString() { return "Ixtevio.App: Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString(); }
		/// <summary>
		/// A null wrapper or a zero pointer converts to false. This test never asks the native
		/// side, unlike the one in Async.
		/// </summary>
		public static implicit operator bool(App ptr) { return ptr != null && ptr.getSelfPtr() != IntPtr.Zero; }
	}
}
