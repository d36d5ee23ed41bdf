/*
 * Wraps a WPF ScrollViewer holding at most one child view. It exposes scroll-bar policy, viewport
 * size, scroll offsets and scroll events through the desktop-style API the rest of the viewer
 * calls. Setting the view re-parents the child and puts its WPF element in the viewer's content.
 * Offsets are read as truncated ints and set through ScrollTo calls followed by UpdateLayout, so
 * the new position is in effect when the call returns.
 */
global using z6BZ = oz.viewer.ui.item.ScrollPaneItem;
global using JScrollPane = oz.viewer.ui.item.ScrollPaneItem;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.ui.item;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// WPF部分功能函数间接调用
    /// scrollPane
    /// </summary>

    internal class ScrollPaneItem : UIComponent
    {
        public const String SCROLLBAR_VERTICAL = "VERTICAL";
        public const String SCROLLBAR_HORIZONTAL = "HORIZONTAL";

        /// <summary>
        /// The horizontal and vertical constants have equal values for each policy, so either set
        /// works for either bar: AS_NEEDED is Auto, NEVER is Disabled (no bar and no scrolling in
        /// that direction), and ALWAYS is Visible.
        /// </summary>
        public const ScrollBarVisibility HORIZONTAL_SCROLLBAR_AS_NEEDED = ScrollBarVisibility.Auto;
        public const ScrollBarVisibility HORIZONTAL_SCROLLBAR_NEVER = ScrollBarVisibility.Disabled;
        public const ScrollBarVisibility HORIZONTAL_SCROLLBAR_ALWAYS = ScrollBarVisibility.Visible;

        public const ScrollBarVisibility VERTICAL_SCROLLBAR_AS_NEEDED = ScrollBarVisibility.Auto;
        public const ScrollBarVisibility VERTICAL_SCROLLBAR_NEVER = ScrollBarVisibility.Disabled;
        public const ScrollBarVisibility VERTICAL_SCROLLBAR_ALWAYS = ScrollBarVisibility.Visible;

        public System.Windows.Controls.ScrollViewer scrollViewer;
        private UIComponent view;
        /// <summary>
        /// Wraps an existing element, which must be a ScrollViewer, without the default setup done
        /// by the parameterless constructor.
        /// </summary>
        public ScrollPaneItem(System.Windows.UIElement sv)
        {
            scrollViewer = (System.Windows.Controls.ScrollViewer)sv;
        }

        /// <summary>
        /// Both bars appear only when the content exceeds the viewport.
        /// </summary>
        public ScrollPaneItem()
        {
            scrollViewer = new System.Windows.Controls.ScrollViewer();
            scrollViewer.Margin = new Thickness(0);
            scrollViewer.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            scrollViewer.VerticalAlignment = VerticalAlignment.Stretch;
            setVerticalScrollBarPolicy(VERTICAL_SCROLLBAR_AS_NEEDED);
            setHorizontalScrollBarPolicy(VERTICAL_SCROLLBAR_AS_NEEDED);
        }

        public ScrollPaneItem(UIComponent child) :
            this()
        {
            setView(child);
        }
        
        public void setHorizontalScrollBarPolicy(ScrollBarVisibility type)
        {
            scrollViewer.HorizontalScrollBarVisibility = type;
        }

        public void setVerticalScrollBarPolicy(ScrollBarVisibility type)
        {
            scrollViewer.VerticalScrollBarVisibility = type;
        }

        /// <summary>
        /// Adding replaces any existing view rather than stacking a second one.
        /// </summary>
        internal void add(UIComponent child)
        {
            setView(child);
        }

        /// <summary>
        /// The index is ignored; the single view, or null, is returned.
        /// </summary>
        internal UIComponent getComponent(int p)
        {
            return view;
        }

        /// <summary>
        /// A null child clears both the view and the content.
        /// </summary>
        public void setView(UIComponent child)
        {
            if (child != null)
            {
                view = (child);
                child.setParent(this);
                scrollViewer.Content = child.getOriginal();
            }
            else
            {
                view = null;
                scrollViewer.Content = null;
            }
        }

        public void refresh()
        {
        }

        public override System.Windows.FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return scrollViewer;
        }

        public override void setEnabled(bool enabled)
        {
            scrollViewer.IsEnabled = enabled;
        }

        public override bool isEnabled()
        {
            return scrollViewer.IsEnabled;
        }

        /// <summary>
        /// X1ucq and XZucq return the viewport width and height.
        /// </summary>
        public double X1ucq()
        {
            return getViewportWidth();
        }

        public double XZucq()
        {
            return getViewportHeight();
        }

        /// <summary>
        /// ViewportWidth is the visible width of the content, not counting the scroll bar; it is 0
        /// before the first layout pass.
        /// </summary>
        public double getViewportWidth()
        {
            return scrollViewer.ViewportWidth;
        }

        public double getViewportHeight()
        {
            return scrollViewer.ViewportHeight;
        }

        /// <summary>
        /// Reads the computed visibility, which shows whether Auto has actually brought up a bar,
        /// rather than the policy that was set.
        /// </summary>
        internal bool isVerticalScrollBarVisible()
        {
            if (scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
            {
                return true;
            }
            return false;
        }

        internal bool isHorizontalScrollBarVisible()
        {
            if (scrollViewer.ComputedHorizontalScrollBarVisibility == Visibility.Visible)
            {
                return true;
            }
            return false;
        }

        internal void setBackground(OZColor c)
        {
            scrollViewer.Background = c.XBtcq();
        }

        /// <summary>
        /// Scrolls so that r.xT3Q and r.xU3Q become the horizontal and vertical offsets; the
        /// ScrollViewer clamps values past the ends.
        /// </summary>
        internal void scrollRectToVisible(OZRect2D r)
        {
            scrollViewer.ScrollToHorizontalOffset(r.xT3Q);
            scrollViewer.ScrollToVerticalOffset(r.xU3Q);
        }

        /// <summary>
        /// Truncates the offset: 12.7 reads as 12.
        /// </summary>
        internal int getVerticalValue()
        {
            return (int)scrollViewer.VerticalOffset;
        }

        internal int getHorizontalValue()
        {
            return (int)scrollViewer.HorizontalOffset;
        }

        /// <summary>
        /// UpdateLayout makes the deferred scroll happen now, so offsets read right after the call
        /// already show the new value.
        /// </summary>
        internal void setVerticalValue(double p)
        {
            scrollViewer.ScrollToVerticalOffset(p);
            scrollViewer.UpdateLayout();
        }

        internal void setHorizontalValue(double p)
        {
            scrollViewer.ScrollToHorizontalOffset(p);
            scrollViewer.UpdateLayout();
        }

        public void addMouseWheelListener(MouseWheelEventHandler handler)
        {
            scrollViewer.MouseWheel += handler;
        }

        public void addScrollAdjustmentListener(ScrollChangedEventHandler handler)
        {
            scrollViewer.ScrollChanged += handler;
        }

        public void removeScrollAdjustmentListener(ScrollChangedEventHandler handler)
        {
            scrollViewer.ScrollChanged -= handler;
        }

        /// <summary>
        /// Exact comparison: at offset 480 with ScrollableHeight 480 it is true. Content no taller
        /// than the viewport gives 0 == 0, which is also true.
        /// </summary>
        internal bool isAtBottom()
        {
            return scrollViewer.VerticalOffset == scrollViewer.ScrollableHeight;
        }

        /// <summary>
        /// One pixel from the top, so the view is just off the top edge.
        /// </summary>
        internal void scrollNearTop()
        {
            scrollViewer.ScrollToVerticalOffset(1);
            scrollViewer.UpdateLayout();
        }

        /// <summary>
        /// One pixel short of the end: a ScrollableHeight of 500 gives offset 499, so isAtBottom
        /// then reports false.
        /// </summary>
        internal void scrollNearBottom()
        {
            scrollViewer.ScrollToVerticalOffset(scrollViewer.ScrollableHeight - 1);
            scrollViewer.UpdateLayout();
        }

        internal bool isAtRightEnd()
        {
            return scrollViewer.HorizontalOffset == scrollViewer.ScrollableWidth;
        }

        /// <summary>
        /// ScrollableHeight is the content height minus the viewport height, truncated to an int.
        /// </summary>
        internal int getVerticalMaximum()
        {
            return (int)scrollViewer.ScrollableHeight;
        }

        internal int getHorizontalMaximum()
        {
            return (int)scrollViewer.ScrollableWidth;
        }
    }

}
