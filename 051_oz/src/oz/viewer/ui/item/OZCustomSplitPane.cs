/*
 * Builds a horizontal split view on a WPF Grid with one row and three columns. The left component
 * sits in column 0, a GridSplitter in column 1 and the right component in column 2. The left side
 * is hidden by giving column 0 zero width and hiding the splitter. It is shown by giving column 0
 * a pixel width through setDividerLocation. Splitter visibility also serves as the shown or hidden
 * state that getLeftComponent reports.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime;

namespace oz.viewer.ui.item
{
    class OZCustomSplitPane : OZWindow
    {
        public const int LEFT_COMPONENT = 0;
        private OZWindow m_leftComponent;
        private Grid m_grid = new Grid();
        private GridSplitter m_spliter = new GridSplitter();

        public OZCustomSplitPane()
        {
            m_grid.RowDefinitions.Add(new RowDefinition()); 
            m_grid.ColumnDefinitions.Add(new ColumnDefinition());
            // Column 1 is Auto, so it is exactly as wide as the splitter. Columns 0 and 2 keep the
            // default star width and share the remaining space.
            ColumnDefinition defG = new ColumnDefinition();
            defG.Width = GridLength.Auto;
            m_grid.ColumnDefinitions.Add(defG);
            m_grid.ColumnDefinitions.Add(new ColumnDefinition());

            Grid.SetRow(m_spliter, 0);
            Grid.SetColumn(m_spliter, 1);
            m_spliter.VerticalAlignment = VerticalAlignment.Stretch;
            m_spliter.HorizontalAlignment = HorizontalAlignment.Center;
            m_spliter.Width = 5;
            m_spliter.BorderThickness = new Thickness(1, 1, 1, 1);
            m_spliter.BorderBrush = OZUIConst.DEFAULT_BORDER_BRUSH;
            m_spliter.IsEnabled = true;
            m_grid.Children.Add(m_spliter);
        }

        public void setBorderPainted(bool p)
        {
            if (!p)
            {
                // Only switching the border off is handled, and true leaves it unchanged. The
                // change is dispatched through ViewerContext.InvokeUI.
                ViewerContext.InvokeUI(delegate()
                {
                    m_spliter.BorderThickness = new Thickness(0, 0, 0, 0);
                });
            }
        }

        public void setRightComponent(OZWindow child)
        {
            Grid.SetRow(child.getOriginal(), 0);
            Grid.SetColumn(child.getOriginal(), 2);
            m_grid.Children.Add(child.getOriginal());
        }

        private void hidePanel(int colIndex)
        {
            m_spliter.Visibility = Visibility.Hidden;
            GridLength gl = new GridLength(0);
            m_grid.ColumnDefinitions[colIndex].Width = gl;
        }

        private void showPanel(int colIndex, int size)
        {
            m_spliter.Visibility = Visibility.Visible; 
            GridLength gl = new GridLength(size);
            m_grid.ColumnDefinitions[colIndex].Width = gl;
        }

        public void setLeftComponent(OZWindow child)
        {
            if (child == null)
            {
                if (m_leftComponent != null)
                {
                    m_grid.Children.Remove(m_leftComponent.getOriginal());
                    m_leftComponent = null;
                }
                hidePanel(OZCustomSplitPane.LEFT_COMPONENT);
            }
            else
            {
                // A child is added only when the slot is empty. Passing a new child while one is
                // held keeps the old one, so callers clear with null first. Column 0's width is
                // not restored here; setDividerLocation does that.
                if (m_leftComponent == null)
                {
                    m_leftComponent = child;
                    Grid.SetRow(child.getOriginal(), 0);
                    Grid.SetColumn(child.getOriginal(), 0);
                    m_grid.Children.Add(child.getOriginal());
                }
                m_spliter.Visibility = Visibility.Visible;
            }
        }

        public void setDividerLocation(int p)
        {
            // Any negative value hides the left side. Otherwise p is the pixel width of column 0,
            // so 200 makes it 200 wide.
            if (p < 0)
            {
                hidePanel(OZCustomSplitPane.LEFT_COMPONENT);
                return;
            }

            showPanel(OZCustomSplitPane.LEFT_COMPONENT, p);
        }

        public int getDividerLocation()
        {
            // Reads column 0's width back, giving 200 after setDividerLocation(200) or 0 after
            // hiding. Dragging the splitter also changes this value.
            return (int)m_grid.ColumnDefinitions[0].Width.Value;
        }

        public OZWindow getLeftComponent()
        {
            // Returns null while the splitter is hidden, even if a component is still held.
            if (m_spliter.Visibility == Visibility.Visible)
            {
                return m_leftComponent;
            }
            return null;
        }

        public void setDividerSize(int w)
        {
            m_spliter.Width = w;
        }

        public void setOrientation(int p)
        {

        }

        public override FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return m_grid;
        }

        public override void setEnabled(bool enabled)
        {
            
        }

        public override bool isEnabled()
        {
            return true;
        }

        internal void release()
        {
        }
    }
}
