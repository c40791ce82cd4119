/*
 * Wraps a native IL2CPP camera handler so managed code can read and write its four fields and
 * query its last target position. The static constructor resolves the class and every field and
 * method handle once. Each property then adds a field's runtime offset to the object's native
 * address. GetLastTargetPosition invokes the native method and unboxes its result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class CameraHandler : Il2CppSystem.Object
{
    /// <summary>
    /// Field handles are filled by the static constructor; the properties convert one to a byte
    /// offset on each access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__mainCamera;

    private static readonly IntPtr NativeFieldInfoPtr__relativePos;

    private static readonly IntPtr NativeFieldInfoPtr__lastTargetPosition;

    private static readonly IntPtr NativeFieldInfoPtr__lastCameraPosition;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Camera_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveCameraToTarget_Public_Void_Vector3_Vector2_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetLastTargetPosition_Public_Vector3_0;

    public unsafe UnityEngine.Camera _mainCamera
    {
        get
        {
            // The slot sits at the object's native address plus the field's runtime offset and
            // holds a reference, so it is read as a pointer.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCamera);
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            // A zero slot yields null; otherwise a new Camera wrapper is made on every read.
            return valuePtr == IntPtr.Zero ? null : new UnityEngine.Camera(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference is stored through the GC write barrier so the collector sees it; the
            // value uses the plain conversion rather than the NotNull one.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCamera), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe UnityEngine.Vector3 _relativePos
    {
        get
        {
            // Vector3 is a value struct, so it is copied straight from the field's memory, and the
            // setter writes it back without a barrier.
            return *(UnityEngine.Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__relativePos));
        }
        set
        {
            *(UnityEngine.Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__relativePos)) = value;
        }
    }

    public unsafe UnityEngine.Vector3 _lastTargetPosition
    {
        get
        {
            return *(UnityEngine.Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastTargetPosition));
        }
        set
        {
            *(UnityEngine.Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastTargetPosition)) = value;
        }
    }

    public unsafe UnityEngine.Vector2 _lastCameraPosition
    {
        get
        {
            // This field is a Vector2, so the cast must stay Vector2 or the bytes after it would
            // be read or overwritten.
            return *(UnityEngine.Vector2*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastCameraPosition));
        }
        set
        {
            *(UnityEngine.Vector2*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastCameraPosition)) = value;
        }
    }

    /// <summary>
    /// Resolves the native class and its field and method handles once, before any member is used.
    /// </summary>
    static CameraHandler()
    {
        Il2CppClassPointerStore<CameraHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CameraHandler");
        // Runs the native class's static initialiser before any handle is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr);
        NativeFieldInfoPtr__mainCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, "_mainCamera");
        NativeFieldInfoPtr__relativePos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, "_relativePos");
        NativeFieldInfoPtr__lastTargetPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, "_lastTargetPosition");
        NativeFieldInfoPtr__lastCameraPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, "_lastCameraPosition");
        NativeMethodInfoPtr__ctor_Public_Void_Camera_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr_MoveCameraToTarget_Public_Void_Vector3_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, 100663298);
        NativeMethodInfoPtr_GetLastTargetPosition_Public_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr, 100663299);
    }

    [CallerCount(0)]
    public unsafe UnityEngine.Vector3 GetLastTargetPosition()
    {
        // The result is unused: the call only checks that this wrapper has a native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr = IntPtr.Zero;
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetLastTargetPosition_Public_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        // The runtime returns the Vector3 boxed, so it is unboxed and copied out.
        return *(UnityEngine.Vector3*)IL2CPP.il2cpp_object_unbox(resultPtr);
    }

    public CameraHandler(IntPtr pointer) : base(pointer)
    {
    }
}
