using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

/// <summary>
/// Provides a simple <see cref="ComboBox" /> implementation that can be dropped into any FrameworkElement dependent upon the parent to manage its font characteristics (ie. FontFamily, FontSize, and FontWeight).
/// </summary>
public class InlineComboBox : ComboBox {

  /// <summary>
  /// Identifies the IsDefaultUpDownHandlingEnabled dependency property.
  /// </summary>
  public static readonly DependencyProperty IsDefaultUpDownHandlingEnabledProperty = DependencyProperty.Register("IsDefaultUpDownHandlingEnabled", typeof(bool), typeof(InlineComboBox), new FrameworkPropertyMetadata(false));

  /// <summary>
  /// Initializes the <see cref="InlineComboBox" /> class.
  /// </summary>
  [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
  static InlineComboBox() {
    // Tell WPF how to look up our generic styles
    DefaultStyleKeyProperty.OverrideMetadata(typeof(InlineComboBox), new FrameworkPropertyMetadata(typeof(InlineComboBox)));
    FocusableProperty.OverrideMetadata(typeof(InlineComboBox), new FrameworkPropertyMetadata(false));
  }

  /// <summary>
  /// Gets whether the ComboBox will have its own implementations of Up/Down.  If false, the Up/Down keys scroll the form, otherwise they fire off a similar command.
  /// </summary>
  public bool IsDefaultUpDownHandlingEnabled {
    get { return (bool)GetValue(IsDefaultUpDownHandlingEnabledProperty); }
    set { SetValue(IsDefaultUpDownHandlingEnabledProperty, value); }
  }

  /// <summary>
  /// Raises the OnTextInput routed event.
  /// </summary>
  /// <param name="e">A <see cref="TextCompositionEventArgs" /> instance that contains the event data.</param>
  protected override void OnTextInput(TextCompositionEventArgs e) {
    TextCompositionEventArgs args = new TextCompositionEventArgs(e.Device, e.TextComposition);
    args.RoutedEvent = e.RoutedEvent;
    args.Source = this;
    base.OnTextInput(args);

    e.Handled = args.Handled;
  }

  /// <summary>
  /// Raises the <see cref="ComboBox.DropDownClosed" /> event.
  /// </summary>
  /// <param name="e">A <see cref="EventArgs" /> that contains the event data.</param>
  protected override void OnDropDownClosed(EventArgs e) {
    UIElement focusable = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
    if (focusable != null) {
      focusable.Focus();
    }

    base.OnDropDownClosed(e);
  }

  /// <summary>
  /// Raises the KeyDown routed event.
  /// </summary>
  /// <param name="e">A <see cref="KeyEventArgs" /> instance that contains the event data.</param>
  protected override void OnKeyDown(KeyEventArgs e) {
    Key key;
    if ((!IsDefaultUpDownHandlingEnabled) &&
      ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) != ModifierKeys.Alt) &&
      (!IsDropDownOpen)) {
      if (Key.System == e.Key) {
        key = e.SystemKey;
      } else {
        key = e.Key;
      }

      if ((Key.Down == key) || (Key.Up == key)) {
        return;
      }
    }

    base.OnKeyDown(e);
  }
}

}
