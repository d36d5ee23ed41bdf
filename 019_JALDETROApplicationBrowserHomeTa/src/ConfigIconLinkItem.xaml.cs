using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using JALDETRO.ApplicationBrowser.HomeTab.Entities;
using System.ServiceModel;
using JALDETRO.ApplicationBrowser.HomeTab.Common;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Interaction logic for ConfigIconLinkItem.xaml
    /// </summary>
    public partial class ConfigIconLinkItem : UserControl
    {
        public event EventHandler ItemDeleted;
        public event EventHandler ItemUpdated;

        public ConfigIconLinkItem()
        {
            InitializeComponent();

            btnDelete.Click += new RoutedEventHandler(btnDelete_Click);
            btnUpdate.Click += new RoutedEventHandler(btnUpdate_Click);
        }

        /// <summary>
        /// Creates an instance of ConfigIconLinkItem with the specified icon, link, and link name.
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="link"></param>
        /// <param name="linkName"></param>
        public ConfigIconLinkItem(string icon, string link, string linkName)
            : this()
        {
            txtLink.Text = link;
            txtLinkName.Text = linkName;
            cmbIcon.SelectedItem = GetMatchedComboItem(icon);
        }

        /// <summary>
        /// Handler for button delete click.
        /// Raises a event that the current item has been deleted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The sender is this row, so the owner can tell which item to delete or update.
            if (ItemDeleted != null)
            {
                ItemDeleted(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handler for btnUpdate click event.
        /// Raises a event that the current item has been updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (ItemUpdated != null)
            {
                ItemUpdated(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets the item that matches the specified icon.
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private ComboBoxItem GetMatchedComboItem(string icon)
        {
            foreach (ComboBoxItem item in cmbIcon.Items)
            {
                // The match is exact and case-sensitive, and the first match wins.
                if (item.Tag.ToString().Equals(icon))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an instance of LinkIcon that encloses values for this control.
        /// </summary>
        /// <returns></returns>
        public LinkIcon GetLinkIcon()
        {
            // Expects a ComboBoxItem to be selected in cmbIcon. Validate checks the two text
            // boxes and that an icon is selected.
            string icon = (cmbIcon.SelectedItem as ComboBoxItem).Tag.ToString();
            string linkName = txtLinkName.Text;
            string link = txtLink.Text;

            // LinkIcon takes the icon, then the name, then the link.
            return new LinkIcon(icon, linkName, link);
        }

        /// <summary>
        /// Checks run in order: name not blank, link not blank, link an absolute URI, then an icon
        /// selected. The first failing control gets focus. Text without a scheme, such as a bare
        /// host name, fails the URI check.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrWhiteSpace(txtLinkName.Text))
            {
                txtLinkName.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtLink.Text))
            {
                txtLink.Focus();
                return false;
            }
            else
            {
                Uri uri;
                if (!Uri.TryCreate(txtLink.Text, UriKind.Absolute, out uri))
                {
                    txtLink.Focus();
                    return false;
                }
            }

            if (!(cmbIcon.SelectedItem is ComboBoxItem))
            {
                cmbIcon.Focus();
                return false;
            }

            return true;
        }
    }
}
