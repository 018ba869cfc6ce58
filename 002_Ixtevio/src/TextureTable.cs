/*
 * Holds a native texture table from IxtevioC_arm64d.dll, a fixed-size set of textures of one
 * Texture.Type. Unlike the texture wrappers, it declares its own self handle and owner flag, so it
 * manages its own lifetime. The finalizer deletes the native object only when owner is true.
 * create sets the table's type and size, and get wraps the native pointer at an index in a new
 * Texture on every call. Every other member forwards self to a matching extern function, apart
 * from getSelf, getSelfPtr and the implicit bool test.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtevio {
    
public sealed class TextureTable {
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_new();
    
    /// <summary>
    /// HandleRef keeps this managed wrapper reachable for the length of each native call that
    /// receives it, so the finalizer cannot run in the middle of that call.
    /// </summary>
    HandleRef self;
    /// <summary>
    /// Decides whether the finalizer deletes the native object; set true only when this wrapper
    /// allocated or copied it.
    /// </summary>
    bool owner;
    
    /* Constructors
     */
    public TextureTable() {
        // A new native table, owned by this wrapper.
        self = new HandleRef(this, tsTextureTable_new());
        owner = true;
    }
    public TextureTable(TextureTable ptr) {
        // Wraps the pointer returned by the native copy of the other table, marked as owned.
        self = new HandleRef(this, tsTextureTable_copyPtr(ptr.getSelf()));
        owner = true;
    }
    public TextureTable(IntPtr ptr) {
        // Ownership of an adopted pointer comes from the native query, so a borrowed table is not
        // deleted by this wrapper's finalizer.
        self = new HandleRef(this, ptr);
        owner = tsTextureTable_isOwnerPtr(self);
    }

    /* Destructor
     */
    ~TextureTable() {if(owner) tsTextureTable_delete(self);}
    
    /// <summary>
    /// Called only from the finalizer, and only when owner is true.
    /// </summary>
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_delete(HandleRef self);
    
    /* Equal operator
     */
    public bool equalPtr(TextureTable ptr) {
        // Compares the two native handles on the native side rather than the managed references.
        return tsTextureTable_equalPtr(self, ptr.getSelf());
    }
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_equalPtr(HandleRef self, HandleRef ptr);
    
    
    
    /* Duplication functions
     */
    public TextureTable clonePtr() {return new TextureTable(tsTextureTable_clonePtr(self));}
    /// <summary>
    /// Forwards to the native clear-pointer call; the managed owner flag is left unchanged.
    /// </summary>
    public void clearPtr() {tsTextureTable_clearPtr(self);}

    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_copyPtr(HandleRef self);
    /// <summary>
    /// The public clonePtr wraps this result through the IntPtr constructor, so the clone's
    /// ownership is read from the native side.
    /// </summary>
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_clonePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_clearPtr(HandleRef self);
    
    /* Destroy functions
     */
    public void destroyPtr() {tsTextureTable_destroyPtr(self);}
    /// <summary>
    /// Both calls forward to native code and leave the managed owner flag untouched, so the
    /// finalizer's choice is unaffected.
    /// </summary>
    public void acquirePtr() {tsTextureTable_acquirePtr(self);}
    public void unacquirePtr() {tsTextureTable_unacquirePtr(self);}
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_destroyPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_acquirePtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_unacquirePtr(HandleRef self);
    
    /* Valid functions
     */
    public bool isValidPtr() {return tsTextureTable_isValidPtr(self);}
    public bool isOwnerPtr() {return tsTextureTable_isOwnerPtr(self);}
    public bool isConstPtr() {return tsTextureTable_isConstPtr(self);}
    public uint getCountPtr() {return tsTextureTable_getCountPtr(self);}
    public IntPtr getInternalPtr() {return tsTextureTable_getInternalPtr(self);}
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_isValidPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_isOwnerPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_isConstPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsTextureTable_getCountPtr(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_getInternalPtr(HandleRef self);
    
    /* Basic functions
     */
    public HandleRef getSelf() {return self;}
    /// <summary>
    /// Exposes the raw native address held in self.
    /// </summary>
    public IntPtr getSelfPtr() {return self.Handle;}
    public Platform getPlatform() {return tsTextureTable_getPlatform(self);}
    /// <summary>
    /// The platform name is read through Base.getCString, while getName below goes through
    /// Base.getString.
    /// </summary>
    public string getPlatformName() {return Base.getCString(tsTextureTable_getPlatformName(self));}
    public uint getIndex() {return tsTextureTable_getIndex(self);}
    public void clear() {tsTextureTable_clear(self);}
    public bool isCreated() {return tsTextureTable_isCreated(self);}
    /// <summary>
    /// The managed string is marshaled with the default DllImport string settings.
    /// </summary>
    public void setName(string name) {tsTextureTable_setName(self, name);}
    public string getName() {return Base.getString(tsTextureTable_getName(self));}
    
    [DllImport("IxtevioC_arm64d.dll")]
    extern static Platform tsTextureTable_getPlatform(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_getPlatformName(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsTextureTable_getIndex(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_clear(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_isCreated(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static void tsTextureTable_setName(HandleRef self, string name);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_getName(HandleRef self);
    
    /* Create functions
     */
    public bool create(Texture.Type type, uint size) {return tsTextureTable_create(self, type, size);}
    /// <summary>
    /// Returns the element type the table was created with.
    /// </summary>
    public Texture.Type getType() {return tsTextureTable_getType(self);}
    public string getTypeName() {return Base.getCString(tsTextureTable_getTypeName(self));}
    public uint getSize() {return tsTextureTable_getSize(self);}
    /// <summary>
    /// Each call builds a new Texture wrapper around the pointer stored at index, so two calls with
    /// the same index give distinct managed objects. Ownership of that element is reported
    /// separately by isOwner.
    /// </summary>
    public Texture get(uint index) {return new Texture(tsTextureTable_get(self, index));}
    public bool isOwner(uint index) {return tsTextureTable_isOwner(self, index);}
    public ulong getMemory() {return tsTextureTable_getMemory(self);}
    
    /// <summary>
    /// The public create passes type and size through unchanged and returns the native bool.
    /// </summary>
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_create(HandleRef self, Texture.Type type, uint size);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static Texture.Type tsTextureTable_getType(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_getTypeName(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static uint tsTextureTable_getSize(HandleRef self);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static IntPtr tsTextureTable_get(HandleRef self, uint index);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static bool tsTextureTable_isOwner(HandleRef self, uint index);
    [DllImport("IxtevioC_arm64d.dll")]
    extern static ulong tsTextureTable_getMemory(HandleRef self);
    
    /* Converting functions
     */
    public override string ToString() {
        // Diagnostic line: the native Owner query and the managed owner flag are both printed, and
        // addresses have at least eight hex digits.
        return "Ixtevio.TextureTable: Valid: " + tsTextureTable_isValidPtr(self) + "; Owner: " + tsTextureTable_isOwnerPtr(self) + "; Const: " + tsTextureTable_isConstPtr(self) + "; Count: " + tsTextureTable_getCountPtr(self) + "; Internal: 0x" + tsTextureTable_getInternalPtr(self).ToString("x8") + "; Self: 0x" + self.Handle.ToString("x8") + "; Owner: " + owner;
    }
    public static implicit operator bool(TextureTable ptr) {
        // A null table tests false without a native call.
        return ptr != null && tsTextureTable_isValidPtr(ptr.getSelf());
    }
}
}
