/*
 * Splits the grid's data into numbered pages and shows them one at a time. Initialization builds
 * the page list, loads page 1 into CollectionForVirtualizing and rebinds the grid. A PageNavigator
 * placed in the grid's navigator area raises PageCommand, and its handler loads and binds the
 * chosen page.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace Cylerel.Controls
{
    /// <summary>
    /// 페이지를 제어하여 가상화를 지원하는 클래스입니다. DataGrid를 위한 기능이며
    /// 일반적인 ItemsControl에서는 구현되어있지 않습니다.
    /// </summary>
    public class PageVirtualizator : VirtualizatorBase
    {
        /// <summary>
        /// PageCommand의 실행여부를 알리는 이벤트가 걸려있는 명령어입니다.
        /// </summary>
        public static readonly RoutedCommand PageCommand = new RoutedCommand();

        private PageNavigator pageNavigator;
        /// <summary>
        /// Created lazily around pageList, so the navigator holds the same list instance that
        /// InitializePage clears and refills.
        /// </summary>
        private PageNavigator PageNavigator
        {
            get
            {
                if (pageNavigator == null)
                {
                    pageNavigator = new PageNavigator(pageList);
                }
                return pageNavigator;
            }
        }
        private ObservableCollection<int> pageList = new ObservableCollection<int>();

        /// <summary>
        /// Guards the load-time setup so the navigator and the command binding are added only once.
        /// </summary>
        private bool loadedOperationIsDone = false;

        internal override void CommonDataGridIsLoaded()
        {

            this.CommonDataGrid.GridForVirtualizator.Height = 30;
            this.CommonDataGrid.GridForVirtualizator.Children.Add(this.PageNavigator);

            this.CommonDataGrid.CommandBindings.Add(new CommandBinding(PageCommand, PageIsSelected));
            loadedOperationIsDone = true;
        }

        private void PageIsSelected(object sender, ExecutedRoutedEventArgs execute)
        {
            // The command parameter must be an int page number; any other type throws
            // InvalidCastException.
            PageSelect((int)execute.Parameter);
        }

        private void PageSelect(int pageIndex)
        {
            CollectionForVirtualizing = this.CommonDataGrid.DataQueryForVirtualization
                .GetItemsInPageNumber(pageIndex, this.CommonDataGrid.VirtualizingItemCount);
            this.CommonDataGrid.DataGridAdapter.BindItemsSourceForVirtualizing();
        }

        internal override void InitializeVirtualizator(CommonDataGrid commonDataGrid)
        {
            this.CommonDataGrid = commonDataGrid;
            this.CommonDataGrid.GridForVirtualizator.Visibility = Visibility.Visible;

            if (commonDataGrid.IsLoaded && !loadedOperationIsDone)
            {
                CommonDataGridIsLoaded();
            }

            // The query is checked only after the visibility and load-time setup, so a missing
            // query throws with the navigator area already shown.
            if (commonDataGrid.DataQueryForVirtualization == null)
            {
                throw new InvalidOperationException("DataQueryForScrollVirtualization is not setted.");
            }
            InitializePage();
            PageSelect(1);

            this.PageNavigator.SelectPage(1);
        }
        private void InitializePage()
        {
            pageList.Clear();
            // Truncating the quotient and adding one counts a final partial page: 95 items at 10
            // per page give 9, so pages 1 to 10 are listed.
            double chilren = this.CommonDataGrid.DataQueryForVirtualization.AllItemsCount / this.CommonDataGrid.VirtualizingItemCount;
            int addCount = (int)chilren + 1;
            for (int i = 0; i < addCount; i++)
            {
                pageList.Add(i + 1);
            }
        }
    }
}
