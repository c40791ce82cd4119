/*
 * Wraps a native IL2CPP object so managed code can create it and read or write its
 * CameraRotationState field in place. The static constructor resolves the class, field and
 * constructor handles once, and the instance members use them against this object's native
 * pointer, so each field access goes straight to native memory.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ST.Cameras.Domain;

public class CurrentCameraRotation : Il2CppSystem.Object
{
    private static readonly nint NativeFieldInfoPtr_CameraRotationState;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// The class is initialized before its field and method are looked up, and these readonly
    /// handles are then shared by every instance.
    /// </summary>
    static CurrentCameraRotation()
    {
        Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CurrentCameraRotation");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr);
        NativeFieldInfoPtr_CameraRotationState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr, "CameraRotationState");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr, 100663302);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CurrentCameraRotation() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object, and this runs its
        // native parameterless constructor on it; any native exception is rethrown as a managed
        // one.
        nint exception = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object at this pointer without running any native constructor.
    /// </summary>
    public CurrentCameraRotation(nint pointer) : base (pointer)
    {
    }

    public unsafe CameraRotationState CameraRotationState
    {
        get
        {
            // Reinterprets the field's bytes as CameraRotationState, so that type's layout must
            // match the native field.
            return *(CameraRotationState*)CameraRotationStateAddress();
        }
        set
        {
            *(CameraRotationState*)CameraRotationStateAddress() = value;
        }
    }

    /// <summary>
    /// The object's base pointer plus the field's byte offset reported by the runtime; for example,
    /// base 0x1000 with offset 0x10 gives 0x1010.
    /// </summary>
    private unsafe byte* CameraRotationStateAddress()
    {
        byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        return instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CameraRotationState);
    }
}
