using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using oz.viewer.view;

/// <summary>
/// The live control of an input component on the report view: a form button (buttons, command
/// buttons, sign pad, image picker, text popup, voice recorder), a toggle (52), a text box, a
/// drop-down or a spin box, made on the view's panel over the component, placed and scaled with
/// the page, refreshed from the component and enabled by the input state. Check boxes (53) and
/// date-time pickers have no control of their own here; the report paints them.
/// </summary>
internal class InputControlTracker : CompSelectionTracker
{
    private UIComponent control;
    private OZCViewerReportView view;

    public InputControlTracker(OZPage pPage, OZCBaseComponent comp) : base(pPage, comp)
    {
    }

    /// <summary>The control, or null while none stands.</summary>
    public UIComponent XlCq()
    {
        return control;
    }

    private bool isMainScreen()
    {
        return m_comp.xmjbQ.Xwlbq();
    }

    /// <summary>
    /// Makes the control for the component's type on the view's panel at rect, when the component
    /// shows on this screen. Always true; callers look at XlCq for the control.
    /// </summary>
    public bool Create(IntRect rect, OZCViewerReportView pParentWnd)
    {
        view = pParentWnd;
        if (control != null || !m_comp.IsMultiScreenVisible(isMainScreen()))
        {
            return true;
        }
        switch (m_comp.getType())
        {
            case 51:
            case 57:
            case 58:
            case 82:
            case 87:
            case 88:
                control = new oz.viewer.ui.util.zmnZ((zUmZ)m_comp, pParentWnd, rect);
                break;
            case 52:
                control = new OZRadioButton((OZInputRadioButton)m_comp, pParentWnd, rect);
                break;
            case 54:
                control = new InputTextBox((OZTextBoxComponent)m_comp, pParentWnd, rect);
                break;
            case 55:
                control = new InputComboBox((OZComboBox)m_comp, pParentWnd, rect);
                break;
            case 60:
                control = new zunZ((OZParamSpinEditController)m_comp, pParentWnd, rect);
                break;
            default:
                return true;
        }
        pParentWnd.thisPanel.add(control);
        UpdateInputEnable(m_comp.IsMultiScreenEnable(isMainScreen()));
        return true;
    }

    /// <summary>
    /// The component's font at the given scale, handed down to everything inside the control.
    /// </summary>
    public void SetFont(double scale)
    {
        if (control == null || !(m_comp is LabelComponent))
        {
            return;
        }
        OZCFont font = ((LabelComponent)m_comp).getOZFont();
        FrameworkElement e = control.getOriginal();
        if (font == null || e == null)
        {
            return;
        }
        TextElement.SetFontFamily(e, new System.Windows.Media.FontFamily(font.getName()));
        TextElement.SetFontSize(e, System.Math.Max(1, font.getSize() * scale));
        TextElement.SetFontWeight(e, font.XmDq() ? FontWeights.Bold : FontWeights.Normal);
        TextElement.SetFontStyle(e, font.XnDq() ? FontStyles.Italic : FontStyles.Normal);
    }

    public void SetFont()
    {
        SetFont(1d);
    }

    public void UpdateUIToolTipText(string s)
    {
        if (control != null)
        {
            control.setToolTipText(s);
        }
    }

    /// <summary>
    /// Scales the font and places the control over the component. The edges are rounded one by one
    /// and the size taken as their difference, so neighbouring fields meet without gaps; the sign
    /// pad and the image picker keep their rounded size plus one.
    /// </summary>
    public void ReposControl(zajZ offset, double scale)
    {
        if (control == null)
        {
            return;
        }
        SetFont(scale);
        double offsetX = zyuZ._round(offset.xT3Q * scale);
        double offsetY = zyuZ._round(offset.xU3Q * scale);
        int left = (int)(zyuZ._round(getLeft() * scale) + offsetX);
        int top = (int)(zyuZ._round(getTop() * scale) + offsetY);
        int width;
        int height;
        int type = m_comp.getType();
        if (type == 57 || type == 82)
        {
            width = (int)zyuZ._round(getWidth() * scale) + 1;
            height = (int)zyuZ._round(getHeight() * scale) + 1;
        }
        else
        {
            width = (int)zyuZ._round((getWidth() + getLeft()) * scale) - left + (int)offsetX;
            height = (int)zyuZ._round((getHeight() + getTop()) * scale) - top + (int)offsetY;
        }
        control.setBounds(left, top, width, height);
        control.repaint();
    }

    /// <summary>
    /// Shows the component's current value in the control.
    /// </summary>
    public void XmCq()
    {
        if (control == null)
        {
            return;
        }
        if (control is OZRadioButton)
        {
            ((OZRadioButton)control).setSelected(((OZInputRadioButton)m_comp).Xx6q());
        }
        else if (control is InputTextBox)
        {
            ((InputTextBox)control).SetWindowText(((OZTextBoxComponent)m_comp).getCaption());
        }
        else if (control is InputComboBox)
        {
            InputComboBox combo = (InputComboBox)control;
            int index = ((OZComboBox)m_comp).Xo7q();
            if (combo.getItemCount() > index)
            {
                combo.XFobq();
                combo.setSelectedIndex(index);
                combo.XEobq();
            }
        }
        control.repaint();
    }

    /// <summary>
    /// Takes the control off the panel.
    /// </summary>
    public void XhCq()
    {
        if (control == null)
        {
            return;
        }
        UIComponent old = control;
        control = null;
        FrameworkElement e = old.getOriginal();
        Panel panel = (e == null) ? null : LogicalTreeHelper.GetParent(e) as Panel;
        if (panel != null)
        {
            panel.Children.Remove(e);
        }
        old.setParent(null);
    }

    /// <summary>
    /// Builds the control again from the component's current settings, at its place.
    /// </summary>
    public void XoCq()
    {
        if (control == null || view == null)
        {
            return;
        }
        IntRect rect = new IntRect((int)control.getX(), (int)control.getY(), (int)(control.getX() + control.getWidth()), (int)(control.getY() + control.getHeight()));
        XhCq();
        Create(rect, view);
        XmCq();
    }

    /// <summary>
    /// The focused text box of a text field: type 1 asks for the caret, 2 the selection start and
    /// 3 the selection length, each counting a line break as one character; -1 when the field has
    /// no focused text box or the type is another.
    /// </summary>
    public int GetTextSelection(int type)
    {
        TextBox box = focusedTextBox();
        if (box == null)
        {
            return -1;
        }
        switch (type)
        {
            case 1:
                return box.CaretIndex - crCountBefore(box.Text, box.CaretIndex);
            case 2:
                return box.SelectionStart - crCountBefore(box.Text, box.SelectionStart);
            case 3:
                return box.SelectionLength - crCountBefore(box.Text, box.SelectionStart + box.SelectionLength) + crCountBefore(box.Text, box.SelectionStart);
        }
        return -1;
    }

    /// <summary>
    /// Selects len characters from start in the focused text box, line breaks counting as one;
    /// start and length are cut to the text.
    /// </summary>
    public void SetTextSelection(int start, int len)
    {
        TextBox box = focusedTextBox();
        if (box == null)
        {
            return;
        }
        int selStart = start + crCountBefore(box.Text, start);
        int selEnd = start + len + crCountBefore(box.Text, start + len);
        int length = box.Text.Length;
        selStart = System.Math.Min(selStart, length);
        selEnd = System.Math.Max(selStart, System.Math.Min(selEnd, length));
        box.Select(selStart, selEnd - selStart);
    }

    private TextBox focusedTextBox()
    {
        if (control == null || m_comp.getType() != 54)
        {
            return null;
        }
        TextBox box = Keyboard.FocusedElement as TextBox;
        FrameworkElement e = control.getOriginal();
        if (box == null || e == null || !(e == box || e.IsAncestorOf(box)))
        {
            return null;
        }
        return box;
    }

    /// <summary>
    /// The number of '\r' before index start: the text box keeps "\r\n" line breaks.
    /// </summary>
    private static int crCountBefore(string text, int start)
    {
        int count = 0;
        for (int i = 0; i < start && i < text.Length; i++)
        {
            if (text[i] == '\r')
            {
                count++;
            }
        }
        return count;
    }

    public override bool IsOwnerWithControl(UIComponent pWnd)
    {
        return control != null && ReferenceEquals(control, pWnd);
    }

    public override void setFocus()
    {
        if (control != null && control.isEnabled())
        {
            FrameworkElement e = control.getOriginal();
            if (e != null)
            {
                e.Focus();
            }
        }
    }

    public void UpdateInputEnable(bool bEnable)
    {
        if (control != null)
        {
            control.setEnabled(bEnable);
            control.repaint();
        }
    }

    public override void dispose()
    {
        XhCq();
    }
}
