/*
 * Wraps a WPF Panel as a toolbar UIComponent and keeps a list of child UIComponents alongside the
 * panel's Children. The panel starts as a StackPanel with the toolbar background; setFloatable can
 * swap in a new WrapPanel, so it has to be called before children are added. add and removeAll
 * make their changes through UIThread.InvokeUI and update both lists together, which keeps the
 * item count in step with what is shown. setPreferredSize chooses which dimension to set from the
 * panel kind and orientation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.ui.layout;
using System.Windows.Threading;

namespace oz.viewer.ui.item
{
    internal class ToolBarPanel : UIComponent
    {
        /// <summary>
        /// TOP shares the value 1 with VERTICAL, so an int alone can't tell which set of constants
        /// it came from.
        /// </summary>
        public const int HORIZONTAL = 0;
        public const int VERTICAL = 1;
        public const int TOP = 1;
        public const int LEFT = 2;
        public const int BOTTOM = 3;
        public const int RIGHT = 4;
        private Panel panel = new StackPanel();
        /// <summary>
        /// Mirrors the children added through add; getComponentCount reads its size, not
        /// panel.Children.
        /// </summary>
        private List<UIComponent> components = new List<UIComponent>();
        public bool borderPainted = true;
        public bool defaultLayout = true;
        public ToolBarPanel() : base()
        {
            panel.Background = OZUIConst.DEFAULT_TOOLBAR_BACK;
            panel.Opacity = 1;
        }

        /// <summary>
        /// true replaces the panel with a new, empty WrapPanel, so earlier children are no longer
        /// on the shown panel; false needs the panel to still be a StackPanel, because the as-cast
        /// result is used without a check.
        /// </summary>
        public void setFloatable(bool floatable)
        {
            if (floatable)
                panel = new WrapPanel();
            else
                (panel as StackPanel).Orientation = Orientation.Horizontal;
        }

        public void setOrientation()
        {
            if (panel is StackPanel)
            {
                (panel as StackPanel).Orientation = Orientation.Vertical;
            }
        }

        public void setComponentOrientation(int p)
        {
            // 0 gives right-to-left flow; every other value gives left-to-right.
            if (p == 0)
            {
                panel.FlowDirection = FlowDirection.RightToLeft;
            }
            else
            {
                panel.FlowDirection = FlowDirection.LeftToRight;
            }
        }

        internal int getComponentCount()
        {
            return components.Count;
        }

        /// <summary>
        /// The number of items on the bar.
        /// </summary>
        public int GetToolbarCount()
        {
            return getComponentCount();
        }

        /// <summary>
        /// 0 when the bar holds no item, so the frame hides it; else the number of items.
        /// </summary>
        public int GetVisibleFlag()
        {
            return getComponentCount();
        }

        internal void setBorderPainted(bool p)
        {
            borderPainted = p;
        }

        public void removeAll()
        {
            UIThread.InvokeUI(delegate {
            panel.Children.Clear();
            components.Clear();
            });
        }

        public void setBackground(OZColor c)
        {
            panel.Background = c.getBrush();
        }

        public override FrameworkElement getOriginal()
        {
            // Returns xywdQ when it is set, otherwise the panel itself.
            if (xywdQ != null)
                return xywdQ;
            else
                return panel;
        }

        public override void setEnabled(bool enabled)
        {
            panel.IsEnabled = enabled;
        }

        public override bool isEnabled()
        {
            return panel.IsEnabled;
        }

        internal void setLayout(BorderLayout borderLayout)
        {
            
        }

        internal void add(UIComponent child, Dock loyoutConst)
        {
            
        }

        internal void add(UIComponent child)
        {
            UIThread.InvokeUI(delegate {
            // A WPF element can have only one parent panel, so the child is first removed from its
            // previous Panel parent before it is added here.
            UIComponent container = child.getParent();
            if (container != null && container.getOriginal() is Panel)
            {
                var parentPanel = (Panel)container.getOriginal();
                parentPanel.Children.Remove(child.getOriginal());
            }

            child.setParent(this);

            components.Add(child);
            panel.Children.Add(child.getOriginal());
            });
        }

        public override void repaint()
        {
        }

        public void validate()
        {
            
        }

        public override void setPreferredSize(Dimension2D d)
        {
            // A height of 0 or less is ignored. A WrapPanel takes it as ItemHeight, a horizontal
            // StackPanel as Height, and a vertical one as Width, so d.height 30 on a vertical bar
            // sets Width to 30.
            if (d.height > 0)
            {
                UIThread.InvokeUI(delegate {
                    
                if (panel is WrapPanel)
                    (panel as WrapPanel).ItemHeight = d.height;
                else
                {
                    if ((panel as StackPanel).Orientation == Orientation.Horizontal)
                    {
                        (panel as StackPanel).Height = d.height;
                    }
                    else
                    {
                        (panel as StackPanel).Width = d.height;
                    }
                }
                });
            }
        }

        internal bool isChild(object child)
        {
            return panel.Children.Contains(child as UIElement);
        }
    }
}
