/*
 * Gives managed code access to one TaskAwaiter<AuthTicket> field of the native state machine
 * behind SteamPlatform's GetAuthSessionTicketAsync. The static constructor resolves the nested
 * class and that field once, and the property finds the field by adding its native offset to the
 * instance pointer.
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
    public partial class SteamPlatform : Il2CppSystem.Object
    {
        public unsafe sealed partial class _GetAuthSessionTicketAsync_d__53 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            static _GetAuthSessionTicketAsync_d__53()
            {
                // The class pointer has to be stored first, because the init call and the field
                // lookup below both read it back from the store.
                Il2CppClassPointerStore<_GetAuthSessionTicketAsync_d__53>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<GetAuthSessionTicketAsync>d__53");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_GetAuthSessionTicketAsync_d__53>.NativeClassPtr);
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAuthSessionTicketAsync_d__53>.NativeClassPtr, "<>u__1");
            }

            public _GetAuthSessionTicketAsync_d__53(IntPtr pointer) : base(pointer)
            {
            }

            public unsafe Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Steamworks.AuthTicket> __u__1
            {
                get
                {
                    // The field's address is the start of the instance data plus its native
                    // offset. The NotNull conversion throws if the wrapper has no native object.
                    IntPtr fieldPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                    // Boxes the awaiter found at that address into a new native object and wraps
                    // that object, rather than exposing the field in place.
                    return new Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Steamworks.AuthTicket>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Steamworks.AuthTicket>>.NativeClassPtr, fieldPtr));
                } 
            }
        }
    }
}
