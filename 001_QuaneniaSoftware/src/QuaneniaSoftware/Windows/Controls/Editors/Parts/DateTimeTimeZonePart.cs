using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
  /// <summary>
  /// Represents a part for time zone.
  /// NOTE:  This is currently read-only.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class DateTimeTimeZonePart : DateTimePartBase
  {
    /// <summary>
    /// Initializes the <see cref="DateTimeTimeZonePart"/> class.
    /// </summary>
    static DateTimeTimeZonePart()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeTimeZonePart), new FrameworkPropertyMetadata(typeof(DateTimeTimeZonePart)));
    }

    /// <summary>
    /// Coerces the value.
    /// </summary>
    /// <param name="value">The value to coerce.</param>
    /// <returns>The coerced value.</returns>
    protected override string CoerceFormat(string value)
    {
      return "%z";
    }

    /// <summary>
    /// Gets the effective <see cref="DateTime"/> from the specified input string.
    /// </summary>
    /// <param name="stringValue">The string value.</param>
    /// <param name="value">The output value.</param>
    /// <returns>
    /// <c>true</c> if the string can be parsed; otherwise, <c>false</c>.
    /// </returns>
    protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value)
    {
      value = null;
      return false;
    }
  }
}
