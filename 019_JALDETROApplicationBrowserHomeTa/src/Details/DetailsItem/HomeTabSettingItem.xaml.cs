/*
 * Represents one layout slot on a home-tab settings view that can hold one of five known content
 * kinds. A drag over the slot turns its border blue, and a drop carrying string data clears the
 * slot and then fills it through SetContents. The delete button empties the slot through
 * RemoveContents, and the add button raises AddContentClicked. ClassName holds the current content
 * key, or null when the slot is empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details.DetailsItem
{
    /// <summary>
    /// HomeTabSettingItem.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HomeTabSettingItem : UserControl
    {
        private string _className;
        /// <summary>
        /// Border brush saved on drag enter and put back on drag leave or drop.
        /// </summary>
        private Brush _defaultBrush;

        public event EventHandler AddContentClicked;
        public string ClassName
        {
            get { return _className; }
        }

        public HomeTabSettingItem()
        {
            InitializeComponent();

            this.btnDeleteContents.Click += new RoutedEventHandler(btnDeleteContents_Click);
            this.btnAddContent.Click += new RoutedEventHandler(btnAddContent_Click);
        }

        private void btnDeleteContents_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveContents();
        }

        private void btnAddContent_Click(object sender, RoutedEventArgs e)
        {
            if(this.AddContentClicked != null){
                // Raised with null event data, so handlers must not read e.
                this.AddContentClicked(this, null);
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);

            // Saves the current brush before it is replaced with opaque blue (ARGB 255, 0, 0,
            // 255).
            _defaultBrush = this.brdLayoutItem.BorderBrush;
            this.brdLayoutItem.BorderBrush = new SolidColorBrush(Color.FromArgb(255, 0, 0, 255));

        }

        protected override void OnDragLeave(DragEventArgs e)
        {
            this.brdLayoutItem.BorderBrush = _defaultBrush;

            base.OnDragLeave(e);
        }

        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);

            if (e.Data.GetData("String") != null)
            {
                string className = (e.Data.GetData("String")).ToString();
                
                // The slot is cleared before SetContents runs. With an unknown key, SetContents
                // returns early, which leaves the slot empty.
                this.RemoveContents();
                this.SetContents(className);
            }

            this.brdLayoutItem.BorderBrush = _defaultBrush;
        }

        public void SetContents(string className)
        {
            switch (className)
            {
                case "NOTICE":
                    this.lblContents.Style = this.TryFindResource("Sdk.Lbl.OptionWindow.LayoutView.Notice") as Style;
                    this.lblContents.Content = "공지사항";
                    break;
                case "TODO":
                    this.lblContents.Style = this.TryFindResource("Sdk.Lbl.OptionWindow.LayoutView.Todo") as Style;
                    this.lblContents.Content = "오늘의 할 일";
                    break;
                case "WORK_PROGRESS":
                    this.lblContents.Style = this.TryFindResource("Sdk.Lbl.OptionWindow.LayoutView.Work") as Style;
                    this.lblContents.Content = "업무진행조회";
                    break;
                case "VOC":
                    this.lblContents.Style = this.TryFindResource("Sdk.Lbl.OptionWindow.LayoutView.Voc") as Style;
					this.lblContents.Content = "VOC"; 
                    break;

                case "DEADLINE":
                    this.lblContents.Style = this.TryFindResource("Sdk.Lbl.OptionWindow.LayoutView.Deadline") as Style;
                    this.lblContents.Content = "마감현황";
                    break;
                default:
                    // An unknown key returns before any visibility change, so ClassName keeps its
                    // old value.
                    return;
            }
            
            this.grdAddTemplate.Visibility = Visibility.Hidden;
            this.grdTemplate.Visibility = Visibility.Visible;
            // The key is stored only after one of the five known cases has matched.
            this._className = className;
        }

        public void RemoveContents()
        {
            // Clears the style and shows the add template again; ClassName becomes null.
            this.lblContents.Style = null;
            this.grdTemplate.Visibility = Visibility.Hidden;
            this.grdAddTemplate.Visibility = Visibility.Visible;
            this._className = null;
        }
    }
}
