/*
 * Shows a home tab that lists notices from a web service five per page, shows a chosen notice as a
 * report, and queues local files for upload. The constructor sets up controls, grid columns and
 * the business code table, and then Load binds the code combo, wires upload events and fetches
 * page 1. A page change in the paging control calls RetrieveTickerList again, which clears and
 * refills the single ResponseVoCollection list that the grid is bound to. Cell formatting turns
 * stored codes into readable text, using the same serviceCode list the combo shows. Files picked
 * by the user gather in uploadItems until Transfer hands them to uploadBehindCtrl, whose
 * completion handler empties the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JALDETRO.UIFramework;

using DraraLio.Controls;
using System.Globalization;
using Telerik.WinControls.UI;

using JALDETRO.UIFramework.Communication;
using DraraLio.Controls.FileTransfer;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI.Export;
using DraraLio.Data.DataEntity;
using DraraLio.Controls.SYVOTO.NotientMngtWS;

namespace DraraLio.HomeTab
{
    /// <summary>
    /// [HomeTab] Form 입니다.
    /// </summary>    
    public partial class HomeTabMain : UserControl
    {
        /// <summary>
        ///  업무코드, 이름 배열        
        /// </summary>
        private string[,] arrSvc = new string[27, 2] {
                    {"10", "예탁"}
                  , {"11", "보호예수"}
                  , {"12", "권리"}
                  , {"20", "외화증권예탁및결제업무"} 
                  , {"21", "LOCAL CUSTODY"}
                  , {"30", "증권시장결제"}
                  , {"31", "주식기관투자자결제"}
                  , {"32", "채권기관투자자결제"}                  
                  , {"33", "프리보드결제"}
                  , {"40", "대차"}
                  , {"41", "Repo"} 
                  , {"42", "담보콜"}
                  , {"43", "장외파생담보"}
                  , {"44", "고객담보"}
                  , {"45", "선물대용증권"}
                  , {"50", "설정환매"} 
                  , {"51", "집합운용지원"}
                  , {"52", "상시감시"}
                  , {"53", "외환정보관리"}
                  , {"54", "수익자명부관리"}                  
                  , {"60", "증권대행"}
                  , {"70", "채권등록"} 
                  , {"71", "등록발행내역접수"}
                  , {"72", "증권등록인수청약"}
                  , {"80", "증권정보"}
                  , {"90", "업무지원"}                  
                  , {"99", "사용자관리"}
                  };


        /// <summary>
        /// 업무구분        
        /// </summary>
        private List<ServiceCode> serviceCode = new List<ServiceCode>();

        #region 색상, 폰트

        /// <summary>
        /// 색상, 폰트 설정
        /// </summary>
        private string black = "검정";

        /// <summary>
        /// 색상, 폰트 설정
        /// </summary>
        private string blue = "파랑";

        /// <summary>
        /// 색상, 폰트 설정
        /// </summary>
        private string red = "빨강";

        /// <summary>
        /// 색상, 폰트 설정
        /// </summary>
        private string bold = "(Bold)";

        /// <summary>
        /// 색상, 폰트 설정
        /// </summary>
        private string normal = "(Normal)";
        #endregion

        /// <summary>
        /// 응답 Vo 목록
        /// </summary>
        private List<NotiClauseMngtSchDetailsVO> responseVoCollection = new List<NotiClauseMngtSchDetailsVO>();

        /// <summary>
        /// Public Get
        /// </summary>
        public List<NotiClauseMngtSchDetailsVO> ResponseVoCollection
        {
            // The grid binds to this one list instance, which RetrieveTickerList clears and
            // refills for every page instead of replacing it.
            get { return responseVoCollection; }
            set { responseVoCollection = value; }
        }
        /// <summary>
        /// 로그인 세션 정보
        /// </summary>
        public UserSessionT AppSession;

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel pnlCount;
        private Telerik.WinControls.UI.RadGridView grdNotice;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadPanel ContentPanel5;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadDropDownList cboEndHour;
        private Telerik.WinControls.UI.RadDateTimePicker dateEndDay;
        private Telerik.WinControls.UI.RadDropDownList cboStartHour;
        private Telerik.WinControls.UI.RadDateTimePicker dateStartDay;
        private Telerik.WinControls.UI.RadPanel CellHeader1;
        private Telerik.WinControls.UI.RadDropDownList cboServiceCd;
        private DraraLio.Controls.AnimationPanel.ImageAnimation imageAnimation1;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadListView lvFileUpload;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private DraraLio.Controls.Paging.GridPagingControl gridPagingControl1;
        private Telerik.WinControls.UI.RadButton radButton5;

        /// <summary>
        /// [HomeTabMain] Constructor
        /// </summary>
        public HomeTabMain(UserSessionT Session)
        {
            // form의 렌더링을 더블버퍼링으로 처리(반깜빡임 방지보정).
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            // The session is stored first so later handlers, such as the report on double-click,
            // can read the customer name from it.
            AppSession = Session;

            // InitializeComponent must run before the setup calls below, because they touch
            // controls that it creates.
            InitializeComponent();

            SetTheme();//theme 설정
            // SetGridViwColumn sets field names by column index, so it depends on the grid already
            // holding at least seven columns from InitializeComponent.
            SetGridViwColumn();//그리드뷰 datafieldname
            SetSvcInfo();//업무코드 하드코딩

            Load += HomeTabMain_Load;
            // These grid handlers are named grdTicker but are attached to grdNotice; they format
            // codes, supply tooltips and open the report.
            grdNotice.CellFormatting += grdTicker_CellFormatting;
            grdNotice.ToolTipTextNeeded += grdTicker_ToolTipTextNeeded;
            grdNotice.CellDoubleClick += grdTicker_CellDoubleClick;

            (dateStartDay.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar).Calendar.FastNavigationStep = 12;
            (dateEndDay.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar).Calendar.FastNavigationStep = 12;

            // The Opened handler runs each time the popup opens, so the sizing grip is hidden and
            // the back color set again on every opening.
            var dateStartDayCalendar = dateStartDay.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;
            if (dateStartDayCalendar != null)
                dateStartDayCalendar.PopupControl.Opened += (e, i) =>
                {
                    // 기존의 size gripper 감추기.
                    dateStartDayCalendar.PopupControl.SizingGrip.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

                    // Popup에 사용자 그리기 추가
                    dateStartDayCalendar.PopupControl.BackColor = Color.Brown;
                };

            var dateEndDayCalendar = dateEndDay.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;
            if (dateEndDayCalendar != null)
                dateEndDayCalendar.PopupControl.Opened += (e, i) =>
                {
                    // 기존의 size gripper 감추기.
                    dateEndDayCalendar.PopupControl.SizingGrip.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

                    // Popup에 사용자 그리기 추가
                    dateEndDayCalendar.PopupControl.BackColor = Color.Brown;
                };

            // Both pickers get the same footer setup, so the two calendars look and behave alike.
            ShowFooter(dateStartDay);
            ShowFooter(dateEndDay);

            SetComboHour();
        }

        /// <summary>
        /// FooterBar 보이기
        /// </summary>
        /// <param name="timepicker"></param>
        private void ShowFooter(RadDateTimePicker timepicker)
        {
            // This assumes the picker's current behavior is a calendar; the cast result is used
            // without a null check.
            var dateCurrentBehavior = timepicker.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;
            RadCalendar dateCalendar = dateCurrentBehavior.Calendar;
            dateCalendar.ClearButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            dateCalendar.ShowFooter = true;
        }

        /// <summary>
        /// 업무코드 정보 (하드코딩)
        /// </summary>
        private void SetSvcInfo()
        {
            // GetLength(0) is the row count of the code table, 27, so each code and name pair
            // becomes one ServiceCode entry.
            int cnt = arrSvc.GetLength(0);
            for (int i = 0; i < cnt; i++)
            {
                serviceCode.Add(new ServiceCode()
                {
                    Servicecode = arrSvc[i, 0],
                    ServiceName = arrSvc[i, 1]
                });
            }
        }

        private void SetComboHour()
        {
            // Hours are added as two-digit strings from "00" to "23", so both combos hold text
            // items, not numbers.
            for (int i = 0; i < 24; i++)
            {
                cboStartHour.Items.Add(i.ToString("00"));
                cboEndHour.Items.Add(i.ToString("00"));
            }
        }

        /// <summary>
        /// HomeTabMain Load
        /// </summary>
        void HomeTabMain_Load(object sender, EventArgs e)
        {
            // The combo shows ServiceName from the same serviceCode list that cell formatting
            // searches, so both always read one table.
            cboServiceCd.DataSource = serviceCode;
            cboServiceCd.DisplayMember = "ServiceName";

            // The upload handlers are wired here, once per Load, on the single uploadBehindCtrl
            // instance that Transfer later fills.
            uploadBehindCtrl.OnTransferComplete += uploadBehindCtrl_OnTransferComplete;
            uploadBehindCtrl.OnTransferError += uploadBehindCtrl_OnTransferError;            

            gridPagingControl1.InitializePageing(1, 5, 20);
            // The page-change handler is subscribed before the first fetch, and each later page
            // selection refetches through RetrieveTickerList.
            gridPagingControl1.SelectedPageIndexChanged += gridPagingControl1_SelectedPageIndexChanged;
            RetrieveTickerList(1);
            // Page 1 has already filled ResponseVoCollection in place, so binding it here shows
            // the first page.
            grdNotice.DataSource = ResponseVoCollection;
            grdNotice.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;  
        }

        /// <summary>
        /// gridPagingControl1_SelectedPageIndexChanged
        /// </summary>
        void gridPagingControl1_SelectedPageIndexChanged(object sender, DraraLio.Controls.Paging.PagingEventArgs e)
        {
            RetrieveTickerList(e.SelectedIndex);
        }     

        /// <summary>
        /// 공지사항 불러오기
        /// </summary>
        /// <param name="index">페이징 인덱스</param>
        private void RetrieveTickerList(int index)
        {
            // Clearing first makes the list hold only the rows of the requested page.
            ResponseVoCollection.Clear();

            var requestVo = new NotiClauseMngtSchCondiVO();
            NotiClauseMngtSchDetailsVO[] responseVo = null;

            requestVo.notibodKacd = "1"; // 고정                        
            requestVo.notientBizTpcd = ""; // 업무구분
            requestVo.notientRegiStcd = ""; // 상태
            requestVo.teamCd = ""; // 팀코드
            requestVo.condiSrchCd = "1"; // 제목 고정
            requestVo.schwd = ""; // 검색어
            // The date range runs from a fixed start day to today, both as yyyyMMdd text; for
            // example, on 5 March 2024 the end date is "20240305".
            requestVo.firstRegiDtFrom = "20100101"; // 작성일, DateFormat = "yyyyMMdd",            
            requestVo.firstRegiDtTo = DateTime.Today.ToString("yyyyMMdd");
            // The page index from the paging control is passed as is; for example, selecting page
            // 3 sends pgIndex 3 with pgSize 5.
            requestVo.pgIndex = index; // 페이징 인덱스, 1부터 시작
            requestVo.pgSize = 5;
            requestVo.notientDelYn = "1"; // 고정

            // app->svc request
            using (DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortTypeClient client
                 = EndpointFactory.GetProxy<DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortTypeClient>("SYVOTO.NotientMngtWS"))
            {
                // The using block disposes the proxy. An exception from the call propagates out of
                // Load or the page-change handler.
                // The call runs without the window's synchronization context: under Mono the HTTP
                // stack may post the reply's handling to it, which runs it on the first window's
                // thread (this one, waiting here for the reply, or one that has ended), and the call
                // would wait out its timeout.
                SynchronizationContext windowContext = SynchronizationContext.Current;
                // The context is taken away only around the service call, so handlers raised later
                // on this thread still see it.
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    responseVo = client.retrieveNotiClauseMngtDetails(requestVo);
                }
                finally
                {
                    // Restoring in finally puts the window's context back even when the call
                    // throws, so later code on this thread still has it.
                    SynchronizationContext.SetSynchronizationContext(windowContext);
                }
            }

            // AddRange takes the returned array as is; a null reply makes it throw here.
            ResponseVoCollection.AddRange(responseVo);
            if (ResponseVoCollection.Count > 0)
            {
                // The count is the number of rows on the current page, at most the page size of
                // five if the service keeps to pgSize, not the total across all pages.
                pnlCount.Text = string.Format("총 {0}건", ResponseVoCollection.Count());
                grdNotice.BeginUpdate();
                // Setting DataSource to null and then back makes the grid read the same list
                // object again after its contents changed; BeginUpdate and EndUpdate wrap this so
                // the grid redraws once.
                grdNotice.DataSource = null;
                grdNotice.DataSource = ResponseVoCollection;
                grdNotice.EndUpdate();
            }
        }

        /// <summary>
        /// 선택한 공지사항을 리포트로 보기
        /// </summary>
        void grdTicker_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            GridViewRowInfo row = e.Row;
            if (row != null)
            {
                // The grid row's bound object is the notice VO, and its fields become named report
                // parameters.
                NotiClauseMngtSchDetailsVO selectedItem = row.DataBoundItem as NotiClauseMngtSchDetailsVO;

                IDictionary<string, string> temp;
                temp = new Dictionary<string, string>();
                temp.Add("P_PRINTNM", AppSession.CUST_NM);
                temp.Add("P_NOTIENTTITLENM", selectedItem.notientTitleNm);
                temp.Add("P_NOTIENTCONTENT", selectedItem.notientContent);
                temp.Add("P_WRITERNM", selectedItem.writerNm);
                // The phone number is three parts joined with hyphens; for example, "02", "123",
                // "4567" become "02-123-4567".
                temp.Add("P_TELNO", selectedItem.writerTelAreaNo + "-" + selectedItem.writerTelAno + "-" + selectedItem.writerTelSvcNo);
                temp.Add("P_NOTIENTAPRVDT", selectedItem.notientAprvDt);
                temp.Add("P_FIRSTREGIDTTM", selectedItem.firstRegiDttm);
                // File names are joined with ":;" in one string; for example, "a.txt:;b.txt:;"
                // splits into "a.txt", "b.txt" and "", and the empty entry is dropped below.
                var file = selectedItem.fileList.Split(new[] { ":;" }, StringSplitOptions.None);


                List<string> me = new List<string>();
                if (file.Length > 0)
                {
                    foreach (var files in file)
                    {
                        if (!string.IsNullOrEmpty(files))
                        {
                            me.Add(files);
                        }
                    }
                }
                // Each double-click opens a new report window that is not modal, so several
                // notices can be open at once.
                DraraLio.TelerikReport.TelerikReportViwer radReport = new DraraLio.TelerikReport.TelerikReportViwer();
                radReport.TelerikParam = temp;
                radReport.AttachFileNames = me;
                radReport.Show();
            }
        }

        /// <summary>
        /// gridview cellformatting 이벤트 : 일자, 업무구분, 등록상태
        /// </summary>
        void grdTicker_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            var item = e.CellElement.ColumnInfo as GridViewDataColumn;
            // Columns are matched by Name; the date column is reformatted only when its text is
            // exactly eight characters long, such as "20120725", and other lengths stay as they
            // are.
            if (item != null && item.Name == "firstRegiDttm")
            {
                string value = e.CellElement.Value.ToString();
                if (value.Length == 8) e.CellElement.Text = value.ToDateTimeToShortDate();
            }
            else if (item != null && item.Name == "notientBizTpcd")
            {
                // Only two-character codes are looked up; for example, "40" shows as "대차", while a
                // code missing from the table keeps its raw text.
                if (e.CellElement.Value.ToString().Length == 2)
                {
                    var selected = serviceCode.FirstOrDefault(code => code.Servicecode == e.CellElement.Value.ToString());
                    if (selected != null)
                    {
                        e.CellElement.Text = selected.ServiceName;
                    }
                }
            }
            else if (item != null && item.Name == "notientRegiStcd")
            {
                var value = e.CellElement.Value.ToString();
                // Status codes "1", "2" and "3" get readable names; any other value is left as
                // stored.
                switch (value)
                {
                    case "1":
                        e.CellElement.Text = "접수";
                        break;
                    case "2":
                        e.CellElement.Text = "게시";
                        break;
                    case "3":
                        e.CellElement.Text = "반려";
                        break;
                }
            }
        }

        /// <summary>
        /// gridview tooltip 이벤트 : 셀의 글자를 툴팁으로 보여준다
        /// </summary>
        void grdTicker_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // A tooltip is set only when the sender is a data cell, and it repeats that cell's
            // shown text, including text changed by formatting.
            var cell = sender as GridDataCellElement;
            if (cell != null)
            {
                e.ToolTipText = cell.Text;
            }
        }

        /// <summary>
        /// datafiledname SET
        /// </summary>
        private void SetGridViwColumn()
        {
            // Field names are set by position, so reordering the designer columns would bind the
            // wrong data to each header.
            grdNotice.Columns[0].FieldName = "notientSeq";
            grdNotice.Columns[1].FieldName = "firstRegiDttm";
            grdNotice.Columns[2].FieldName = "notientBizTpcd";
            grdNotice.Columns[3].FieldName = "notientTitleNm";
            grdNotice.Columns[4].FieldName = "deptNm";
            grdNotice.Columns[5].FieldName = "writerNm";
            grdNotice.Columns[6].FieldName = "notientRegiStcd";
        }

        /// <summary>
        /// theme 설정
        /// </summary>
        private void SetTheme()
        {
            // The theme names here must exist in the loaded theme set; the pickers and the three
            // combos get the popup styles.
            dateStartDay.ThemeName = "Popup_Calendar";
            dateEndDay.ThemeName = "Popup_Calendar";
            cboStartHour.ThemeName = "Dropdown_Popup";
            cboEndHour.ThemeName = "Dropdown_Popup";
            cboServiceCd.ThemeName = "Dropdown_Popup";
        }

        /// <summary>
        /// 파일 다운로드
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            // A download monitor is built for each click, given one file under the notice
            // attachment folder, and shown in a popup; its two event handlers are empty.
            var downloadWin = new FileDownloadMonitor();
            downloadWin.OnTransferComplete += downloadWin_OnTransferComplete;
            downloadWin.OnTransferError += downloadWin_OnTransferError;
            // The source path is the repository path joined with "boardattcfile" and a file name,
            // and the destination folder is C:\Temp.
            downloadWin.Add(Path.Combine(FileUploadConstants.FILE_REPOSITORY_PATH_SYVOTO + "boardattcfile", "20120725101104528_Premier-Support-for-Developers_Introduction_FY11.pptx"), @"C:\Temp");
            CommonPopup popup = new CommonPopup(downloadWin);
            popup.HeaderCaption = "파일 다운로드";
            popup.Show();
        }

        private void downloadWin_OnTransferError(object sender, FileTransferEventArgs e)
        {
        }

        private void downloadWin_OnTransferComplete(object sender, FileTransferEventArgs e)
        {
        }

        private void uploadBehindCtrl_OnTransferError(object sender, FileTransferEventArgs e)
        {
        }

        private void uploadBehindCtrl_OnTransferComplete(object sender, FileTransferEventArgs e)
        {
            foreach (FileItem temp in e.TransferredFileNames)
            {
            }

            // After a transfer completes, the list view is unbound and uploadItems cleared, so the
            // next upload starts from an empty list.
            lvFileUpload.DataSource = null;
            uploadItems.Clear();
        }
        /// <summary>
        /// Files picked by the user gather here until they are uploaded or cleared; the same file
        /// can be added more than once.
        /// </summary>
        List<FileItem> uploadItems = new List<FileItem>();
        private void radButton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                uploadItems.Add(new FileItem(openFileDialog1.FileName, openFileDialog1.SafeFileName));
                // List<T> sends no change notice, so the list view is unbound and bound again to
                // show the new item.
                lvFileUpload.DataSource = null;
                lvFileUpload.DataSource = uploadItems;
                lvFileUpload.DisplayMember = "FilePath";
                lvFileUpload.ValueMember = "FileName";
            }
        }
        FileUploadBehindControl uploadBehindCtrl = new FileUploadBehindControl();


        private void Transfer()
        {
            // With nothing queued the method returns before the upload control is touched.
            if (lvFileUpload.Items.Count == 0) return;

            // RemoveAll clears files from an earlier transfer, so a second click does not send
            // them again.
            uploadBehindCtrl.RemoveAll();
            foreach (var item in lvFileUpload.Items)
            {
                // Each list view item's bound FileItem supplies its full local path, which was
                // taken from the file dialog.
                uploadBehindCtrl.Add((item.DataBoundItem as FileItem).FilePath);
            }
            // The transfer runs through uploadBehindCtrl, whose completion and error handlers were
            // wired in Load.
            var ft = new FileTransfer(uploadBehindCtrl);
            ft.VisibleProgressBar = true;
            ft.UploadPath = FileUploadConstants.FILE_REPOSITORY_PATH_COMN;
            ft.Transfer();
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            Transfer();
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            // Clearing the list and unbinding the view drops every pending file without sending
            // any.
            uploadItems.Clear();
            lvFileUpload.DataSource = null;
        }

        private void radButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 현재 구성요소를 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here, and only on an explicit Dispose call;
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
