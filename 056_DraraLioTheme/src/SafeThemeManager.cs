/*
 * Registers the Telerik WinForms theme definitions that are embedded as resources in this
 * assembly, picking a black or a white set by a flag and then adding a set that both share. The
 * parameterless CallTheme hands off to the flagged overload with false, so the white set is the
 * default. The chosen branch registers per-control XML theme files through
 * ThemeResolutionService.RegisterThemeFromStorage and then loads one or more .tssp packages
 * through LoadPackageResource. After the branch, the history, lock-screen, popup footer and popup
 * grid files are registered and two shared packages are loaded. The class has no fields:
 * everything it registers goes into Telerik's static theme service, which the whole process
 * shares, and nothing here removes earlier registrations.
 */
using System.ComponentModel;



namespace DraraLio.Theme
{
    /// <summary>
    /// Deriving from System.ComponentModel.Component lets the manager be placed in a WinForms
    /// designer's component tray and be disposed with its container. It keeps no state of its own,
    /// so creating several instances changes nothing by itself. What matters is how often CallTheme
    /// runs and which flag it gets, because all the effects land in the static Telerik service.
    /// </summary>
    public class SafeThemeManager : Component
    {
        /// <summary>
        /// Overload for callers that don't choose a variant. It runs exactly the same path as
        /// CallTheme(false): the white branch first, then the shared CommonXml groups.
        /// </summary>
        public void CallTheme()
        {
            // The literal false here is what makes white the default. Changing it changes the
            // result for every caller of the parameterless form, with no change needed at those
            // call sites.
            this.CallTheme(false);
        }
        /// <summary>
        /// Does all the work of the class and returns nothing. There is no try/catch, so if any
        /// registration or package load throws, the exception reaches the caller and every call
        /// after it is skipped. That leaves a partly registered set, which the next call does not
        /// undo. Calling again with the same flag repeats the same names. Calling with the other
        /// flag adds the other set, and this method unregisters nothing.
        /// </summary>
        public void CallTheme(bool IsBlack)
        {
            // true selects the Black files from the BlackXml resource folder and false the White
            // files from WhiteXml. The branches list the same screen areas in the same order,
            // apart from the tree-menu and package differences noted below. Only after the chosen
            // branch ends do the shared CommonXml registrations run.
            if(IsBlack)
            {
                //Common
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_BrowserBtn_Telerik_WinControls_UI_RadButton.xml");
                // Each string is a manifest resource name: the default namespace, then the folder,
                // then the file name with its extension, all joined by dots. The string is the
                // only link to the embedded file. If an XML file is moved or renamed in the
                // project, the literal here has to be edited to match, or that registration no
                // longer points at the file.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_Telerik_WinControls_UI_RadPanel.xml");
                // Footer zoom group: a Repository file, then the drop-down list, list control and
                // scroll bar files that share its prefix. All files of the group are registered
                // one after another, so the whole group is in place before the packages at the end
                // of the branch are loaded.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_Zoom_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_Zoom_Telerik_WinControls_UI_RadDropDownList.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_Zoom_Telerik_WinControls_UI_RadListControl.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_Zoom_Telerik_WinControls_UI_RadScrollBar.xml");

                // The header row 1 Exe group uses the same layout as the footer zoom group: a
                // Repository file plus drop-down list, list control and scroll bar files. To theme
                // one more control kind in an area, add a file with the matching prefix to both
                // the black and the white folder and register it in both branches.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Exe_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Exe_Telerik_WinControls_UI_RadDropDownList.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Exe_Telerik_WinControls_UI_RadListControl.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Exe_Telerik_WinControls_UI_RadScrollBar.xml");

                // Under the logo prefix only two files are registered, a Repository file and a
                // RadButton file.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Logo_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Logo_Telerik_WinControls_UI_RadButton.xml");

                // Row area 2 has no Repository file among these registrations, unlike rows 1 and
                // 3. Its RoundBg button and panel files and its plain panel file are registered
                // directly.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea2_RoundBg_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea2_RoundBg_Telerik_WinControls_UI_RadPanel.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea2_Telerik_WinControls_UI_RadPanel.xml");

                // Row area 3 registers a Repository file together with button and panel files. Its
                // User and Menu sub-areas are separate groups with longer prefixes, registered
                // below.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Telerik_WinControls_UI_RadPanel.xml");

                // The User sub-area registers both a RadButton and a RadToggleButton file under
                // one prefix. Each of the two control kinds therefore needs a matching file in
                // each colour folder.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_User_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_User_Telerik_WinControls_UI_RadToggleButton.xml");


                // A single button file for the left area, with no Repository file of its own.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Btn_Telerik_WinControls_UI_RadButton.xml");

                // The left tab buttons come in plain and Active pairs, Fav/FavActive and
                // Menu/MenuActive, and each has its own Repository and RadButton file. The Active
                // files are separate registrations, so a change to one state goes into that
                // state's own files, for both colours.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_Fav_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_Fav_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_FavActive_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_FavActive_Telerik_WinControls_UI_RadButton.xml");

                // The Menu tab pair repeats the Fav layout: a plain Repository and button pair
                // here, then the MenuActive pair.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_Menu_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_Menu_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_MenuActive_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Tabbtn_MenuActive_Telerik_WinControls_UI_RadButton.xml");

                // Panel file for the left area itself, registered after all the tab-button groups.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Left_Telerik_WinControls_UI_RadPanel.xml");

                // In the black branch the tree menu is registered once, as a root element file, a
                // RadPageView stack element file and a Repository file. The white branch also
                // registers TreeMenu2 through TreeMenu7 in the same three-file layout, so with
                // IsBlack true this method does not register those names.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_TreeMenu_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_TreeMenu_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_TreeMenu_Repository.xml");

                // Footer ticker play toggle button. In both branches it comes after the tree menu
                // group.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Footer_TikerPlay_Telerik_WinControls_UI_RadToggleButton.xml");



                // Split bar button, the last of the Common group before the EssentialHeader
                // section.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_SplitBar_Telerik_WinControls_UI_RadButton.xml");


                //EssentialHeader
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea1_Fav_Telerik_WinControls_UI_RadToggleButton.xml");

                // Header row 3 Menu group: a Repository file plus drop-down menu, menu and scroll
                // bar files. In this branch it has its own package as well, loaded right after the
                // general Black package.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Menu_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Menu_Telerik_WinControls_UI_RadDropDownMenu.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Menu_Telerik_WinControls_UI_RadMenu.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.BlackXml.Black_Header_RowArea3_Menu_Telerik_WinControls_UI_RadScrollBar.xml");

                // Packages are loaded only after every black XML file has been registered. This
                // branch loads two packages, the general Black package and a separate one for the
                // row 3 menu. The white branch loads only its general package.
                Telerik.WinControls.ThemeResolutionService.LoadPackageResource("DraraLio.Theme.BlackXml.Black.tssp");
                Telerik.WinControls.ThemeResolutionService.LoadPackageResource("DraraLio.Theme.BlackXml.Black_Header_RowArea3_Menu.tssp");
            }
            else
            {
                //Common
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_BrowserBtn_Telerik_WinControls_UI_RadButton.xml");
                // Same sequence as the black branch, using White prefixes and the WhiteXml folder.
                // Keep the two lists lined up area by area, so that flipping the flag restyles the
                // same set of controls.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_Telerik_WinControls_UI_RadPanel.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_Zoom_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_Zoom_Telerik_WinControls_UI_RadDropDownList.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_Zoom_Telerik_WinControls_UI_RadListControl.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_Zoom_Telerik_WinControls_UI_RadScrollBar.xml");

                // White header row 1 Exe group, laid out like its black counterpart: a Repository
                // file plus drop-down list, list control and scroll bar files.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Exe_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Exe_Telerik_WinControls_UI_RadDropDownList.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Exe_Telerik_WinControls_UI_RadListControl.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Exe_Telerik_WinControls_UI_RadScrollBar.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Logo_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Logo_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea2_RoundBg_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea2_RoundBg_Telerik_WinControls_UI_RadPanel.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea2_Telerik_WinControls_UI_RadPanel.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Telerik_WinControls_UI_RadPanel.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_User_Telerik_WinControls_UI_RadButton.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_User_Telerik_WinControls_UI_RadToggleButton.xml");

                // White left-area button, followed by the same plain and Active tab-button pairs
                // as in the black branch.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Btn_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_Fav_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_Fav_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_FavActive_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_FavActive_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_Menu_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_Menu_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_MenuActive_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Tabbtn_MenuActive_Telerik_WinControls_UI_RadButton.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Left_Telerik_WinControls_UI_RadPanel.xml");

                // The first white tree menu group uses the same root element, stack element and
                // Repository layout as the single black tree menu group.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu_Repository.xml");

                // TreeMenu2 through TreeMenu7 repeat the three-file pattern of TreeMenu and appear
                // only in this branch. Adding another numbered tree menu means adding all three of
                // its files, in this same order.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu2_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu2_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu2_Repository.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu3_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu3_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu3_Repository.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu4_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu4_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu4_Repository.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu5_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu5_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu5_Repository.xml");

                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu6_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu6_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu6_Repository.xml");

                // TreeMenu7 is the last numbered group registered here. Nothing is registered past
                // it.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu7_RadPageView_Telerik_WinControls_RootRadElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu7_RadPageView_Telerik_WinControls_UI_RadPageViewStackElement.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_TreeMenu7_Repository.xml");

                // The white footer ticker play toggle and split bar files mirror the black ones
                // and are registered in the same order.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Footer_TikerPlay_Telerik_WinControls_UI_RadToggleButton.xml");


                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_SplitBar_Telerik_WinControls_UI_RadButton.xml");

                //EssentialHeader
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea1_Fav_Telerik_WinControls_UI_RadToggleButton.xml");

                // White header row 3 Menu group, the same four files as the black one. No matching
                // menu package is loaded for it in this branch.
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Menu_Repository.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Menu_Telerik_WinControls_UI_RadDropDownMenu.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Menu_Telerik_WinControls_UI_RadMenu.xml");
                Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.WhiteXml.White_Header_RowArea3_Menu_Telerik_WinControls_UI_RadScrollBar.xml");


                // Only the general White package is loaded here, again after all the white XML
                // registrations.
                Telerik.WinControls.ThemeResolutionService.LoadPackageResource("DraraLio.Theme.WhiteXml.White.tssp");
            }

            //History Theme Load
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Common_History_Repository.xml");
            // Everything from here on sits after the if/else, so it runs for both values of the
            // flag. The CommonXml names carry no colour prefix, so the same files serve both
            // variants. The History group is a Repository file plus button, list view and scroll
            // bar files.
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Common_History_Telerik_WinControls_UI_RadButton.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Common_History_Telerik_WinControls_UI_RadListView.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Common_History_Telerik_WinControls_UI_RadScrollBar.xml");

            //LockScreen
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.LockScreen_LoginOut_Btn_Telerik_WinControls_UI_RadButton.xml");
            // Lock-screen button and text box files, following the LoginOut button file just
            // above.
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.LockScreen_Telerik_WinControls_UI_RadButton.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.LockScreen_Telerik_WinControls_UI_RadTextBox.xml");

            // These Popup_Footer files are listed under the lock-screen heading but carry the
            // Popup_Footer prefix. They register confirm-button, button and panel files, with no
            // Repository file.
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_Footer_Comfirm_Telerik_WinControls_UI_RadButton.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_Footer_Telerik_WinControls_UI_RadButton.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_Footer_Telerik_WinControls_UI_RadPanel.xml");



            //PopupMenu Theme
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Repository.xml");
            // Popup grid group: a Repository file, then button, check box, drop-down list, grid
            // view and scroll bar files, all under the Popup_GridView prefix.
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Telerik_WinControls_UI_RadButton.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Telerik_WinControls_UI_RadCheckBox.xml");

            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Telerik_WinControls_UI_RadDropDownList.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Telerik_WinControls_UI_RadGridView.xml");
            Telerik.WinControls.ThemeResolutionService.RegisterThemeFromStorage(Telerik.WinControls.ThemeStorageType.Resource, "DraraLio.Theme.CommonXml.Popup_GridView_Telerik_WinControls_UI_RadScrollBar.xml");

            // The method ends by loading the Popup and Setting packages from CommonXml. They come
            // after the colour branch and all the shared XML files, so on every call they are the
            // last things loaded, whatever the flag.
            Telerik.WinControls.ThemeResolutionService.LoadPackageResource("DraraLio.Theme.CommonXml.Popup.tssp");
            Telerik.WinControls.ThemeResolutionService.LoadPackageResource("DraraLio.Theme.CommonXml.Setting.tssp");
        }
    }
}
