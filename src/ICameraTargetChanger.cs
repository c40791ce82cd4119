/*
 * Wraps a native interface object whose one method takes a moving-position object and a boolean;
 * the static constructor resolves the class and method handle once, and the pointer constructor
 * wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraTargetChanger : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_ChangeTarget_Public_Abstract_Virtual_New_Void_IMovingPosition_Boolean_0;

    static ICameraTargetChanger()
    {
        Il2CppClassPointerStore<ICameraTargetChanger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraTargetChanger");
        NativeMethodInfoPtr_ChangeTarget_Public_Abstract_Virtual_New_Void_IMovingPosition_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraTargetChanger>.NativeClassPtr, 100663306);
    }

    public ICameraTargetChanger(IntPtr pointer) : base(pointer)
    {
    }
}
