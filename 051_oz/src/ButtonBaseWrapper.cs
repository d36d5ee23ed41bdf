/*
 * Wraps a WPF ButtonBase, reached through the subclass's getOriginal(), behind Swing-style button
 * calls. The setters cast that element to ButtonBase to change alignment, padding and background,
 * while focus, mouse and enabled calls use it as a plain FrameworkElement. Subclasses supply the
 * content-related members: text, icons, border and focus painting, and keyboard actions.
 */
using System;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows;
using System.Windows.Input;
abstract class ButtonBaseWrapper : OZAbstractButton
{
    public void setVerticalAlignment(VerticalAlignment v)
    {
        ((ButtonBase)getOriginal()).VerticalContentAlignment = v;
    }

    public void setHorizontalAlignment(HorizontalAlignment h)
    {
        ((ButtonBase)getOriginal()).HorizontalContentAlignment = h;
    }

    public void setBackground(OZColor c)
    {
        ((ButtonBase)getOriginal()).Background = c.XBtcq();
    }

    public void setThickness(double left, double top, double right, double bottom)
    {
        ((ButtonBase)getOriginal()).Padding = new Thickness(left, top, right, bottom);
    }

    /// <summary>
    /// Only a SolidColorBrush background can be turned into an OZColor. A null background or any
    /// other brush, such as a gradient, returns OZColor.xtwdQ.
    /// </summary>
    internal OZColor getBackground()
    {
        SolidColorBrush result = ((ButtonBase)getOriginal()).Background as SolidColorBrush;

        if (result == null)
        {
            return OZColor.xtwdQ;
        }
        else
        {
            return new OZColor(result.Color);
        }
    }

    public abstract void setText(string str);

    public bool hasFocus()
    {
        return getOriginal().IsFocused;
    }

    public abstract void setIcon(ImageIcon imageIcon);


    public abstract void setIcon(ImageIcon imageIcon, ImageIcon disabledIcon);

    public abstract void setBorderPainted(bool p);

    public abstract void setFocusPainted(bool p);

    /// <summary>
    /// Either handler may be null and is then simply not attached, so one can be wired without the
    /// other.
    /// </summary>
    internal void addFocusListener(RoutedEventHandler got, RoutedEventHandler lost)
    {
        if (got != null)
        {
            getOriginal().GotFocus += got;
        }
        if (lost != null)
        {
            getOriginal().LostFocus += lost;
        }
    }

    /// <summary>
    /// Only left-button press and release are hooked, and the handlers are added to the element's
    /// events as they are passed.
    /// </summary>
    internal void addMouseListener(MouseEventHandler enter,
        MouseEventHandler exit,
        MouseButtonEventHandler press,
        MouseButtonEventHandler released)
    {
        getOriginal().MouseEnter += enter;
        getOriginal().MouseLeave += exit;
        getOriginal().MouseLeftButtonDown += press;
        getOriginal().MouseLeftButtonUp += released;
    }

    /// <summary>
    /// The change is routed through ViewerContext.InvokeUI, while isEnabled below reads IsEnabled
    /// directly.
    /// </summary>
    public override void setEnabled(bool enabled)
    {

        ViewerContext.InvokeUI(delegate()
        {
            getOriginal().IsEnabled = enabled;
        });
    }

    public override bool isEnabled()
    {
        return getOriginal().IsEnabled;
    }

    public abstract void registerKeyboardAction(EventHandler handler, Key key);

    internal void setAccessibleName(string tooltip)
    {
    }

    internal void setAccessibleDescription(string tooltip)
    {
    }
}
