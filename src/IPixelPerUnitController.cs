/*
 * Wraps a native interface object with a float setter and getter for pixels per unit. The static
 * constructor resolves both method handles. GetPixelPerUnit dispatches to this object's
 * implementation, rethrows any native exception and returns the float.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class IPixelPerUnitController : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_SetPixelPerUnit_Public_Abstract_Virtual_New_Void_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetPixelPerUnit_Public_Abstract_Virtual_New_Single_0;

    static IPixelPerUnitController()
    {
        Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "IPixelPerUnitController");
        NativeMethodInfoPtr_SetPixelPerUnit_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr, 100663310);
        NativeMethodInfoPtr_GetPixelPerUnit_Public_Abstract_Virtual_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr, 100663311);
    }

    [CallerCount(0)]
    public virtual unsafe float GetPixelPerUnit()
    {
        // The result is unused; the call only checks that this wrapper has a native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr = IntPtr.Zero;
        // The handle is resolved on each call through the object's virtual method, so each
        // implementing class returns its own value.
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetPixelPerUnit_Public_Abstract_Virtual_New_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        // The float arrives boxed; unboxing yields a pointer to it, which is read once.
        return *(float*)IL2CPP.il2cpp_object_unbox(resultPtr);
    }

    public IPixelPerUnitController(IntPtr pointer) : base(pointer)
    {
    }
}
