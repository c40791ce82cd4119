// The library's one short example: the game's part (Game.cs) runs on the stand-in in stubs/, then
// mod code wraps the game's native objects in the proxies and prints what each member gives.
using System;
using Example;
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using UnityEngine;

// Start comes first so the method handles have bodies before any proxy below calls them.
Game.Start();

// A new native object has zeroed fields, so every field is written before it is printed.
var handler = new CameraHandler(Game.NewObject("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CameraHandler"));
var mainCamera = new Camera(Game.NewObject("UnityEngine.CoreModule.dll", "UnityEngine", "Camera"));
handler._relativePos = new Vector3(0f, 2f, -10f);
handler._lastTargetPosition = new Vector3(12.5f, 0f, 4f);
handler._lastCameraPosition = new Vector2(11f, 3f);
handler._mainCamera = mainCamera;
Console.WriteLine($"CameraHandler._relativePos: {handler._relativePos}");
Console.WriteLine($"CameraHandler._lastTargetPosition: {handler._lastTargetPosition}");
Console.WriteLine($"CameraHandler._lastCameraPosition: {handler._lastCameraPosition}");
// Only the native pointer is stored in the field, so the check compares Pointer values.
Console.WriteLine($"CameraHandler._mainCamera: the camera that was set: {handler._mainCamera.Pointer == mainCamera.Pointer}");
// Runs the body from Start, which boxes the stored _lastTargetPosition, so this prints (12.5, 0,
// 4).
Console.WriteLine($"CameraHandler.GetLastTargetPosition(): {handler.GetLastTargetPosition()}");

var rotation = new CurrentCameraRotation();
rotation.CameraRotationState = CameraRotationState.NORTH | CameraRotationState.EAST;
Console.WriteLine($"CurrentCameraRotation.CameraRotationState: {rotation.CameraRotationState}");

var transform = new Transform(Game.NewTransform(new Vector3(3f, 1f, 7f)));
var moving = new MovingTransformPosition(transform);
Console.WriteLine($"MovingTransformPosition.transform: the transform that was given: {moving.transform.Pointer == transform.Pointer}");
Console.WriteLine($"MovingTransformPosition.Position: {moving.Position}");
// The cast picks the constructor taking a Transform, whose native body stores zero in the
// transform field.
var unmoored = new MovingTransformPosition((Transform)null);
Console.WriteLine($"MovingTransformPosition(null).transform: {unmoored.transform?.ToString() ?? "null"}");
try
{
    // The getter's body finds zero in transform and throws, and its message comes back as an
    // Il2CppException.
    Console.WriteLine($"MovingTransformPosition(null).Position: {unmoored.Position}");
}
catch (Il2CppException e)
{
    Console.WriteLine($"MovingTransformPosition(null).Position: Il2CppException: {e.Message}");
}

// The camera starts at 16 pixels per unit while easing towards 32.
IntPtr camera = Game.NewEasingCamera(new Quaternion(0f, 0.7071068f, 0f, 0.7071068f), new Vector3(12.5f, 0f, 4f), 16f, 32f);
Console.WriteLine($"ICameraRotation.GetRotation(): {new ICameraRotation(camera).GetRotation()}");
Console.WriteLine($"ICameraTargetGetter.GetTarget(): {new ICameraTargetGetter(camera).GetTarget()}");
var pixelPerUnit = new IPixelPerUnitController(camera);
Console.WriteLine($"IPixelPerUnitController.GetPixelPerUnit() while easing: {pixelPerUnit.GetPixelPerUnit()}");
new ICameraEasingProhibit(camera).FinishEasing();
// FinishEasing copied targetPixelPerUnit into pixelPerUnit, so this prints 32 where the line above
// printed 16.
Console.WriteLine($"IPixelPerUnitController.GetPixelPerUnit() after ICameraEasingProhibit.FinishEasing(): {pixelPerUnit.GetPixelPerUnit()}");
