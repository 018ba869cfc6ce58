/*
 * Wraps a native D3D11 context object, reached through IxtevioC_arm64d.dll, as a sealed subclass
 * of Context. Each instance method passes the inherited self handle to the matching
 * tsD3D11Context_ function and returns its result unchanged. getProcAddress and error are static
 * and need no object. A constructor sets self before any other member can use it, either by
 * allocating a new native object, copying another wrapper's, adopting a raw pointer, or casting a
 * base Context. create then hands a caller-supplied device pointer to the native object and
 * reports success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio
{
	public sealed class D3D11Context : Context
	{
		/// <summary>
		/// Every entry point binds to the same native library, which the runtime loads on the first
		/// call. bool returns use the default 4-byte BOOL marshalling.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_new();
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsD3D11Context_delete(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_equalPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_copyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsD3D11Context_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsD3D11Context_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsD3D11Context_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern void tsD3D11Context_unacquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_isValidPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_isConstPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern uint tsD3D11Context_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_getInternalPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_equalContextPtr(HandleRef self, HandleRef ptr);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_castContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_baseContextPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_create(HandleRef self, IntPtr device);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_getFactory(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_getDevice(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_getD3D11Context(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern IntPtr tsD3D11Context_getProcAddress(string name);
		[DllImport("IxtevioC_arm64d.dll")]
		private static extern bool tsD3D11Context_error(uint result);
		public D3D11Context()
		{
			// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable
			// for the length of each P/Invoke call that receives self.
			self = new HandleRef(this, tsD3D11Context_new());
			owner = true;
		}
		public D3D11Context(D3D11Context ptr)
		{
			self = new HandleRef(this, tsD3D11Context_copyPtr(ptr.getSelf()));
			owner = true;
		}
		public D3D11Context(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			// For an adopted pointer, ownership is read back from the native object rather than
			// assumed true.
			owner = tsD3D11Context_isOwnerPtr(self);
		}
		public D3D11Context(Context ptr)
		{
			self = new HandleRef(this, tsD3D11Context_castContextPtr(ptr.getSelf()));
		}
		public Context toContext()
		{
			return new Context(tsD3D11Context_baseContextPtr(self));
		}
		public bool create(IntPtr device)
		{
			return tsD3D11Context_create(self, device);
		}
		public IntPtr getFactory()
		{
			return tsD3D11Context_getFactory(self);
		}
		public IntPtr getDevice()
		{
			return tsD3D11Context_getDevice(self);
		}
		public IntPtr getD3D11Context()
		{
			return tsD3D11Context_getD3D11Context(self);
		}
		/// <summary>
		/// This is static, so it can be called before any instance exists; name is marshalled as an
		/// ANSI string by default.
		/// </summary>
		public static IntPtr getProcAddress(string name)
		{
			return tsD3D11Context_getProcAddress(name);
		}
		public static bool error(uint result)
		{
			return tsD3D11Context_error(result);
		}
		public override string ToString()
		{
			// The first Owner value is queried from the native object and the last is the managed
			// owner field, so both appear side by side; x8 pads each pointer to at least eight hex
			// digits.
			return "Ixtevio.D3D11Context: Valid: " + tsD3D11Context_isValidPtr(self).ToString() + "; Owner: " + tsD3D11Context_isOwnerPtr(self).ToString() + "; Const: " + tsD3D11Context_isConstPtr(self).ToString() + "; Count: " + tsD3D11Context_getCountPtr(self).ToString() + "; Internal: 0x" + tsD3D11Context_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		/// <summary>
		/// Null is tested first, so a null reference converts to false without calling getSelf;
		/// otherwise validity comes from the native object.
		/// </summary>
		public static implicit operator bool(D3D11Context ptr) { return ptr != null && tsD3D11Context_isValidPtr(ptr.getSelf()); }
	}
}
