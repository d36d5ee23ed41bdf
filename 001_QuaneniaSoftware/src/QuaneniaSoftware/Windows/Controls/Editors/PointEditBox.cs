using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

  /// <summary>
  /// Represents a control that allows a user to edit a <see cref="Point"/>.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class PointEditBox : DoubleEditBoxBase<Point?> {

    /// <summary>
    /// Identifies the <c>EditableParts</c> dependency property.
    /// </summary>
    public static readonly DependencyProperty EditablePartsProperty = PointPartGroup.EditablePartsProperty.AddOwner(typeof(PointEditBox));

    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static PointEditBox() {
      // Create the style key referring to the Generic.xaml default style
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PointEditBox), new FrameworkPropertyMetadata(typeof(PointEditBox)));
    }

    /// <summary>
    /// Returns the value associated with the specified string.
    /// </summary>
    /// <param name="text">The string to convert.</param>
    /// <returns>The converted value.</returns>
    protected internal override Point? ConvertFromString(string text) {
      try {
        // Allow custom conversion
        IStringValueConverter<Point?> converter = StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertFromString(text))
            return converter.ConvertFromString(text);
        }

        // Get a point from the text
        Point? typedText = PointHelper.ParsePoint(text, this.ExportFormatResolved);

        // Combine the point with a source value using the specified editable parts
        return PointHelper.MergePoint(EditableParts, this.EffectiveValue, typedText);
      }
      catch (Exception ex) {
        if (ExceptionHelper.IsCriticalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Returns the string associated with the specified value.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <returns>The converted string.</returns>
    protected internal override string ConvertToString(Point? value) {
      try {
        // Allow custom conversion
        IStringValueConverter<Point?> converter = StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertToString(value))
            return converter.ConvertToString(value);
        }

        // Support point editing parts
        return PointHelper.FormatPoint(value, this.ExportFormatResolved);
      }
      catch (Exception ex) {
        if (ExceptionHelper.IsCriticalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Gets or sets the editable part(s) for a sub-part group.
    /// </summary>
    /// <value>The editable part(s) for a sub-part group.</value>
    public PointEditableParts EditableParts {
      get { return (PointEditableParts)GetValue(EditablePartsProperty); }
      set { SetValue(EditablePartsProperty, value); }
    }

    /// <summary>
    /// Generates the default items for use in an empty collection.
    /// </summary>
    /// <param name="defaultItems">The default items collection.</param>
    protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
      // Call the base method
      base.GenerateDefaultItems(defaultItems);

      // Add the part
      PointPartGroup part = new PointPartGroup();
      SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartGroupBase<Point?>.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
      SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartGroupBase<Point?>.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
      defaultItems.Add(part);
    }
  }
}
