/*
 * Scroll-driven virtualization: once the grid loads, its first ScrollViewer is found and watched,
 * and reaching the bottom asks for one more set of items. Initialization requires a data query and
 * requests the first set. The page navigator area is hidden in this mode.
 */
using System.Windows;
using System.Windows.Controls;
using System;

namespace Cylerel.Controls
{
    /// <summary>
    /// 스크롤을 이용한 페이지 변화를 지원하며 가상화기능입니다.
    /// </summary>
    public class ScrollVirtualizator : VirtualizatorBase
    {
        private int addedPageNumber = 0;
        private ScrollViewer scrollViewer;
        private ScrollViewer ScrollViewer
        {
            get { return scrollViewer; }
            set { scrollViewer = value; }
        }

        internal override void CommonDataGridIsLoaded()
        {
            // The null check subscribes ScrollChanged only once, even if this method is called
            // more than once.
            if (this.ScrollViewer == null)
            {
                this.ScrollViewer = WpfTreeHelper.SelectFirstObject<ScrollViewer>(this.CommonDataGrid);
                this.ScrollViewer.ScrollChanged += new ScrollChangedEventHandler(ScrollviewerforScrollVirtualizing_ScrollChanged);
            }
            this.CommonDataGrid.GridForVirtualizator.Visibility = Visibility.Hidden;
        }

        private void ScrollviewerforScrollVirtualizing_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The offset equals ScrollableHeight at the bottom. When the content fits without
            // scrolling, both are 0, so any scroll change counts as reaching the bottom.
            if (this.ScrollViewer.VerticalOffset == this.ScrollViewer.ScrollableHeight)
            {
                AddOneSetToVirtualizingCollection();
            }
        }

        private void AddOneSetToVirtualizingCollection()
        {
            
        }

        internal override void InitializeVirtualizator(CommonDataGrid commonDataGrid)
        {
            this.CommonDataGrid = commonDataGrid;
            if (commonDataGrid.DataQueryForVirtualization == null)
            {
                throw new InvalidOperationException("DataQueryForScrollVirtualization is not setted.");
            }
            AddOneSetToVirtualizingCollection();
        }
        
    }
}
