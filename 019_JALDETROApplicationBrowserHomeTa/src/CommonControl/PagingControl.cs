using System;
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.ApplicationBrowser.HomeTab.CommonControl
{
    /// <summary>
    /// Pager of the detail lists: previous and next buttons around "page / pages". The owner sets
    /// PageSize and TotalCount (items) and reads CurPage; moving to another page raises
    /// PageChanged. Setting CurPage raises nothing.
    /// </summary>
    public class PagingControl : UserControl
    {
        public event EventHandler<EventArgs> PageChanged;

        private readonly Button btnPrev = new Button { Content = "◀", Margin = new Thickness(2) };
        private readonly Button btnNext = new Button { Content = "▶", Margin = new Thickness(2) };
        private readonly TextBlock txtPage = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 6, 0) };

        private int curPage = 1;
        private int pageSize = 15;
        private int totalCount;

        public PagingControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            panel.Children.Add(btnPrev);
            panel.Children.Add(txtPage);
            panel.Children.Add(btnNext);
            Content = panel;

            btnPrev.Click += (s, e) => MoveTo(curPage - 1);
            btnNext.Click += (s, e) => MoveTo(curPage + 1);
            Refresh();
        }

        public int CurPage
        {
            get { return curPage; }
            set { curPage = value; Refresh(); }
        }

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; Refresh(); }
        }

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; Refresh(); }
        }

        /// <summary>
        /// Whole pages needed for TotalCount, at least 1: 31 items of 15 a page are 3 pages.
        /// </summary>
        public int TotalPage
        {
            get { return (pageSize <= 0 || totalCount <= 0) ? 1 : (totalCount + pageSize - 1) / pageSize; }
        }

        private void MoveTo(int page)
        {
            if (page < 1 || page > TotalPage || page == curPage)
            {
                return;
            }

            CurPage = page;
            if (PageChanged != null)
            {
                PageChanged(this, new EventArgs());
            }
        }

        private void Refresh()
        {
            txtPage.Text = string.Format("{0} / {1}", curPage, TotalPage);
            btnPrev.IsEnabled = curPage > 1;
            btnNext.IsEnabled = curPage < TotalPage;
        }
    }
}
