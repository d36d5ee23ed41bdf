using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// The in-place editor of a label's caption: a text box laid over the label on the report view's
/// panel. Escape drops the edit; leaving the box or XDBq takes the text into the label (line breaks
/// as "\n") and marks it edited, and a frame that asks for user actions is told of the change.
/// </summary>
internal class LabelCaptionEditor
{
    private LabelComponent comp;
    private IntRect rect;
    private oz.viewer.frame.OZCMainFrame frame;
    private UIPanel parent;
    private TextBox box;
    private bool created;

    public LabelCaptionEditor(LabelComponent comp)
    {
        this.comp = comp;
    }

    /// <summary>The label being edited.</summary>
    public LabelComponent Xcyq()
    {
        return comp;
    }

    /// <summary>Whether the text box stands.</summary>
    public bool XGBq()
    {
        return created;
    }

    /// <summary>
    /// Copies the box's place (panel coordinates) into r; r stays as it is when no place was set.
    /// </summary>
    public void GetRect(IntRect r)
    {
        if (r != null && rect != null)
        {
            r.xCibQ = rect.xCibQ;
            r.xEibQ = rect.xEibQ;
            r.xDibQ = rect.xDibQ;
            r.xFibQ = rect.xFibQ;
        }
    }

    public void SetRect(IntRect r)
    {
        rect = new IntRect(r);
        if (created)
        {
            MoveWindow(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq());
        }
    }

    public void SetParent(oz.viewer.frame.OZCMainFrame pFrame, UIPanel pParent)
    {
        frame = pFrame;
        parent = pParent;
    }

    /// <summary>
    /// Makes the text box in the label's font at the view's scale, wrapping as the label wraps, and
    /// lays it over the label.
    /// </summary>
    public void CreateControl(double scale)
    {
        if (created || parent == null)
        {
            return;
        }
        box = new TextBox();
        box.AcceptsReturn = true;
        box.TextWrapping = comp.isWordWrap() ? TextWrapping.Wrap : TextWrapping.NoWrap;
        OZCFont font = comp.getOZFont();
        if (font != null)
        {
            box.FontFamily = new System.Windows.Media.FontFamily(font.getName());
            box.FontSize = System.Math.Max(1, font.getSize() * scale);
            box.FontWeight = font.XmDq() ? FontWeights.Bold : FontWeights.Normal;
            box.FontStyle = font.XnDq() ? FontStyles.Italic : FontStyles.Normal;
        }
        box.KeyDown += (object sender, KeyEventArgs e) =>
        {
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                destroy();
            }
        };
        box.LostKeyboardFocus += (object sender, KeyboardFocusChangedEventArgs e) => XDBq();
        parent.add(box);
        created = true;
        if (rect != null)
        {
            MoveWindow(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq());
        }
    }

    public void SetFocus()
    {
        if (created)
        {
            box.Focus();
            Keyboard.Focus(box);
        }
    }

    public void SetText(string text)
    {
        if (created)
        {
            box.Text = text ?? "";
        }
    }

    public void MoveWindow(int left, int top, int width, int height)
    {
        if (!created)
        {
            return;
        }
        Canvas.SetLeft(box, left);
        Canvas.SetTop(box, top);
        box.Width = System.Math.Max(0, width);
        box.Height = System.Math.Max(0, height);
    }

    /// <summary>
    /// Ends the edit: the text goes into the label, and the box goes.
    /// </summary>
    public void XDBq()
    {
        if (!created)
        {
            return;
        }
        string text = box.Text.Replace("\r\n", "\n").Replace("\r", "");
        destroy();
        string before = comp.getCaption();
        comp.setCaption_internal(text);
        // Components of type 80 are not marked as text-edited.
        if (comp.getType() != 80)
        {
            comp.setTextEdited(true);
        }
        if (frame != null && frame.isUserActionCommand())
        {
            oz.viewer.util.OZCJson action = new oz.viewer.util.OZCJson();
            oz.viewer.util.OZCJson component = new oz.viewer.util.OZCJson();
            oz.viewer.util.OZCJson newValue = new oz.viewer.util.OZCJson();
            oz.viewer.util.OZCJson oldValue = new oz.viewer.util.OZCJson();
            oldValue.setAttribute("caption", before);
            component.setAttribute("reportname", frame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree());
            component.setAttribute("comptype", comp.getTypeString(comp.Xtcbq()));
            component.setAttribute("compname", comp.getName());
            newValue.setAttribute("caption", comp.getCaption());
            component.setAttribute("newvalue", newValue);
            component.setAttribute("oldvalue", oldValue);
            frame.UserActionCommand("EditComp", component.GetString());
        }
        parent.repaint();
    }

    private void destroy()
    {
        if (!created)
        {
            return;
        }
        created = false;
        TextBox old = box;
        box = null;
        Panel panel = LogicalTreeHelper.GetParent(old) as Panel;
        if (panel != null)
        {
            panel.Children.Remove(old);
        }
    }
}

/// <summary>
/// Makes the in-place editor for a label.
/// </summary>
internal static class zNiZ
{
    public static LabelCaptionEditor Create(LabelComponent comp)
    {
        return new LabelCaptionEditor(comp);
    }
}
