/*
 * Builds a WPF combo box for an OZComboBox, places it on the report view's panel and keeps the two
 * in step. The constructor fills the list through XGobq, selects the index from Xo7q, sets bounds,
 * colors and alignment, then hooks selection, focus, mouse and Tab handlers. Selection changes
 * reach component.OnSelchange through actionPerformed only while notifySelection is true, and
 * XFobq and XEobq bracket item loading so that it forwards nothing. When xmjbQ.Xulbq() is true,
 * the box is drawn only while it has keyboard focus or the mouse is over it.
 */
using oz.viewer.view;
using oz.cframework.cp.io;
using oz.util.ui;
using System;
using System.Windows;
using System.Windows.Input;

class InputComboBox :  JComboBox, IInputControl
{
    private OZComboBox component;
    private OZCViewerReportView reportView;
    private FillBrush reserved;
    /// <summary>
    /// One delegate shared by every instance; the ?? below creates it on the first construction and
    /// reuses it after that.
    /// </summary>
    private static RequestBringIntoViewEventHandler bringIntoViewHandler;

    /// <summary>
    /// Suspends forwarding in actionPerformed until XEobq is called.
    /// </summary>
    public void XFobq()
    {
        this.notifySelection = false;
    }

    public void XEobq()
    {
        this.notifySelection = true;
    }

    private bool notifySelection = true;

    public InputComboBox(OZComboBox aComp, OZCViewerReportView pWnd, IntRect rect)
        : base(true)
    {
        component = aComp;
        reportView = pWnd;
        // Every combo box subscribes the same static handler, which stops focus-driven scrolling
        // (see OnRequestBringIntoView).
        base.getOriginal().RequestBringIntoView += bringIntoViewHandler ?? (bringIntoViewHandler = new RequestBringIntoViewEventHandler(OnRequestBringIntoView));
        this.addActionListener(new System.Windows.Controls.SelectionChangedEventHandler(actionPerformed));
        ((System.Windows.UIElement)(this.getOriginal())).IsKeyboardFocusWithinChanged += new System.Windows.DependencyPropertyChangedEventHandler(OnKeyboardFocusWithinChanged);
        this.addMouseListener(new InputControlMouseAdapter(pWnd, this, aComp));

        // Plain Tab and Shift+Tab go to the report view's own tab order, with Shift giving the
        // reverse direction. The return value of TabNvigation decides whether WPF's default focus
        // move is cancelled. Ctrl+Tab is left untouched.
        getOriginal().PreviewKeyDown += (object _, KeyEventArgs e) =>
        {
            if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
            {
                e.Handled = reportView.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
            }
        };

        this.setBackground(new OZColor(component.getFillColor()));
        this.setForeground(new OZColor(component.getTextColor()));
        base.setAutoscrolls(true);

        // Items must exist before an index is selected, and XGobq adds them with notification
        // suspended.
        XGobq();
        if (base.getItemCount() > 0)
        {
            base.setSelectedIndex(this.component.Xo7q());
        }

        base.setBounds(new OZRect2D((double)rect.xCibQ, (double)rect.xEibQ, (double)rect.XaEq(), (double)rect.XWDq()));

        // A value of 1 mirrors the layout: orientation 0 is set and Left and Right are swapped, so
        // getHorzAlign() 1 (Left) ends as Right, while Center stays. Any other value sets
        // orientation 1 and keeps the mapped alignment.
        int compoentOrientation = this.component.Xi7q();
        if (compoentOrientation == 1)
        {
            this.setComponentOrientation(0);
            System.Windows.HorizontalAlignment halign = GetHorizontalAlignment();
            if (halign == System.Windows.HorizontalAlignment.Left)
            {
                halign = System.Windows.HorizontalAlignment.Right;
            }
            else if (halign == System.Windows.HorizontalAlignment.Right)
            {
                halign = System.Windows.HorizontalAlignment.Left;
            }
            ((System.Windows.Controls.Control)base.getOriginal()).HorizontalContentAlignment = halign;
        }
        else
        {
            this.setComponentOrientation(1);
            ((System.Windows.Controls.Control)base.getOriginal()).HorizontalContentAlignment = GetHorizontalAlignment();
        }

        this.setVerticalAlignment(GetVerticalAlignment());

        // Xulbq() also forces transparency and a borderless frame, to go with the hover behaviour
        // hooked below.
        if (component.isTransparent() || component.xmjbQ.Xulbq())
        {
            this.setTransparent(true);
        }
        if (this.component.XVbbq() != null || this.component.isNoFrame() || this.component.xmjbQ.Xulbq())
        {
            ((System.Windows.Controls.Control)this.getOriginal()).BorderThickness = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
        }

        setVisible(true);
        setCursor(System.Windows.Input.Cursors.Arrow);
        
        // The initial UpdateOpacity call hides the box until it is hovered or focused.
        if (component.xmjbQ.Xulbq())
        {
            this.getOriginal().MouseEnter += (object sender, MouseEventArgs e) =>
            {
                reportView.thisPanel.repaint();
                UpdateOpacity();
            };
            this.getOriginal().MouseLeave += (object sender, MouseEventArgs e) =>
            {
                reportView.thisPanel.repaint();
                UpdateOpacity();
            };
            UpdateOpacity();
        }

        reportView.thisPanel.add(this);
    }

    /// <summary>
    /// Bit 64 of xyWbQ decides between the requested alignment and a forced Center. For example,
    /// xyWbQ = 65 keeps the argument and xyWbQ = 1 gives Center.
    /// </summary>
    internal override void setVerticalAlignment(System.Windows.VerticalAlignment verticalAlignment)
    {
        if ((component.xmjbQ.xyWbQ & 64) != 0)
        {
            ((System.Windows.Controls.Control)this.getOriginal()).VerticalContentAlignment = verticalAlignment;
        }
        else
        {
            ((System.Windows.Controls.Control)this.getOriginal()).VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
        }
    }

    /// <summary>
    /// Codes 1 and 2 give Top and Bottom, and any other code gives Center.
    /// </summary>
    private System.Windows.VerticalAlignment GetVerticalAlignment()
    {
        int a = this.component.getVertAlign();
        if (a == 0)
        {
            return System.Windows.VerticalAlignment.Center;
        }
        else if (a == 1)
        {
            return System.Windows.VerticalAlignment.Top;
        }
        else if (a == 2)
        {
            return System.Windows.VerticalAlignment.Bottom;
        }
        else if (a == 3)
        {
            return System.Windows.VerticalAlignment.Center;
        }
        else
        {
            return System.Windows.VerticalAlignment.Center;
        }
    }

    /// <summary>
    /// Codes 1 and 4 give Left, 2 gives Right, and any other code gives Center.
    /// </summary>
    private System.Windows.HorizontalAlignment GetHorizontalAlignment()
    {
        int a = this.component.getHorzAlign();
        if (a == 0)
        {
            return System.Windows.HorizontalAlignment.Center;
        }
        else if (a == 1)
        {
            return System.Windows.HorizontalAlignment.Left;
        }
        else if (a == 2)
        {
            return System.Windows.HorizontalAlignment.Right;
        }
        else if (a == 3)
        {
            return System.Windows.HorizontalAlignment.Center;
        }
        else if (a == 4)
        {
            return System.Windows.HorizontalAlignment.Left;
        }
        else
        {
            return System.Windows.HorizontalAlignment.Center;
        }
    }

    /// <summary>
    /// Opacity 0 only hides the drawing, and the control keeps its place and can still be hovered
    /// or focused. Those events are what bring it back to opacity 1.
    /// </summary>
    private void UpdateOpacity()
    {
        if (IsControlShow())
            getOriginal().Opacity = 1;
        else
            getOriginal().Opacity = 0;
    }

    /// <summary>
    /// Does nothing in either direction unless Environment.s_beForm is set.
    /// </summary>
    public void setTransparent(bool b)
    {
        if (oz.cframework.cp.io.Environment.s_beForm)
        {
            if (b == true)
            {
                // White with alpha 0 is fully transparent, but unlike a null background it still
                // receives mouse hits, so hover events keep arriving.
                System.Windows.Media.Color c = new System.Windows.Media.Color();
                c.A = 0; c.R = c.G = c.B = 255;
                ((System.Windows.Controls.Control)(getOriginal())).Background = new System.Windows.Media.SolidColorBrush(c);
            }
            else
            {
                this.setBackground(new OZColor(component.getFillColor()));
            }
        }
    }

    void addMouseListener(InputControlMouseAdapter adapter)
    {
        ((System.Windows.UIElement)(this.getOriginal())).MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseRReleased);
        ((System.Windows.UIElement)(this.getOriginal())).MouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseRPressed);
        ((System.Windows.UIElement)(this.getOriginal())).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseLPressed);
        ((System.Windows.UIElement)(this.getOriginal())).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseLReleased);
    }

    public void actionPerformed(object sender, EventArgs ae)
    {
        if (this.notifySelection)
        {
            this.component.OnSelchange(getSelectedIndex(), component.xmjbQ.Xwlbq());
        }
    }

    /// <summary>
    /// Reads the text from Xm7q(), split on commas with quote processing on. Each read refills
    /// tokens, and only its first token is added, with empty ones skipped. Reading stops when
    /// ReadString returns false, and an exception ends loading silently, keeping the items added so
    /// far. XEobq runs after the catch, so notification is restored either way.
    /// </summary>
    public void XGobq()
    {
        this.XFobq();
        string str = this.component.Xm7q();
        DelimitedTextReader value = new DelimitedTextReader(str);
        value.SetQuoteProcess(true);
        value.SetTokenCol(",");
        try
        {
            OZList<string> tokens = new OZList<string>();
            while (true)
            {
                // Cleared before each read so tokens from the previous read are not reused.
                tokens.SetCount(0);
                if (!value.ReadString(tokens))
                {
                    break;
                }
                int count = tokens.GetCount();
                if (count > 0)
                {
                    string item = tokens.GetAt(0);
                    if (!zyuZ.IsEmpty(item))
                    {
                        base.addItem(item);
                    }
                }
            }
        }
        catch (System.Exception)
        {
        }
        this.XEobq();
    }
    /// <summary>
    /// The event fires only when focus enters or leaves the control as a whole, so moves between
    /// its inner parts are not reported.
    /// </summary>
    private void OnKeyboardFocusWithinChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        if (((System.Windows.UIElement)getOriginal()).IsKeyboardFocusWithin == true)
        {
            component.OnFocus(component.xmjbQ.Xwlbq());
        }
        else
        {
            component.OnKillFocus(component.xmjbQ.Xwlbq());
        }

        if (component.xmjbQ.Xulbq())
        {
            reportView.thisPanel.repaint();
            UpdateOpacity();
        }
    }

    public bool IsControlShow()
    {
        return getOriginal().IsKeyboardFocusWithin || getOriginal().IsMouseOver;
    }

    /// <summary>
    /// Marking the request handled stops it from bubbling to ancestors, so a containing
    /// ScrollViewer does not scroll to the box.
    /// </summary>
    private static void OnRequestBringIntoView(object a, RequestBringIntoViewEventArgs e)
    {
        e.Handled = true;
    }

}
