// The script's array under the names the engine's files give it, and the script helper class.
global using JsArray = Jint.Native.JsArray;
global using JSArray = Jint.Native.JsArray;
global using PJSArray = Jint.Native.JsArray;
global using zqfZ = Jint.Native.JsArray;
global using ArrayObject = Jint.Native.JsArray;
global using JsGlobal = zyuZ;
global using JsHelper = zyuZ;
using System;
using System.Globalization;
using Jint;
using Jint.Native;
using Jint.Native.Object;

/// <summary>
/// Script values as the commands and script objects take them. A method that fills or reads a
/// script's own array takes it as a JsValue: an object parameter receives a copy.
/// </summary>
internal static partial class zyuZ
{
    /// <summary>A script string: a string through an object parameter, a JsString through a JsValue.</summary>
    public static bool IsJsString(object v)
    {
        return v is string || (v is JsValue && ((JsValue)v).IsString());
    }

    public static bool IsJsArray(object v)
    {
        return v is JsArray;
    }

    /// <summary>The value as a script value of the engine that holds owner.</summary>
    public static JsValue Wrap(JsValue owner, object value)
    {
        return JsValue.FromObject(((ObjectInstance)owner).Engine, value);
    }

    public static short ChangeType_I2(object owner, object v, short defaultValue)
    {
        return (short)ChangeType_I4(owner, v, defaultValue);
    }

    public static long ChangeType_I8(object owner, object v, long defaultValue)
    {
        if (v == null || v is DBNull) return defaultValue;
        try { return Convert.ToInt64(v is string ? (object)double.Parse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture); }
        catch (Exception) { return defaultValue; }
    }

    public static float ChangeType_R4(object owner, object v, float defaultValue)
    {
        return (float)ChangeType_R8(owner, v, defaultValue);
    }
}
