global using UIAppFrame = FrameWindow;
global using ViewerApplication = FrameWindow;
global using ReportFrameHost = FrameWindow;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// A top-level window of the viewer (a frame): its content fills it, a menu bar may stand on top,
/// and the listeners given to addWindowListener hear it close.
/// </summary>
internal class FrameWindow : UIComponent
{
    private Window m_window;
    private DockPanel m_root;
    private UIComponent m_content;

    private void CheckInit()
    {
        if (m_window == null)
        {
            ViewerContext.InvokeUI(() =>
            {
                m_root = new DockPanel { LastChildFill = true };
                m_window = new Window();
                m_window.Content = m_root;
            });
        }
    }

    public override FrameworkElement getOriginal()
    {
        if (xywdQ != null)
        {
            return xywdQ;
        }
        CheckInit();
        return m_window;
    }

    public void setTitle(string title)
    {
        CheckInit();
        m_window.Title = title == null ? "" : title;
    }

    public void setIconImage(ImageSource icon)
    {
        CheckInit();
        m_window.Icon = icon;
    }

    /// <summary>
    /// The component that fills the window below the menu bar.
    /// </summary>
    public void add(UIComponent content)
    {
        CheckInit();
        if (m_content != null)
        {
            m_root.Children.Remove(m_content.getOriginal());
        }
        m_content = content;
        content.setParent(this);
        m_root.Children.Add(content.getOriginal());
    }

    public void setJMenuBar(UIComponent menuBar)
    {
        CheckInit();
        FrameworkElement e = menuBar.getOriginal();
        DockPanel.SetDock(e, Dock.Top);
        m_root.Children.Insert(0, e);
    }

    /// <summary>
    /// The handler runs when the window has closed.
    /// </summary>
    public void addWindowListener(EventHandler closed)
    {
        CheckInit();
        m_window.Closed += closed;
    }

    public override void setVisible(bool visible)
    {
        CheckInit();
        if (visible)
        {
            m_window.Show();
        }
        else
        {
            m_window.Hide();
        }
    }

    public override bool isVisible()
    {
        return m_window != null && m_window.IsVisible;
    }

    public override void setLocation(double x, double y)
    {
        CheckInit();
        m_window.Left = x;
        m_window.Top = y;
    }

    public override double getX()
    {
        return m_window == null ? 0 : m_window.Left;
    }

    public override double getY()
    {
        return m_window == null ? 0 : m_window.Top;
    }
}
