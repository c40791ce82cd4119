/*
 * Wraps a native interface object that reports a target position. GetTarget looks up this object's
 * implementation of the method resolved in the static constructor, invokes it without arguments,
 * rethrows any native exception and unboxes the Vector3 it returns.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraTargetGetter : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_GetTarget_Public_Abstract_Virtual_New_Vector3_0;

    static ICameraTargetGetter()
    {
        Il2CppClassPointerStore<ICameraTargetGetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraTargetGetter");
        NativeMethodInfoPtr_GetTarget_Public_Abstract_Virtual_New_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraTargetGetter>.NativeClassPtr, 100663307);
    }

    [CallerCount(0)]
    public virtual unsafe UnityEngine.Vector3 GetTarget()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr = IntPtr.Zero;
        // Dispatching through the object's virtual method picks the implementing class's code for
        // this particular object.
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetTarget_Public_Abstract_Virtual_New_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        // The boxed Vector3 is copied out by value.
        return *(UnityEngine.Vector3*)IL2CPP.il2cpp_object_unbox(resultPtr);
    }

    public ICameraTargetGetter(IntPtr pointer) : base(pointer)
    {
    }
}
