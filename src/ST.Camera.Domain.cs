/*
 * Wraps a native IL2CPP class so managed code can create a MovingTransformPosition around a Unity
 * Transform, read its Position, and get or set its transform field. It also defines a flags enum
 * of four compass directions. A static constructor resolves the class, field and method handles
 * once, and the constructor, the Position getter and the transform accessors all rely on them.
 * Native calls go through il2cpp_runtime_invoke, and any native exception is rethrown as
 * Il2CppException.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;

namespace ST.Cameras.Domain {
    /// <summary>
    /// Each member is its own bit, so states combine: NORTH | EAST is 3, and all four together is
    /// 15, which fits in the byte.
    /// </summary>
    [Flags]
    public enum CameraRotationState : byte {
        NORTH = 1,
        EAST = 2,
        SOUTH = 4,
        WEST = 8,
    }

    public unsafe class MovingTransformPosition : Il2CppSystem.Object {
        private static readonly System.IntPtr NativeFieldInfoPtr_transform;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0;

        public virtual unsafe Vector3 Position {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)] get {
                var il2cppException = default(System.IntPtr);
                var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0, this.Pointer,
                    null,
                    ref il2cppException);
                if (il2cppException != System.IntPtr.Zero)
                    throw new Il2CppException(il2cppException);
                // The invoke returns a boxed Vector3, and dereferencing the unboxed pointer copies
                // the value out.
                return *(Vector3*)IL2CPP.il2cpp_object_unbox(__result);
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Transform_0;

        /// <summary>
        /// A native object is allocated first through the pointer constructor, then the native
        /// constructor runs with the transform as its single argument.
        /// </summary>
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(152)]
        public unsafe MovingTransformPosition(Transform transform) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr)) {
            var il2cppException = default(System.IntPtr);
            var __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr(transform);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Transform_0, this.Pointer, (void**)__args,
                ref il2cppException);
            if (il2cppException != System.IntPtr.Zero)
                throw new Il2CppException(il2cppException);
        }

        /// <summary>
        /// Must run before any member is used, since every accessor and call reads the handles
        /// stored here.
        /// </summary>
        static MovingTransformPosition() {
            Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "MovingTransformPosition");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr);
            NativeFieldInfoPtr_transform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr, "transform");
            NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr, 0x6000011);
            NativeMethodInfoPtr__ctor_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MovingTransformPosition>.NativeClassPtr, 0x6000012);
        }

        /// <summary>
        /// Wraps an existing native object without allocating, and the public constructor chains to
        /// it.
        /// </summary>
        public MovingTransformPosition(IntPtr pointer) : base(pointer) { }
        public unsafe Transform transform {
            get {
                // The field is read at the object's address plus its offset; a zero pointer gives
                // null, any other value a new Transform wrapper.
                var fieldAddress = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transform);
                var fieldValue = *(System.IntPtr*)fieldAddress;
                return fieldValue == System.IntPtr.Zero ? null : new Transform(fieldValue);
            }
            set {
                var thisPointer = this.Pointer;
                // The store goes through the GC write barrier so the collector tracks the new
                // reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, thisPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transform), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
