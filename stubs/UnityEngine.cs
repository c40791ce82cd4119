// Stand-in for UnityEngine's proxies: the value types as the native side lays them out (float
// fields in this order, copied as raw memory), and proxies of native Camera and Transform objects.
using System;
namespace UnityEngine;

public struct Vector2
{
    public float x;
    public float y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    public override string ToString() => $"({x}, {y})";
}

public struct Vector3
{
    public float x;
    public float y;
    public float z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion
{
    public float x;
    public float y;
    public float z;
    public float w;

    public Quaternion(float x, float y, float z, float w)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    public override string ToString() => $"({x}, {y}, {z}, {w})";
}

public class Camera : Il2CppSystem.Object
{
    public Camera(IntPtr pointer) : base(pointer)
    {
    }
}

public class Transform : Il2CppSystem.Object
{
    public Transform(IntPtr pointer) : base(pointer)
    {
    }
}
