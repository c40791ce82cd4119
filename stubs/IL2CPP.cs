// Stand-in for Il2CppInterop.Runtime (IL2CPP, Il2CppClassPointerStore, Il2CppException) and for the
// game's native IL2CPP runtime behind it, which is a host program that cannot run here.
// Native objects live in unmanaged memory: a header whose first word is the object's class pointer,
// then one slot per field. Classes, fields and method handles are made the first time they are
// looked up, as the game's metadata holds them all. What the game's native code does is given by
// the host side (a test or the example) through SetMethodBody, ImplementInterfaceMethod and Box.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
namespace Il2CppInterop.Runtime;

/// <summary>
/// The native code of a method: takes the object pointer and the argument array, and returns a
/// boxed result, or zero.
/// </summary>
public unsafe delegate IntPtr NativeMethodBody(IntPtr obj, IntPtr* args);

public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;
}

public class Il2CppException : Exception
{
    public Il2CppException(IntPtr exception) : base(IL2CPP.ExceptionMessage(exception))
    {
    }

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
            throw new Il2CppException(returnedException);
    }
}

public static unsafe class IL2CPP
{
    private static readonly int HeaderSize = IntPtr.Size;

    // Every field slot is wide enough for the largest value a field holds, a Quaternion.
    private const int FieldSize = 16;

    // Fields may be looked up after objects of their class exist, so every object has room for this many.
    private const int FieldSlots = 16;

    private static readonly Dictionary<(string, string, string), IntPtr> Classes = new();
    private static readonly Dictionary<(IntPtr, string), IntPtr> Fields = new();
    private static readonly Dictionary<(IntPtr, int), IntPtr> MethodsByToken = new();
    private static readonly Dictionary<IntPtr, NativeMethodBody> Bodies = new();
    private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> Overrides = new();

    /// <summary>
    /// A native class is a block holding the number of its fields looked up so far.
    /// </summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
    {
        lock (Classes)
        {
            if (!Classes.TryGetValue((assemblyName, namespaze, className), out IntPtr klass))
                Classes[(assemblyName, namespaze, className)] = klass = Allocate(sizeof(int));
            return klass;
        }
    }

    /// <summary>
    /// A native field is a block holding its offset from the start of the object.
    /// </summary>
    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        lock (Classes)
        {
            if (!Fields.TryGetValue((clazz, fieldName), out IntPtr field))
            {
                int index = *(int*)clazz;
                if (index == FieldSlots)
                    throw new InvalidOperationException($"A native class here holds at most {FieldSlots} fields.");
                *(int*)clazz = index + 1;
                Fields[(clazz, fieldName)] = field = Allocate(sizeof(uint));
                *(uint*)field = (uint)(HeaderSize + index * FieldSize);
            }
            return field;
        }
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => *(uint*)field;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
    {
        lock (Classes)
        {
            if (!MethodsByToken.TryGetValue((clazz, token), out IntPtr method))
                MethodsByToken[(clazz, token)] = method = Allocate(1);
            return method;
        }
    }

    /// <summary>
    /// The host side gives no native static initializers, so there is nothing to run.
    /// </summary>
    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        IntPtr obj = Allocate(HeaderSize + FieldSlots * FieldSize);
        *(IntPtr*)obj = klass;
        return obj;
    }

    /// <summary>
    /// Runs the method's body; when it fails, returns zero and reports a native exception through
    /// <paramref name="exc"/>.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        NativeMethodBody body;
        lock (Classes)
            Bodies.TryGetValue(method, out body);
        try
        {
            if (body == null)
                throw new MissingMethodException("The native method has no body.");
            return body(obj, (IntPtr*)param);
        }
        catch (Exception e)
        {
            exc = NewException(e.Message);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// Resolves the method through the object's own class, read from its header.
    /// </summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        lock (Classes)
        {
            if (Overrides.TryGetValue((*(IntPtr*)obj, method), out IntPtr own))
                return own;
        }
        throw new MissingMethodException("The object's native class does not implement the method.");
    }

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

    /// <summary>
    /// Stores the reference at the field's address; there is no native collector here to tell.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
    {
        *(IntPtr*)targetAddress = gcObj;
    }

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    /// <summary>
    /// Host side: gives the method handle its native code.
    /// </summary>
    public static void SetMethodBody(IntPtr method, NativeMethodBody body)
    {
        lock (Classes)
            Bodies[method] = body;
    }

    /// <summary>
    /// Host side: lets a native class give its own body for an interface's method.
    /// </summary>
    public static void ImplementInterfaceMethod(IntPtr klass, IntPtr interfaceMethod, NativeMethodBody body)
    {
        IntPtr own = Allocate(1);
        SetMethodBody(own, body);
        lock (Classes)
            Overrides[(klass, interfaceMethod)] = own;
    }

    /// <summary>
    /// Host side: boxes a value into a native object of the value's class.
    /// </summary>
    public static IntPtr Box<T>(T value) where T : unmanaged
    {
        IntPtr box = Allocate(HeaderSize + sizeof(T));
        *(IntPtr*)box = GetIl2CppClass(typeof(T).Module.Name, typeof(T).Namespace, typeof(T).Name);
        *(T*)il2cpp_object_unbox(box) = value;
        return box;
    }

    internal static string ExceptionMessage(IntPtr exception) => Marshal.PtrToStringUni(*(IntPtr*)MessageField(exception));

    private static IntPtr NewException(string message)
    {
        IntPtr exception = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System", "Exception"));
        *(IntPtr*)MessageField(exception) = Marshal.StringToHGlobalUni(message);
        return exception;
    }

    private static IntPtr MessageField(IntPtr exception) => exception + (int)il2cpp_field_get_offset(GetIl2CppField(*(IntPtr*)exception, "_message"));

    private static IntPtr Allocate(int size) => (IntPtr)NativeMemory.AllocZeroed((nuint)size);
}
