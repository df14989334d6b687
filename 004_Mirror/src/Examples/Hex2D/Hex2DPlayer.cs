/*
 * Wraps a native IL2CPP object of the Hex2DPlayer class so managed code can read its fields and
 * call its methods. The static constructor resolves the native class, two field handles and five
 * method handles once, before any member can run. The speed and checkMethod properties read and
 * write native memory directly at the object's address plus the field's offset, so no managed copy
 * of either value exists. Each method passes its handle, the object's native pointer and an empty
 * argument list to il2cpp_runtime_invoke, then rethrows any native exception as a managed one.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.Hex2D
{
    public class Hex2DPlayer : NetworkBehaviour
    {
        /// <summary>
        /// Native field handle for speed, set in the static constructor and turned into a byte
        /// offset on every property access.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_speed;

        private static readonly System.IntPtr NativeFieldInfoPtr_checkMethod;

        /// <summary>
        /// Method handles stay zero until the static constructor fills them, and each is used only
        /// by the method of the matching name.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        /// <summary>
        /// The getter reads the value stored in the native object, and the setter writes it there,
        /// so a change is seen at once by native code reading the same field.
        /// </summary>
        public HexSpatialHash2DInterestManagement.CheckMethod checkMethod
        {
            get
            {
                unsafe
                {
                    // The field offset is looked up on every access rather than cached, then added
                    // to the object's base address in bytes.
                    System.IntPtr fieldAddress = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(Hex2DPlayer.NativeFieldInfoPtr_checkMethod));
                    return *(HexSpatialHash2DInterestManagement.CheckMethod*)fieldAddress;
                }
            }
            set
            {
                unsafe
                {
                    *(HexSpatialHash2DInterestManagement.CheckMethod*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(Hex2DPlayer.NativeFieldInfoPtr_checkMethod)) = value;
                }
            }
        }
        /// <summary>
        /// Wraps an existing native object from its pointer without running the native constructor,
        /// so its fields keep whatever values they already hold.
        /// </summary>
        public Hex2DPlayer(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Order matters here: the class pointer must be resolved and the class initialized before
        /// the field and method lookups, because every lookup takes that pointer.
        /// </summary>
        static Hex2DPlayer()
        {
            // Finds the native class by assembly, namespace and class name, and stores the pointer
            // where the other members and the parameterless constructor read it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Hex2D", "Hex2DPlayer");
            // Runs native class initialization so static state exists before any field or method
            // is used.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr);
            Hex2DPlayer.NativeFieldInfoPtr_speed = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, "speed");
            Hex2DPlayer.NativeFieldInfoPtr_checkMethod = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, "checkMethod");
            // Methods are resolved by metadata token rather than by name.
            Hex2DPlayer.NativeMethodInfoPtr_Awake_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, 100664404);
            Hex2DPlayer.NativeMethodInfoPtr_Update_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, 100664405);
            Hex2DPlayer.NativeMethodInfoPtr_OnGUI_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, 100664406);
            Hex2DPlayer.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, 100664407);
            Hex2DPlayer.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr, 100664408);
        }

        /// <summary>
        /// Same access pattern as checkMethod, reading and writing a 4-byte float in place.
        /// </summary>
        public float speed
        {
            get
            {
                unsafe
                {
                    // For example, an object at address 0x1000 with a field offset of 16 gives a
                    // field address of 0x1010.
                    System.IntPtr fieldAddress = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(Hex2DPlayer.NativeFieldInfoPtr_speed));
                    return *(float*)fieldAddress;
                }
            }
            set
            {
                unsafe
                {
                    *(float*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(Hex2DPlayer.NativeFieldInfoPtr_speed)) = value;
                }
            }
        }


        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885114, XrefRangeEnd = 885120, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Awake()
        {
            unsafe
            {
                // Null arguments fit because the native Awake takes no parameters.
                System.IntPtr* args = null;
                System.IntPtr exception;
                // The invoke result is ignored since the method returns void.
                System.IntPtr result = (System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Hex2DPlayer.NativeMethodInfoPtr_Awake_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                // A non-zero exception pointer from the native call is rethrown here, so failures
                // surface as managed exceptions instead of being lost.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
                return;
            }
        }


        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885120, XrefRangeEnd = 885133, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Update()
        {
            unsafe
            {
                System.IntPtr* args = null;
                System.IntPtr exception;
                // Same zero-argument forwarding as Awake, against the Update handle.
                System.IntPtr result = (System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Hex2DPlayer.NativeMethodInfoPtr_Update_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
                return;
            }
        }


        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885133, XrefRangeEnd = 885143, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void OnGUI()
        {
            unsafe
            {
                System.IntPtr* args = null;
                System.IntPtr exception;
                // Same zero-argument forwarding as Awake, against the OnGUI handle.
                System.IntPtr result = (System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Hex2DPlayer.NativeMethodInfoPtr_OnGUI_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
                return;
            }
        }


        /// <summary>
        /// Allocates a new native object, wraps it through the pointer constructor, then runs the
        /// native constructor on it, which leaves a fully built object rather than one that is only
        /// allocated.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885143, XrefRangeEnd = 885144, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Hex2DPlayer() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Hex2DPlayer>.NativeClassPtr))
        {
            unsafe
            {
                System.IntPtr* args = null;
                System.IntPtr exception;
                // Without this invoke the object would be allocated but its native constructor
                // would never run.
                System.IntPtr result = (System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Hex2DPlayer.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }


        [Il2CppInterop.Common.Attributes.CallerCount(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool Weaved()
        {
            unsafe
            {
                System.IntPtr* args = null;
                System.IntPtr exception;
                // The handle is first mapped to the override for the object's runtime class, so a
                // subclass that overrides Weaved has its own version run.
                System.IntPtr result = (System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), Hex2DPlayer.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
                // The runtime returns the bool boxed, so it is unboxed and read through a pointer
                // before being returned.
                return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }
    }
}
