/*
 * Wraps a WPF RichTextBox. Text goes in and out by selecting the whole document, formatting is
 * read from the current selection, and alignment comes from the box's content alignment. Many
 * editing, caret and selection members are empty or return fixed values of 0 or false. Focus and
 * caret listeners attach directly to the box's events.
 */
using System.Windows.Controls;

internal class RichTextPane : UIComponent
{
    public override global::System.Windows.FrameworkElement getOriginal()
    {
        // When xywdQ is set, it is returned in place of the text box.
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return m_textBox;
	}
    private global::System.Windows.Controls.RichTextBox m_textBox = new global::System.Windows.Controls.RichTextBox();
    public RichTextPane()
    {
	}
    public void setVerticalScrollBarPolicy(global::System.Windows.Controls.ScrollBarVisibility scrollBarVisibility)
    {
        m_textBox.VerticalScrollBarVisibility = scrollBarVisibility;
	}
    public void setHorizontalScrollBarPolicy(global::System.Windows.Controls.ScrollBarVisibility scrollBarVisibility)
    {
        m_textBox.HorizontalScrollBarVisibility = scrollBarVisibility;
	}
    public override void setEnabled(bool enabled)
    {
        m_textBox.IsEnabled = enabled;
	}
    public override bool isEnabled()
    {
        return m_textBox.IsEnabled;
	}
    internal string getText()
    {
        // SelectAll replaces whatever the user had selected, so the whole document is selected
        // after this call.
        m_textBox.SelectAll();
        return m_textBox.Selection.Text;
	}
    internal void setText(string lpszString)
    {
        m_textBox.SelectAll();
        // Assigning to the all-document selection replaces the entire content with lpszString.
        m_textBox.Selection.Text = lpszString;
	}
    internal void setName(string str)
    {
        m_textBox.Name = str;
	}
    internal void setContentType(string p)
    {
	}
    public virtual string GetFontFace()
    {
        // When the selection mixes fonts, the value is DependencyProperty.UnsetValue rather than a
        // FontFamily, and its ToString is returned as is.
        var val = m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontFamilyProperty);
        return val.ToString();
	}
    internal OZColor getForeground()
    {
        // The value is not a SolidColorBrush when the selection mixes colours or uses another
        // brush type, so the method falls back to OZColor.xtwdQ.
        if (m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.ForegroundProperty) is global::System.Windows.Media.SolidColorBrush)
        {
            return new OZColor((m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.ForegroundProperty) as global::System.Windows.Media.SolidColorBrush).Color);
        }
        return OZColor.xtwdQ;
	}
    internal int getFontSize()
    {
        // The size is turned into text and handed to zyuZ._ttoi for the int result.
        var val = m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontSizeProperty);
        return zyuZ._ttoi(val.ToString());
	}
    internal bool isBold()
    {
        // A mixed selection yields DependencyProperty.UnsetValue, which fails this type test and
        // gives false. Only exactly Bold counts, so SemiBold also gives false.
        if (m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontWeightProperty) is global::System.Windows.FontWeight)
        {
            global::System.Windows.FontWeight fontWeight = (global::System.Windows.FontWeight)m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontWeightProperty);
            return global::System.Windows.FontWeights.Bold == fontWeight;
        }
        return false;
	}
    internal bool isItalic()
    {
        if (m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontStyleProperty) is global::System.Windows.FontStyle)
        {
            // Only Italic counts; Oblique and a mixed selection both give false.
            global::System.Windows.FontStyle fontStyle = (global::System.Windows.FontStyle)m_textBox.Selection.GetPropertyValue(global::System.Windows.Documents.TextElement.FontStyleProperty);
            return global::System.Windows.FontStyles.Italic == fontStyle;
        }
        return false;
	}
    internal bool isUnderline()
    {
        return false;
	}
    internal bool isAlignLeft()
    {
        // The three alignment checks read the box's HorizontalContentAlignment rather than any
        // paragraph's alignment, so Stretch makes all three false.
        return global::System.Windows.HorizontalAlignment.Left == m_textBox.HorizontalContentAlignment;
	}
    internal bool isAlignCenter()
    {
        return global::System.Windows.HorizontalAlignment.Center == m_textBox.HorizontalContentAlignment;
	}
    internal bool isAlignRight()
    {
        return global::System.Windows.HorizontalAlignment.Right == m_textBox.HorizontalContentAlignment;
	}
    internal int getCaretDot()
    {
        return 0;
	}
    internal int getCaretMark()
    {
        return 0;
	}
    internal void setCaretPosition(int m_xFinish)
    {
	}
    internal void moveCaretPosition(int m_xStart)
    {
	}
    internal void select(int m_xStart, int m_xFinish)
    {
	}
    internal int getSelectionStart()
    {
        return 0;
	}
    internal int getSelectionEnd()
    {
        return 0;
	}
    /// <summary>
    /// This setter and the font, colour and alignment setters after it are empty, so formatting set
    /// through this class has no effect.
    /// </summary>
    internal void setBold(bool selected)
    {
	}
    internal void setItalic(bool selected)
    {
	}
    internal void setUnderline(bool selected)
    {
	}
    internal void setFontFamily(string s)
    {
	}
    internal void setFontSize(int i)
    {
	}
    internal void setForeground(OZColor color)
    {
	}
    internal void setCenter()
    {
	}
    internal void setLeft()
    {
	}
    internal void requestFocus()
    {
        UIElementUtil.Focus(m_textBox);
	}
    internal void cut()
    {
	}
    internal void copy()
    {
	}
    internal bool canCut()
    {
        return false;
	}
    internal bool canCopy()
    {
        return false;
	}
    public void addFocusListener(global::System.Windows.RoutedEventHandler got, global::System.Windows.RoutedEventHandler lost)
    {
        // Each call adds handlers on top of earlier ones; this class never removes them.
        m_textBox.GotFocus += got;
        m_textBox.LostFocus += lost;
    }
    public void addCaretListener(global::System.Windows.RoutedEventHandler handler)
    {
        // SelectionChanged also fires when getText or setText select the whole document, so these
        // handlers can run during those calls.
        m_textBox.SelectionChanged += handler;
    }
    internal void repaint()
    {
    }
}
