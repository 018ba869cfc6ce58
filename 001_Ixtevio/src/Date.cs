/*
 * Wraps a native system-information object from the IxtevioC_x64 library in a managed class. Each
 * public method passes the stored HandleRef to a matching P/Invoke entry point and returns the
 * native result, and string results become managed text through Base.getString. Constructors
 * either create a new native object, which the wrapper then owns, or adopt an existing pointer and
 * ask the native side whether that pointer owns its target. The finalizer reads the owner flag to
 * decide whether tsDate_delete runs. The pointer-management calls and the calendar-field getters
 * and setters all act on this one native handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {

	public sealed class Date {
		/// <summary>
		/// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper
		/// alive until each native call that receives it has returned.
		/// </summary>
		HandleRef self;
		/// <summary>
		/// Set once by a constructor. Later acquirePtr or unacquirePtr calls never change it, so
		/// the finalizer acts on the value chosen at construction.
		/// </summary>
		bool owner;

		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_new();
		/// <summary>
		/// The bool parameter uses default interop marshalling, which passes it as a 4-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_new_i64b(long time, bool local);
		/// <summary>
		/// Both strings are marshalled with the default ANSI character set for DllImport.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_new_ss(string str, string format);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_delete(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsDate_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_copyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_clonePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_clearPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsDate_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsDate_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsDate_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_clear(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setTime(HandleRef self, long time, bool local);
		[DllImport("IxtevioC_x64.dll")] static extern long tsDate_getTime(HandleRef self, bool local);
		[DllImport("IxtevioC_x64.dll")] static extern bool tsDate_setString(HandleRef self, string str, string format);
		/// <summary>
		/// Returns a raw native string pointer, which getString passes on to Base.getString.
		/// </summary>
		[DllImport("IxtevioC_x64.dll")] static extern IntPtr tsDate_getString(HandleRef self, string format);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setYear(HandleRef self, uint year);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setMonth(HandleRef self, uint month);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setDate(HandleRef self, uint date);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setDay(HandleRef self, uint day);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setHours(HandleRef self, uint hours);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setMinutes(HandleRef self, uint minutes);
		[DllImport("IxtevioC_x64.dll")] static extern void tsDate_setSeconds(HandleRef self, uint seconds);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getYear(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getMonth(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getDate(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getDay(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getHours(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getMinutes(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern uint tsDate_getSeconds(HandleRef self);
		[DllImport("IxtevioC_x64.dll")] static extern int tsDate_getTimeZone();

		public Date()
			{ self = new HandleRef(this, tsDate_new()); owner = true; }
		public Date(long time, bool local = true)
			{ self = new HandleRef(this, tsDate_new_i64b(time, local)); owner = true; }
		public Date(string str, string format = "")
			{ self = new HandleRef(this, tsDate_new_ss(str, format)); owner = true; }
		/// <summary>
		/// Copy constructor: native code copies the other object's handle, and this wrapper always
		/// takes ownership of the copy. A null argument throws NullReferenceException at
		/// ptr.getSelf().
		/// </summary>
		public Date(Date ptr)
			{ self = new HandleRef(this, tsDate_copyPtr(ptr.getSelf())); owner = true; }
		/// <summary>
		/// Adopts a pointer that native code already produced. Ownership comes from
		/// tsDate_isOwnerPtr, so wrapping a non-owning pointer leaves its deletion to the object
		/// that owns it.
		/// </summary>
		public Date(IntPtr ptr)
			{ self = new HandleRef(this, ptr); owner = tsDate_isOwnerPtr(self); }

		/// <summary>
		/// Runs on the finalizer thread whenever the garbage collector chooses. Only wrappers whose
		/// owner flag is set call tsDate_delete.
		/// </summary>
		~Date()
			{ if(owner) tsDate_delete(self); }

		public bool equalPtr(Date ptr)
			{ return tsDate_equalPtr(self, ptr.getSelf()); }
		/// <summary>
		/// Unlike the copy constructor, the clone is built through the IntPtr constructor, so its
		/// owner flag comes from the native side rather than being forced to true.
		/// </summary>
		public Date clonePtr()
			{ return new Date(tsDate_clonePtr(self)); }
		public void clearPtr()
			{ tsDate_clearPtr(self); }
		public void destroyPtr()
			{ tsDate_destroyPtr(self); }
		public void acquirePtr()
			{ tsDate_acquirePtr(self); }
		public void unacquirePtr()
			{ tsDate_unacquirePtr(self); }
		public bool isValidPtr()
			{ return tsDate_isValidPtr(self); }
		public bool isOwnerPtr()
			{ return tsDate_isOwnerPtr(self); }
		public bool isConstPtr()
			{ return tsDate_isConstPtr(self); }
		public uint getCountPtr()
			{ return tsDate_getCountPtr(self); }
		public IntPtr getInternalPtr()
			{ return tsDate_getInternalPtr(self); }
		public HandleRef getSelf()
			{ return self; }
		public IntPtr getSelfPtr()
			{ return self.Handle; }

		public void clear()
			{ tsDate_clear(self); }
		public void setTime(long time, bool local = true)
			{ tsDate_setTime(self, time, local); }
		public long getTime(bool local = true)
			{ return tsDate_getTime(self, local); }
		public bool setString(string str, string format = "")
			{ return tsDate_setString(self, str, format); }
		/// <summary>
		/// The format string is passed through unchanged, and the returned native pointer is
		/// converted by Base.getString.
		/// </summary>
		public string getString(string format = "")
			{ return Base.getString(tsDate_getString(self, format)); }
		public void setYear(uint year)
			{ tsDate_setYear(self, year); }
		public void setMonth(uint month)
			{ tsDate_setMonth(self, month); }
		public void setDate(uint date)
			{ tsDate_setDate(self, date); }
		public void setDay(uint day)
			{ tsDate_setDay(self, day); }
		public void setHours(uint hours)
			{ tsDate_setHours(self, hours); }
		public void setMinutes(uint minutes)
			{ tsDate_setMinutes(self, minutes); }
		public void setSeconds(uint seconds)
			{ tsDate_setSeconds(self, seconds); }
		public uint getYear()
			{ return tsDate_getYear(self); }
		public uint getMonth()
			{ return tsDate_getMonth(self); }
		public uint getDate()
			{ return tsDate_getDate(self); }
		public uint getDay()
			{ return tsDate_getDay(self); }
		public uint getHours()
			{ return tsDate_getHours(self); }
		public uint getMinutes()
			{ return tsDate_getMinutes(self); }
		public uint getSeconds()
			{ return tsDate_getSeconds(self); }
		/// <summary>
		/// Static because the native call takes no handle, so no Date instance is needed.
		/// </summary>
		public static int getTimeZone()
			{ return tsDate_getTimeZone(); }

		/// <summary>
		/// The first Owner value is queried live from native code, and the second is the cached
		/// field, so the two can differ after acquirePtr or unacquirePtr. The x8 format pads
		/// pointers to at least eight hex digits; for example, 0x1a2f prints as 0x00001a2f.
		/// </summary>
		public override string ToString()
			{ return "Ixtevio.Date: Valid: "+tsDate_isValidPtr(self)+"; Owner: "+tsDate_isOwnerPtr(self)+"; Const: "+tsDate_isConstPtr(self)+"; Count: "+tsDate_getCountPtr(self)+"; Internal: 0x"+tsDate_getInternalPtr(self).ToString("x8")+"; Self: 0x"+self.Handle.ToString("x8")+"; Owner: "+owner; }
		/// <summary>
		/// Lets a Date be tested with if (date). A null reference returns false without any native
		/// call; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(Date ptr)
			{ return ptr != null && tsDate_isValidPtr(ptr.getSelf()); }
	}
}
