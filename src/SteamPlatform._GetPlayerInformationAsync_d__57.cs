/*
 * Lets managed code drive the native state machine behind SteamPlatform's
 * GetPlayerInformationAsync and read its fields. The static constructor resolves the nested class,
 * six fields and two methods by token, and every accessor adds a field's native offset to the
 * instance pointer. MoveNext and SetStateMachine forward to the native methods on the unboxed
 * instance data and raise any native exception as a managed one. Primitive fields are read and
 * written in place, reference fields use a write barrier when stored, and the builder and awaiter
 * come back as boxed wrappers.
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
        [global::Il2CppInterop.Common.Attributes.ObfuscatedName("Rust.Platform.Steam.SteamPlatform/<GetPlayerInformationAsync>d__57")]
        public unsafe sealed class _GetPlayerInformationAsync_d__57 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Native field handles, each resolved once in the static constructor; afterwards only
            /// their offsets are used.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr_userId;
            private static readonly IntPtr NativeFieldInfoPtr__player_5__2;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            /// <summary>
            /// Native method handles, found by metadata token rather than by name.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 444999, XrefRangeEnd = 445000, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void MoveNext()
            {
                // The invoke fills this with a native exception pointer and leaves it zero when
                // the call completes normally.
                IntPtr MoveNextException = default(IntPtr);
                // The instance is unboxed first because a value type's native method takes a
                // pointer to the struct data, not to the boxed object. No arguments are passed.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out MoveNextException);
                // Throws a managed exception wrapping the native one when the pointer is non-zero,
                // so failures inside the state machine surface in this call.
                Il2CppException.RaiseExceptionIfNecessary(MoveNextException);
            }
            
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 445000, XrefRangeEnd = 445003, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                // A one-slot argument array on the stack, matching the single parameter; it lives
                // only for this call.
                IntPtr* NativeMethodInfoParam = stackalloc IntPtr[1];
                // This uses the conversion without the NotNull check, so a null argument is not
                // rejected here the way a null instance is.
                NativeMethodInfoParam[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IntPtr SetStateMachineException = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)NativeMethodInfoParam, out SetStateMachineException);
                Il2CppException.RaiseExceptionIfNecessary(SetStateMachineException);
            }
            
            /// <summary>
            /// Runs once before first use, and every handle below depends on the class pointer set
            /// on its first line.
            /// </summary>
            static _GetPlayerInformationAsync_d__57()
            {
                // Looked up by name as a type nested in SteamPlatform, so SteamPlatform's class
                // pointer must already be available.
                Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<GetPlayerInformationAsync>d__57");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr_userId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "userId");
                NativeFieldInfoPtr__player_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "<player>5__2");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, 100663473);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetPlayerInformationAsync_d__57>.NativeClassPtr, 100663474);
            }
            
            /// <summary>
            /// Wraps an existing native pointer without calling any native constructor.
            /// </summary>
            public _GetPlayerInformationAsync_d__57(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The int state is read and written directly at its offset. It needs no write barrier
            /// because it holds no reference.
            /// </summary>
            public unsafe System.Int32 __1__state
            {
                get
                {
                    return *(System.Int32*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)));
                }
				
                set
                {
                    *(System.Int32*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state))) = value;
                }
            }
            
            /// <summary>
            /// There is no setter: the getter boxes the builder stored at the field's address and
            /// returns a wrapper around that boxed object.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<IPlayerInfo> __t__builder
            {
                get
                {
                    IntPtr fieldPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder));
                    return new Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<IPlayerInfo>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<IPlayerInfo>>.NativeClassPtr, fieldPtr));
                } 
            }
            
            public unsafe SteamPlatform __4__this
            {
                get
                {
                    // The field holds an object reference, so the slot is read as a pointer. Zero
                    // becomes null instead of a wrapper around nothing.
                    IntPtr objectPtr = *(IntPtr*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)));
                    return objectPtr == IntPtr.Zero ? null : new SteamPlatform(objectPtr);
                }
				
                set
                {
                    // Stores through the GC write barrier so the collector records the new
                    // reference, which a plain pointer write like the primitive setters use would
                    // not do.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// An unsigned 64-bit field, read and written in place the same way as the state field.
            /// </summary>
            public unsafe System.UInt64 userId
            {
                get
                {
                    return *(System.UInt64*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userId)));
                }
				
                set
                {
                    *(System.UInt64*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userId))) = value;
                }
            }
            
            /// <summary>
            /// A SteamPlayer reference slot, handled the same way as the SteamPlatform reference:
            /// null on zero, write barrier on store.
            /// </summary>
            public unsafe SteamPlayer _player_5__2
            {
                get
                {
                    IntPtr objectPtr = *(IntPtr*)((IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__player_5__2)));
                    return objectPtr == IntPtr.Zero ? null : new SteamPlayer(objectPtr);
                }
				
                set
                {
                    IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))+IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__player_5__2)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// A non-generic TaskAwaiter, unlike the AuthTicket awaiter of
            /// GetAuthSessionTicketAsync's state machine. It is returned as a boxed wrapper the
            /// same way as the builder.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.TaskAwaiter __u__1
            {
                get
                {
                    IntPtr fieldPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                    return new Il2CppSystem.Runtime.CompilerServices.TaskAwaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.TaskAwaiter>.NativeClassPtr, fieldPtr));
                } 
            }
        }
    }
}
