// Stand-in for Il2Cppmscorlib's Il2CppSystem.Object: the proxy of a native System.Object.
using System;
using Il2CppInterop.Runtime.InteropTypes;
namespace Il2CppSystem;

public class Object : Il2CppObjectBase
{
    public Object(IntPtr pointer) : base(pointer)
    {
    }
}
