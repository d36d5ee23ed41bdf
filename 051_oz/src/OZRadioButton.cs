
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

using oz.cframework.cp.io;
using oz.viewer.doc;
using oz.viewer.view;

using Environment = oz.cframework.cp.io.Environment;
using OZINSRadioBox_1 = OZInputRadioButton;
using OZINSRadioBox_1_MouseAdapter = InputControlMouseAdapter;
using OZINSRadioNoHe = OZInputRadioButton;
using OZRadioBox = OZRadioGroup;
using OZRadioButtonBase = oz.util.ui.plaf.RadioButton;
using OZRadioButtonUiPara = InputFieldEvent;
using OZRect2 = IntRect;

/// <summary>
/// Radio button whose face is rendered by the report item itself into an image, so it looks the
/// same as the printed report; clicks, focus and Tab are forwarded to the report view.
/// </summary>
internal class OZRadioButton : OZRadioButtonBase, IInputControl
{
    private OZINSRadioBox_1 m_pCheck;
    private OZCViewerReportView p_wnd;

    private bool bFirst = true;

    private OZRadioButtonPanel radio;
    private static RequestBringIntoViewEventHandler _RequestBringIntoView;

    public OZRadioButton(OZINSRadioBox_1 aComp, OZCViewerReportView pWnd, OZRect2 rect)
    {
        m_pCheck = aComp;
        p_wnd = pWnd;
        bFirst = true;

        // One shared handler marks every bring-into-view request handled, so focusing a button
        // never scrolls the report panel; the static field keeps it to a single delegate instance
        // for all buttons.
        getOriginal().RequestBringIntoView += _RequestBringIntoView ??
            (_RequestBringIntoView = (sender, e) => { e.Handled = true; });

        this.addActionListener(actionPerformed);
        this.addFocusListener(this.OnSetFocus, this.OnKillFocus);
        this.addMouseListener(new OZINSRadioBox_1_MouseAdapter(pWnd, this, aComp));
        this.getOriginal().PreviewKeyDown += (_, e) =>
        {
            // Ctrl+Tab is left to WPF; plain Tab and Shift+Tab go to the report's own tab order,
            // and the key is consumed only when the view says it moved focus.
            if ((e.Key == Key.Tab) &&
                (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
            {
                e.Handled = p_wnd.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
            }
        };

        this.setBackground(new OZColor(this.m_pCheck.getFillColor()));
        this.setForeground(new OZColor(this.m_pCheck.getTextColor()));

        string text = this.m_pCheck.getCaption();

        // A single underscore would be taken as an access-key marker and vanish from the caption,
        // so each one is doubled to show literally.
        text = text.Replace("_", "__");
        setText(text);

        this.setBounds(new OZRect2D(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq()));
        this.setVerticalAlignment(GetAlignV());
        this.setHorizontalAlignment(GetAlignH());
        this.setSelected(m_pCheck.Xx6q());
        // In form mode the WPF chrome is replaced by a bare ContentPresenter template, so only the
        // image drawn by paint is visible.
        if (Environment.s_beForm)
        {
            this.setOpaque(false);
            this.setFocusPainted(false);
            this.setBorderPainted(false);
            String templateXaml =
            "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' " +
            "TargetType=\"RadioButton\"><ContentPresenter/></ControlTemplate>";
            ((Control)getOriginal()).Template =
                (ControlTemplate)XamlReader.Parse(templateXaml);
        }
        this.setVisible(true);
        this.setCursor(Cursors.Arrow);
        // With Xulbq the button stays fully transparent but still takes input; the page draws the
        // item, and repainting the whole panel shows its look.
        if (m_pCheck.xmjbQ.Xulbq())
        {
            this.getOriginal().Opacity = 0;
        }
        p_wnd.thisPanel.add(this);

    }

    /******************************************************************************/
    //	Name       : addMouseListener
    //  Description: add MouseAdapter to this button
    //	Argument   : adapter--- mouse event adapter
    //	Return     : none
    /******************************************************************************/
    private void addMouseListener(OZINSRadioBox_1_MouseAdapter adapter)
    {
        this.getOriginal().MouseRightButtonUp += new MouseButtonEventHandler(adapter.mouseRReleased);
        this.getOriginal().MouseRightButtonDown += new MouseButtonEventHandler(adapter.mouseRPressed);
        this.getOriginal().MouseLeftButtonDown += new MouseButtonEventHandler(adapter.mouseLPressed);
        this.getOriginal().MouseLeftButtonUp += new MouseButtonEventHandler(adapter.mouseLReleased);
    }

    /******************************************************************************/
    //	Name       : actionPerformed
    //  Description: handles the action event of this button
    //	Argument   : actionevent--- action event object
    //	Return     : none
    /******************************************************************************/
    public void actionPerformed(Object sender, EventArgs actionevent)
    {
        // The group checks below run only in form mode and only when this item is already checked;
        // everything else goes straight to the view's click handling.
        if (Environment.s_beForm && m_pCheck.Xx6q())
        {
            OZRadioBox radioBox = m_pCheck.XE7q();
            if (radioBox != null)
            {
                if (radioBox.isUnCheckable())
                {   // for Group option of RadioBox object.
                    // With the group option, clicking an already checked button calls OnClicked2
                    // with false, and the view's click handler is skipped.
                    m_pCheck.OnClicked2(false, m_pCheck.xmjbQ.Xwlbq());
                    if (m_pCheck.xmjbQ.Xulbq())
                    {
                        p_wnd.thisPanel.repaint();
                    }
                    else
                    {
                        this.repaint();
                    }
                    return;
                }
                else if (radioBox.Xa8q())
                {   // for Hidden Group option of RadioBox object.
                    // With the hidden group option, count the checked buttons of this same group,
                    // stopping at two, since only "more than one" matters.
                    int groupCount = 0;
                    var listRadioNoHe = m_pCheck.XK7q();
                    for (int i = 0; i < listRadioNoHe.size(); ++i)
                    {
                        OZINSRadioNoHe objRadioNoHe = listRadioNoHe.get(i);
                        if (objRadioNoHe.getType() == 52)
                        {
                            OZINSRadioBox_1 temp = (OZINSRadioBox_1)objRadioNoHe;
                            // Check only selected item which belongs my OZRadioBox object.
                            if (ReferenceEquals(temp.XE7q(), radioBox) &&
                                temp.Xx6q())
                            {
                                groupCount++;
                                if (groupCount > 1)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // With one or zero checked in the group nothing is changed, yet the method
                    // still returns without notifying the view.
                    if (groupCount > 1)
                    {
                        m_pCheck.OnClicked2(false, m_pCheck.xmjbQ.Xwlbq());
                        if (m_pCheck.xmjbQ.Xulbq())
                        {
                            p_wnd.thisPanel.repaint();
                        }
                        else
                        {
                            this.repaint();
                        }
                    }
                    return;
                }
            }
        }
        OZRadioButtonUiPara @uipara =
          new OZRadioButtonUiPara(m_pCheck.XC7q(), m_pCheck.XD7q(), m_pCheck.XsYq(), m_pCheck.xmjbQ);
        p_wnd.OnICRadioClicked(@uipara, m_pCheck.xmjbQ.Xwlbq() ? 0 : 1);
        // A transparent button (Xulbq) has no visible face of its own, so the whole panel is
        // repainted instead.
        if (m_pCheck.xmjbQ.Xulbq())
        {
            p_wnd.thisPanel.repaint();
        }
        else
        {
            this.repaint();
        }
    }
    /******************************************************************************/
    //	Name       : GetAlignV
    //  Description: get vertical align
    //	Argument   : none
    //	Return     : Vertical align
    /******************************************************************************/
    private VerticalAlignment GetAlignV()
    {
        int vertAlign = this.m_pCheck.getVertAlign();

        // Codes 0 and 3 both map to Center and 4 to Top; any unknown code also falls back to
        // Center.
        if (vertAlign == 0)
        {
            return VerticalAlignment.Center;
        }
        else if (vertAlign == 1)
        {
            return VerticalAlignment.Top;
        }
        else if (vertAlign == 2)
        {
            return VerticalAlignment.Bottom;
        }
        else if (vertAlign == 3)
        {
            return VerticalAlignment.Center;
        }
        else if (vertAlign == 4)
        {
            return VerticalAlignment.Top;
        }
        return VerticalAlignment.Center;
    }

    /******************************************************************************/
    //	Name       : GetAlignH
    //  Description: get horizontal align
    //	Argument   : none
    //	Return     : horizontal align
    /******************************************************************************/
    private HorizontalAlignment GetAlignH()
    {
        int horzAlign = this.m_pCheck.getHorzAlign();
        // Codes 0 and 3 both map to Center and 4 to Left; any unknown code also falls back to
        // Center.
        if (horzAlign == 0)
        {
            return HorizontalAlignment.Center;
        }
        else if (horzAlign == 1)
        {
            return HorizontalAlignment.Left;
        }
        else if (horzAlign == 2)
        {
            return HorizontalAlignment.Right;
        }
        else if (horzAlign == 3)
        {
            return HorizontalAlignment.Center;
        }
        else if (horzAlign == 4)
        {
            return HorizontalAlignment.Left;
        }

        return HorizontalAlignment.Center;
    }

    public override void setText(String str)
    {
        // In form mode the text argument is ignored; a new image panel becomes the content and the
        // caption is drawn by the report item.
        if (Environment.s_beForm)
        {
            this.radio = new OZRadioButtonPanel(this);
            ((ContentControl)getOriginal()).Content = this.radio.getOriginal();
            this.radio.update();
        }
        else
        {
            base.setText(str);
        }
    }

    internal class OZRadioButtonPanel : UIPanel
    {
        public OZRadioButton pView;

        public OZRadioButtonPanel(OZRadioButton pView)
        {
            this.pView = pView;
        }

        public override void repaint()
        {
            this.paint(getGraphics());
        }

        public override void paint(OZGraphics g)
        {
            this.pView.paint(this);
        }

        public void update()
        {
                    // Painting is marshalled through Invoke so it runs on the panel's own thread.
                    ViewerContext.InvokeUI(() =>
                    {
                        repaint();
                    });
        }
    }

    public void paint(OZRadioButtonPanel g)
    {
        Canvas canvas = g.getPanel() as Canvas;
        if (canvas == null)
        {
            return;
        }

        OZReportTemplate t = m_pCheck.xmjbQ;
        // The item is drawn at the panel's origin at the scale of its page in the view; its
        // background is left out when the page itself draws the item under a transparent button.
        // Any previous drawing is removed first, so repeated paints never stack.
        canvas.Children.Clear();
        // Without canvas drawing the item is drawn on a transparent bitmap one pixel larger than
        // the control on each axis, shown at the panel's origin.
        OZBitmap surface = OZCDC.OZ_USE_CANVAS ? null : new OZBitmap((int)getWidth() + 1, (int)getHeight() + 1);
        OZCanvasDC dc = surface == null
            ? new OZCanvasDC(canvas, t.xQWbQ, t.Xplbq(), t.X5kbq(), t.xxWbQ, t.Xxkbq(), 72, p_wnd.getScale(m_pCheck.xFcbQ), null, 1)
            : new OZCanvasDC(t.xQWbQ, true, t.Xplbq(), surface.X65bq(), t.X5kbq(), t.xxWbQ, t.Xxkbq(), 72, p_wnd.getScale(m_pCheck.xFcbQ), null, 1);
        try
        {
            if (!t.Xulbq())
            {
                m_pCheck.paintBackground(dc, 0, 0);
            }
            m_pCheck.paintMySelf_(dc, this.isEnabled(), 0, 0);
        }
        finally
        {
            dc.Dispose();
        }
        if (surface != null)
        {
            canvas.Children.Add(surface.GetImage(0, 0));
        }
    }
    private void OnSize(Object source, SizeChangedEventArgs e)
    {
        this.repaint();
    }
    public override void repaint()
    {
        // Before setText has built the image panel there is nothing to repaint.
        if (this.radio != null)
        {
            this.radio.update();
        }
    }

    /// <summary>
    /// The button shows itself unless it was made fully transparent, the page drawing the item
    /// under it.
    /// </summary>
    public bool IsControlShow()
    {
        return getOriginal().Opacity > 0;
    }

    // + event move to panel
    private void OnSetFocus(Object sender,  RoutedEventArgs e)
    {
        m_pCheck.OnFocus(m_pCheck.xmjbQ.Xwlbq());
    }

    private void OnKillFocus(Object sender,  RoutedEventArgs e)
    {
        m_pCheck.OnKillFocus(m_pCheck.xmjbQ.Xwlbq());
    }
    // - event move to panel
}
