/*
 * Drives a WPF home tab that lays out data tiles in a grid, fills them from a shared data manager
 * and swaps detail panels in and out. The constructor replaces the static HtDataManager.Dm and
 * subscribes to the update events of its five data sets. On Loaded, a BackgroundWorker fetches the
 * service lists off the UI thread, and its completion handler starts the data load, builds the
 * tile grid from the stored home tab config and reveals the main area. Tile and header clicks
 * build detail controls that replace the main container by animation. Program selections are
 * passed out through the CallTaskView and CallPopupView events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;

using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using JALDETRO.ApplicationBrowser.HomeTab.Details;
using JALDETRO.ApplicationBrowser.HomeTab.Entities;
using JALDETRO.ApplicationBrowser.HomeTab.TileControls;
using System.Windows.Threading;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public partial class HomeTabMain : UserControl
    {
        #region Event

        /// <summary>
        /// Raised by ShowTaskView when a program whose ID does not end in "D" is chosen from a
        /// detail list; the host decides how to open it.
        /// </summary>
        public event EventHandler<EventTaskViewArgs> CallTaskView;
        /// <summary>
        /// Raised by PopupTaskView for programs whose ID ends in "D" and for the add-VOC action.
        /// </summary>
        public event EventHandler<EventTaskViewArgs> CallPopupView;

        #endregion

        #region Field

        /// <summary>
        /// Created anew and started on every Loaded event; it loads the service lists that
        /// RetrieveLoginUserSvc later joins into the data load request.
        /// </summary>
        private BackgroundWorker serviceWorker;

        /// <summary>
        /// Null until the worker completes and InitializeContents reads the config, so handlers
        /// that dereference it expect that load to have finished.
        /// </summary>
        private HomeTabConfigEntity _hometabConfig = null;

        //Tile Control 컨트롤들
        private List<UserControl> _tileControls = new List<UserControl>();

        /// <summary>
        /// Hide timer for the external link menu; each tick hides the menu only while the mouse is
        /// off it (see _extMouseOver).
        /// </summary>
        private DispatcherTimer _timerExtMenuHIde = new DispatcherTimer();

        /// <summary>
        /// Long and short captions for the refresh label, chosen by Grid_SizeChanged from the width
        /// of the menu column.
        /// </summary>
        private readonly string RefreshLongText = "최신 변경된 내용은 '새로고침' 후 확인하시기 바랍니다";

        private readonly string RefreshShortText = "최신 데이터 가져오기";
        #endregion

        #region Constructor

        public HomeTabMain()
        {
            // The named elements must exist before InitializeEventHandler attaches handlers to
            // them.
            InitializeComponent();
            Loaded += HomeTabMain_Loaded;

            // The data manager is built here, before Loaded, so the UpdateComplete handlers are in
            // place before InitDataLoad can raise them.
            InitializeDataManager();
            InitializeEventHandler();
        }


        private void InitializeDataManager()
        {
            // Replaces any previous static instance, so a new HomeTabMain discards the data and
            // subscriptions of the one before it.
            HtDataManager.Dm = null;
            HtDataManager.Dm = new HtDataManager();
            // Gives the data manager a reference back to this control.
            HtDataManager.Dm.TopMain = this;

            // All five data sets share one handler, which tells them apart by the sender's type.
            HtDataManager.Dm.DeadLine.UpdateComplete += Data_UpdateComplete;
            HtDataManager.Dm.Notice.UpdateComplete += Data_UpdateComplete;
            HtDataManager.Dm.ProgressTask.UpdateComplete += Data_UpdateComplete;
            HtDataManager.Dm.TodayTask.UpdateComplete += Data_UpdateComplete;
            HtDataManager.Dm.VOC.UpdateComplete += Data_UpdateComplete;
        }
        #endregion

        #region Load Event

        private void HomeTabMain_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the visual tree, and each time
            // a fresh worker reloads the service lists.
            SetServiceWorker();
        }

        #endregion



        #region Event Handler

        /// <summary>
        /// Rebinds every tile whose type matches the data set that raised the event; if several
        /// tiles of one type are on the grid, all of them are rebound.
        /// </summary>
        private void Data_UpdateComplete(object sender, EventArgs e)
        {
            foreach (var uc in _tileControls)
            {
                if (sender is NoticeData && uc is NoticeTileContorl)
                {
                    // Clearing the DataContext first forces WPF to raise a change even though the
                    // same object is assigned again, so the tile's bindings re-read the updated
                    // lists.
                    uc.DataContext = null;
                    uc.DataContext = HtDataManager.Dm.Notice;
                }
                else if (sender is DeadLineData && uc is DeadLineTileControl)
                {
                    uc.DataContext = null;
                    uc.DataContext = HtDataManager.Dm.DeadLine;

                    var d = uc as DeadLineTileControl;
                    d.DataContext = HtDataManager.Dm.DeadLine;
                }
                else if (sender is ProgressTaskData && uc is ProgressTaskTileControl)
                {
                    uc.DataContext = null;
                    uc.DataContext = HtDataManager.Dm.ProgressTask;
                }
                else if (sender is TodayTaskData && uc is TodayTaskTileControl)
                {
                    uc.DataContext = null;
                    uc.DataContext = HtDataManager.Dm.TodayTask;
                }
                else if (sender is VOCData && uc is VOCTileControl)
                {
                    uc.DataContext = null;
                    uc.DataContext = HtDataManager.Dm.VOC;
                }
            }
        }

        /// <summary>
        /// Shared handler for the header labels; it maps the label's XAML name to a detail class
        /// name, and any other name returns without changing the panel.
        /// </summary>
        private void lblTopDetailBtns_MouseUp(object sender, MouseButtonEventArgs e)
        {
            SetSelectHeader(sender as Label);

            string s;
            switch (((FrameworkElement)sender).Name)
            {
                case "lblNoticeDetail":
                    s = "NOTICE";
                    break;
                case "lblTodoDetail":
                    s = "TODO";
                    break;
                case "lblProgDetail":
                    s = "WORK_PROGRESS";
                    break;
                case "lblDeadlineDetail":
                    s = "DEADLINE";
                    break;
                case "lblVOCDetail":
                    s = "VOC";
                    break;
                case "lblExt":
                    s = "EXTERNAL_LINK";
                    break;
                case "lblSetting":
                    s = "HOMETAB_SETTING";
                    break;
                default:
                    return;
            }
            // Header clicks pass no key, so Notice opens with sequence -1 and VOC with a null
            // code.
            ShowDetailPanel(s, null);
        }

        /// <summary>
        /// Loads the current config into the config editor, then shows its grid and, when that
        /// animation ends, the editor itself (200 ms each).
        /// </summary>
        private void lblSetting_MouseUp(object sender, MouseButtonEventArgs e)
        {
            SetSelectHeader(sender as Label);
            ucConfig.SetConfig(_hometabConfig);
            HtUtil.BeginShowAnimation(grdConfig, 200, () => HtUtil.BeginShowAnimation(ucConfig, 200, null));
        }


        private void ucConfig_ConfigSaved(object sender, EventArgs e)
        {
            // Keeps the saved config in memory only; the tile grid is rebuilt from it on the next
            // ResetContent or InitializeContents.
            _hometabConfig = ucConfig.HometabConfig;
        }

        private void tileNotice_ItemSelected(object sender, EventArgs e)
        {
            var t = sender as NoticeTileContorl;

            SetSelectHeader(lblNoticeDetail);
            if (t.SelectedItem != null)
            {
                // notientSeq is parsed as an int, so a non-numeric value throws here; the boxed
                // int is unboxed again by GetDetailControl.
                ShowDetailPanel("NOTICE", Int32.Parse(t.SelectedItem.notientSeq));
            }
            else
            {
                // With no selected item the detail opens with sequence -1, the same value
                // GetDetailControl uses for a null key.
                ShowDetailPanel("NOTICE", -1);
            }
        }

        private void _tileVOC_AddVOCClicked(object sender, EventArgs e)
        {

            // User type code "1" opens one program ID and any other code opens the other; both go
            // out through CallPopupView with no tab name.
            if (HtSession.UserTpCd == "1")  // 직원화면
            {
                PopupTaskView("BCM_CURE01005D", "");
            }
            else // 지점화면
            {
                PopupTaskView("BCM_CURE01014D", "");
            }

            // 화면에 있던 VOC 최신데이터로 갱신한다.
            if ((HtMessage.ParentObject as HomeTabTaskView).PopupTaskViewOutput.ToString().ToUpper().Equals("TRUE"))
            {
                // A result of "true" in any letter case rebuilds the whole home tab, VOC included,
                // through ResetContent.
                ResetContent();
            }

        }

        private void tileToday_ItemSelected(object sender, EventArgs e)
        {
            SetSelectHeader(lblTodoDetail);
            var t = sender as TodayTaskTileControl;
            ShowDetailPanel("TODO", 1);
        }

        private void tileProg_ItemSelected(object sender, EventArgs e)
        {
            SetSelectHeader(lblProgDetail);
            var t = sender as ProgressTaskTileControl;
            ShowDetailPanel("WORK_PROGRESS", 1);
        }

        private void tileVOC_ItemSelected(object sender, EventArgs e)
        {
            SetSelectHeader(lblVOCDetail);

            // Requests the first page of 15 VOC items with no status filter before the detail is
            // built.
            HtDataManager.Dm.VOC.GetList(1, 15, VocFilterStatus.All);

            var d = sender as VOCTileControl;

            if (d.SelectedItem != null)
            {
                // The selected item's Code becomes the string key that VOC detail receives.
                ShowDetailPanel("VOC", d.SelectedItem.Code);
            }
            else
            {
                ShowDetailPanel("VOC", null);
            }
        }

        private void tileDeadLine_ItemSelected(object sender, EventArgs e)
        {
            SetSelectHeader(lblDeadlineDetail);
            ShowDetailPanel("DEADLINE", 1);
        }

        private void detailProgram_ProgramSelected(object sender, EventProgTaskArgs e)
        {
            // Branches on the last character of the program ID: "ABC01D" is opened through
            // PopupTaskView, "ABC01" through ShowTaskView; an empty ID makes Substring throw.
            if (e.CurrentTask.ProgramID.Substring(e.CurrentTask.ProgramID.Length - 1) == "D")
                PopupTaskView(e.CurrentTask.ProgramID, e.CurrentTask.TabName);
            else
                ShowTaskView(e.CurrentTask.ProgramID, e.CurrentTask.TabName);
        }

        #endregion

        #region Background Worker Event Handler

        /// <summary>
        /// Runs on a thread-pool thread and only stores the two service lists on the shared data
        /// manager; the UI work waits for RunWorkerCompleted.
        /// </summary>
        private void serviceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var serviceData = new ServiceData();
            try
            {
                HtDataManager.Dm.ServiceList = serviceData.GetAllServiceList();
                HtDataManager.Dm.UserServiceList = serviceData.GetLoginUserSvcRolList();

                HtMessage.DebugLog(String.Format("HomeTabMain.serviceWorker_DoWork.[ServiceList/UserServiceList: {0}/ {1}]", 
                    HtDataManager.Dm.ServiceList.Count.ToString(), HtDataManager.Dm.UserServiceList.ToString()));

            }
            finally
            {
                // Runs even when a fetch throws; the exception then reaches RunWorkerCompleted as
                // e.Error.
                HtMemManager.FreeAndNil(serviceData);
            }
        }

        private void serviceWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            HtMessage.DebugLog("HomeTab  serviceWorker_ProgressChanged: " + e.ProgressPercentage + "%");
        }

        /// <summary>
        /// Runs on the UI thread, because the worker is created in the Loaded handler.
        /// </summary>
        private void serviceWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the error panel is shown in place of the loading grid and the method
            // returns before HideLoadingPanel.
            if (e.Error != null)
            {
                HtMessage.DebugLogException("HomeTab  serviceWorker_RunWorkerCompleted: Error" + e.Error.Message);
                ShowErrorPanel();

                return;
            }

            // A cancelled run returns here with the loading panel still shown and no data load
            // started.
            if (e.Cancelled)
            {
                HtMessage.DebugLog("HomeTab  serviceWorker_RunWorkerCompleted: 사용자의 의해 Canceled");
                serviceWorker.CancelAsync();
                return;
            }
            else
            {
                // On success the main area is revealed before the data load starts, so the tiles
                // fill in as each data set reports completion.
                HideLoadingPanel();

                HtMessage.DebugLog(String.Format("HomeTabMain.serviceWorker_RunWorkerCompleted():\nUserRegiSeq: {0}\nUserTpCD: {1}\nUserIndiCustNo: {2}\nUserJaldetroEmpNo: {3}\nUserServiceListString: {4}\nUserDtailBizDivCd: {5}", HtSession.UserRegiSeq, HtSession.UserTpCd, HtSession.UserIndiCustNo, HtSession.UserJaldetroEmpNo, RetrieveLoginUserSvc(), HtSession.UserDtailBizDivCd));
                // Loads the data from the session values plus the comma-joined service codes; its
                // UpdateComplete events reach Data_UpdateComplete.
                HtDataManager.Dm.InitDataLoad(HtSession.UserRegiSeq, HtSession.UserTpCd, HtSession.UserIndiCustNo, HtSession.UserJaldetroEmpNo, RetrieveLoginUserSvc(), HtSession.UserDtailBizDivCd);

                // Builds the tiles after InitDataLoad is called; tiles are bound when a data set
                // raises UpdateComplete, so they fill only from updates that arrive after this
                // point.
                InitializeContents();

                txtUserLastAccess.Text = HtSession.UserLastAccess;


            }

        }

        #endregion

        #region Private Mehthod

        /// <summary>
        /// Event Handler들을 등록
        /// </summary>
        private void InitializeEventHandler()
        {
            // All seven header labels share one handler; lblSetting therefore opens the
            // HOMETAB_SETTING detail panel.
            lblNoticeDetail.MouseUp += lblTopDetailBtns_MouseUp;
            lblTodoDetail.MouseUp += lblTopDetailBtns_MouseUp;
            lblProgDetail.MouseUp += lblTopDetailBtns_MouseUp;
            lblDeadlineDetail.MouseUp += lblTopDetailBtns_MouseUp;
            lblVOCDetail.MouseUp += lblTopDetailBtns_MouseUp;
            lblExt.MouseUp += lblTopDetailBtns_MouseUp;
            lblSetting.MouseUp += lblTopDetailBtns_MouseUp;

            // Refresh selects the Home header, then rebuilds tiles, links and data through
            // ResetContent, which selects Home again itself.
            lblRefresh.MouseUp += (s, e) =>
            {
                SetSelectHeader(lblHome);
                ResetContent();
            };

            lblHome.MouseUp += (s, e) =>
            {
                // Needs _hometabConfig to be loaded first. The header is set here only when the
                // stored config equals a freshly read one, but ResetContent below selects lblHome
                // in both cases.
                if (!_hometabConfig.Equals(HtUtil.GetHomeTabConfig()))
                {

                }
                else
                {
                    SetSelectHeader(s as Label);
                }
                ResetContent();
                // Returns the view from any open detail panel to the main container.
                HidePopupContent();
            };

            // Hides in the reverse order of lblSetting_MouseUp: the editor first, then its
            // surrounding grid.
            ucConfig.CloseButtonClicked += (s, ee) => HtUtil.BeginHideAnimation(ucConfig, 200, () => HtUtil.BeginHideAnimation(grdConfig, 200, null));

            ucConfig.ConfigSaved += ucConfig_ConfigSaved;

            brdExtMenu.MouseEnter += (s, e) =>
            {
                _extMouseOver = true;
            };

            brdExtMenu.MouseLeave += (s, e) =>
            {
                _extMouseOver = false;
            };

            // 10,000,000 ticks of 100 ns is an interval of one second.
            _timerExtMenuHIde.Interval = new TimeSpan(10000000L);
            _timerExtMenuHIde.Tick += (s, e) =>
            {
                // If the mouse is still over the menu, the timer keeps running and checks again on
                // the next tick.
                if (!_extMouseOver)
                {
                    HtUtil.BeginHideAnimation(brdExtMenu, 200, null);
                    _timerExtMenuHIde.Stop();
                }
            };
        }

        /// <summary>
        /// 홈탭에 표시되는 컨텐츠를 초기화
        /// </summary>
        private void InitializeContents()
        {
            // Reads the stored config fresh; tile layout and link list both come from it.
            _hometabConfig = HtUtil.GetHomeTabConfig();
            InitializeContentsGrid(_hometabConfig.ConfigLayoutInfo);
            InitializeExtLinks(_hometabConfig.LInkIcons);
            // Shows the date as yyyy-MM-dd followed by the English day name from DayOfWeek.
            txtToday.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.DayOfWeek;

            // Inside users lose the progress header and outside users lose the settings header.
            if (HtSession.IsInSideUser)
            {
                lblProgDetail.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblSetting.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds the link menu from scratch; each label carries its URL in Tag and takes its
        /// style from a resource named by the link's icon.
        /// </summary>
        private void InitializeExtLinks(List<LinkIcon> links)
        {
            spExtMenu.Children.Clear();
            foreach (var link in links)
            {
                Label l = new Label();
                l.Style = (Style)TryFindResource(link.Icon);
                l.Content = link.LinkName;
                l.Tag = link.LInk;
                l.MouseUp += (s, e) =>
                {
                    // Opens the URL stored in the clicked label's Tag as an iexplore.exe argument.
                    Process.Start("iexplore.exe", (s as Label).Tag.ToString());
                };
                spExtMenu.Children.Add(l);
                // Adds a separator after every link except the last: 3 links give link, bar, link,
                // bar, link. IndexOf finds the first equal entry, so a repeated link is judged by
                // its first position.
                if (links.IndexOf(link) < links.Count - 1)
                {
                    Label lSp = new Label();
                    lSp.Style = (Style)TryFindResource("Sdk.Lbl.Ext.Menu.Vline");
                    spExtMenu.Children.Add(lSp);
                }
            }//end foreach
        }

        /// <summary>
        /// Place Holder 영역을 계산하고, Tile UserControl을 생성하여 추가
        /// </summary>
        /// <param name="layoutInfo"></param>
        private void InitializeContentsGrid(LayoutInfo layoutInfo)
        {
            // Works on a copy of the position list; the loops below rewrite the positions in it
            // from logical grid cells to physical grid indexes.
            List<LayoutPosition> placedPosition = new List<LayoutPosition>(layoutInfo.LayoutPositions);

            // Clearing _tileControls matters: Data_UpdateComplete binds only the tiles in this
            // list, so stale tiles from an earlier layout would otherwise be rebound.
            _tileControls.Clear();
            grdMainContents.ColumnDefinitions.Clear();
            grdMainContents.RowDefinitions.Clear();
            grdMainContents.Children.Clear();

            // Each logical row becomes a star row, with a 21-pixel gap row between neighbours: Row
            // = 3 gives star, 21, star, 21, star, which is 5 definitions.
            for (int i = 0; i < layoutInfo.Row; ++i)
            {
                var rd = new RowDefinition();
                rd.Height = new GridLength(1, GridUnitType.Star);
                grdMainContents.RowDefinitions.Add(rd);

                if (!i.Equals(layoutInfo.Row - 1))
                {
                    grdMainContents.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(21) });
                }
            }

            // The counts differ only when gap rows were added, that is, when Row is above 1.
            if (!grdMainContents.RowDefinitions.Count.Equals(layoutInfo.Row))
            {
                placedPosition.ForEach(pos =>
                {
                    if (!pos.Row.Equals(0))
                    {
                        // Doubling maps logical row r to physical index 2r, skipping the gap rows:
                        // row 1 becomes 2 and row 2 becomes 4.
                        pos.Row += pos.Row;
                    }
                    if (!pos.RowSpan.Equals(1) && HtSession.IsInSideUser)
                    {
                        // Row spans are doubled only for inside users and only when above 1, so a
                        // span of 2 becomes 4.
                        pos.RowSpan += pos.RowSpan;
                    }
                });
            }

            for (int i = 0; i < layoutInfo.Column; ++i)
            {
                var cd = new ColumnDefinition();
                // All columns get the same weight, built from the text "1." plus the column count:
                // 3 columns give 1.3 each, so they share the width equally.
                cd.Width = new GridLength(double.Parse("1." + layoutInfo.Column), GridUnitType.Star);
                grdMainContents.ColumnDefinitions.Add(cd);

                if (!i.Equals(layoutInfo.Column - 1))
                {
                    grdMainContents.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(20) });
                }
            }

            if (!grdMainContents.ColumnDefinitions.Count.Equals(layoutInfo.Column))
            {
                placedPosition.ForEach(pos =>
                {
                    if (!pos.Column.Equals(0))
                    {
                        // Column c maps to physical index 2c, skipping the 20-pixel gap columns.
                        pos.Column += pos.Column;
                    }
                    if (pos.ColumnSpan > 1)
                    {
                        // A span of s becomes 2s - 1, so a span of 2 becomes 3 and covers star,
                        // gap, star.
                        pos.ColumnSpan += pos.ColumnSpan - 1;
                    }
                });
            }

            grdMainContents.UpdateLayout();

            // Each tile is wrapped in a Border, and the Border is what gets the grid position and
            // span.
            foreach (var position in placedPosition)
            {
                Border brd = new Border();
                UserControl uc = GetTileControl(position.ClassName);
                brd.Child = uc;
                // An unknown class name yields null, and that position is skipped: no border is
                // added and no tile is tracked.
                if (uc != null)
                {
                    uc.BorderThickness = new Thickness(1);
                    uc.BorderBrush = TryFindResource("Sdk.Brd.Color.Layout") as SolidColorBrush;
                    uc.Background = TryFindResource("Sdk.Brd.Color.Tile") as SolidColorBrush;

                    _tileControls.Add(uc);
                    grdMainContents.Children.Add(brd);
                    Grid.SetRow(brd, position.Row);
                    Grid.SetColumn(brd, position.Column);
                    Grid.SetRowSpan(brd, position.RowSpan);
                    Grid.SetColumnSpan(brd, position.ColumnSpan);

                    if (position.ClassName.ToUpper().IndexOf("DEADLINE") > -1)
                    {
                        // Uses the already remapped row index, so the minimum of 175 lands on the
                        // physical row where the deadline tile starts.
                        grdMainContents.RowDefinitions[position.Row].MinHeight = 175;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a tile a 1-pixel right or bottom edge when it stops before the last column or row.
        /// With info.Column = 3, a tile at column 0 with span 2 ends at column 1, so Right = 1.
        /// </summary>
        private Thickness GetTileThickness(UserControl uc, LayoutInfo info, LayoutPosition layoutPosition)
        {
            Thickness t = new Thickness();
            int lastRow = layoutPosition.Row + layoutPosition.RowSpan - 1;
            int lastColumn = layoutPosition.Column + layoutPosition.ColumnSpan - 1;
            if (info.Column - 1 > lastColumn)
            {
                t.Right = 1;
            }
            if (info.Row - 1 > lastRow)
            {
                t.Bottom = 1;
            }
            return t;
        }

        /// <summary>
        /// Maps a layout class name to a new tile and subscribes its selection handler; a name
        /// outside the five cases returns null.
        /// </summary>
        private UserControl GetTileControl(string className)
        {
            switch (className)
            {
                case "NOTICE":
                    {
                        var t = new NoticeTileContorl();
                        t.ItemSelected += tileNotice_ItemSelected;
                        return t;
                    }
                case "TODO":
                    {
                        var t = new TodayTaskTileControl();
                        t.ItemSelected += tileToday_ItemSelected;
                        return t;
                    }
                case "WORK_PROGRESS":
                    {
                        var t = new ProgressTaskTileControl();
                        t.ItemSelected += tileProg_ItemSelected;
                        return t;
                    }
                case "VOC":
                    {
                        var t = new VOCTileControl();
                        t.ItemSelected += tileVOC_ItemSelected;
                        t.AddVOCClicked += _tileVOC_AddVOCClicked;
                        return t;
                    }
                case "DEADLINE":
                    {
                        var t = new DeadLineTileControl();
                        t.ItemSelected += tileDeadLine_ItemSelected;
                        return t;
                    }
            }

            return null;
        }

        /// <summary>
        /// Either branch leaves _hometabConfig holding the config that is returned, so detail
        /// panels see the same object as the home tab.
        /// </summary>
        private HomeTabConfigEntity CheckingToEntityChanged()
        {
            var e = HtUtil.GetHomeTabConfig();

            if (_hometabConfig != e)
            {
                _hometabConfig = e;
                return e;
            }
            else
            {
                return _hometabConfig;
            }
        }

        /// <summary>
        /// 타일에 연결된 디테일 Contrl을 생성
        /// </summary>
        /// <param name="className">타일 Control의 이름</param>
        private DetailUserControlBase GetDetailControl(string className, object key)
        {

            // Each call builds a new detail control, so every opening starts from a fresh instance
            // bound to the shared data set. An unknown name returns null, which ShowDetailPanel
            // then dereferences.
            switch (className)
            {
                case "NOTICE":
                    {
                        NoticeData d = HtDataManager.Dm.Notice;
                        var pageindex = 1;
                        var recordcount = 15;
                        int notiseq;
                        if (key != null)
                        {
                            // The key must be a boxed int here, as tileNotice_ItemSelected passes;
                            // any other type throws on unboxing.
                            notiseq = (int)key;
                        }
                        else
                        {
                            notiseq = -1;
                        }
                        return new Notice(d, pageindex, recordcount, notiseq);
                    }
                case "TODO":
                    {
                        var detail = new TodayTask(HtDataManager.Dm.TodayTask, 1, 15);
                        detail.ProgramSelected += detailProgram_ProgramSelected;
                        return detail;
                    }
                case "WORK_PROGRESS":
                    {
                        var detail = new ProgressTask(HtDataManager.Dm.ProgressTask, 1, 15);
                        detail.ProgramSelected += detailProgram_ProgramSelected;
                        return detail;
                    }
                case "DEADLINE":
                    {
                        return new Deadline(HtDataManager.Dm.DeadLine);
                    }
                case "VOC":
                    {
                        // The key must be a string or null, as tileVOC_ItemSelected and the header
                        // click pass.
                        return new VOC(HtDataManager.Dm.VOC, 1, 15, (string)key);
                    }
                case "EXTERNAL_LINK":
                    {
                        return new ExternalLink(CheckingToEntityChanged());
                    }
                case "HOMETAB_SETTING":
                    {
                        return new HomeTabSetting(CheckingToEntityChanged());
                    }
            }

            return null;
        }

        /// <summary>
        /// 타일에 연결된 디테일 영역을 현시
        /// </summary>
        /// <param name="className">타일 Control의 이름</param>
        private void ShowDetailPanel(string className, object key)
        {
            // Hides whichever area is showing: an open detail panel is replaced in place,
            // otherwise the main container is hidden.
            Grid willBeHiddenGrid = grdDetail.Visibility == Visibility.Visible ? grdDetail : grdMainContainer;
            DetailUserControlBase ucDetail = GetDetailControl(className, key);
            // Every detail control closes the same way, returning to the main container through
            // HidePopupContent.
            ucDetail.CloseButtonClicked += (s, ee) => HidePopupContent();
            // The new content is swapped in only after the hide animation finishes, so the old
            // detail stays visible while it fades.
            HtUtil.BeginHideAnimation(willBeHiddenGrid, 200, () =>
            {
                HtUtil.BeginShowAnimation(grdDetail, 0, null);
                grdDetail.Children.Clear();
                grdDetail.Children.Add(ucDetail);
            });
        }

        private void ResetContent()
        {
            // The order below matters: lists are cleared, then the grid builds new tiles before
            // InitDataLoad, so the UpdateComplete handlers find tiles to bind.
            _hometabConfig = HtUtil.GetHomeTabConfig();

            HtDataManager.Dm.Notice.NoticeItemList = null;
            HtDataManager.Dm.DeadLine.ClassAItemList = null;
            HtDataManager.Dm.TodayTask.TaskItemList = null;
            HtDataManager.Dm.ProgressTask.TaskItemList = null;
            HtDataManager.Dm.VOC.VOCItemList = null;

            // Marks the freshly read config with the session's inside-user flag.
            _hometabConfig.IsInternal = HtSession.IsInSideUser;

            InitializeContentsGrid(_hometabConfig.ConfigLayoutInfo);

            HtDataManager.Dm.InitDataLoad(HtSession.UserRegiSeq, HtSession.UserTpCd, HtSession.UserIndiCustNo, HtSession.UserJaldetroEmpNo, RetrieveLoginUserSvc(), HtSession.UserDtailBizDivCd);

            InitializeExtLinks(_hometabConfig.LInkIcons);

            SetSelectHeader(lblHome);

            if (grdDetail.Visibility == Visibility)
            {
                HidePopupContent();
            }
        }

        /// <summary>
        /// Marks one header as selected by setting its Tag to "True" and every other child of
        /// spHeaderButtons to "False"; a null label, such as a non-Label sender, throws.
        /// </summary>
        private void SetSelectHeader(Label label)
        {
            foreach (FrameworkElement l in spHeaderButtons.Children)
            {
                l.Tag = false.ToString();
            }

            label.Tag = true.ToString();
        }

        /// <summary>
        /// 로딩 패널을 숨기고 HomeTab 메인 영역을 표시
        /// </summary>
        public void HideLoadingPanel()
        {
            // Each of the three panel methods sets all five grids, so the last one called fully
            // decides which areas show.
            HtMessage.DebugLog("HomeTabMain.HideLoadingPanel()");

            grdMain.Visibility = Visibility.Visible;
            grdDetail.Visibility = Visibility.Collapsed;
            grdLoading.Visibility = Visibility.Collapsed;
            grdDttmStop.Visibility = Visibility.Collapsed;
            grdError.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// 로딩 패널을 숨기고 HomeTab 에러 영역을 표시
        /// </summary>
        private void ShowErrorPanel()
        {
            HtMessage.DebugLog("HomeTabMain.ShowErrorPanel()");

            grdMain.Visibility = Visibility.Collapsed;
            grdDetail.Visibility = Visibility.Collapsed;
            grdLoading.Visibility = Visibility.Collapsed;
            grdDttmStop.Visibility = Visibility.Collapsed;
            grdError.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 로딩 패널을 숨기고 HomeTab 영역을 표시
        /// </summary>
        public void ShowDttmStopPanel()
        {
            HtMessage.DebugLog("HomeTabMain.ShowDttmStopPanel()");

            grdMain.Visibility = Visibility.Visible;
            grdDetail.Visibility = Visibility.Collapsed;
            grdLoading.Visibility = Visibility.Collapsed;
            // Unlike the error panel, this keeps the main area visible with the stop panel shown
            // alongside it.
            grdDttmStop.Visibility = Visibility.Visible;
            grdError.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Joins the user's service codes, each followed by a comma: codes A and B give "A,B,". An
        /// empty or missing list gives an empty string.
        /// </summary>
        private string RetrieveLoginUserSvc()
        {
            if (HtDataManager.Dm.UserServiceList == null || HtDataManager.Dm.UserServiceList.Count <= 0)
                return String.Empty;

            string tmp = "";
            foreach (TaskService ts in HtDataManager.Dm.UserServiceList)
            {
                tmp += ts.Code + ",";
            }

            return tmp;

        }

        private void SetServiceWorker()
        {
            serviceWorker = new System.ComponentModel.BackgroundWorker();
            serviceWorker.WorkerSupportsCancellation = true;
            serviceWorker.WorkerReportsProgress = true;
            serviceWorker.DoWork += serviceWorker_DoWork;
            serviceWorker.ProgressChanged += serviceWorker_ProgressChanged;
            serviceWorker.RunWorkerCompleted += serviceWorker_RunWorkerCompleted;

            // The worker was just created, so it is idle here and the run always starts.
            if (!serviceWorker.IsBusy)
            {
                serviceWorker.RunWorkerAsync();
            }

        }

        /// <summary>
        /// 화면 우축에 표시되는 영역(LINK, ADD&UPD, 서비스 등)을 숨김
        /// </summary>
        private void HidePopupContent()
        {
            // The 300 ms hide clears the detail content before the main container fades back in.
            HtUtil.BeginHideAnimation(grdDetail, 300, () =>
            {
                grdDetail.Children.Clear();
                HtUtil.BeginShowAnimation(grdMainContainer, 300, null);
            });
        }

        /// <summary>
        /// Does nothing when no host has subscribed to CallTaskView.
        /// </summary>
        public void ShowTaskView(string TaskName, string TabName)
        {
            if (CallTaskView != null)
            {
                CallTaskView(this, new EventTaskViewArgs() { TaskViewName = TaskName, TaskViewTabName = TabName });
            }
        }

        public void PopupTaskView(string TaskName, string TabName)
        {
            if (CallPopupView != null)
            {
                CallPopupView(this, new EventTaskViewArgs() { TaskViewName = TaskName, TaskViewTabName = TabName });
            }
        }
        #endregion
        #region Field

        /// <summary>
        /// Set by the external menu's MouseEnter and MouseLeave and read on each timer tick to
        /// decide whether to hide the menu.
        /// </summary>
        private bool _extMouseOver = false;

        #endregion

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Below 320 pixels of menu column width the short caption is used; otherwise the long
            // caption is assigned only when it differs from the current one.
            if (MenuColumnWidth.ActualWidth < 320)
            {
                lblRefreshText.Content = RefreshShortText;
            }
            else
            {
                if (!lblRefreshText.Content.Equals(RefreshLongText))
                    lblRefreshText.Content = RefreshLongText;
            }
        }
    }
}
