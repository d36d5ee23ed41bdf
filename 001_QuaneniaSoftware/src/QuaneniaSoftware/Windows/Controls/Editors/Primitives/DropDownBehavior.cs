using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Media;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
// These classes allow attached dependency properties to be set in XAML
public abstract class DropDownBehavior {
    
    /// <summary>
    /// Identifies the CloseOnEscapeKey dependency property.
    /// </summary>
    public static readonly DependencyProperty CloseOnEscapeKeyProperty = DependencyProperty.RegisterAttached("CloseOnEscapeKey", typeof(bool), typeof(DropDownBehavior), new FrameworkPropertyMetadata(false, CloseOnEscapeKeyPropertyChanged));

    /// <summary>
    /// Identifies the FocusOnOpen dependency property.
    /// </summary>
    public static readonly DependencyProperty FocusOnOpenProperty = DependencyProperty.RegisterAttached("FocusOnOpen", typeof(bool), typeof(DropDownBehavior), new FrameworkPropertyMetadata(false, FocusOnOpenPropertyChanged));
    
    /// <summary>
    /// Focuses the first focusable descendant.
    /// </summary>
    /// <param name="focusable">A <see cref="UIElement" />.</param>
    private static void FocusFirstFocusableDescendant(UIElement focusable) {
        if ((focusable != null) && (!focusable.Focusable))
            focusable = VisualTreeHelperExtended.GetFirstFocusableDescendant(focusable);

        if (focusable != null) focusable.Focus();
    }
    
    /// <summary>
    /// Called when the value of the FocusOnOpen dependency property is changed.
    /// </summary>
    /// <param name="obj">The <see cref="DependencyObject" /> the dependency properties belong to.</param>
    /// <param name="args">A <see cref="DependencyPropertyChangedEventArgs" /> instance that contains value change information.</param>
    private static void FocusOnOpenPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
        UIElement element = obj as UIElement;
        if (element == null) return;

        if ((bool)args.NewValue) {
            element.IsVisibleChanged += VisibleChanged;
            if (element.IsVisible) FocusFirstFocusableDescendant(element);
        }
        else
            element.IsVisibleChanged -= VisibleChanged;
    }

    /// <summary>
    /// Handles the preview key down event of an element.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="KeyEventArgs" /> instance that contains the event data.</param>
    private static void KeyPreviewHandler(object sender, KeyEventArgs e) {
        if (e.Key != Key.Escape) return;
        if (!ClosePopup(sender as DependencyObject)) return;
        
        // Handle the event
        e.Handled = true;
    }

    /// <summary>
    /// Called when the value of an element's visibility changes.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs" /> instance that contains value change information.</param>
    private static void VisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
        if ((bool)e.NewValue) FocusFirstFocusableDescendant(sender as UIElement);
    }

    /// <summary>
    /// Called when the value of the CloseOnEscapeKey dependency property is changed.
    /// </summary>
    /// <param name="obj">The <see cref="DependencyObject" /> the dependency properties belong to.</param>
    /// <param name="args">A <see cref="DependencyPropertyChangedEventArgs" /> instance that contains value change information.</param>
    private static void CloseOnEscapeKeyPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
        UIElement element = obj as UIElement;
        if (element == null) return;

        if ((bool)args.NewValue)
            element.PreviewKeyDown += KeyPreviewHandler;
        else
            element.PreviewKeyDown -= KeyPreviewHandler;
    }

    /// <summary>
    /// Closes the popup which the given object is hosted within.
    /// </summary>
    /// <param name="obj">The object which is hosted in the popup to close.</param>
    protected static bool ClosePopup(DependencyObject obj) {
        if (obj == null) return false;

        // Close the popup
        FrameworkElement item = obj as FrameworkElement;
        if ((item != null) && (!item.IsLoaded)) return false;

        Popup popup = VisualTreeHelperExtended.GetAncestorPopup(obj);
        if (popup != null) {
            popup.IsOpen = false;
            return true;
        }

        return false;
    }
    
    /// <summary>
    /// Gets the value of the CloseOnEscapeKey dependency property.
    /// </summary>
    /// <param name="obj">The object to set the value of the property on.</param>
    [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    public static bool GetCloseOnEscapeKey(UIElement obj) {
        if (obj == null) throw new ArgumentNullException("obj");
        return (bool)obj.GetValue(CloseOnEscapeKeyProperty);
    }

    /// <summary>
    /// Sets the value of the CloseOnEscapeKey dependency property.
    /// </summary>
    /// <param name="obj">The object to set the value of the property on.</param>
    /// <param name="value">The value of the property.</param>
    [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    public static void SetCloseOnEscapeKey(UIElement obj, bool value) {
        if (obj == null) throw new ArgumentNullException("obj");
        obj.SetValue(CloseOnEscapeKeyProperty, value);
    }

    /// <summary>
    /// Gets the value of the FocusOnOpen dependency property.
    /// </summary>
    /// <param name="obj">The object to set the value of the property on.</param>
    [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    public static bool GetFocusOnOpen(UIElement obj) {
        if (obj == null) throw new ArgumentNullException("obj");
        return (bool)obj.GetValue(FocusOnOpenProperty);
    }

    /// <summary>
    /// Sets the value of the FocusOnOpen dependency property.
    /// </summary>
    /// <param name="obj">The object to set the value of the property on.</param>
    /// <param name="value">The value of the property.</param>
    [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    public static void SetFocusOnOpen(UIElement obj, bool value) {
        if (obj == null) throw new ArgumentNullException("obj");
        obj.SetValue(FocusOnOpenProperty, value);
    }
}
}
