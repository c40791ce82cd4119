/*
 * Wraps a native interface object whose one method takes two floats and an Ease value; the static
 * constructor resolves the class and that method's handle once, and the pointer constructor wraps
 * an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ISmoothPixelPerUnitSetter : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_ChangeCameraSize_Public_Abstract_Virtual_New_Void_Single_Single_Ease_0;

    static ISmoothPixelPerUnitSetter()
    {
        Il2CppClassPointerStore<ISmoothPixelPerUnitSetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ISmoothPixelPerUnitSetter");
        NativeMethodInfoPtr_ChangeCameraSize_Public_Abstract_Virtual_New_Void_Single_Single_Ease_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISmoothPixelPerUnitSetter>.NativeClassPtr, 100663312);
    }

    public ISmoothPixelPerUnitSetter(IntPtr pointer) : base(pointer)
    {
    }
}
