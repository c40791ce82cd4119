/*
 * Wraps a native interface object whose one method takes a Vector2; the static constructor
 * resolves the interface class and that method's handle once, and the pointer constructor attaches
 * the wrapper to an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraFocusPlaceChanger : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_ChangeFocusPlace_Public_Abstract_Virtual_New_Void_Vector2_0;

    static ICameraFocusPlaceChanger()
    {
        Il2CppClassPointerStore<ICameraFocusPlaceChanger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraFocusPlaceChanger");
        NativeMethodInfoPtr_ChangeFocusPlace_Public_Abstract_Virtual_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraFocusPlaceChanger>.NativeClassPtr, 100663308);
    }

    public ICameraFocusPlaceChanger(IntPtr pointer) : base(pointer)
    {
    }
}
