/*
 * Lets the user view and edit one external link (icon, name and URL). The control starts out
 * showing nothing, or, when built from an existing LinkIcon, in display mode with the icon label
 * and setting button shown. The setting button opens DetailGrid for editing; Confirm runs Validate
 * and returns to display mode, and Cancel either hands off to ItemCancel or resets to defaults.
 * The owner reads the edited values with GetLinkIcon, and linkIconItemBackup keeps the values the
 * control was built with so that MouseLeave can tell whether they have changed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Entities;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details.DetailsItem
{
    /// <summary>
    /// ExternalLinkItem.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExternalLinkItem : UserControl
    {
        private LinkIcon linkIconItem;
        /// <summary>
        /// Field-by-field copy of the starting values. It is compared with the live item in
        /// ExternalLinkItem_MouseLeave.
        /// </summary>
        private LinkIcon linkIconItemBackup;

        public LinkIcon LinkIconItem
        {
            get { return this.linkIconItem; }
            set { this.linkIconItem = value; }
        }
        public bool? IsEditMode { get; set; }
        /// <summary>
        /// Resource key used both as the default Icon value and, on lookup, as a label style.
        /// </summary>
        private readonly string defaultIcon = "Sdk.Lbl.Ext.Menu.Remote";

        public ExternalLinkItem()
        {
            InitializeComponent();

			// The live item and the backup start out as separate objects with equal values, so
			// MouseLeave sees them as unchanged.
			LinkIconItem = new LinkIcon 
			{ 
				Icon = this.defaultIcon, 
				LInk = string.Empty, 
				LinkName = string.Empty 
			};

            this.linkIconItemBackup = new LinkIcon
			{
				Icon = this.defaultIcon,
				LInk = string.Empty,
				LinkName = string.Empty
			};

            this.ConnectToEvent();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so InitializeComponent and the event wiring
        /// are done before the named controls are used here.
        /// </summary>
        public ExternalLinkItem(LinkIcon item) : this()
        {
            // If no combo item's Tag matches item.Icon, this is null and the combo has no
            // selection.
            this.cmbIcon.SelectedItem = this.GetMatchedComboItem(item.Icon);

            this.lblLinkImage.Style = this.TryFindResource(item.Icon) as Style;
            // The passed object becomes the live item, and GetLinkIcon later writes the edited
            // values into it.
            this.LinkIconItem = item;

            this.linkIconItemBackup = new LinkIcon
			{
				Icon = item.Icon,
				LInk = item.LInk,
				LinkName = item.LinkName
			};

            this.lblLinkImage.Visibility = Visibility.Visible;
            this.btnSetting.Visibility = Visibility.Visible;
        }

        public event EventHandler ItemCancel;

        public event EventHandler ItemConfirm;

        private void btnSetting_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A click on the image label opens the stored URL in Internet Explorer. Any other
            // sender switches the control into edit mode.
            if(sender is Label)
            {
                System.Diagnostics.Process.Start("iexplore.exe", LinkIconItem.LInk);
            }
            else
            {
                this.lblLinkImage.Visibility = Visibility.Hidden;
                this.btnSetting.Visibility = Visibility.Hidden;
                this.DetailGrid.Visibility = Visibility.Visible;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // With a subscriber, the owner decides what cancel means. Without one, the control
            // clears itself back to the default, empty state and hides every part.
            if(this.ItemCancel != null)
            {
                this.ItemCancel(this, new EventArgs());
            }
            else
            {
                this.LinkIconItem = new LinkIcon 
			    { 
				    Icon = defaultIcon, 
				    LInk = string.Empty, 
				    LinkName = string.Empty
				};

                // Index 0 is taken to be the default icon choice.
                this.cmbIcon.SelectedIndex = 0;
			    this.txtLinkName.Text = string.Empty;
			    this.txtLink.Text = string.Empty;
                this.brdValidate.Visibility = Visibility.Hidden; 

                this.lblLinkImage.Visibility = Visibility.Hidden;
                this.btnSetting.Visibility = Visibility.Hidden;
                this.DetailGrid.Visibility = Visibility.Hidden;
            }
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Validate shows its own message and sets focus, so a failed check only needs to stop
            // here.
            if(!this.Validate())
                return;

            ComboBoxItem selectedIcon = this.cmbIcon.SelectedItem as ComboBoxItem;
            if (selectedIcon != null)
                this.linkIconItem.Icon = (selectedIcon.Tag).ToString();
            // The icon key doubles as a style resource key, and TryFindResource returns null when
            // it is missing.
            this.lblLinkImage.Style = this.TryFindResource(this.linkIconItem.Icon) as Style;

            this.lblLinkImage.Visibility = Visibility.Visible;
            this.btnSetting.Visibility = Visibility.Visible;
            this.DetailGrid.Visibility = Visibility.Hidden;

			if ( this.ItemConfirm != null )
				this.ItemConfirm(this, new EventArgs());
        }

        private void ConnectToEvent()
        {
            this.btnCancel.Click += new RoutedEventHandler(btnCancel_Click);

            this.MouseLeave += ExternalLinkItem_MouseLeave;
        }

        private ComboBoxItem GetMatchedComboItem(string icon)
        {
            // The cast in foreach requires every combo entry to be a ComboBoxItem with a non-null
            // Tag.
            foreach(ComboBoxItem item in this.cmbIcon.Items)
            {
				if ( item.Tag.ToString().Equals(icon) )
					return item;
            }

            return null;
        }

        /// <summary>
        /// Syncs the combo and both text boxes into the live item, then returns a new LinkIcon
        /// built from those values.
        /// </summary>
        public LinkIcon GetLinkIcon()
        {
            ComboBoxItem selectedIcon = this.cmbIcon.SelectedItem as ComboBoxItem;
            if (selectedIcon != null)
                this.linkIconItem.Icon = (selectedIcon.Tag).ToString();
            this.linkIconItem.LinkName = this.txtLinkName.Text;
            this.linkIconItem.LInk = this.txtLink.Text;

            return new LinkIcon(this.linkIconItem.Icon, this.linkIconItem.LinkName, this.linkIconItem.LInk);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one message shows at a time.
        /// </summary>
        public bool Validate()
        {
            if(string.IsNullOrWhiteSpace(this.txtLinkName.Text))
            {
                this.tbValidateMessage.Text = "※웹사이트을 입력해주시기 바랍니다.";
                this.brdValidate.Visibility = Visibility.Visible;
                this.txtLinkName.Focus();

                return false;
            }

            if(string.IsNullOrWhiteSpace(this.txtLink.Text))
            {
                this.tbValidateMessage.Text = "※URL을 입력해주시기 바랍니다.";
                this.brdValidate.Visibility = Visibility.Visible;
                this.txtLink.Focus();

                return false;
            }

            System.Uri url;
            bool isValidURL = System.Uri.TryCreate(this.txtLink.Text, System.UriKind.Absolute, out url);

            if (!isValidURL)
            {
                this.tbValidateMessage.Text = "※URL 형식이 맞지 않습니다."; 
                this.brdValidate.Visibility = Visibility.Visible;
                this.txtLink.Focus();

                return false;
            }

            // Clears any message left over from an earlier failed check.
            this.brdValidate.Visibility = Visibility.Hidden; 
            return true;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.lblLinkImage.Visibility = Visibility.Hidden;
            this.btnSetting.Visibility = Visibility.Hidden;
            this.DetailGrid.Visibility = Visibility.Visible;
        }

        private void ExternalLinkItem_MouseLeave(object sender, MouseEventArgs e)
        {
            // Acts only when the control is not focusable.
            if(!this.Focusable)
            {
                // Any change from the starting values leaves the visibility as it is.
                if (!this.LinkIconItem.Icon.Equals(this.linkIconItemBackup.Icon) || 
				    !this.LinkIconItem.LInk.Equals(this.linkIconItemBackup.LInk) ||
				    !this.LinkIconItem.LinkName.Equals(this.linkIconItemBackup.LinkName) )
                {
                    return;
                }

                // Restores display mode only when icon, URL and name are all non-empty, so a blank
                // default item stays hidden.
                if(!string.IsNullOrEmpty(this.LinkIconItem.Icon) && 
                    !string.IsNullOrEmpty(this.LinkIconItem.LInk) && 
                    !string.IsNullOrEmpty(this.LinkIconItem.LinkName))
                {
                    this.lblLinkImage.Visibility = Visibility.Visible;
                    this.btnSetting.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
