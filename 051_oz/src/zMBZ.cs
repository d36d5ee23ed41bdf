/*
 * Wraps a zjCZ date-time picker as a UIComponent with no spinner buttons, a custom format and
 * left-aligned text. Most setters forward straight to the picker. Alignment goes to the inner
 * TextBox once the template exists, and otherwise to the picker, which zjCZ copies onto the
 * TextBox when the template is applied.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

class zMBZ : UIComponent
{
    private zjCZ m_picker;

    public zMBZ()
	    {
        m_picker = new zjCZ(this);
        m_picker.ShowButtonSpinner = false;
        m_picker.Format = Xceed.Wpf.Toolkit.DateTimeFormat.Custom;
        m_picker.TextAlignment = System.Windows.TextAlignment.Left;
    }

    /// <summary>
    /// Editable is the inverse of the picker's IsReadOnly.
    /// </summary>
    public void setEditable(bool p)
    {
        ((DateTimePicker)m_picker).IsReadOnly = !p;
   }

public void setCustomFormat(string  s)
{
    ((Xceed.Wpf.Toolkit.DateTimePicker)m_picker).FormatString = s;
}

 
/// <summary>
/// A set xywdQ takes precedence over the picker as the displayed element.
/// </summary>
public override System.Windows.FrameworkElement getOriginal()
{
    if (xywdQ != null) return xywdQ;
    else return m_picker;
}

public override void setEnabled(bool enabled)
{
    ((System.Windows.FrameworkElement)m_picker).IsEnabled = enabled;
}

public override bool isEnabled()
{
    return ((System.Windows.FrameworkElement)m_picker).IsEnabled;
}

public void setValue(DateTime date)
{
    m_picker.Value = new Nullable<DateTime>(date);
}

public void setForeground(OZColor c)
{
    m_picker.Foreground = c.XBtcq();
}

public void setBackground(OZColor c)
{
    m_picker.Background = c.XBtcq();
}

internal override void requestFocusInWindow()
{
    // On the UI thread, focus goes to the template's PART_TextBox, or to the base component when
    // the template has none.
    ViewerContext.InvokeUI(() => {
    var v = m_picker.Template.FindName("PART_TextBox", m_picker) as System.Windows.Controls.Control;
     if (null!=v)
         UIElementUtil.Focus(v);
    else
        requestBaseFocus();
    });
}

    public string Xtyq()
    {
        return m_picker.Text;
    }

internal virtual void setHorizontalAlignment(System.Windows.HorizontalAlignment horizontalAlignment)
{
    // Xpwcq is null until the template is applied.
    if (m_picker.Xpwcq() != null)
        m_picker.Xpwcq().HorizontalContentAlignment = horizontalAlignment;
    else
        m_picker.HorizontalContentAlignment = horizontalAlignment;
}

internal virtual void setVerticalAlignment(System.Windows.VerticalAlignment verticalAlignment)
{
    if (m_picker.Xpwcq() != null)
        m_picker.Xpwcq().VerticalContentAlignment = verticalAlignment;
    else
        m_picker.VerticalContentAlignment= verticalAlignment;
}

public void close()
{
    m_picker.IsOpen = false;
}
private void requestBaseFocus()
{
    base.requestFocusInWindow();
}

}
