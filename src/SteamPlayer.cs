/*
 * Exposes a native player object to managed code through property getters, each of which calls one
 * native method and converts its result. The static constructor resolves the class by assembly,
 * namespace and name, then one field and the method handles by metadata token, and every getter
 * depends on those handles. Each getter invokes its method on the instance with no arguments and
 * raises any native exception. It then either unboxes a Friend, ulong or bool or converts a native
 * string. The backing-field property bypasses the methods and reads or writes the Friend struct
 * directly at its offset. GetPlayerInformationAsync's state machine keeps an instance of this type
 * in one of its fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;


namespace Rust.Platform.Steam
{
    /// <summary>
    /// Property values are fetched from native code on every read, and the wrapper caches none of
    /// them.
    /// </summary>
    public unsafe class SteamPlayer : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle for the Friend backing field. Only its offset is used, by _Value_k__BackingField.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Value_k__BackingField;
        /// <summary>
        /// Method handles resolved by token in the static constructor; each getter invokes exactly
        /// one of them.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Friend_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_UserId_Public_Virtual_Final_New_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_UserName_Public_Virtual_Final_New_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsOnline_Public_Virtual_Final_New_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsMe_Public_Virtual_Final_New_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsFriend_Public_Virtual_Final_New_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsPlayingThisGame_Public_Virtual_Final_New_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_ServerEndpoint_Public_Virtual_Final_New_String_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Friend_0;
        public unsafe Steamworks.Friend Value
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(7)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 12205, RefRangeStart = 12198, XrefRangeStart = 12198, XrefRangeEnd = 12205, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // The result is discarded; this only makes a wrapper with no native object throw
                // before the invoke, which fetches the instance pointer again.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ValueException = default(IntPtr);
                // A value-type result comes back boxed, so returnValue points to a native object
                // holding the Friend, not to the struct itself.
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_Friend_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ValueException);
                // Checked before the unbox, so a failed call throws instead of reading a result
                // pointer that may be zero.
                Il2CppException.RaiseExceptionIfNecessary(ValueException);
                // Unboxing gives the struct's data address. Dereferencing it copies the Friend
                // into the returned value, so later changes to that value do not reach the native
                // object.
                return *(Steamworks.Friend*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        /// <summary>
        /// Virtual on the managed side only: the invoke always targets the handle resolved in the
        /// static constructor, so an override of this property does not change which native method
        /// runs.
        /// </summary>
        public virtual unsafe System.UInt64 UserId
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(7)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 12205, RefRangeStart = 12198, XrefRangeStart = 12198, XrefRangeEnd = 12205, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr UserIdException = default(IntPtr);
                // Passes null for the argument array because the getter takes no parameters.
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_UserId_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out UserIdException);
                Il2CppException.RaiseExceptionIfNecessary(UserIdException);
                // The boxed UInt64 is unboxed and its eight bytes are read as the result.
                return *(ulong*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        public virtual unsafe System.String UserName
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445482, XrefRangeEnd = 445483, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr UserNameException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_UserName_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out UserNameException);
                Il2CppException.RaiseExceptionIfNecessary(UserNameException);
                // Converts the native string into a managed one; a zero pointer yields null.
                return IL2CPP.Il2CppStringToManaged(returnValue);
            }
        }
        
        public virtual unsafe System.Boolean IsOnline
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445483, XrefRangeEnd = 445484, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr IsOnlineException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsOnline_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IsOnlineException);
                Il2CppException.RaiseExceptionIfNecessary(IsOnlineException);
                // The boolean result arrives boxed like the other value types and is read from its
                // unboxed data.
                return *(bool*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        /// <summary>
        /// IsMe, IsFriend and IsPlayingThisGame follow the same invoke, check and unbox sequence as
        /// IsOnline, each with its own method handle.
        /// </summary>
        public virtual unsafe System.Boolean IsMe
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445484, XrefRangeEnd = 445485, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr IsMeException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsMe_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IsMeException);
                Il2CppException.RaiseExceptionIfNecessary(IsMeException);
                return *(bool*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        public virtual unsafe System.Boolean IsFriend
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445485, XrefRangeEnd = 445486, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr IsFriendException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsFriend_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IsFriendException);
                Il2CppException.RaiseExceptionIfNecessary(IsFriendException);
                return *(bool*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        public virtual unsafe System.Boolean IsPlayingThisGame
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445486, XrefRangeEnd = 445487, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr IsPlayingThisGameException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsPlayingThisGame_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IsPlayingThisGameException);
                Il2CppException.RaiseExceptionIfNecessary(IsPlayingThisGameException);
                return *(bool*)IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }
        
        /// <summary>
        /// Returned as a managed string through the same conversion as UserName.
        /// </summary>
        public virtual unsafe System.String ServerEndpoint
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445487, XrefRangeEnd = 445500, MetadataInitTokenRva = 36864344, MetadataInitFlagRva = 47232422)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ServerEndpointException = default(IntPtr);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ServerEndpoint_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ServerEndpointException);
                Il2CppException.RaiseExceptionIfNecessary(ServerEndpointException);
                return IL2CPP.Il2CppStringToManaged(returnValue);
            }
        }
        
        /// <summary>
        /// Runs once before first use. The class pointer must be stored before the init call and
        /// the lookups, which all read it.
        /// </summary>
        static SteamPlayer()
        {
            // Found as a top-level class by assembly file, namespace and name. The state machines,
            // by contrast, are looked up as types nested in SteamPlatform.
            Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamPlayer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr);
            NativeFieldInfoPtr__Value_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, "<Value>k__BackingField");
            // Methods are resolved by metadata token: one handle per getter, plus the constructor
            // that takes a Friend.
            NativeMethodInfoPtr_get_Value_Public_Friend_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663411);
            NativeMethodInfoPtr_get_UserId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663412);
            NativeMethodInfoPtr_get_UserName_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663413);
            NativeMethodInfoPtr_get_IsOnline_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663414);
            NativeMethodInfoPtr_get_IsMe_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663415);
            NativeMethodInfoPtr_get_IsFriend_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663416);
            NativeMethodInfoPtr_get_IsPlayingThisGame_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663417);
            NativeMethodInfoPtr_get_ServerEndpoint_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663418);
            NativeMethodInfoPtr__ctor_Public_Void_Friend_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlayer>.NativeClassPtr, 100663419);
        }
        
        /// <summary>
        /// Wraps an existing native pointer; no native constructor runs.
        /// </summary>
        public SteamPlayer(IntPtr pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Reads and writes the Friend struct in place at the field offset, with no native call and
        /// no write barrier. The Value getter, by contrast, goes through the native getter.
        /// </summary>
        public unsafe Steamworks.Friend _Value_k__BackingField
        {
            get
            {
                // Dereferencing copies the struct out, so the returned Friend is detached from the
                // field.
                return *(Steamworks.Friend*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField)));
            }
            
            // The assignment copies the whole struct into the native field's memory.
            set
            {
                *(Steamworks.Friend*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField))) = value;
            }
        }
    }
}
