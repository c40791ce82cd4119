/*
 * Wraps a native interface object that reports a rotation. The static constructor resolves the
 * class and method handle once. GetRotation then finds this object's implementation, invokes it
 * with no arguments, rethrows any native exception and returns the Quaternion by value.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraRotation : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_GetRotation_Public_Abstract_Virtual_New_Quaternion_0;

    static ICameraRotation()
    {
        Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraRotation");
        NativeMethodInfoPtr_GetRotation_Public_Abstract_Virtual_New_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr, 100663305);
    }

    [CallerCount(0)]
    public virtual unsafe UnityEngine.Quaternion GetRotation()
    {
        // The result is unused; the call only checks that this wrapper has a native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr = IntPtr.Zero;
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetRotation_Public_Abstract_Virtual_New_Quaternion_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        // The Quaternion comes back boxed, so it is unboxed and its four floats copied out.
        return *(UnityEngine.Quaternion*)IL2CPP.il2cpp_object_unbox(resultPtr);
    }

    public ICameraRotation(IntPtr pointer) : base(pointer)
    {
    }
}
