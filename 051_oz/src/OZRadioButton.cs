using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

using oz.cframework.cp.awt;
using oz.cframework.cp.awt.@event;
using oz.cframework.cp.io;
using oz.cframework.cp.lang;
using oz.viewer.doc;
using oz.viewer.view;
using oz.viewer.internal2;

using Environment = oz.cframework.cp.io.Environment;

/// <summary>
/// Radio button whose face is rendered by the report item itself into an image, so it looks the
/// same as the printed report; clicks, focus and Tab are forwarded to the report view.
/// </summary>
internal class OZRadioButton : OZRadioButtonBase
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

        // A single ampersand would be taken as a mnemonic marker and vanish from the caption, so
        // each one is doubled to show literally.
        text = text.Replace("&", "&&");
        setText(text);

        this.setBounds(new OZRect2D(rect.x, rect.y, rect.width(), rect.height()));
        this.setVerticalAlignment(GetAlignV());
        this.setHorizontalAlignment(GetAlignH());
        this.setSelected(m_pCheck.getCheckedStatus());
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
            ((Control)p_BaseControl).Template =
                (ControlTemplate)XamlReader.Parse(templateXaml);
        }
        this.setVisible(true);
        this.setCursor(Cursors.Arrow);
        // Parts spanning several screens stay fully transparent but still take input; their look
        // comes from repainting the whole panel.
        if (m_pCheck.m_paramGroup.m_bMultiScreenPart)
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
        if (Environment.s_beForm && m_pCheck.getCheckedStatus())
        {
            OZRadioBox radioBox = m_pCheck.getGroupAsOZRadioBox();
            if (radioBox != null)
            {
                if (radioBox.getGroupOptionAsBoolean())
                {   // for Group option of RadioBox object.
                    // With the group option, clicking an already checked button calls OnClicked2
                    // with false, and the view's click handler is skipped.
                    m_pCheck.OnClicked2(false, m_pCheck.m_paramGroup.m_iScreenID);
                    if (m_pCheck.m_paramGroup.m_bMultiScreenPart)
                    {
                        p_wnd.thisPanel.repaint();
                    }
                    else
                    {
                        this.repaint();
                    }
                    return;
                }
                else if (radioBox.getHiddenGroupOptionAsBoolean())
                {   // for Hidden Group option of RadioBox object.
                    // With the hidden group option, count the checked buttons of this same group,
                    // stopping at two, since only "more than one" matters.
                    int groupCount = 0;
                    var listRadioNoHe = m_pCheck.m_paramGroup.getListRadioNoHe();
                    for (int i = 0; i < listRadioNoHe.size(); ++i)
                    {
                        OZINSRadioNoHe objRadioNoHe = listRadioNoHe.get(i);
                        if (objRadioNoHe.getType() == 52)
                        {
                            OZINSRadioBox_1 temp = (OZINSRadioBox_1)objRadioNoHe;
                            // Check only selected item which belongs my OZRadioBox object.
                            if (ReferenceEquals(temp.getGroupAsOZRadioBox(), radioBox) &&
                                temp.getCheckedStatus())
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
                        m_pCheck.OnClicked2(false, m_pCheck.m_paramGroup.m_iScreenID);
                        if (m_pCheck.m_paramGroup.m_bMultiScreenPart)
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
          new OZRadioButtonUiPara(m_pCheck.m_paramGroup, m_pCheck.getName(), m_pCheck.getOuterNo(), m_pCheck.getChecked());
        p_wnd.OnICRadioClicked(@uipara, m_pCheck.m_paramGroup.m_iScreenID);
        // A multi-screen part has no visible face of its own, so the whole panel is repainted
        // instead.
        if (m_pCheck.m_paramGroup.m_bMultiScreenPart)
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
            ((ContentControl)this.p_BaseControl).Content = this.radio.getOriginal();
            this.radio.update();
        }
        else
        {
            base.setText(str);
        }
    }

    internal class OZRadioButtonPanel : zContainerCore_1, oz.cframework.cp.awt.@event.IZListener
    {
        public OZRadioButton pView;

        public OZRadioButtonPanel(OZRadioButton pView)
        {
            this.pView = pView;
        }

        public override void repaint()
        {
            this.paint(containerObject);
        }

        public override void paint(zCustomPaintContext g)
        {
            this.pView.paint(this);
        }

        public void update()
        {
                    // Painting is marshalled through Invoke so it runs on the panel's own thread.
                    Invoke(() =>
                    {
                        repaint();
                    });
        }
    }

    public void paint(OZRadioButtonPanel g)
    {
        Panel panel = g.getOriginal() as Panel;

        OZCViewerReportDoc reportDoc = p_wnd.GetDocument();

        // The bitmap is one pixel larger than the control on each axis, e.g. 80x20 gives 81x21, so
        // the right and bottom edges are not clipped.
        OZCGraphicManager3 gmtemp = new OZCGraphicManager3((int)getWidth() + 1, (int)getHeight() + 1);
        System.Windows.Controls.Image img = null;
        // Temporary property changes for multi-screen drawing are applied here and always undone
        // in the finally block, even when painting throws.
        Object[]  _change_prop = m_pCheck.Start_ChangeProp(((m_pCheck.m_paramGroup.m_bMultiScreenPart) && (m_pCheck.IsMultiScreenEnable(m_pCheck.m_paramGroup.m_iScreenID))));
        try
        {
            OZGraphics orgGraphics = new OZGraphics(m_pCheck.m_paramGroup.m_pDoc,
                true, true, gmtemp.getGraphicalDC(), 0,
                m_pCheck.m_paramGroup.m_dCharSet, m_pCheck.m_paramGroup.m_iLineHeightGrow, (float)reportDoc.GetDisplayDPI(),
                (float)reportDoc.GetZoomScale() / 100f * m_pCheck.m_pOZCPart.GetReportInformation().GetRatio(), null);
            if (m_pCheck.getPainter() != null)
            {
                // The item is drawn at its user position shifted to the origin, so it lands at 0,0
                // of the bitmap; the background is left out for multi-screen parts.
                if (!m_pCheck.m_paramGroup.m_bMultiScreenPart)
                {
                    m_pCheck.paintBackground(orgGraphics, -m_pCheck.getUserX(), -m_pCheck.getUserY());
                }
                m_pCheck.paintMySelf_(orgGraphics, this.isEnabled(), -m_pCheck.getUserX(), -m_pCheck.getUserY());
            }
            else
            {
                if (m_pCheck.m_paramGroup.m_bMultiScreenPart)
                {
                    m_pCheck.paintMySelf_(orgGraphics, this.isEnabled(),-m_pCheck.getUserX(), -m_pCheck.getUserY());
                }
                else
                {
                    m_pCheck.paintMySelf_(orgGraphics, this.isEnabled(),0,0);
                }
            }
            orgGraphics.Dispose();
            img = gmtemp.GetImage(0, 0);
        }
        finally
        {
            gmtemp.Dispose();
            if (_change_prop != null) m_pCheck.End_ChangeProp(_change_prop);
        }

        // Any previous image is removed first, so repeated paints never stack; if rendering gave
        // no image the panel stays empty.
        panel.Children.RemoveRange(0, panel.Children.Count);
        if (img != null)
        {
            panel.Children.Add(img);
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

    // + event move to panel
    private void OnSetFocus(Object sender,  RoutedEventArgs e)
    {
        m_pCheck.OnFocus(m_pCheck.m_paramGroup.m_iScreenID);
    }

    private void OnKillFocus(Object sender,  RoutedEventArgs e)
    {
        m_pCheck.OnKillFocus(m_pCheck.m_paramGroup.m_iScreenID);
    }
    // - event move to panel
}
