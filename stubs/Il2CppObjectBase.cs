// Stand-in for Il2CppInterop's Il2CppObjectBase: a managed wrapper that holds the pointer of a
// native object.
using System;
namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    public IntPtr Pointer { get; }
}
