/*
 * Wraps a native interface object whose one method takes a Quaternion; the static constructor
 * resolves the class and method handle once, and the pointer constructor wraps an existing native
 * object.
 */
using System;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraRotatable : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_SetRotation_Public_Abstract_Virtual_New_Void_Quaternion_0;

    static ICameraRotatable()
    {
        Il2CppClassPointerStore<ICameraRotatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraRotatable");
        NativeMethodInfoPtr_SetRotation_Public_Abstract_Virtual_New_Void_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraRotatable>.NativeClassPtr, 100663304);
    }

    public ICameraRotatable(IntPtr pointer) : base(pointer)
    {
    }
}
