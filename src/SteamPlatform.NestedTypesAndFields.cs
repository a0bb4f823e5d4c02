/*
 * Lets managed code read and write the fields of the native SteamPlatform object and of two nested
 * native types through IL2CPP interop. Each nested type's static constructor first resolves its
 * native class pointer from SteamPlatform's. It then initializes that class and looks up field
 * handles by name and method handles by token. Every accessor after that works on the wrapped
 * object's native address plus the field's offset. Reference and string fields are wrapped or
 * converted on read and stored through the GC write barrier on write, value fields are read and
 * written in place, and method wrappers forward to il2cpp_runtime_invoke and rethrow any native
 * exception as Il2CppException.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Runtime.CompilerServices;
using Rust.Platform;
using Steamworks;
using Steamworks.Data;
using UnityEngine;

namespace Rust.Platform.Steam
{
    public partial class SteamPlatform : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps the value-type async state machine used for avatar loading. It implements MoveNext
        /// and SetStateMachine against an AsyncVoidMethodBuilder, and its native fields hold the
        /// state int, the builder, a ulong userId, a Texture2D and an awaiter over a nullable
        /// Steamworks Image.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Rust.Platform.Steam.SteamPlatform/<LoadAvatarFromSteamAsync>d__1")]
        public sealed class _LoadAvatarFromSteamAsync_d__1 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// These handles are filled once by the static constructor below, and every accessor
            /// and method wrapper in this type passes them to the runtime, so they must be resolved
            /// before any instance member is used.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___1__state;
            private static readonly nint NativeFieldInfoPtr___t__builder;
            private static readonly nint NativeFieldInfoPtr_userId;
            private static readonly nint NativeFieldInfoPtr_texture;
            private static readonly nint NativeFieldInfoPtr___u__1;
            private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            /// <summary>
            /// Resolves the class and all of its handles in a fixed order before the type's first
            /// use.
            /// </summary>
            static _LoadAvatarFromSteamAsync_d__1()
            {
                // The class pointer is stored first because every following field and method
                // lookup passes it as the owning class.
                Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<LoadAvatarFromSteamAsync>d__1");
                // Runs native class initialization before any field handle is looked up or used.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr);
                // Fields are found by their exact native names, so these strings have to match the
                // native layout or the handle will not resolve.
                NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr_userId = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, "userId");
                NativeFieldInfoPtr_texture = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, "texture");
                NativeFieldInfoPtr___u__1 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, "<>u__1");
                // Methods are looked up by metadata token, not by name, so these two tokens decide
                // which native code MoveNext and SetStateMachine actually run.
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, 100663455);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_LoadAvatarFromSteamAsync_d__1>.NativeClassPtr, 100663456);
            }

            /// <summary>
            /// Wraps an existing native object at the given address without allocating anything;
            /// all instance accessors read relative to this address.
            /// </summary>
            public _LoadAvatarFromSteamAsync_d__1(System.IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// The state int sits at the object address plus the field offset, and that offset is
            /// asked from the runtime on each get and set rather than cached.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    return (*(int*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)));
                }

                set
                {
                    (*(int*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state))) = value;
                }
            }

            /// <summary>
            /// Read-only access to the embedded builder struct; no setter is declared, so the
            /// builder cannot be replaced through this wrapper.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder __t__builder
            {
                get
                {
                    // The address is computed separately because the struct is boxed from that
                    // location rather than read as a single scalar.
                    System.IntPtr pointer;
                    checked
                    {
                        // The sum is evaluated in a checked context, so an arithmetic overflow
                        // throws instead of wrapping to a wrong address.
                        pointer = (IntPtr)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder));
                    }

                    // il2cpp_value_box builds a new boxed object from the struct at that address,
                    // so the returned wrapper holds a copy and changes made through it do not
                    // reach the field.
                    return new Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder>.NativeClassPtr, pointer));
                }
            }

            /// <summary>
            /// The ulong is read and written in place at its field offset, with no boxing or
            /// conversion.
            /// </summary>
            public unsafe ulong userId
            {
                get
                {
                    return (*(ulong*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userId)));
                }

                set
                {
                    (*(ulong*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userId))) = value;
                }
            }

            /// <summary>
            /// An object-reference field that is null when its native slot holds zero.
            /// </summary>
            public unsafe UnityEngine.Texture2D texture
            {
                get
                {
                    IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture)));
                    // A zero pointer becomes null; otherwise a new Texture2D wrapper is built on
                    // every read, so two reads give distinct managed objects over the same native
                    // texture.
                    return (intPtr != IntPtr.Zero) ? new UnityEngine.Texture2D(intPtr) : null;
                }
                set
                {
                    // The NotNull conversion applies only to this owning object; the stored value
                    // below uses the plain conversion, which has no such check.
                    System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The store goes through the GC write barrier instead of a raw pointer write
                    // so that the collector registers the new reference held by this object.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Like the builder, the awaiter is a struct inside the state machine and is handed
            /// back as a boxed copy, with no setter declared.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Il2CppSystem.Nullable<Steamworks.Data.Image>> __u__1
            {
                get
                {
                    System.IntPtr pointer;
                    checked
                    {
                        // The same checked address arithmetic as the builder getter, applied here
                        // to the awaiter field.
                        pointer = (IntPtr)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                    }

                    // Boxing uses the class pointer of the exact generic awaiter type, so the box
                    // matches the field's native type.
                    return new Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Il2CppSystem.Nullable<Steamworks.Data.Image>>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.TaskAwaiter<Il2CppSystem.Nullable<Steamworks.Data.Image>>>.NativeClassPtr, pointer));
                }
            }

            /// <summary>
            /// Runs one step of the native state machine by invoking its MoveNext with no
            /// arguments.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444963, XrefRangeEnd = 444964, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                // The wrapper refers to a boxed struct, so the pointer is unboxed to the raw data
                // address, which is what a value type's instance method receives as its this
                // argument.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
                // A non-zero exception pointer means the native call threw, and that exception is
                // raised again in managed code.
                if (exc != System.IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
            }

            /// <summary>
            /// Passes a state machine reference to the native SetStateMachine using the same
            /// unboxed this pointer as MoveNext.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                // One stack slot holds the single argument, and the runtime takes an array of
                // argument pointers.
                var param_ = stackalloc IntPtr[1];
                // The plain conversion is used here, so the argument does not pass through the
                // NotNull check applied to this.
                param_[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)param_, out var exc);
                if (exc != System.IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
            }
        }

        [Serializable]
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Rust.Platform.Steam.SteamPlatform/<>c")]
        public sealed partial class __c : Il2CppSystem.Object
        {
            /// <summary>
            /// Handles for the static fields and the lambda-bearing methods of the nested __c
            /// class, resolved once in its static constructor. The field suffixes 13_0, 20_0, 21_0
            /// and 94_0 pair with the methods named for OnDefinitionsUpdated, CraftItem,
            /// GetItemDefinitionsWithPrices and Initialize.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___9;
            private static readonly nint NativeFieldInfoPtr___9__13_0;
            private static readonly nint NativeFieldInfoPtr___9__20_0;
            private static readonly nint NativeFieldInfoPtr___9__21_0;
            private static readonly nint NativeFieldInfoPtr___9__94_0;
            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly nint NativeMethodInfoPtr__OnDefinitionsUpdated_b__13_0_Internal_SteamItemDefinition_InventoryDef_0;
            private static readonly nint NativeMethodInfoPtr__CraftItem_b__20_0_Internal_InventoryItem_SteamItem_0;
            private static readonly nint NativeMethodInfoPtr__GetItemDefinitionsWithPrices_b__21_0_Internal_IPlayerItemDefinition_InventoryDef_0;
            private static readonly nint NativeMethodInfoPtr__Initialize_b__94_0_Internal_Void_Exception_0;
            /// <summary>
            /// Allocates a fresh native __c instance, then runs its native parameterless
            /// constructor on it.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(1273)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 9046, RefRangeEnd = 10319, XrefRangeStart = 9046, XrefRangeEnd = 10319, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe __c() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                // il2cpp_object_new only allocates, so the constructor has to be invoked
                // separately; if it throws, the managed constructor throws as well.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                if (exc != System.IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
            }

            /// <summary>
            /// The same ordering as the state machine: the class pointer first, then class init,
            /// then field and method handles.
            /// </summary>
            static __c()
            {
                // The nested type is found by its native name under SteamPlatform's class pointer.
                Il2CppClassPointerStore<__c>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<>c");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
                NativeFieldInfoPtr___9 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
                NativeFieldInfoPtr___9__13_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__13_0");
                NativeFieldInfoPtr___9__20_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__20_0");
                NativeFieldInfoPtr___9__21_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__21_0");
                NativeFieldInfoPtr___9__94_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__94_0");
                // All five method handles come from consecutive tokens, so each one must line up
                // with its native method.
                NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663458);
                NativeMethodInfoPtr__OnDefinitionsUpdated_b__13_0_Internal_SteamItemDefinition_InventoryDef_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663459);
                NativeMethodInfoPtr__CraftItem_b__20_0_Internal_InventoryItem_SteamItem_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663460);
                NativeMethodInfoPtr__GetItemDefinitionsWithPrices_b__21_0_Internal_IPlayerItemDefinition_InventoryDef_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663461);
                NativeMethodInfoPtr__Initialize_b__94_0_Internal_Void_Exception_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663462);
            }

            /// <summary>
            /// Wraps an existing native __c object at the given address without running any
            /// constructor.
            /// </summary>
            public __c(System.IntPtr pointer) : base(pointer)
            {
            }
        }

        /// <summary>
        /// A Dictionary keyed by ulong that holds SteamWorkshopContent values.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.Dictionary<ulong, SteamWorkshopContent> _workshopCache
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__workshopCache)));
                // As with every reference field here, a zero slot reads as null and any other
                // value gets a new wrapper on each read.
                return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.Dictionary<ulong, SteamWorkshopContent>(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Replacing the dictionary swaps the whole reference through the write barrier;
                // the old dictionary's contents are not copied over.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__workshopCache), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Backing store for an item definition list; assigning it here skips any logic a property
        /// wrapping it might have.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItemDefinition> _ItemDefinitions_k__BackingField
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ItemDefinitions_k__BackingField)));
                // The wrapper is built over the native list pointer, so reads see the live native
                // list.
                return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItemDefinition>(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ItemDefinitions_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Backing store for the player item list, read and written the same way as the item
        /// definitions.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem> _Items_k__BackingField
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField)));
                return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem>(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A bool read and written directly at its field offset.
        /// </summary>
        public unsafe bool confiscatedLoop
        {
            get
            {
                return (*(bool*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_confiscatedLoop)));
            }

            set
            {
                (*(bool*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_confiscatedLoop))) = value;
            }
        }

        /// <summary>
        /// A Dictionary keyed by ulong that holds SteamPlayer values, with the same null-on-zero
        /// read and barrier write as the other dictionaries.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.Dictionary<ulong, SteamPlayer> _playerCache
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerCache)));
                return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.Dictionary<ulong, SteamPlayer>(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerCache), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Backing value for the user id, stored as a ulong in place.
        /// </summary>
        public unsafe ulong _UserId_k__BackingField
        {
            get
            {
                return (*(ulong*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UserId_k__BackingField)));
            }

            set
            {
                (*(ulong*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UserId_k__BackingField))) = value;
            }
        }

        /// <summary>
        /// A string backing field that is converted between native and managed strings on every
        /// access.
        /// </summary>
        public unsafe string _UserName_k__BackingField
        {
            get
            {
                // Each read builds a new managed string from the native one; a zero slot yields
                // null.
                return IL2CPP.Il2CppStringToManaged((*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UserName_k__BackingField))));
            }

            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Each write creates a new native string from value and stores it through the
                // write barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UserName_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Country backing string, with the same conversion on every get and set as the user name.
        /// </summary>
        public unsafe string _Country_k__BackingField
        {
            get
            {
                return IL2CPP.Il2CppStringToManaged((*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Country_k__BackingField))));
            }

            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Country_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Language backing string, converted the same way on every access.
        /// </summary>
        public unsafe string _Language_k__BackingField
        {
            get
            {
                return IL2CPP.Il2CppStringToManaged((*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Language_k__BackingField))));
            }

            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Language_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Version backing string, converted on every get and set.
        /// </summary>
        public unsafe string _Version_k__BackingField
        {
            get
            {
                return IL2CPP.Il2CppStringToManaged((*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Version_k__BackingField))));
            }

            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Version_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Branch backing string, converted on every get and set.
        /// </summary>
        public unsafe string _Branch_k__BackingField
        {
            get
            {
                return IL2CPP.Il2CppStringToManaged((*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Branch_k__BackingField))));
            }

            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Branch_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// A Dictionary keyed by string that holds SteamAchievement values.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.Dictionary<string, SteamAchievement> _achievements
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__achievements)));
                return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.Dictionary<string, SteamAchievement>(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__achievements), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The hooks reference is wrapped as IPlatformHooks on read and stored through the write
        /// barrier on write, with a zero slot reading as null.
        /// </summary>
        public unsafe IPlatformHooks _hooks
        {
            get
            {
                IntPtr intPtr = (*(IntPtr*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hooks)));
                return (intPtr != IntPtr.Zero) ? new IPlatformHooks(intPtr) : null;
            }
            set
            {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hooks), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// A bool read and written in place; writing it here changes the native field directly and
        /// does not run any initialization code.
        /// </summary>
        public unsafe bool _initialized
        {
            get
            {
                return (*(bool*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized)));
            }

            set
            {
                (*(bool*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized))) = value;
            }
        }
    }
}
