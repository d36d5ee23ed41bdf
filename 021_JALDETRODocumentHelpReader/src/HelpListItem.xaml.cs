/*
 * Shows one help history entry. Setting Info copies its update date, title and requester into
 * three text blocks with matching tooltips, or blanks them all when the value is null. A left
 * mouse press raises HelpInfoMouseLeftButtonDown with the stored entry attached.
 */
namespace JALDETRO.Document.HelpReader {
    using System;
    using System.Windows.Input;

    using Common;

    public class HelpHistorySelectedEventArgs : EventArgs {
        public HelpInfoDetail SelectedHelpInfo { get; set; }
    } // end of HelpHistorySelectedEventArgs

    public partial class HelpListItem : System.Windows.Controls.UserControl {

        private HelpInfoDetail info;

        public event EventHandler<HelpHistorySelectedEventArgs> HelpInfoMouseLeftButtonDown;

        /// <summary>
        /// The setter writes straight to controls, so it must run on the UI thread after
        /// InitializeComponent.
        /// </summary>
        public HelpInfoDetail Info {
            get {
                return info;
            }
            set {
                info = value;
                if (value != null) {
                    txtEditDate.Text = value.programUpdateDate;
                    txtEditDate.ToolTip = value.programUpdateDate;
                    txtTitle.Text = value.title;
                    txtTitle.ToolTip = value.title;
                    txtOwner.Text = value.updateRequester;
                    txtOwner.ToolTip = value.updateRequester;
                } else {
                    txtEditDate.Text = "";
                    txtEditDate.ToolTip = "";
                    txtTitle.Text = "";
                    txtTitle.ToolTip = "";
                    txtOwner.Text = "";
                    txtOwner.ToolTip = "";
                }
            }
        }

        public HelpListItem() {
            InitializeComponent();
            this.MouseLeftButtonDown += HelpListItem_MouseLeftButtonDown;
        }

        void HelpListItem_MouseLeftButtonDown ( object sender , MouseButtonEventArgs e ) {
            if (HelpInfoMouseLeftButtonDown != null) {
                // The stored info is sent even when it is null, so handlers may receive a null
                // SelectedHelpInfo.
                HelpInfoMouseLeftButtonDown(this, new HelpHistorySelectedEventArgs { SelectedHelpInfo = info });
            }
        }
    } // end of Class HelpListItem
}
