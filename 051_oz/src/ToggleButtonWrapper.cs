/*
 * Backs ButtonBaseWrapper with a WPF ToggleButton, either one passed in or one it creates. Checked
 * state, focusability, text and icons map onto that button. With the two-icon setIcon, an
 * enabled-change handler swaps the button's content between the enabled and disabled images.
 * getOriginal returns an image button in place of the toggle button when one is set, so the base
 * class's shared setters and listeners then act on that element instead.
 */
using System;
using System.Printing;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using oz.util.ui;
using System.Windows.Input;
using System.Windows.Media;

class ToggleButtonWrapper : ButtonBaseWrapper
{
    ToggleButton _toggleButton;
    // The image button shown in place of the toggle button, when one is set.
    private FrameworkElement _ImageButton;
    /// <summary>
    /// Captured from the wrapped button so that setFocusPainted(true) can restore the focus visual
    /// after setFocusPainted(false) removed it.
    /// </summary>
    private Style _originFocusVisualStyle;

    public ToggleButtonWrapper(System.Windows.UIElement o)
    {
        this._toggleButton = (ToggleButton)o;
        _originFocusVisualStyle = _toggleButton.FocusVisualStyle;
    }

    public ToggleButtonWrapper()
    {
        this._toggleButton = new ToggleButton();
    }

    private Border _enableBorder, _disableBorder;


    public bool Focusable
    {
        get { return _toggleButton.Focusable; }
        set { _toggleButton.Focusable = value; }
    }


    internal void setSelected(bool p)
    {
        _toggleButton.IsChecked = p;
    }

    internal bool isSelected()
    {
        return _toggleButton.IsChecked.Value;
    }

    /// <summary>
    /// Every base-class member goes through this method, so it chooses which element they all
    /// affect.
    /// </summary>
    public override FrameworkElement getOriginal()
    {
        if (_ImageButton != null)
        {
            return _ImageButton;
        }
        else
        {
            return _toggleButton;
        }
    }


    public override void setFocusPainted(bool p)
    {
        if (!p)
        {
            _toggleButton.FocusVisualStyle = null;
        }
        else
        {
            _toggleButton.FocusVisualStyle = _originFocusVisualStyle;
        }
    }

    public override void setIcon(ImageIcon icon)
    {
        _toggleButton.Content = icon.Xygq();
    }


    /// <summary>
    /// Each image is placed in a zero-thickness Border, stretched with UniformToFill. Content
    /// starts with the enabled border, and the IsEnabledChanged handler then switches between the
    /// two borders.
    /// </summary>
    public override void setIcon(ImageIcon icon, ImageIcon dis)
    {
        ViewerContext.InvokeUI(delegate()
        {
            if (icon != null)
            {
                _enableBorder = new Border();
                _enableBorder.BorderThickness = new Thickness(0, 0, 0, 0);
                Image img = icon.Xygq() as Image;
                img.Stretch = System.Windows.Media.Stretch.UniformToFill;
                _enableBorder.Child = img;
            }
            if (dis != null)
            {
                _disableBorder = new Border();
                _disableBorder.BorderThickness = new Thickness(0, 0, 0, 0);
                Image img = dis.Xygq() as Image;
                img.Stretch = System.Windows.Media.Stretch.UniformToFill;
                _disableBorder.Child = img;
            }
            _toggleButton.Content = _enableBorder;
            _toggleButton.IsEnabledChanged += new DependencyPropertyChangedEventHandler(_toggleButton_IsEnabledChanged);
        });
    }


    /// <summary>
    /// If the border for the new state was never built, the current content stays as it is.
    /// </summary>
    void _toggleButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (_toggleButton.IsEnabled)
        {
            if (_enableBorder != null)
            {
                _toggleButton.Content = _enableBorder;
            }
        }
        else if (_disableBorder != null)
        {
            _toggleButton.Content = _disableBorder;
        }
    }

    public override void setBorderPainted(bool p)
    {
        // Puts on the toolbar toggle-button style, looked up from resources.
        Style s = (Style)_toggleButton.FindResource(ToolBar.ToggleButtonStyleKey);
        _toggleButton.Style = s;
    }

    public override void registerKeyboardAction(System.EventHandler handler, System.Windows.Input.Key key)
    { }


    internal void setRolloverEnabled(bool p)
    { }

    public override void setText(string p)
    {
        // Null or empty text is ignored, so any icon content already set stays in place.
        if (p != null && p.Length > 0)
        {
            _toggleButton.Content = p;
        }
    }

    internal void setFocusable(bool p)
    {
        _toggleButton.Focusable = p;
    }
}
