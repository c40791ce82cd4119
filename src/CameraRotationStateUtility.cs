/*
 * Holds raw handles for two static native methods that work on a camera rotation state.
 */
using System;
namespace ST.Cameras.Domain;

public static class CameraRotationStateUtility
{
    private static readonly IntPtr NativeMethodInfoPtr_GetQuaternion_Public_Static_Quaternion_CameraRotationState_0;

    private static readonly IntPtr NativeMethodInfoPtr_Rotate_Public_Static_CameraRotationState_CameraRotationState_Boolean_0;
}
