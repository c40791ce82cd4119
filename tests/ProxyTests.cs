/*
 * Tests drive the camera proxies against the IL2CPP runtime in this process: each test gives
 * native method handles their bodies with SetMethodBody or ImplementInterfaceMethod, makes native
 * objects through Native, then checks what the proxies read, write and return. Native finds
 * classes and field addresses the same way the bodies do, so a body and a proxy reach the same
 * slots. Classes, handles and bodies sit in static dictionaries shared by every test. A later
 * SetMethodBody on the same handle replaces the earlier body, so the tests must run one at a time.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;

// Method bodies are set on the runtime's shared method handles, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ST.Cameras.Domain.Tests;

/// <summary>
/// The host side of the tests: the game's native classes, fields and method handles.
/// </summary>
internal static unsafe class Native
{
    public static IntPtr New(string assemblyName, string namespaze, string className) =>
        IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(assemblyName, namespaze, className));

    /// <summary>
    /// Offsets are handed out per class in lookup order: the first name looked up gets IntPtr.Size,
    /// the next IntPtr.Size + 16, and a name keeps its offset on every object of that class.
    /// </summary>
    public static IntPtr Field(IntPtr obj, string name) =>
        obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(IntPtr*)obj, name));

    /// <summary>
    /// These strings must match the ones the bodies elsewhere use, since a different triple makes a
    /// class whose handles are separate.
    /// </summary>
    public static IntPtr Method(string className, int token) =>
        IL2CPP.GetIl2CppMethodByToken(IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", className), token);
}

public unsafe class CameraHandlerTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts with its own zeroed native
    /// object.
    /// </summary>
    private readonly CameraHandler handler = new(Native.New("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CameraHandler"));

    [Fact]
    public void Fields_are_written_and_read_back_each_in_its_own_field()
    {
        var camera = new UnityEngine.Camera(Native.New("UnityEngine.CoreModule.dll", "UnityEngine", "Camera"));
        // A zeroed reference field has to read back as null.
        Assert.Null(handler._mainCamera);

        handler._relativePos = new Vector3(1f, 2f, 3f);
        handler._lastTargetPosition = new Vector3(4f, 5f, 6f);
        handler._lastCameraPosition = new Vector2(7f, 8f);
        handler._mainCamera = camera;

        Assert.Equal(new Vector3(1f, 2f, 3f), handler._relativePos);
        Assert.Equal(new Vector3(4f, 5f, 6f), handler._lastTargetPosition);
        Assert.Equal(new Vector2(7f, 8f), handler._lastCameraPosition);
        Assert.Equal(camera.Pointer, handler._mainCamera.Pointer);
        // Checks the raw pointer in the native slot, not only the round trip through the proxy.
        Assert.Equal(camera.Pointer, *(IntPtr*)Native.Field(handler.Pointer, "_mainCamera"));
        handler._mainCamera = null;
        Assert.Null(handler._mainCamera);
    }

    [Fact]
    public void GetLastTargetPosition_unboxes_the_native_result()
    {
        // The body is set here because Game.Start does not run in tests, and it replaces any body
        // an earlier test set on this handle.
        IL2CPP.SetMethodBody(Native.Method("CameraHandler", 100663299), (obj, args) => IL2CPP.Box(*(Vector3*)Native.Field(obj, "_lastTargetPosition")));
        handler._lastTargetPosition = new Vector3(4f, 5f, 6f);

        Assert.Equal(new Vector3(4f, 5f, 6f), handler.GetLastTargetPosition());
    }
}

public unsafe class CurrentCameraRotationTests
{
    [Fact]
    public void New_runs_the_native_constructor_and_wrappers_share_the_native_state()
    {
        IntPtr constructed = IntPtr.Zero;
        IL2CPP.SetMethodBody(Native.Method("CurrentCameraRotation", 100663302), (obj, args) =>
        {
            // Capturing obj shows the constructor body ran on the same object the proxy wraps.
            constructed = obj;
            return IntPtr.Zero;
        });

        var rotation = new CurrentCameraRotation();
        rotation.CameraRotationState = CameraRotationState.NORTH | CameraRotationState.EAST;
        // A second wrapper over the same pointer; the state lives in native memory, so a write
        // through either wrapper shows in both.
        var other = new CurrentCameraRotation(rotation.Pointer);

        Assert.Equal(rotation.Pointer, constructed);
        Assert.Equal(CameraRotationState.NORTH | CameraRotationState.EAST, other.CameraRotationState);
        other.CameraRotationState = CameraRotationState.SOUTH;
        Assert.Equal(CameraRotationState.SOUTH, rotation.CameraRotationState);
    }
}

public unsafe class MovingTransformPositionTests
{
    /// <summary>
    /// Starts at -1 so that finding zero later proves the constructor body ran and was passed zero.
    /// </summary>
    private IntPtr received = (IntPtr)(-1);

    public MovingTransformPositionTests()
    {
        // The bodies close over this instance's received field, so they are set again for each
        // test.
        IL2CPP.SetMethodBody(Native.Method("MovingTransformPosition", 0x6000012), (obj, args) =>
        {
            received = args[0];
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, Native.Field(obj, "transform"), args[0]);
            return IntPtr.Zero;
        });
        IL2CPP.SetMethodBody(Native.Method("MovingTransformPosition", 0x6000011), (obj, args) =>
        {
            IntPtr transform = *(IntPtr*)Native.Field(obj, "transform");
            if (transform == IntPtr.Zero)
                throw new NullReferenceException("transform is null");
            return IL2CPP.Box(*(Vector3*)Native.Field(transform, "position"));
        });
    }

    [Fact]
    public void The_constructor_receives_the_transform_and_Position_comes_from_the_native_getter()
    {
        var transform = new Transform(Native.New("UnityEngine.CoreModule.dll", "UnityEngine", "Transform"));
        *(Vector3*)Native.Field(transform.Pointer, "position") = new Vector3(3f, 1f, 7f);

        var moving = new MovingTransformPosition(transform);

        Assert.Equal(transform.Pointer, received);
        Assert.Equal(transform.Pointer, moving.transform.Pointer);
        Assert.Equal(new Vector3(3f, 1f, 7f), moving.Position);
    }

    [Fact]
    public void A_null_transform_reaches_the_constructor_as_zero_reads_back_null_and_Position_fails_natively()
    {
        // The cast picks the Transform overload.
        var moving = new MovingTransformPosition((Transform)null);

        Assert.Equal(IntPtr.Zero, received);
        Assert.Null(moving.transform);
        // il2cpp_runtime_invoke turns the thrown NullReferenceException into a native exception
        // that surfaces with the same message.
        Assert.Equal("transform is null", Assert.Throws<Il2CppException>(() => moving.Position).Message);
    }
}

public unsafe class InterfaceDispatchTests
{
    /// <summary>
    /// Each class name gives its own native class, so the four overrides belong to that class alone
    /// and return the values captured here.
    /// </summary>
    private static IntPtr NewCamera(string className, Quaternion rotation, Vector3 target, float pixelPerUnit, Action<IntPtr> finishEasing)
    {
        IntPtr klass = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", className);
        IL2CPP.ImplementInterfaceMethod(klass, Native.Method("ICameraRotation", 100663305), (obj, args) => IL2CPP.Box(rotation));
        IL2CPP.ImplementInterfaceMethod(klass, Native.Method("ICameraTargetGetter", 100663307), (obj, args) => IL2CPP.Box(target));
        IL2CPP.ImplementInterfaceMethod(klass, Native.Method("IPixelPerUnitController", 100663311), (obj, args) => IL2CPP.Box(pixelPerUnit));
        IL2CPP.ImplementInterfaceMethod(klass, Native.Method("ICameraEasingProhibit", 100663303), (obj, args) =>
        {
            finishEasing(obj);
            return IntPtr.Zero;
        });
        return IL2CPP.il2cpp_object_new(klass);
    }

    [Fact]
    public void Each_call_runs_the_body_of_the_object_own_native_class()
    {
        IntPtr eased = IntPtr.Zero;
        IntPtr first = NewCamera("FirstCamera", new Quaternion(0f, 0f, 0f, 1f), new Vector3(1f, 2f, 3f), 16f, obj => eased = obj);
        IntPtr second = NewCamera("SecondCamera", new Quaternion(0f, 1f, 0f, 0f), new Vector3(4f, 5f, 6f), 32f, obj => { });

        Assert.Equal(new Quaternion(0f, 0f, 0f, 1f), new ICameraRotation(first).GetRotation());
        Assert.Equal(new Quaternion(0f, 1f, 0f, 0f), new ICameraRotation(second).GetRotation());
        Assert.Equal(new Vector3(1f, 2f, 3f), new ICameraTargetGetter(first).GetTarget());
        Assert.Equal(new Vector3(4f, 5f, 6f), new ICameraTargetGetter(second).GetTarget());
        Assert.Equal(16f, new IPixelPerUnitController(first).GetPixelPerUnit());
        Assert.Equal(32f, new IPixelPerUnitController(second).GetPixelPerUnit());
        new ICameraEasingProhibit(first).FinishEasing();
        Assert.Equal(first, eased);
    }

    [Fact]
    public void A_failing_native_body_surfaces_as_Il2CppException_before_its_result_is_read()
    {
        IntPtr klass = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "FailingCamera");
        // FailingCamera overrides only this method.
        IL2CPP.ImplementInterfaceMethod(klass, Native.Method("IPixelPerUnitController", 100663311), (obj, args) => throw new InvalidOperationException("no pixels per unit"));
        var controller = new IPixelPerUnitController(IL2CPP.il2cpp_object_new(klass));

        // On failure il2cpp_runtime_invoke returns zero, so the exception has to be raised before
        // that zero is unboxed as the result.
        Assert.Equal("no pixels per unit", Assert.Throws<Il2CppException>(() => controller.GetPixelPerUnit()).Message);
    }
}
