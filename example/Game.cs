// The game's part, played by this example through the stand-in runtime in stubs/: the native
// bodies the game's code would have, and its native objects.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
namespace Example;

public static unsafe class Game
{
    /// <summary>
    /// Method looks classes up under this assembly and namespace, and GetIl2CppClass keys a class
    /// by all three strings, so any other spelling makes a separate class whose handles never get
    /// these bodies.
    /// </summary>
    private const string Domain = "ST.Camera.Domain.dll";
    private const string Namespace = "ST.Cameras.Domain";

    /// <summary>
    /// Objects made from this class carry it in their header, and il2cpp_object_get_virtual_method
    /// looks up overrides by that header class, so the four interface bodies in Start reach only
    /// objects made by NewEasingCamera.
    /// </summary>
    private static readonly IntPtr EasingCamera = IL2CPP.GetIl2CppClass("Example.dll", "Example", "EasingCamera");

    /// <summary>
    /// Must run before any proxy call: a handle with no body makes il2cpp_runtime_invoke report a
    /// MissingMethodException as a native exception, and a class with no override makes
    /// il2cpp_object_get_virtual_method throw one.
    /// </summary>
    public static void Start()
    {
        IL2CPP.SetMethodBody(Method("CameraHandler", 100663299), (obj, args) => IL2CPP.Box(*(Vector3*)Field(obj, "_lastTargetPosition")));
        // The constructor body has nothing to set up and returns zero, as every body with no
        // result does.
        IL2CPP.SetMethodBody(Method("CurrentCameraRotation", 100663302), (obj, args) => IntPtr.Zero);
        IL2CPP.SetMethodBody(Method("MovingTransformPosition", 0x6000012), (obj, args) =>
        {
            // args[0] is the transform's pointer, or zero for a null transform, and it is stored
            // as it is.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, Field(obj, "transform"), args[0]);
            return IntPtr.Zero;
        });
        IL2CPP.SetMethodBody(Method("MovingTransformPosition", 0x6000011), (obj, args) =>
        {
            IntPtr transform = *(IntPtr*)Field(obj, "transform");
            // The throw is caught by il2cpp_runtime_invoke and turned into a native exception
            // carrying this message, which Program then catches as an Il2CppException.
            if (transform == IntPtr.Zero)
                throw new NullReferenceException("MovingTransformPosition.transform is null.");
            // Field resolves "position" through the Transform's own class, so this reads the same
            // slot NewTransform wrote.
            return IL2CPP.Box(*(Vector3*)Field(transform, "position"));
        });
        IL2CPP.ImplementInterfaceMethod(EasingCamera, Method("ICameraRotation", 100663305), (obj, args) => IL2CPP.Box(*(Quaternion*)Field(obj, "rotation")));
        IL2CPP.ImplementInterfaceMethod(EasingCamera, Method("ICameraTargetGetter", 100663307), (obj, args) => IL2CPP.Box(*(Vector3*)Field(obj, "target")));
        IL2CPP.ImplementInterfaceMethod(EasingCamera, Method("IPixelPerUnitController", 100663311), (obj, args) => IL2CPP.Box(*(float*)Field(obj, "pixelPerUnit")));
        // Finishing the ease snaps the current value to the target at once: a camera made with 16
        // and 32 then returns 32 from GetPixelPerUnit.
        IL2CPP.ImplementInterfaceMethod(EasingCamera, Method("ICameraEasingProhibit", 100663303), (obj, args) =>
        {
            *(float*)Field(obj, "pixelPerUnit") = *(float*)Field(obj, "targetPixelPerUnit");
            return IntPtr.Zero;
        });
    }

    public static IntPtr NewObject(string assemblyName, string namespaze, string className) =>
        IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(assemblyName, namespaze, className));

    public static IntPtr NewTransform(Vector3 position)
    {
        IntPtr transform = NewObject("UnityEngine.CoreModule.dll", "UnityEngine", "Transform");
        *(Vector3*)Field(transform, "position") = position;
        return transform;
    }

    /// <summary>
    /// A camera part way through easing its pixels per unit towards a target.
    /// </summary>
    public static IntPtr NewEasingCamera(Quaternion rotation, Vector3 target, float pixelPerUnit, float targetPixelPerUnit)
    {
        // The new object is zeroed with only its header set, so every field is written below
        // before the camera is used.
        IntPtr camera = IL2CPP.il2cpp_object_new(EasingCamera);
        *(Quaternion*)Field(camera, "rotation") = rotation;
        *(Vector3*)Field(camera, "target") = target;
        *(float*)Field(camera, "pixelPerUnit") = pixelPerUnit;
        *(float*)Field(camera, "targetPixelPerUnit") = targetPixelPerUnit;
        return camera;
    }

    /// <summary>
    /// The address of a field of a native object, found through the object's own class.
    /// </summary>
    private static IntPtr Field(IntPtr obj, string name) =>
        obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(IntPtr*)obj, name));

    /// <summary>
    /// Each (class, token) pair always gives the same handle, so the handle a body is set on here
    /// is the one later looked up for that class and token.
    /// </summary>
    private static IntPtr Method(string className, int token) =>
        IL2CPP.GetIl2CppMethodByToken(IL2CPP.GetIl2CppClass(Domain, Namespace, className), token);
}
