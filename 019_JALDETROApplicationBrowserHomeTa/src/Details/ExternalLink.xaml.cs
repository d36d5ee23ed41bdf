/*
 * Edits the home tab's external link icons in a list box: the configured links come first, then
 * blank editor items pad the list up to ten slots. Saving gathers the filled-in editors into the
 * config entity's link list, shows a confirmation, rebuilds the list box and persists the config
 * through HtUtil. When the mouse leaves the control, the same gathering runs, and if the result
 * differs from the backup the user is asked whether to save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Entities;
using JALDETRO.UIFramework.UI.Controls;
using System;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details
{
    /// <summary>
    /// ExternalLink.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExternalLink
    {
        /// <summary>
        /// Number of slots the list box is padded to; int counts are compared against it through
        /// implicit conversion to decimal.
        /// </summary>
        private readonly decimal ItemsLimitCount = 10;

        /// <summary>
        /// Set when the user declines to save on mouse leave; once set, later mouse-leave events
        /// return at once.
        /// </summary>
        private bool _bCheckedChangesAlready = false;

        #region Common Property

        private HomeTabConfigEntity homeTabConfigEntityModel;


        public HomeTabConfigEntity HomeTabConfigEntityModel
        {
            get { return homeTabConfigEntityModel; }
            set { homeTabConfigEntityModel = value; }
        }

        /// <summary>
        /// Link list as of load or last save. It holds the entity's list reference, and
        /// SetHomeTabLinkItem assigns the entity a new list, so this keeps the old contents for
        /// comparison.
        /// </summary>
        public List<LinkIcon> LinkIconsBackup;

        #endregion
        #region Constructors

        public ExternalLink(HomeTabConfigEntity entity)
        {
            InitializeComponent();
            HomeTabConfigEntityModel = entity;

            LinkIconsBackup = homeTabConfigEntityModel.LInkIcons;
            InitializeLinksSettings(homeTabConfigEntityModel.LInkIcons);

            this.MouseLeave += ExternalLink_MouseLeave;
        }

        #endregion
        #region Private Methods

        private void InitializeLinksSettings(List<LinkIcon> list)
        {
            lstLinkIcon.Items.Clear();

            foreach (LinkIcon link in list)
            {
                var itemContainer = new ListBoxItem();

                DetailsItem.ExternalLinkItem item =
                    new DetailsItem.ExternalLinkItem(link);

                itemContainer.Style = TryFindResource("Sdk.LstBoxItem.LinkIcon") as Style;
                itemContainer.Content = item;

                // Captures this item's container. On cancel the container is removed and a blank
                // editor is appended, e.g. 10 items, cancel one, 9 < 10, a blank is added, back to
                // 10.
                EventHandler eventHandler = (s, e) =>
                {
                    lstLinkIcon.Items.Remove(itemContainer);
                    if (lstLinkIcon.Items.Count < ItemsLimitCount)
                    {
                        lstLinkIcon.Items.Add(SetListBoxItem(new DetailsItem.ExternalLinkItem()));
                    }
                };

                item.ItemCancel += eventHandler;

                lstLinkIcon.Items.Add(itemContainer);
            }

            // With 3 links this adds 7 blank editors; with 10 or more it adds none.
            for (int i = list.Count; i < ItemsLimitCount; i++)
            {
                lstLinkIcon.Items.Add(SetListBoxItem(new DetailsItem.ExternalLinkItem()));
            }
        }

        //validation 통과 시 ListBox Sort. true 리턴
        //validation 통과 못할 시 false
        private bool SetHomeTabLinkItem()
        {
            var list = new List<LinkIcon>();
            var listBoxItems = new List<ListBoxItem>();
            foreach (ListBoxItem item in lstLinkIcon.Items)
            {
                var linkIconItem = item.Content as DetailsItem.ExternalLinkItem;

                // A visible editor that fails validation aborts the whole pass before the list box
                // or the entity is changed.
                if (linkIconItem.DetailGrid.Visibility.Equals(Visibility.Visible) &&
                    !linkIconItem.Validate())
                {
                    return false;
                }

                // Editors missing icon, link or name are not saved; they are swapped for fresh
                // blanks at the end, so filled links keep their order and blanks collect at the
                // bottom.
                if (string.IsNullOrEmpty(linkIconItem.LinkIconItem.Icon) ||
                    string.IsNullOrEmpty(linkIconItem.LinkIconItem.LInk) ||
                    string.IsNullOrEmpty(linkIconItem.LinkIconItem.LinkName))
                {
                    listBoxItems.Add(item);
                    continue;
                }

                list.Add(linkIconItem.GetLinkIcon());
            }

            foreach (var item in listBoxItems)
            {
                lstLinkIcon.Items.Remove(item);
                lstLinkIcon.Items.Add(SetListBoxItem(new DetailsItem.ExternalLinkItem()));
            }
            
            HomeTabConfigEntityModel.LInkIcons = new List<LinkIcon>(list);
            return true;
        }

        private ListBoxItem SetListBoxItem(DetailsItem.ExternalLinkItem externalLinkItem)
        {
            return new ListBoxItem
            {
                Style = TryFindResource("Sdk.LstBoxItem.LinkIcon") as Style,
                Content = externalLinkItem
            };
        }

        private void SaveLinkIcon()
        {
            JaldetroMessageBox.Show(Options.Ok, "저장 되었습니다.");
            // The backup is updated before the rebuild so later mouse-leave checks compare against
            // the saved list.
            LinkIconsBackup = homeTabConfigEntityModel.LInkIcons;
            InitializeLinksSettings(homeTabConfigEntityModel.LInkIcons);
            HtUtil.SetHomeTabConfig(homeTabConfigEntityModel);
        }
        #endregion
        #region Events

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if(SetHomeTabLinkItem())
            {
                SaveLinkIcon();
            }
        }

        private void ExternalLink_MouseLeave(object sender, MouseEventArgs e)
        {
            if (_bCheckedChangesAlready) return;

            // Runs only when the control is not focusable. SetHomeTabLinkItem already rewrites the
            // list box and the entity's list here, even if the user then declines. A change means
            // a different count or a current link that Contains cannot find in the backup.
            if (!Focusable && SetHomeTabLinkItem() && (!LinkIconsBackup.Count.Equals(homeTabConfigEntityModel.LInkIcons.Count) || !homeTabConfigEntityModel.LInkIcons.All(LinkIconsBackup.Contains)))
            {
                // A Yes answer saves; any other result sets the flag so the question is not asked
                // again.
                if (JaldetroMessageBox.Show(Options.YesNo, "변경된 내용이 있습니다. 저장하시겠습니까?", MessageBoxType.Question) == true)
                    SaveLinkIcon();
                else
                    _bCheckedChangesAlready = true;
            }
        }
        #endregion

        
    }
}
