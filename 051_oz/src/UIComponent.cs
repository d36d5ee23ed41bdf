global using OZWindow = UIComponent;
global using UIControlHandlerSWT = UIComponent;
global using JComponent = UIComponent;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// The base of the viewer's components: a WPF element (getOriginal) placed by absolute position
/// and size, with a parent component, enabled and visible state, cursor and border. xywdQ, when
/// set, is handed out in place of the component's own element.
/// </summary>
internal class UIComponent
{
    public FrameworkElement xywdQ;

    private UIComponent m_parent;

    private Border m_border;

    public virtual FrameworkElement getOriginal()
    {
        return xywdQ;
    }

    public virtual void setEnabled(bool enabled)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.IsEnabled = enabled;
        }
    }

    public virtual bool isEnabled()
    {
        FrameworkElement e = getOriginal();
        return e == null || e.IsEnabled;
    }

    public virtual void setVisible(bool visible)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }
    }

    public virtual bool isVisible()
    {
        FrameworkElement e = getOriginal();
        return e != null && e.Visibility == Visibility.Visible;
    }

    public virtual void setCursor(Cursor c)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.Cursor = c;
        }
    }

    /// <summary>
    /// The cursor shown over the component; the arrow when it sets none.
    /// </summary>
    public Cursor XAucq()
    {
        FrameworkElement e = getOriginal();
        return (e != null && e.Cursor != null) ? e.Cursor : Cursors.Arrow;
    }

    /// <summary>
    /// The position inside the parent's canvas.
    /// </summary>
    public virtual void setLocation(double x, double y)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            Canvas.SetLeft(e, x);
            Canvas.SetTop(e, y);
        }
    }

    public virtual double getX()
    {
        FrameworkElement e = getOriginal();
        if (e == null)
        {
            return 0;
        }
        double x = Canvas.GetLeft(e);
        return double.IsNaN(x) ? 0 : x;
    }

    public virtual double getY()
    {
        FrameworkElement e = getOriginal();
        if (e == null)
        {
            return 0;
        }
        double y = Canvas.GetTop(e);
        return double.IsNaN(y) ? 0 : y;
    }

    public virtual void setSize(double width, double height)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.Width = width;
            e.Height = height;
        }
    }

    /// <summary>
    /// The width set, or the laid-out width when none is set.
    /// </summary>
    public double getWidth()
    {
        FrameworkElement e = getOriginal();
        if (e == null)
        {
            return 0;
        }
        return double.IsNaN(e.Width) ? e.ActualWidth : e.Width;
    }

    public double getHeight()
    {
        FrameworkElement e = getOriginal();
        if (e == null)
        {
            return 0;
        }
        return double.IsNaN(e.Height) ? e.ActualHeight : e.Height;
    }

    public Dimension getSize()
    {
        return new Dimension(getWidth(), getHeight());
    }

    public void setBounds(double x, double y, double width, double height)
    {
        setLocation(x, y);
        setSize(width, height);
    }

    public void setBounds(OZRect2D r)
    {
        setBounds(r.xT3Q, r.xU3Q, r.xQrQ, r.xRrQ);
    }

    /// <summary>
    /// The position and size, as setBounds takes them.
    /// </summary>
    public OZRect2D XFtcq()
    {
        return new OZRect2D(getX(), getY(), getWidth(), getHeight());
    }

    /// <summary>
    /// The top-left corner on the screen; null when the element is not shown.
    /// </summary>
    public Point2D XGtcq()
    {
        FrameworkElement e = getOriginal();
        if (e == null || PresentationSource.FromVisual(e) == null)
        {
            return null;
        }
        Point p = e.PointToScreen(new Point(0, 0));
        return new Point2D(p.X, p.Y);
    }

    public void setParent(UIComponent parent)
    {
        m_parent = parent;
    }

    public UIComponent getParent()
    {
        return m_parent;
    }

    public UIComponent XDYq()
    {
        return m_parent;
    }

    /// <summary>
    /// A control takes the border's brush and thickness; a container shows its content inside
    /// the border (UIPanel).
    /// </summary>
    public virtual void setBorder(Border border)
    {
        m_border = border;
        Control c = getOriginal() as Control;
        if (c != null)
        {
            if (border == null)
            {
                c.BorderThickness = new Thickness(0);
            }
            else
            {
                c.BorderBrush = border.BorderBrush;
                c.BorderThickness = border.BorderThickness;
            }
        }
    }

    public Border getBorder()
    {
        return m_border;
    }

    internal virtual void setFont(CanvasFont font)
    {
        Control c = getOriginal() as Control;
        if (c != null && font != null)
        {
            c.FontFamily = font.x3vdQ;
            c.FontSize = font.xUjbQ;
            c.FontStyle = font.xTjbQ;
            c.FontWeight = font.x5vdQ;
            c.FontStretch = font.stretch;
        }
    }

    /// <summary>
    /// Drops a style set on the element, so the theme's default style applies.
    /// </summary>
    public void applyDefaultStyle()
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            ViewerContext.InvokeUI(() => e.ClearValue(FrameworkElement.StyleProperty));
        }
    }

    public virtual void repaint()
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.InvalidateVisual();
        }
    }

    internal virtual void requestFocusInWindow()
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.Focus();
        }
    }

    public virtual void setPreferredSize(Dimension2D size)
    {
        setSize(size.xQrQ, size.xRrQ);
    }

    public virtual void setToolTipText(string text)
    {
        FrameworkElement e = getOriginal();
        if (e != null)
        {
            e.ToolTip = string.IsNullOrEmpty(text) ? null : text;
        }
    }
}
