/*
 * Wraps a native font object that is reached through P/Invoke entry points in one native library.
 * The wrapper holds the object's handle in a HandleRef and forwards each public method to the
 * matching extern, with that handle as the first argument. Whether the finalizer frees the native
 * object depends on an owner flag that the chosen constructor sets once. Stream, Device and
 * Command wrappers are passed to the natives through their own getSelf handles, and string and
 * uint[] overloads go to separate entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
////////////////////////////////////////////////////////////////////////////////
//
// Font
//
////////////////////////////////////////////////////////////////////////////////
public sealed class Font {
	
	/// <summary>
	/// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper
	/// reachable for the whole of each native call that receives it.
	/// </summary>
	private HandleRef self;
	/// <summary>
	/// Decides whether the finalizer calls tsFont_delete; it is fixed at construction and no method
	/// shown changes it, including acquirePtr, unacquirePtr and destroyPtr.
	/// </summary>
	private bool owner;
	
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_new")]
	private static extern IntPtr tsFont_new();
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_delete")]
	private static extern void tsFont_delete(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_equalPtr")]
	private static extern bool tsFont_equalPtr(HandleRef self, HandleRef ptr);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_copyPtr")]
	private static extern IntPtr tsFont_copyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_clonePtr")]
	private static extern IntPtr tsFont_clonePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_clearPtr")]
	private static extern void tsFont_clearPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_destroyPtr")]
	private static extern void tsFont_destroyPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_acquirePtr")]
	private static extern void tsFont_acquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_unacquirePtr")]
	private static extern void tsFont_unacquirePtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_isValidPtr")]
	private static extern bool tsFont_isValidPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_isOwnerPtr")]
	private static extern bool tsFont_isOwnerPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_isConstPtr")]
	private static extern bool tsFont_isConstPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_getCountPtr")]
	private static extern uint tsFont_getCountPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_getInternalPtr")]
	private static extern IntPtr tsFont_getInternalPtr(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_clear")]
	private static extern void tsFont_clear(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_isLoaded")]
	private static extern bool tsFont_isLoaded(HandleRef self);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_load_s")]
	private static extern bool tsFont_load_s(HandleRef self, string name);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_load_St")]
	private static extern bool tsFont_load_St(HandleRef self, HandleRef stream);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_getAdvance")]
	private static extern float tsFont_getAdvance(HandleRef self, in FontStyle style, uint code);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_getRect_cV3cFSs")]
	private static extern Rect tsFont_getRect_cV3cFSs(HandleRef self, in Vector3f position, in FontStyle style, string str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_getRect_cV3cFSup")]
	private static extern Rect tsFont_getRect_cV3cFSup(HandleRef self, in Vector3f position, in FontStyle style, uint[] str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_create_cDcFSs")]
	private static extern void tsFont_create_cDcFSs(HandleRef self, HandleRef device, in FontStyle style, string str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_create_cDcFSup")]
	private static extern void tsFont_create_cDcFSup(HandleRef self, HandleRef device, in FontStyle style, uint[] str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_draw_CcV3cFSs")]
	private static extern void tsFont_draw_CcV3cFSs(HandleRef self, HandleRef command, in Vector3f position, in FontStyle style, string str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_draw_CcV3cFSup")]
	private static extern void tsFont_draw_CcV3cFSup(HandleRef self, HandleRef command, in Vector3f position, in FontStyle style, uint[] str);
	[DllImport("IxtevioC_arm64d.dll", EntryPoint = "tsFont_flush")]
	private static extern bool tsFont_flush(HandleRef self, HandleRef device);
	
	public Font() {
		// A wrapper made this way always owns what tsFont_new returns, so its finalizer deletes
		// it.
		self = new HandleRef(this, tsFont_new());
		owner = true;
	}
	public Font(Ixtevio.Font ptr) {
		// Reads the source's handle through getSelf and sets owner to true whether or not the
		// source owned its object; a null ptr throws NullReferenceException before any native
		// call.
		self = new HandleRef(this, tsFont_copyPtr(ptr.getSelf()));
		owner = true;
	}
	public Font(IntPtr ptr) {
		self = new HandleRef(this, ptr);
		// For a raw pointer, ownership is asked of the native object itself, so the finalizer
		// frees it only if tsFont_isOwnerPtr reports true at this moment.
		owner = tsFont_isOwnerPtr(self);
	}
	~Font() {
		// There is no Dispose path, so the native object lives until the collector finalizes this
		// wrapper; wrappers that are not owners leave it untouched.
		if(owner) tsFont_delete(self);
	}
	public bool equalPtr(Ixtevio.Font ptr) {
		return tsFont_equalPtr(self, ptr.getSelf());
	}
	public Ixtevio.Font clonePtr() {
		// The result is wrapped through the IntPtr constructor, so its ownership comes from the
		// native flag rather than being forced to true as in the copy constructor.
		return new Ixtevio.Font(tsFont_clonePtr(self));
	}
	public void clearPtr() {
		tsFont_clearPtr(self);
	}
	public void destroyPtr() {
		tsFont_destroyPtr(self);
	}
	public void acquirePtr() {
		tsFont_acquirePtr(self);
	}
	public void unacquirePtr() {
		tsFont_unacquirePtr(self);
	}
	public bool isValidPtr() {
		return tsFont_isValidPtr(self);
	}
	public bool isOwnerPtr() {
		return tsFont_isOwnerPtr(self);
	}
	public bool isConstPtr() {
		return tsFont_isConstPtr(self);
	}
	public uint getCountPtr() {
		return tsFont_getCountPtr(self);
	}
	public IntPtr getInternalPtr() {
		return tsFont_getInternalPtr(self);
	}
	
	/// <summary>
	/// Returns the HandleRef itself, which other wrappers pass into their own native calls;
	/// getSelfPtr gives only the raw pointer, without the keep-alive pairing.
	/// </summary>
	public HandleRef getSelf() {
		return self;
	}
	public IntPtr getSelfPtr() {
		return self.Handle;
	}
	
	public void clear() {
		tsFont_clear(self);
	}
	
	public bool isLoaded() {
		return tsFont_isLoaded(self);
	}
	public bool load(string name) {
		return tsFont_load_s(self, name);
	}
	public bool load(Ixtevio.Stream stream) {
		return tsFont_load_St(self, stream.getSelf());
	}
	
	public float getAdvance(in FontStyle style, uint code) {
		return tsFont_getAdvance(self, style, code);
	}
	public Rect getRect(in Vector3f position, in FontStyle style, string str) {
		return tsFont_getRect_cV3cFSs(self, position, style, str);
	}
	public Rect getRect(in Vector3f position, in FontStyle style, uint[] str) {
		return tsFont_getRect_cV3cFSup(self, position, style, str);
	}
	
	public void create(Ixtevio.Device device, in FontStyle style, string str) {
		tsFont_create_cDcFSs(self, device.getSelf(), style, str);
	}
	public void create(Ixtevio.Device device, in FontStyle style, uint[] str) {
		tsFont_create_cDcFSup(self, device.getSelf(), style, str);
	}
	
	public void draw(Ixtevio.Command command, in Vector3f position, in FontStyle style, string str) {
		tsFont_draw_CcV3cFSs(self, command.getSelf(), position, style, str);
	}
	public void draw(Ixtevio.Command command, in Vector3f position, in FontStyle style, uint[] str) {
		tsFont_draw_CcV3cFSup(self, command.getSelf(), position, style, str);
	}
	
	public bool flush(Ixtevio.Device device) {
		return tsFont_flush(self, device.getSelf());
	}
	
	public override string ToString() {
		// The first Owner entry is read from tsFont_isOwnerPtr at this moment, while the second is
		// the managed flag fixed at construction, so the two can disagree. Format x8 pads to at
		// least eight hex digits: a handle of 0x1A4 prints as 0x000001a4, and a wider 64-bit
		// address prints in full.
		return "Ixtevio.Font: Valid: " + tsFont_isValidPtr(self).ToString() + "; Owner: " + tsFont_isOwnerPtr(self).ToString() + "; Const: " + tsFont_isConstPtr(self).ToString() + "; Count: " + tsFont_getCountPtr(self).ToString() + "; Internal: 0x" + tsFont_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
	}
	public static implicit operator bool(Ixtevio.Font ptr) {
		// Lets a Font be used as a condition. A null reference yields false without any native
		// call, because the && stops at the null check; otherwise the result is tsFont_isValidPtr.
		return ptr != null && tsFont_isValidPtr(ptr.getSelf());
	}
}
}
