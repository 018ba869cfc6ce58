/*
 * Wraps a native FUTarget object from IxtevioC_x64.dll in a managed Target subclass through
 * P/Invoke. Constructors store the native pointer in the inherited self HandleRef, and most of
 * them also set the owner flag. Every instance method passes that handle back into a matching
 * native function. Child targets and the base view come back as new Target wrappers around the
 * returned native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
public sealed class FUTarget : Target {
/*
 *  Constructors
 */
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_new();
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_new_cATb(IntPtr[] targets, uint targets_size, bool owner);

/*
 *  Deleter
 */
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_delete(HandleRef self);

/*
 *  Instance functions
 */
[DllImport("IxtevioC_x64.dll")]
static extern bool tsFUTarget_equalPtr(HandleRef self, HandleRef ptr);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_copyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_clonePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_clearPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_destroyPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_acquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_unacquirePtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern bool tsFUTarget_isValidPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern bool tsFUTarget_isOwnerPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern bool tsFUTarget_isConstPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern uint tsFUTarget_getCountPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_getInternalPtr(HandleRef self);

/*
 *  Target functions
 */
[DllImport("IxtevioC_x64.dll")]
static extern bool tsFUTarget_equalTargetPtr(HandleRef self, HandleRef ptr);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_castTargetPtr(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_baseTargetPtr(HandleRef self);

/*
 *  family_class functions
 */
[DllImport("IxtevioC_x64.dll")]
static extern void tsFUTarget_setMask(HandleRef self, uint mask);
[DllImport("IxtevioC_x64.dll")]
static extern uint tsFUTarget_getMask(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern uint tsFUTarget_getNumTargets(HandleRef self);
[DllImport("IxtevioC_x64.dll")]
static extern IntPtr tsFUTarget_getTarget_cu(HandleRef self, uint index);

/*
 *  Constructors
 */
public FUTarget() {
	self = new HandleRef(this, tsFUTarget_new());
	owner = true;
}
/// <summary>
/// Each wrapper is turned into its raw native pointer, in order. The owner argument goes only to
/// the native constructor, while this.owner is always set true for the new object. A null array
/// throws at targets.Length.
/// </summary>
public FUTarget(Target[] targets, bool owner = false) {
	IntPtr[] targets_ptr = new IntPtr[targets.Length];
	for(int i = 0; i < targets.Length; i++) {
		targets_ptr[i] = targets[i].getSelfPtr();
	}
	self = new HandleRef(this, tsFUTarget_new_cATb(targets_ptr, (uint)targets.Length, owner));
	this.owner = true;
}
/// <summary>
/// Makes a new native object through copyPtr on the other wrapper's handle, so this wrapper owns
/// its own copy.
/// </summary>
public FUTarget(FUTarget ptr) {
	self = new HandleRef(this, tsFUTarget_copyPtr(ptr.getSelf()));
	owner = true;
}
/// <summary>
/// Wraps an existing pointer and takes the owner flag from what the native side reports for it.
/// </summary>
public FUTarget(IntPtr ptr) {
	self = new HandleRef(this, ptr);
	owner = tsFUTarget_isOwnerPtr(self);
}
/// <summary>
/// Casts a generic Target natively. Owner is not assigned here, so it keeps whatever value Target
/// leaves it with.
/// </summary>
public FUTarget(Target ptr) {
	self = new HandleRef(this, tsFUTarget_castTargetPtr(ptr.getSelf()));
}

/*
 *  Target functions
 */
public Target toTarget() {
	return new Target(tsFUTarget_baseTargetPtr(self));
}

/*
 *  family_class functions
 */
public void setMask(uint mask) {
	tsFUTarget_setMask(self, mask);
}
public uint getMask() {
	return tsFUTarget_getMask(self);
}
public uint getNumTargets() {
	return tsFUTarget_getNumTargets(self);
}
/// <summary>
/// The index goes to native code without a range check here; getNumTargets gives the count to stay
/// within.
/// </summary>
public Target getTarget(uint index) {
	return new Target(tsFUTarget_getTarget_cu(self, index));
}

/// <summary>
/// Pointers print as hex padded to at least eight digits. The native owner state and the wrapper's
/// owner field appear separately.
/// </summary>
public override string ToString() {
	return "Ixtevio.FUTarget: Valid: " + tsFUTarget_isValidPtr(self).ToString() +
		"; Owner: " + tsFUTarget_isOwnerPtr(self).ToString() +
		"; Const: " + tsFUTarget_isConstPtr(self).ToString() +
		"; Count: " + tsFUTarget_getCountPtr(self).ToString() +
		"; Internal: 0x" + tsFUTarget_getInternalPtr(self).ToString("x8") +
		"; Self: 0x" + self.Handle.ToString("x8") +
		"; Owner: " + owner.ToString();
}
/// <summary>
/// Checking for null first lets a null reference convert to false without a native call.
/// </summary>
public static implicit operator bool(FUTarget ptr) {
	return (ptr != null) && tsFUTarget_isValidPtr(ptr.getSelf());
}
}}
