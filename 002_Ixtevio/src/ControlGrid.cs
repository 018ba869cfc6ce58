/*
 * Wraps a native grid-layout control through P/Invoke, where each public member forwards the
 * HandleRef `self` to an exported function of the native library and returns that function's
 * result unchanged. Constructors get the native pointer by creating a new grid (optionally with a
 * parent, column count and x/y), copying another grid, adopting a raw pointer or casting a
 * Control. The `owner` flag records whether this wrapper holds the pointer as owner, and the
 * raw-pointer constructor asks the native side for it. HandleRef keeps the managed wrapper
 * reachable while each native call runs.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
	//
	//----------------------------------------------------------------------------
	//
	//  Layout class declaration
	//
	//----------------------------------------------------------------------------
	//
	public sealed class ControlGrid : Control {
		
		// constructor
		public ControlGrid() { self = new HandleRef(this, tsControlGrid_new()); owner = true; }
		
		// constructor
		public ControlGrid(in Control parent) { IntPtr _parent = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGrid_new_C(ref _parent)); owner = true; }
		
		// constructor
		public ControlGrid(in Control parent, uint columns) { IntPtr _parent = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGrid_new_Cu(ref _parent, columns)); owner = true; }
		
		// constructor
		public ControlGrid(in Control parent, uint columns, float x, float y = 0f) { IntPtr _parent = (parent != null) ? parent.getSelfPtr() : IntPtr.Zero; self = new HandleRef(this, tsControlGrid_new_Cuff(ref _parent, columns, x, y)); owner = true; }
		
		// constructor
		public ControlGrid(ControlGrid ptr) { self = new HandleRef(this, tsControlGrid_copyPtr(ptr.getSelf())); owner = true; }
		
		// constructor
		public ControlGrid(nint ptr) { self = new HandleRef(this, ptr); owner = tsControlGrid_isOwnerPtr(self); }
		
		// constructor
		public ControlGrid(Control ptr) { self = new HandleRef(this, tsControlGrid_castControlPtr(ptr.getSelf())); }
		
		// base Control
		public Control toControl() { return new Control(tsControlGrid_baseControlPtr(self)); }
		
		// columns
		public void setColumns(uint columns) { tsControlGrid_setColumns(self, columns); }
		/// <summary>
		/// No managed copy of the column count is kept, so this reads whatever the native grid
		/// currently holds, including any change made by setColumns.
		/// </summary>
		public uint getColumns() { return tsControlGrid_getColumns(self); }
		
		// spacing
		public void setSpacing(in Vector2f spacing) { tsControlGrid_setSpacing_cV2(self, in spacing); }
		/// <summary>
		/// Uses a separate native entry from the Vector2f overload: the two components go by value
		/// here, while that overload passes the struct by reference through `in`.
		/// </summary>
		public void setSpacing(float x, float y) { tsControlGrid_setSpacing_ff(self, x, y); }
		/// <summary>
		/// The Vector2f comes back by value from the native call, so changing the returned struct
		/// does not change the grid's spacing.
		/// </summary>
		public Vector2f getSpacing() { return tsControlGrid_getSpacing(self); }
		
		// column ratio
		public void setColumnRatio(uint index, float ratio) { tsControlGrid_setColumnRatio(self, index, ratio); }
		/// <summary>
		/// The index is unsigned, so negative values cannot be passed; any range handling for
		/// larger indexes is left to the native function.
		/// </summary>
		public float getColumnRatio(uint index) { return tsControlGrid_getColumnRatio(self, index); }
		/// <summary>
		/// Read-only in this wrapper; there is no matching setter, so the value is whatever the
		/// native grid reports.
		/// </summary>
		public Vector2f getControlsSize() { return tsControlGrid_getControlsSize(self); }
	
		
		// constructor
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_new();
		// constructor
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_new_C(ref nint parent);
		// constructor
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_new_Cu(ref nint parent, uint columns);
		// constructor
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_new_Cuff(ref nint parent, uint columns, float x, float y);
		
		// destructor
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_delete(HandleRef self);
		
		// equal operators
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlGrid_equalPtr(HandleRef self, HandleRef ptr);
		
		// object functions
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_copyPtr(HandleRef self);
		/// <summary>
		/// These object functions take the grid's HandleRef and act on the native object directly,
		/// without touching the managed `owner` field.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_clonePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_clearPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_destroyPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_acquirePtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_unacquirePtr(HandleRef self);
		/// <summary>
		/// Backs both the implicit bool conversion and the "Valid" part of ToString.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlGrid_isValidPtr(HandleRef self);
		/// <summary>
		/// Used by the raw-pointer constructor to set `owner`, and again by ToString for the first
		/// "Owner" field.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlGrid_isOwnerPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlGrid_isConstPtr(HandleRef self);
		/// <summary>
		/// Together with the internal-pointer call below, this only feeds the text that ToString
		/// builds.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlGrid_getCountPtr(HandleRef self);
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_getInternalPtr(HandleRef self);
		
		// base Control
		[DllImport("IxtevioC_arm64d.dll")] private static extern bool tsControlGrid_equalControlPtr(HandleRef self, HandleRef ptr);
		/// <summary>
		/// Returns the pointer that the Control-taking constructor wraps in a new HandleRef.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_castControlPtr(HandleRef self);
		/// <summary>
		/// toControl wraps this pointer in a new Control, giving a base-typed view of the same
		/// native grid.
		/// </summary>
		[DllImport("IxtevioC_arm64d.dll")] private static extern nint tsControlGrid_baseControlPtr(HandleRef self);
		
		// columns
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_setColumns(HandleRef self, uint columns);
		[DllImport("IxtevioC_arm64d.dll")] private static extern uint tsControlGrid_getColumns(HandleRef self);
		
		// spacing
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_setSpacing_cV2(HandleRef self, in Vector2f spacing);
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_setSpacing_ff(HandleRef self, float x, float y);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Vector2f tsControlGrid_getSpacing(HandleRef self);
		
		// column ratio
		[DllImport("IxtevioC_arm64d.dll")] private static extern void tsControlGrid_setColumnRatio(HandleRef self, uint index, float ratio);
		[DllImport("IxtevioC_arm64d.dll")] private static extern float tsControlGrid_getColumnRatio(HandleRef self, uint index);
		[DllImport("IxtevioC_arm64d.dll")] private static extern Vector2f tsControlGrid_getControlsSize(HandleRef self);
		
		//
		//----------------------------------------------------------------------------
		//
		//  Auxiliary functions
		//
		//----------------------------------------------------------------------------
		//
		
		// convert to string
		public override string ToString() {
			// Makes five native calls and appends the managed fields. "Owner" appears twice: first
			// the native answer, then the managed flag. The "x8" format pads hex to at least eight
			// digits, so 0x1a prints as 0000001a, while a 64-bit address prints in full.
			return "Ixtevio.ControlGrid: Valid: " + tsControlGrid_isValidPtr(self).ToString() + "; Owner: " + tsControlGrid_isOwnerPtr(self).ToString() + "; Const: " + tsControlGrid_isConstPtr(self).ToString() + "; Count: " + tsControlGrid_getCountPtr(self).ToString() + "; Internal: 0x" + tsControlGrid_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner.ToString();
		}
		
		// valid operator
		public static implicit operator bool(ControlGrid ptr) {
			// The null test runs first and short-circuits, so getSelf is never called on a null
			// reference; `if (grid)` is false for null or for a grid the native side reports as
			// not valid.
			return ptr != null && tsControlGrid_isValidPtr(ptr.getSelf());
		}
	}
}
