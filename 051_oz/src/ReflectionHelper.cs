/*
 * Answers reflection queries about an object or, when handed a Type, about that type itself.
 * HasMethod tests for a public method name, and GetValue returns the matching property's
 * PropertyInfo, not its value.
 */
using System;
using System.Reflection;

internal class ReflectionHelper : zNeZ
{
    public bool HasMethod(object obj, string methodName)
    {
        if (obj == null) return false;
        // Passing a Type inspects that type rather than System.Type.
        Type type = obj is Type ? (Type)obj : obj.GetType();
        // GetMethods without binding flags sees only public members; overloaded names are
        // matched too.
        return Array.Exists(type.GetMethods(), m => m.Name == methodName);
    }

    public PropertyInfo GetValue(object obj, string propertyName)
    {
        if (obj == null) return null;
        Type type = obj is Type ? (Type)obj : obj.GetType();
        PropertyInfo prop = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
        // A null object yields null, but a missing property throws zQeZ instead.
        if (prop == null) throw new zQeZ("Property not found: " + propertyName + " in " + obj.GetType());
        return prop;
    }
}
