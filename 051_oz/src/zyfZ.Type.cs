/// <summary>
/// The script value undefined as the script engine hands results back to the engine (a function
/// that returns nothing gives this).
/// </summary>
internal static class zyfZ
{
    public static readonly object x8HQ = Jint.Native.JsValue.Undefined.ToObject();
}
