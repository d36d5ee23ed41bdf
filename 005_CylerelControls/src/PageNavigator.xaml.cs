/*
 * Horizontal strip of page numbers with left and right paging buttons. Choosing a number executes
 * PageVirtualizator.PageCommand with that page, and the scroll position decides which paging
 * buttons show.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace Cylerel.Controls
{
    /// <summary>
    /// Interaction logic for PageNavigator.xaml
    /// </summary>
    public partial class PageNavigator : UserControl
    {
        public PageNavigator(ObservableCollection<int> pageList)
        {
            InitializeComponent();
            this.pageListBox.ItemsSource = pageList;
            this.pageListBox.SelectionChanged += new SelectionChangedEventHandler(pageListBox_SelectionChanged);
            this.scrollViewer.ScrollChanged += new ScrollChangedEventHandler(scrollViewer_ScrollChanged);
            leftButton.Click += new RoutedEventHandler(leftButton_Click);
            rightButton.Click += new RoutedEventHandler(rightButton_Click);
        }

        void rightButton_Click(object sender, RoutedEventArgs e)
        {
            scrollViewer.PageRight();
        }

        void leftButton_Click(object sender, RoutedEventArgs e)
        {
            scrollViewer.PageLeft();
        }

        /// <summary>
        /// Hidden keeps each button's layout space. With ScrollableWidth 300, offset 0 hides only
        /// the left button and offset 300 hides only the right one.
        /// </summary>
        void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.HorizontalOffset > 0)
                leftButton.Visibility = Visibility.Visible;
            else
                leftButton.Visibility = Visibility.Hidden;
            if (e.HorizontalOffset < scrollViewer.ScrollableWidth)
                rightButton.Visibility = Visibility.Visible;
            else
                rightButton.Visibility = Visibility.Hidden;
        }

        void pageListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection raises this event with SelectedItem null, and that case is
            // skipped.
            if (pageListBox.SelectedItem != null)
            {
                PageVirtualizator.PageCommand.Execute((int)pageListBox.SelectedItem, null);
            }
        }

        public void SelectPage(int pageNumber)
        {
            // Page numbers are 1-based and indexes are 0-based, so page 3 selects the third entry.
            // Unless that entry was already selected, the change runs PageCommand through
            // pageListBox_SelectionChanged.
            pageListBox.SelectedIndex = pageNumber - 1;
        }
    }
}
