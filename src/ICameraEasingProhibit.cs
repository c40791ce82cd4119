/*
 * Wraps a native interface object and forwards its one parameterless finish-easing call. The
 * static constructor resolves the interface class and method handle once, and each call dispatches
 * through the object's own implementation.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class ICameraEasingProhibit : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_FinishEasing_Public_Abstract_Virtual_New_Void_0;

    static ICameraEasingProhibit()
    {
        Il2CppClassPointerStore<ICameraEasingProhibit>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraEasingProhibit");
        NativeMethodInfoPtr_FinishEasing_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraEasingProhibit>.NativeClassPtr, 100663303);
    }

    [CallerCount(0)]
    public virtual unsafe void FinishEasing()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr = IntPtr.Zero;
        // The virtual lookup resolves the implementing class's method for this object; a native
        // exception comes back in exceptionPtr and is rethrown next.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_FinishEasing_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }

    public ICameraEasingProhibit(IntPtr pointer) : base(pointer)
    {
    }
}
