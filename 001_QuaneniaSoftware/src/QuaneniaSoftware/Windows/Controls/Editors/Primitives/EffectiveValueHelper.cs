using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  /// <summary>
  /// A helper class that provides access to a value's effective type.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static class EffectiveValueHelper {
    private static Object GetEffectiveValue(Type type) {
      if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>))) {
        Type[] arguments = type.GetGenericArguments();
        if ((arguments != null) && (arguments.Length > 0)) type = arguments[0];
      }
      if (type == typeof(DateTime)) return DateTime.Today;
      else if (type == typeof(Brush)) return Brushes.White;
      else if (type == typeof(Color)) return Colors.White;
      else if (type.IsValueType) return Activator.CreateInstance(type);
      return null;
    }

    /// <summary>
    /// Returns the specified value unless it's <see langword="null"/>, in which case its effective value is returned.
    /// </summary>
    /// <typeparam name="T">The type of value.</typeparam>
    /// <param name="value">The value to check.</param>
    /// <returns>The specified value unless it's <see langword="null"/>; otherwise, its effective value.</returns>
    public static T GetEffectiveValue<T>(T value) {
      return GetValueOrDefault(value);
    }
    public static T CreateSafePropertyValueCopy<T>(T value) {
      T result = GetValueOrDefault(value);
      Freezable freezable = result as Freezable;
      if ((freezable != null) && !freezable.IsFrozen) return (T)(object)freezable.Clone();
      return result;
    }
    public static T GetValueOrDefault<T>(T value) {
      if (value == null) {
        object o = GetEffectiveValue(typeof(T));
        if (o is T) return (T)o;
        return default(T);
      }
      return value;
    }
  }
}
