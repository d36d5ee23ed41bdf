using System;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.Document.Helper.HelpReader.Common;

namespace JALDETRO.Document.Helper.HelpReader.Controls
{
    public class HelpHistorySelectedEventArgs : EventArgs
    {
        public HelpInfoDetail SelectedHelpInfo { get; set; }
    }

    /// <summary>
    /// One line of the change-history tab: date, title and requester of one change; a click hands
    /// the change to the panel, which shows its details.
    /// </summary>
    public partial class HelpListItem : UserControl
    {
        private HelpInfoDetail info;

        public event EventHandler<HelpHistorySelectedEventArgs> HelpInfoMouseLeftButtonDown;

        /// <summary>
        /// A null value empties the line.
        /// </summary>
        public HelpInfoDetail Info
        {
            get { return info; }
            set
            {
                info = value;
                txtEditDate.Text = value == null ? "" : value.programUpdateDate;
                txtTitle.Text = value == null ? "" : value.title;
                txtTitle.ToolTip = txtTitle.Text;
                txtOwner.Text = value == null ? "" : value.updateRequester;
            }
        }

        public HelpListItem()
        {
            InitializeComponent();
            this.MouseLeftButtonDown += HelpListItem_MouseLeftButtonDown;
        }

        private void HelpListItem_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (HelpInfoMouseLeftButtonDown != null)
            {
                HelpInfoMouseLeftButtonDown(this, new HelpHistorySelectedEventArgs() { SelectedHelpInfo = info });
            }
        }
    }
}
