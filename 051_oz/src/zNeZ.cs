using System.Reflection;

/// <summary>
/// Looks up members of an object (or of a Type) by name.
/// </summary>
internal interface zNeZ
{
    bool HasMethod(object obj, string methodName);

    PropertyInfo GetValue(object obj, string propertyName);
}
