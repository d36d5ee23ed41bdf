using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.Document.HelpReader.Common;
using JALDETRO.UIFramework;
using Linq.Extensions;

namespace JALDETRO.Document.HelpReader
{
    /// <summary>
    /// The reader inside AppBrowserHelper: the menu panel on the left, the document panel on the
    /// right and the slider between them. AppBrowserHelper loads the help menus and hands them
    /// here; until it is done, the splash covers the reader.
    /// </summary>
    public partial class ucReaderMain : UserControl
    {
        public MenuT appMenus { private get; set; }

        public string initMenuCode { private get; set; }

        public string domainURL { get; set; }

        public string DefaultURL = "safetest.example";

        public List<HelpMenu> HelpListAppBrowser;
        public List<HelpMenu> HelpListUIHelper;
        public List<HelpMenu> HelpListWorkKnow;

        public ucReaderMain()
        {
            InitializeComponent();

            ShowHourGlass(true);
        }

        private void uiButtonSlider_Click(object sender, RoutedEventArgs e)
        {
            // Width 0 means collapsed; any other width collapses on the next click.
            if (uiGridLeftPanel.Width > 0)
            {
                uiGridLeftPanel.Width = 0;
                uiButtonSlider.Content = ">";
            }
            else
            {
                uiGridLeftPanel.Width = 240;
                uiButtonSlider.Content = "<";
            }
        }

        public void ShowHourGlass(bool IsShow)
        {
            uiGridHourGlassArea.Children.Clear();
            if (!IsShow) return;

            uiGridHourGlassArea.Children.Add(new Splash());
        }

        /// <summary>
        /// Every help menu of the three lists, each tree depth first. The lists must be loaded.
        /// </summary>
        private IEnumerable<HelpMenu> AllHelpMenus()
        {
            foreach (List<HelpMenu> list in new[] { HelpListAppBrowser, HelpListUIHelper, HelpListWorkKnow })
            {
                foreach (HelpMenu root in list)
                {
                    foreach (HelpMenu menu in LinqExtensions.Recurse(root, x => x.SubHelps))
                    {
                        yield return menu;
                    }
                }
            }
        }

        // 지정된 텍스트가 포함된 메뉴를 목록으로 반환 (검색어가 없으면 null)
        public List<HelpMenu> SearchHelpMenuTitle(string findString)
        {
            if (String.IsNullOrEmpty(findString)) return null;

            return AllHelpMenus().Where(x => x.Title.IndexOf(findString) >= 0).ToList();
        }

        // 지정된 '메뉴 ID'인 HelpMenu 정보 반환; the same ID in a later list wins.
        public HelpMenu SearchHelpMenu(string id)
        {
            if (String.IsNullOrEmpty(id)) return null;

            return AllHelpMenus().LastOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// Falls back to DefaultURL when domainURL is null or empty.
        /// </summary>
        public String GetDomainURL()
        {
            return String.IsNullOrEmpty(this.domainURL) ? this.DefaultURL : this.domainURL;
        }
    }
}
