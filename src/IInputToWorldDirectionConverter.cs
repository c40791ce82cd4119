/*
 * Wraps a native interface object whose one method takes a Vector2 and returns a Vector3; the
 * static constructor resolves the class and that method's handle once, and the pointer constructor
 * wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
namespace ST.Cameras.Domain;

public class IInputToWorldDirectionConverter : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_Convert_Public_Abstract_Virtual_New_Vector3_Vector2_0;

    static IInputToWorldDirectionConverter()
    {
        Il2CppClassPointerStore<IInputToWorldDirectionConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "IInputToWorldDirectionConverter");
        NativeMethodInfoPtr_Convert_Public_Abstract_Virtual_New_Vector3_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IInputToWorldDirectionConverter>.NativeClassPtr, 100663309);
    }

    public IInputToWorldDirectionConverter(IntPtr pointer) : base(pointer)
    {
    }
}
