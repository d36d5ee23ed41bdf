/*
 * Wraps a WPF RadioButton behind the engine's button API, and the global usings let other code
 * name it JRadioButton or RadioButtonItem. Every read and write of the control, except the
 * wrapping constructor's cast, goes through ViewerContext.InvokeUI. Buttons given the same
 * GroupName through setGroupName exclude each other, as WPF radio buttons do.
 */
global using JRadioButton = UIRadioButton;
global using RadioButtonItem = UIRadioButton;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// A radio button; those put in one ButtonGroup exclude each other.
/// </summary>
internal class UIRadioButton : OZAbstractButton
{
    /// <summary>
    /// Set either inside the default constructor's InvokeUI call or directly by the wrapping
    /// constructor.
    /// </summary>
    public RadioButton radioButton;

    public UIRadioButton()
    {
        // New buttons start with their content at the left and top.
        ViewerContext.InvokeUI(() =>
        {
            radioButton = new RadioButton();
            radioButton.HorizontalContentAlignment = HorizontalAlignment.Left;
            radioButton.VerticalContentAlignment = VerticalAlignment.Top;
        });
    }

    /// <summary>
    /// Wraps an existing control; the cast throws if it is not a RadioButton.
    /// </summary>
    public UIRadioButton(UIElement ui)
    {
        radioButton = (RadioButton)ui;
    }

    public override FrameworkElement getOriginal()
    {
        // When xywdQ is set, it is returned in place of the radio button.
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return radioButton;
    }

    public void setText(string str)
    {
        ViewerContext.InvokeUI(() => radioButton.Content = str);
    }

    /// <summary>
    /// The indeterminate state counts as not selected.
    /// </summary>
    public bool isSelected()
    {
        bool selected = false;
        // IsChecked is a nullable bool, so both null (indeterminate) and false give false.
        ViewerContext.InvokeUI(() => selected = radioButton.IsChecked == true);
        return selected;
    }

    public bool getIsChecked()
    {
        return isSelected();
    }

    public bool X9Bq()
    {
        return isSelected();
    }

    public void setSelected(bool selected)
    {
        ViewerContext.InvokeUI(() => radioButton.IsChecked = selected);
    }

    public void setForeground(OZColor c)
    {
        ViewerContext.InvokeUI(() => radioButton.Foreground = c.XBtcq());
    }

    public void setBackground(OZColor c)
    {
        ViewerContext.InvokeUI(() => radioButton.Background = c.XBtcq());
    }

    public void setHorizontalAlignment(HorizontalAlignment alignment)
    {
        ViewerContext.InvokeUI(() => radioButton.HorizontalContentAlignment = alignment);
    }

    public void setVerticalAlignment(VerticalAlignment alignment)
    {
        ViewerContext.InvokeUI(() => radioButton.VerticalContentAlignment = alignment);
    }

    /// <summary>
    /// The first occurrence of the letter in the text becomes the access key.
    /// </summary>
    public void setMnemonic(string key)
    {
        ViewerContext.InvokeUI(() =>
        {
            string text = radioButton.Content as string;
            // Content that is not a string, and an empty key, leave the button unchanged.
            if (text == null || string.IsNullOrEmpty(key))
            {
                return;
            }
            // The match ignores case: with text "Save" and key "A", index is 1 and the content
            // becomes "S_ave", where WPF reads the underscore as the access key marker.
            int index = text.IndexOf(key, System.StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                radioButton.Content = text.Insert(index, "_");
            }
        });
    }

    internal void setGroupName(string name)
    {
        ViewerContext.InvokeUI(() => radioButton.GroupName = name);
    }
}
