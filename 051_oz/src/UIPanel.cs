global using JPanel = UIPanel;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// A panel: a canvas placing its children by their bounds (setLayout(null)), or, with a border
/// layout, a dock panel placing them by the side given to add. A border set on the panel is shown
/// around it: the panel's element is then the border (for a titled border, the panel sits in the
/// border's second row). repaint hands paint the panel's graphics.
/// </summary>
internal class UIPanel : UIComponent
{
    private Panel m_panel;

    private Border m_frame;

    private void CheckInit()
    {
        if (m_panel == null)
        {
            ViewerContext.InvokeUI(() =>
            {
                m_panel = new Canvas();
            });
        }
    }

    /// <summary>
    /// The panel holding the children.
    /// </summary>
    public Panel getPanel()
    {
        CheckInit();
        return m_panel;
    }

    public override FrameworkElement getOriginal()
    {
        if (xywdQ != null)
        {
            return xywdQ;
        }
        CheckInit();
        return m_frame != null ? (FrameworkElement)m_frame : m_panel;
    }

    /// <summary>
    /// null places children by their bounds; a WPF panel becomes the panel itself; any other
    /// layout object places them by side (a border layout). Children already added move to the
    /// new panel.
    /// </summary>
    public void setLayout(object layout)
    {
        CheckInit();
        Panel next;
        if (layout == null)
        {
            if (m_panel is Canvas)
            {
                return;
            }
            next = new Canvas();
        }
        else if (layout is Panel)
        {
            if (m_panel == layout)
            {
                return;
            }
            next = (Panel)layout;
        }
        else
        {
            if (m_panel is DockPanel)
            {
                return;
            }
            next = new DockPanel { LastChildFill = true };
        }
        next.Background = m_panel.Background;
        next.Width = m_panel.Width;
        next.Height = m_panel.Height;
        while (m_panel.Children.Count > 0)
        {
            UIElement child = m_panel.Children[0];
            m_panel.Children.RemoveAt(0);
            next.Children.Add(child);
        }
        Panel old = m_panel;
        m_panel = next;
        if (m_frame != null)
        {
            Border inner = InnerBorder(m_frame);
            if (inner.Child == old)
            {
                inner.Child = m_panel;
            }
        }
    }

    public void add(UIComponent child)
    {
        CheckInit();
        FrameworkElement e = child.getOriginal();
        UIComponent old = child.getParent();
        if (old is UIPanel && old != this)
        {
            ((UIPanel)old).getPanel().Children.Remove(e);
        }
        Panel p = LogicalTreeHelper.GetParent(e) as Panel;
        if (p != null && p != m_panel)
        {
            p.Children.Remove(e);
        }
        child.setParent(this);
        if (!m_panel.Children.Contains(e))
        {
            m_panel.Children.Add(e);
        }
    }

    /// <summary>
    /// With a border layout, the child goes to the given side; the last child added fills the
    /// rest.
    /// </summary>
    public void add(UIComponent child, Dock side)
    {
        CheckInit();
        DockPanel.SetDock(child.getOriginal(), side);
        add(child);
    }

    public void add(UIElement e)
    {
        CheckInit();
        m_panel.Children.Add(e);
    }

    public void remove(UIComponent child)
    {
        CheckInit();
        m_panel.Children.Remove(child.getOriginal());
        if (child.getParent() == this)
        {
            child.setParent(null);
        }
    }

    /// <summary>
    /// The child's place in the stacking order: 0 is the front-most child, -1 for a component that
    /// is no child of this panel.
    /// </summary>
    public int getComponentZOrder(UIComponent child)
    {
        CheckInit();
        int index = m_panel.Children.IndexOf(child.getOriginal());
        return (index < 0) ? -1 : m_panel.Children.Count - 1 - index;
    }

    /// <summary>
    /// Moves a child to a place in the stacking order (0 the front-most); a child not yet in the
    /// panel is added there.
    /// </summary>
    public void setComponentZOrder(UIComponent child, int zOrder)
    {
        CheckInit();
        FrameworkElement e = child.getOriginal();
        if (m_panel.Children.Contains(e))
        {
            m_panel.Children.Remove(e);
        }
        else
        {
            child.setParent(this);
        }
        int index = m_panel.Children.Count - zOrder;
        index = System.Math.Max(0, System.Math.Min(m_panel.Children.Count, index));
        m_panel.Children.Insert(index, e);
    }

    public void removeAll()
    {
        CheckInit();
        m_panel.Children.Clear();
    }

    /// <summary>
    /// Makes sure the panel's element stands.
    /// </summary>
    internal void Xeucq()
    {
        CheckInit();
    }

    /// <summary>
    /// Clears the panel for a fresh paint: every child goes.
    /// </summary>
    public void XKgq()
    {
        removeAll();
    }

    public void setBackground(Brush brush)
    {
        CheckInit();
        m_panel.Background = brush;
    }

    public void setBackground(OZColor color)
    {
        setBackground(color.XBtcq());
    }

    /// <summary>
    /// The panel is shown inside the border; null removes it.
    /// </summary>
    public override void setBorder(Border border)
    {
        CheckInit();
        base.setBorder(border);
        if (m_frame != null)
        {
            InnerBorder(m_frame).Child = null;
        }
        m_frame = border;
        if (border != null)
        {
            double w = m_panel.Width;
            double h = m_panel.Height;
            InnerBorder(border).Child = m_panel;
            if (!double.IsNaN(w))
            {
                m_panel.Width = double.NaN;
                border.Width = w;
            }
            if (!double.IsNaN(h))
            {
                m_panel.Height = double.NaN;
                border.Height = h;
            }
        }
    }

    /// <summary>
    /// The border the panel goes in: a titled border keeps it in the border of its second row.
    /// </summary>
    private static Border InnerBorder(Border border)
    {
        Grid g = border.Child as Grid;
        if (g != null && g.Children.Count > 1 && g.Children[1] is Border)
        {
            return (Border)g.Children[1];
        }
        return border;
    }

    public virtual void paint(OZGraphics g)
    {
    }

    public OZGraphics getGraphics()
    {
        return new OZGraphics(this);
    }

    public override void repaint()
    {
        paint(getGraphics());
        base.repaint();
    }

    /// <summary>A key went down while the panel had the focus.</summary>
    public void addKeyListener(System.Windows.Input.KeyEventHandler handler)
    {
        getOriginal().KeyDown += handler;
    }

    /// <summary>The pointer moved over the panel.</summary>
    public void addMouseMotionListener(System.Windows.Input.MouseEventHandler move)
    {
        getOriginal().MouseMove += move;
    }

    /// <summary>
    /// The left button went down (click) or up (up) over the panel; the pointer is captured while
    /// the button is down, so the release is seen outside the panel too.
    /// </summary>
    public void addLMouseListener(System.Windows.Input.MouseButtonEventHandler click, System.Windows.Input.MouseButtonEventHandler up)
    {
        FrameworkElement panel = getOriginal();
        panel.MouseLeftButtonDown += (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
        {
            panel.ReleaseMouseCapture();
            panel.CaptureMouse();
        };
        if (click != null)
        {
            panel.MouseLeftButtonDown += click;
        }
        if (up != null)
        {
            panel.MouseLeftButtonUp += up;
        }
        panel.MouseLeftButtonUp += (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
        {
            panel.ReleaseMouseCapture();
        };
    }

    /// <summary>The right button went down (click) or up (up) over the panel.</summary>
    public void addRMouseListener(System.Windows.Input.MouseButtonEventHandler click, System.Windows.Input.MouseButtonEventHandler up)
    {
        FrameworkElement panel = getOriginal();
        if (click != null)
        {
            panel.MouseRightButtonDown += click;
        }
        if (up != null)
        {
            panel.MouseRightButtonUp += up;
        }
    }

    /// <summary>
    /// Runs when the panel's size changes.
    /// </summary>
    public SizeChangedEventHandler ComponentResized
    {
        set { getOriginal().SizeChanged += value; }
    }

    /// <summary>
    /// shown runs when the panel is first laid out, hidden when it is hidden.
    /// </summary>
    public void addComponentListener(RoutedEventHandler shown, EventHandler hidden)
    {
        FrameworkElement panel = getOriginal();
        if (shown != null)
        {
            panel.Loaded += shown;
        }
        if (hidden != null)
        {
            panel.IsVisibleChanged += (s, e) =>
            {
                if (!(bool)e.NewValue)
                {
                    hidden(s, EventArgs.Empty);
                }
            };
        }
    }
}
