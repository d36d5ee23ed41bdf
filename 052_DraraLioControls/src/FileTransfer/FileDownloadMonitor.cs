/*
 * A WinForms user control that queues server files, shows them in a grid, and when Send is clicked
 * downloads them one by one, in chunks, into a chosen local folder. Add asks an MTOM SOAP service
 * for each file's size and rejects files the server reports as missing. Accepted files go into
 * three lists that grow together, and their sizes are added to a running total. Download runs on a
 * background thread and uses the folder and overwrite/rename choice captured at click time. It
 * posts progress, status and exit work to the UI thread with BeginInvoke, raises the completion
 * event on success and the error event on a failed file, and IsRuningThread stops a second run
 * from starting while one is going.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using DraraLio.Controls;
using COMNKSDMtomPortTypeClient = JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService.COMNKSDMtomPortTypeClient;
using DraraLio.Controls.Properties;
using DraraLio.Helper;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Design;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// Derives from BaseUserControl, which supplies the Closed method called by the close button
    /// and by the close-after-download option.
    /// </summary>
    public class FileDownloadMonitor : BaseUserControl
    {
        #region Fields
        /// <summary>
        /// Built once in the constructor and shared by Add, which makes size lookups on the
        /// caller's thread, and Download, which reads chunks on the worker thread.
        /// </summary>
        private COMNKSDMtomPortTypeClient ws;
        /// <summary>
        /// Rows for the grid, holding name, size as text, and server folder; they appear only after
        /// UpdataGrid binds this collection as the DataSource.
        /// </summary>
        private ObservableCollection<Files> _downFiles = null;
        public bool CheckFileExist { get; set; }
        /// <summary>
        /// Worker thread of the most recent accepted Send click; a new thread is created for each
        /// run.
        /// </summary>
        private Thread t1;
        /// <summary>
        /// Filled alongside _downList in Add and cleared in DeleteAllFile; the download loop walks
        /// _downList, not this list.
        /// </summary>
        protected List<DownLoadFileItem> _fileList = null;
        /// <summary>
        /// Queue that Download walks in insertion order; each FileItem carries the server folder,
        /// the name, the size from the server and the local target folder.
        /// </summary>
        private List<FileItem> _downList = null;
        /// <summary>
        /// 다운로드 중 이벤트 델리게이터
        /// </summary>
        public delegate void SetProgCallBack(int MainProgress, int SubProgress, string WholeFileCount, string CurrentFileName, string WholeFile, string TransferredSize);
        /// <summary>
        /// Sum of accepted file sizes, used as the denominator for whole-run progress; only
        /// DeleteAllFile resets it, so it must be cleared together with the lists.
        /// </summary>
        private long TotalFileSize = 0;
        /// <summary>
        /// Guards subscribing and unsubscribing on both public events, so add and remove calls from
        /// different threads cannot lose a handler.
        /// </summary>
        private readonly object eventLock = new object();
        /// <summary>
        /// 다운로드 완료 이벤트 핸들러
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferComplete
        {
            add
            {
                lock (eventLock)
                {
                    this.TransferCompleteHandler += value;
                }
            }
            remove
            {
                lock (eventLock)
                {
                    this.TransferCompleteHandler -= value;
                }
            }
        }
        /// <summary>
        /// Backing delegate for OnTransferComplete; Download invokes it on the worker thread, so
        /// subscribers that touch controls must marshal to the UI thread themselves.
        /// </summary>
        private event EventHandler<FileTransferEventArgs> TransferCompleteHandler;
        /// <summary>
        /// 다운로드 에러 이벤트 핸들러
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferError
        {
            add
            {
                lock (eventLock)
                {
                    this.ErrorHandler += value;
                }
            }
            remove
            {
                lock (eventLock)
                {
                    this.ErrorHandler -= value;
                }
            }
        }

        /// <summary>
        /// Backing delegate for OnTransferError; it is raised on the worker thread with only
        /// ResultMessage set.
        /// </summary>
        private event EventHandler<FileTransferEventArgs> ErrorHandler;
        byte[] bts = new byte[4096]; // buffer     
        /// <summary>
        /// Set by btnSend_Click and cleared on each exit path of Download, so clicks during a run
        /// are ignored.
        /// </summary>
        private bool IsRuningThread = false;
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPanel txtWholeFileCount;
        private Telerik.WinControls.UI.RadPanel txtWholeFile;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadPanel txtWholeStatus;
        private Telerik.WinControls.UI.RadProgressBar WholeBar;
        private Telerik.WinControls.UI.RadProgressBar CurrentBar;
        private Telerik.WinControls.UI.RadPanel txtCurrentStatus;
        private Telerik.WinControls.UI.RadPanel txtCurrentFile;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadPanel txtCurrentFileName;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadCheckBox chbCloseWindow;
        private Telerik.WinControls.UI.RadCheckBox chbOpenFolder;
        private Telerik.WinControls.UI.RadButton btnSend;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.RadGridView grdFiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton btnSearchFile;
        private Telerik.WinControls.UI.RadTextBox txtDisplayFolder;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadRadioButton rbOverWrite;
        private Telerik.WinControls.UI.RadRadioButton rbDiff;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        #endregion

        #region Constructor
        /// <summary>
        /// 생성자
        /// </summary>
        public FileDownloadMonitor()
        {
            // Must run first because SetTheme, SetGridViwColumn and the handler wiring below all
            // use the controls it creates.
            InitializeComponent();

            SetTheme();
            SetGridViwColumn();


            _downFiles = new ObservableCollection<Files>();

            _fileList = new List<DownLoadFileItem>();
            _downList = new List<FileItem>();

            CheckFileExist = true;

            // 웹서비스 객체 생성
            string url = string.Format(JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_URL, JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS, "COMN.JALDETROMtom");
            BasicHttpBinding binding = new BasicHttpBinding();
            if (url.Contains("https://")) // https 처리
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            System.Uri endpoint = new System.Uri((url));
            binding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Mtom;
            EndpointAddress add = new EndpointAddress(endpoint);
            ws = new COMNKSDMtomPortTypeClient(binding, add);
            // Endpoint behaviors are read when the channel opens, so this has to be added before
            // the first service call in Add.
            ws.Endpoint.Behaviors.Add(new fileInspector()); // ASP.NET LOG 오류때문에 넣어줌.

            //이벤트 핸들러 등록
            rbOverWrite.IsChecked = true;
            // Defaults are overwrite mode, close after finishing, and open the folder after
            // finishing.
            chbCloseWindow.IsChecked = true;
            chbOpenFolder.IsChecked = true;
            // Handlers are attached here rather than in InitializeComponent.
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSend.Click += new EventHandler(btnSend_Click);
            this.btnSearchFile.Click += new EventHandler(btnSearchFile_Click);

            this.grdFiles.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.grdFiles_ToolTipTextNeeded);
            this.grdFiles.CellFormatting += grdFiles_CellFormatting;
        }
        #endregion
        /// <summary>
        /// file 용량 포멧으로 표현
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdFiles_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the filesize column is reformatted. Its value is the byte count stored as text
            // in Files, parsed back to long and shown through CalcFileSize, so "2048" is displayed
            // as "2 Kb"; non-numeric text would make long.Parse throw.
            var dataColumn = e.CellElement.ColumnInfo as GridViewDataColumn;
            if (dataColumn != null && dataColumn.Name == "filesize")
            {
                if (e.CellElement.Value != null)
                {
                    long lSize = long.Parse(e.CellElement.Value.ToString());
                    e.CellElement.Text = CalcFileSize(lSize);
                }
            }
        }
        private void grdFiles_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // Only data cells get a tooltip, which shows the cell's full text even when the column
            // is too narrow to display it.
            if (sender is GridDataCellElement)
            {
                e.ToolTipText = ((GridDataCellElement)sender).Text;
            }
        }
        /// <summary>
        /// 그리드 필드 명칭
        /// </summary>
        private void SetGridViwColumn()
        {
            // Maps the three designer columns by position to Files properties, so the order here
            // must match the designer's column order.
            grdFiles.Columns[0].FieldName = "filename";
            grdFiles.Columns[1].FieldName = "filesize";
            grdFiles.Columns[2].FieldName = "filepath";
        }

        /// <summary>
        /// 다운로드 큐에 추가
        /// </summary>
        /// <param name="fileFullPath">서버에 존재하는 파일의 전체경로</param>
        /// <param name="downloadPath">저장할 파일 폴더명</param>
        public void Add(string fileFullPath, string downloadPath)
        {
            // Passes a size of 0, but the three-argument overload does not read that parameter and
            // asks the server for the size anyway.
            Add(fileFullPath, 0, downloadPath);
        }

        /// <summary>
        /// 다운로드 큐에 추가
        /// </summary>
        /// <param name="fileFullPath">서버에 존재하는 파일의 전체경로</param>
        /// <param name="downloadPath">저장할 파일 폴더명</param>
        public void Add(string fileFullPath, long fileSize, string downloadPath)
        {
            // Splits the server path into folder and name and turns backslashes into slashes, so
            // "a\b\c.txt" becomes folder "a/b" and name "c.txt".
            DownLoadFileItem downFileItem = new DownLoadFileItem(System.IO.Path.GetDirectoryName(fileFullPath).Replace("\\", "/"), System.IO.Path.GetFileName(fileFullPath));
            FileItem fileItem = new FileItem(System.IO.Path.GetDirectoryName(fileFullPath).Replace("\\", "/"), System.IO.Path.GetFileName(fileFullPath));
            fileItem.DownloadPath = downloadPath;
            // The full path sent to the service also uses forward slashes.
            fileFullPath = fileFullPath.Replace("\\", "/");
            // Synchronous service call on the caller's thread; a result of -1 is treated as "file
            // not found".
            fileItem.FileSize = ws.GetFileSize(fileFullPath);
            // Only found files are queued, and all three lists and the total grow together, so
            // entries at the same index in each list describe the same file.
            if (fileItem.FileSize != -1)
            {
                downFileItem.FileSize = fileItem.FileSize;
                TotalFileSize += fileItem.FileSize;
                _downList.Add(fileItem);
                _fileList.Add(downFileItem);
                // The size is stored as text; grdFiles_CellFormatting parses it back for display.
                _downFiles.Add(new Files(fileItem.FileName, fileItem.FileSize.ToString(), fileItem.FilePath));
            }
            else
            {
                // A missing file shows an error box and returns before txtDisplayFolder is
                // changed.
                JaldetroMessageBox.Show(this, "NotFoundFile\r\n파일:" + fileFullPath + "가 존재하지 않습니다.", "파일전송 실패", JaldetroMessageBoxCaption.Error, JaldetroMessageBoxButtons.OK);
                return;
            }

            try
            {
                // The last successful Add sets the shown folder, and Download later uses that
                // folder as its target unless the user picks another one.
                this.txtDisplayFolder.Text = downloadPath;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 그리드 업데이트
        /// </summary>
        public void UpdataGrid()
        {
            // Call this after the Adds for rows to appear; the ObservableCollection then notifies
            // the grid of any later Add or Clear.
            grdFiles.DataSource = _downFiles;
        }
        /// <summary>
        /// 서브스레드에서 화면상에 올라온 컨트롤 제어를 위한 델리게이트
        /// </summary>
        public delegate void SetStatusCallBack();
        /// <summary>
        /// 서브스레드에서 화면상에 올라온 컨트롤 제어를 위한 델리게이트
        /// </summary>
        public delegate void EndSetStatusCallBack();
        /// <summary>
        /// 서브스레드에서 화면상에 올라온 컨트롤 제어를 위한 델리게이트
        /// </summary>
        public delegate void ExitCallBack();
        /// <summary>
        /// 다운로드 완료 후 처리 프로시저
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downloadMonitor_OnTransferComplete(object sender, EventArgs e)
        {
            string sDonwFiles = "";
            List<FileItem> reList = new List<FileItem>();
            //만들어진 스트링 분석
            string[] arFiles = sDonwFiles.Split(';');

            // Each entry is split at '='; only the left part is used, becoming a FileItem whose
            // folder is the last directory name plus "/". For example, "C:\d\x\f.txt=1" yields
            // folder "x/" and name "f.txt".
            foreach (string arFile in arFiles)
            {
                string[] arData = arFile.Split('=');
                string filePath = System.IO.Path.GetDirectoryName(arData[0]);
                int index = filePath.LastIndexOf("\\") + 1;
                string fileDownPath = filePath.Substring(index);
                fileDownPath = fileDownPath + "/";
                FileItem fileItem = new FileItem(fileDownPath, System.IO.Path.GetFileName(arData[0]));
                reList.Add(fileItem);
            }

            FileTransferEventArgs args = new FileTransferEventArgs();
            args.ResultCode = 0;
            args.ResultMessage = "Download successful!";  //정상처리
            args.TransferredFileNames = reList;//FileItem으로 변환하여 이벤트핸들러에 넘겨줌

            // Raises the completion event with ResultCode 0 and the parsed list.
            if (this.TransferCompleteHandler != null) TransferCompleteHandler(this, args);
        }

        /// <summary>
        /// 화면 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closed is inherited from BaseUserControl.
            this.Closed();
        }

        /// <summary>
        /// 다운로드 WORKER
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#pragma warning disable CS1591 // XML 주석이 표시되지 않는 public 형식 또는 멤버에 대한 주석이 없습니다.
        private void btnSend_Click(object sender, EventArgs e)
#pragma warning restore CS1591 // XML 주석이 표시되지 않는 public 형식 또는 멤버에 대한 주석이 없습니다.
        {
            try
            {
                // A click while a run is in progress returns at once without starting a second
                // thread.
                if (IsRuningThread)
                    return;
                IsRuningThread = true;

                ParameterizedThreadStart pts = new ParameterizedThreadStart(Download);
                t1 = new Thread(pts);
                // Runs the worker in an STA apartment, and marks it as a background thread so it
                // does not keep the process alive after the UI exits.
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;

                // The folder text and rename choice are read here on the UI thread and passed to
                // the worker: index 0 holds the folder string and index 1 the bool. Download
                // unpacks them in the same order.
                ArrayList alParam = new ArrayList();
                alParam.Add(this.txtDisplayFolder.Text);
                alParam.Add(rbDiff.IsChecked);
                t1.Start(alParam);
            }
            catch
            {
                throw;
            }
        }

        private void SetStatus()
        { // this.InvokeRequired == true 서브 쓰레드.
            // When called from the worker, it reposts itself onto the UI thread with BeginInvoke
            // and does not wait for it to run.
            if (this.InvokeRequired)
            {
                SetStatusCallBack _delegate = new SetStatusCallBack(SetStatus);
                this.BeginInvoke(_delegate);
            }
            else    // 메인 UI 쓰레드.
            {
                this.txtWholeStatus.Text = "진행중";
                this.txtCurrentStatus.Text = "진행중";
            }
        }


        /// <summary>
        /// 파일 다운로드
        /// </summary>
        /// <param name="alParam"></param>
        private void Download(object alParam)
        {
            try
            {
                // Unpacks the list built in btnSend_Click; an unexpected type or order here throws
                // and ends up in the outer catch.
                ArrayList arrData = (ArrayList)alParam;
                string DownloadPath = arrData[0].ToString();
                bool bDiffName = (bool)arrData[1];

                AutoResetEvent done = new AutoResetEvent(false);
                SetStatus();
                long size = 0;
                int intFileCount = 0;
                // Each request asks for 32768 bytes, but the offset advances by the length
                // actually returned, so shorter replies are handled.
                int chunkSize = 32768;
                FileTransferEventArgs resultArgs = new FileTransferEventArgs();
                resultArgs.TransferredFileNames = new List<FileItem>();

                // Zero-based count of finished files, shown as index+1 over the queue length.
                int index = 0;
                long TotalDownloadSize = 0;
                foreach (FileItem item in _downList)
                {
                    string sDonwFilesName = item.FileName;

                    // Offset inside the current file and the start position for the next chunk
                    // request; it restarts at 0 for every file.
                    size = 0;

                    // 동일 명을 다운받고 다르이름으로 저장하기 시작한다.
                    if (bDiffName && File.Exists(DownloadPath + "\\" + item.FileName))//처리
                    {
                        string[] dateNames = DateTime.Now.GetDateTimeFormats();
                        sDonwFilesName = dateNames[77] + "_" + item.FileName;    //77번시간포멧은  (HH-mm-ss)
                        // Colons are not allowed in Windows file names, so they are replaced with
                        // hyphens.
                        sDonwFilesName = sDonwFilesName.Replace(":", "-");
                    }
                    try
                    {

                        string sFileSize = CalcFileSize(item.FileSize);
                        // The target path is folder + backslash + name, and the using block closes
                        // the stream even when a chunk fails and the method returns.
                        using (FileStream fs = new FileStream(DownloadPath + "\\" + sDonwFilesName, FileMode.Create, FileAccess.Write))
                        {
                            long iCurrentDownloadSize = 0;
                            fs.Seek(size, SeekOrigin.Begin);

                            // Stops once the bytes written reach the size Add got from the server;
                            // a file of size 0 is created empty without any requests.
                            while (size < item.FileSize)
                            {
                                try
                                {
                                    // Rebuilds the server path from the stored folder and name,
                                    // joined with "/".
                                    byte[] data = ws.DownloadChunk(item.FilePath + "/" + item.FileName, size, chunkSize);

                                    fs.Write(data, 0, data.Length); // 작성하고

                                    size += data.Length;
                                    TotalDownloadSize += (long)data.Length;
                                    iCurrentDownloadSize += data.Length;
                                    
                                    // Decimal math avoids integer division. For example, 16384 of
                                    // 65536 total bytes gives 25 for the whole-run bar, and the
                                    // current bar is computed the same way against this file's
                                    // size.
                                    int TotalProgress = (int)((TotalDownloadSize / (decimal)TotalFileSize) * 100);
                                    int CurrentProgress = (int)((size / (decimal)item.FileSize) * 100);
                                    // Progress is posted to the UI without waiting. The labels
                                    // show "n/count", total bytes as raw numbers, and current
                                    // bytes against the formatted file size.
                                    SetProgBar(TotalProgress, CurrentProgress, (index+1).ToString() + "/" + _downList.Count.ToString(), item.FileName, TotalDownloadSize.ToString() + "/" + TotalFileSize.ToString(), iCurrentDownloadSize.ToString() + "/" + sFileSize);
                                }
                                catch (Exception ex)
                                {
                                    // A failed chunk raises the error event with the message,
                                    // clears the run flag and ends the whole run; finished files
                                    // and the partial file stay on disk, and no completion event
                                    // is raised.
                                    FileTransferEventArgs errorArgs = new FileTransferEventArgs();

                                    errorArgs.ResultMessage = ex.Message;
                                    IsRuningThread = false;

                                    if (this.ErrorHandler != null) ErrorHandler(this, errorArgs);
                                    return;
                                }

                                string sProg = string.Format("Transferred {0} / {1}", CalcFileSize(size), sFileSize); //  작성한 Byte
                                intFileCount += 1; //파일 수 추가
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors creating or writing the local file end the run the same way as a
                        // failed chunk.
                        FileTransferEventArgs errorArgs = new FileTransferEventArgs();
                        errorArgs.ResultMessage = ex.Message;
                        IsRuningThread = false;

                        if (this.ErrorHandler != null) ErrorHandler(this, errorArgs);
                        return;
                    }
                    // Each result records the local folder and the server file name, even when the
                    // file was saved under a renamed name.
                    FileItem fileItem = new FileItem(item.DownloadPath, item.FileName);
                    resultArgs.TransferredFileNames.Add(fileItem);
                    index++;
                }

                // Reached only after every queued file has finished; an empty queue reaches it at
                // once and reports success with an empty list.
                resultArgs.ResultCode = 0;
                resultArgs.ResultMessage = "Download success !";
                // Handlers run on the worker thread before the status and exit steps are posted to
                // the UI.
                if (this.TransferCompleteHandler != null) TransferCompleteHandler(this, resultArgs);
                EndSetStatus();
                Exit();
                IsRuningThread = false;
            }
            catch (Exception ex)
            {
                // Errors outside the per-file handlers, such as a bad parameter cast, clear the
                // flag and show a message box instead of raising the error event.
                IsRuningThread = false;
                JaldetroMessageBox.Show(this, ex.Message, "파일전송 실패", JaldetroMessageBoxCaption.Error, JaldetroMessageBoxButtons.OK);
                // 에러에 대한 기본적인 처리는 항상 가져가기 때문에, 이벤트 핸들러를 쓰지 않도록 한다...
            }
            



        }

        private void EndSetStatus()
        {
            // Same reposting pattern as SetStatus, used once after a successful run.
            if (this.InvokeRequired)
            {
                EndSetStatusCallBack _delegate = new EndSetStatusCallBack(EndSetStatus);
                this.BeginInvoke(_delegate);
            }
            else    // 메인 UI 쓰레드.
            {
                this.txtWholeStatus.Text = "완료";
                this.txtCurrentStatus.Text = "완료";
            }
        }

        private void Exit()
        {
            // Reads the checkboxes and the folder text, so it must run on the UI thread. It opens
            // the chosen folder through the shell first, then closes the control if that option is
            // checked.
            if (this.InvokeRequired)
            {
                ExitCallBack _delegate = new ExitCallBack(Exit);
                this.BeginInvoke(_delegate);
            }
            else    // 메인 UI 쓰레드.
            {
                if (this.chbOpenFolder.IsChecked)
                {
                    Process.Start(this.txtDisplayFolder.Text);
                }

                if (this.chbCloseWindow.IsChecked)  //화면 Close처리
                    this.Closed();
            }
            
        }

        private void SetProgBar(int MainProgress, int SubProgress, string WholeFileCount, string CurrentFileName, string WholeFile, string TransferredSize)
        {
            // A call from the worker is reposted with the same six values and returns at once.
            if (this.InvokeRequired)
            {
                SetProgCallBack _uiDelegate = new SetProgCallBack(SetProgBar);
                this.BeginInvoke(_uiDelegate, new object[] { MainProgress, SubProgress, WholeFileCount, CurrentFileName, WholeFile, TransferredSize });
                return;
            }
            try
            {
                // Both bars receive percentages from 0 to 100 computed in Download.
                this.WholeBar.Value1 = MainProgress;
                this.CurrentBar.Value1 = SubProgress;
                this.txtWholeFileCount.Text = WholeFileCount;
                this.txtCurrentFileName.Text = CurrentFileName;
                this.txtWholeFile.Text = WholeFile;
                this.txtCurrentFile.Text = TransferredSize;
            }
            catch (Exception)
            {
                // When setting the controls throws, the same values are posted again with
                // BeginInvoke and applied later.
                SetProgCallBack _delegate = new SetProgCallBack(SetProgBar);
                this.BeginInvoke(_delegate, new object[] { MainProgress, SubProgress, WholeFileCount, CurrentFileName, WholeFile, TransferredSize });
            }
        }

        /// <summary>
        /// 파일 크기 String 인자값(Bye) 리턴(KB, MB, Gb)
        /// </summary>
        /// <param name="numBytes"></param>
        /// <returns></returns>
        public static string CalcFileSize(long numBytes)
        {
            String calcBytes = "";

            // The thresholds are strict comparisons. For example, 3145728 bytes gives "3.00 Mb",
            // but exactly 1048576 is not greater than 1024*1024, so it falls to the Kb branch as
            // "1024 Kb", and 1536 bytes rounds to "2 Kb".
            if (numBytes > 1024 * 1024 * 1024) // Gb
                calcBytes = String.Format("{0:0.00} Gb", numBytes / (1024.0 * 1024.0 * 1024.0));
            else if (numBytes > 1024 * 1024) // Mb
                calcBytes = String.Format("{0:0.00} Mb", numBytes / (1024.0 * 1024.0));
            else    // Kb
                calcBytes = String.Format("{0:0} Kb", numBytes / (1024.0));

            // Sizes below 512 bytes round to "0 Kb" and are shown as "1 Kb" so a non-empty size
            // never reads as zero.
            if (calcBytes == "0 Kb")
                calcBytes = "1 Kb";

            return calcBytes;
        }

        /// <summary>
        /// 다운로드 받을 폴더 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void btnSearchFile_Click(object sender, EventArgs e)
        {
            // The dialog starts at the desktop and preselects the current folder only when
            // AccessCheck reports write permission on it.
            FolderBrowserDialog ofd = new FolderBrowserDialog();
            ofd.RootFolder = Environment.SpecialFolder.Desktop;
            if (!string.IsNullOrEmpty(this.txtDisplayFolder.Text))
            {
                if (AccessCheck.HasWritePermissionOnDir(this.txtDisplayFolder.Text))
                {
                    ofd.SelectedPath = this.txtDisplayFolder.Text;
                }
            }
            // Creating new folders is disabled, and cancelling leaves txtDisplayFolder unchanged.
            ofd.ShowNewFolderButton = false;
            ofd.Description = "Select the directory that you want to use as the default.";
            DialogResult dlgResult = ofd.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                this.txtDisplayFolder.Text = ofd.SelectedPath;
            }
        }

        /// <summary>
        /// 다운로드 큐 클리어
        /// </summary>
        public void DeleteAllFile()
        {
            // Clears all three lists and the size total together so the next Add starts from zero;
            // the grid empties too because it is bound to _downFiles.
            _fileList.Clear();
            _downList.Clear();
            _downFiles.Clear();
            TotalFileSize = 0;
        }

        /// <summary>
        /// 다운로드 큐의 수를 리턴
        /// </summary>
        /// <returns></returns>
#pragma warning disable CS1591 // XML 주석이 표시되지 않는 public 형식 또는 멤버에 대한 주석이 없습니다.
        public int Count()
#pragma warning restore CS1591 // XML 주석이 표시되지 않는 public 형식 또는 멤버에 대한 주석이 없습니다.
        {
            return 1;
        }

        /// <summary>
        /// 버튼 테마 정의
        /// </summary>
        private void SetTheme()
        {
            this.btnSend.ThemeName = "Popup_ButtonBlue";
            this.btnClose.ThemeName = "Popup_ButtonBlue";
            this.btnSearchFile.ThemeName = "Popup_ButtonBlue";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called with disposing true, then
            // lets the base control dispose itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout: three grid columns named filename, filesize and filepath that
        /// SetGridViwColumn maps by index, plus bottom-anchored progress, folder and option
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtWholeFileCount = new Telerik.WinControls.UI.RadPanel();
            this.txtWholeFile = new Telerik.WinControls.UI.RadPanel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtWholeStatus = new Telerik.WinControls.UI.RadPanel();
            this.WholeBar = new Telerik.WinControls.UI.RadProgressBar();
            this.CurrentBar = new Telerik.WinControls.UI.RadProgressBar();
            this.txtCurrentStatus = new Telerik.WinControls.UI.RadPanel();
            this.txtCurrentFile = new Telerik.WinControls.UI.RadPanel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtCurrentFileName = new Telerik.WinControls.UI.RadPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.chbCloseWindow = new Telerik.WinControls.UI.RadCheckBox();
            this.chbOpenFolder = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSend = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.grdFiles = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSearchFile = new Telerik.WinControls.UI.RadButton();
            this.txtDisplayFolder = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.rbOverWrite = new Telerik.WinControls.UI.RadRadioButton();
            this.rbDiff = new Telerik.WinControls.UI.RadRadioButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeFileCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WholeBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCloseWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOpenFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbOverWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel1.Location = new System.Drawing.Point(15, 257);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(64, 19);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "파일개수 :";
            // 
            // txtWholeFileCount
            // 
            this.txtWholeFileCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtWholeFileCount.BackColor = System.Drawing.Color.White;
            this.txtWholeFileCount.Location = new System.Drawing.Point(86, 257);
            this.txtWholeFileCount.Name = "txtWholeFileCount";
            this.txtWholeFileCount.Size = new System.Drawing.Size(453, 20);
            this.txtWholeFileCount.TabIndex = 3;
            // 
            // txtWholeFile
            // 
            this.txtWholeFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtWholeFile.BackColor = System.Drawing.Color.White;
            this.txtWholeFile.Location = new System.Drawing.Point(86, 281);
            this.txtWholeFile.Name = "txtWholeFile";
            this.txtWholeFile.Size = new System.Drawing.Size(254, 20);
            this.txtWholeFile.TabIndex = 5;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radLabel2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel2.Location = new System.Drawing.Point(15, 281);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(64, 19);
            this.radLabel2.TabIndex = 4;
            this.radLabel2.Text = "전체파일 :";
            // 
            // txtWholeStatus
            // 
            this.txtWholeStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtWholeStatus.BackColor = System.Drawing.Color.White;
            this.txtWholeStatus.Location = new System.Drawing.Point(346, 281);
            this.txtWholeStatus.Name = "txtWholeStatus";
            this.txtWholeStatus.Size = new System.Drawing.Size(193, 20);
            this.txtWholeStatus.TabIndex = 6;
            // 
            // WholeBar
            // 
            this.WholeBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.WholeBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.WholeBar.ImageIndex = -1;
            this.WholeBar.ImageKey = "";
            this.WholeBar.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.WholeBar.Location = new System.Drawing.Point(12, 307);
            this.WholeBar.Name = "WholeBar";
            this.WholeBar.SeparatorColor1 = System.Drawing.Color.White;
            this.WholeBar.SeparatorColor2 = System.Drawing.Color.White;
            this.WholeBar.SeparatorColor3 = System.Drawing.Color.White;
            this.WholeBar.SeparatorColor4 = System.Drawing.Color.White;
            this.WholeBar.Size = new System.Drawing.Size(527, 11);
            this.WholeBar.TabIndex = 7;
            // 
            // CurrentBar
            // 
            this.CurrentBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.CurrentBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CurrentBar.ImageIndex = -1;
            this.CurrentBar.ImageKey = "";
            this.CurrentBar.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CurrentBar.Location = new System.Drawing.Point(12, 382);
            this.CurrentBar.Name = "CurrentBar";
            this.CurrentBar.SeparatorColor1 = System.Drawing.Color.White;
            this.CurrentBar.SeparatorColor2 = System.Drawing.Color.White;
            this.CurrentBar.SeparatorColor3 = System.Drawing.Color.White;
            this.CurrentBar.SeparatorColor4 = System.Drawing.Color.White;
            this.CurrentBar.Size = new System.Drawing.Size(527, 11);
            this.CurrentBar.TabIndex = 13;
            // 
            // txtCurrentStatus
            // 
            this.txtCurrentStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentStatus.BackColor = System.Drawing.Color.White;
            this.txtCurrentStatus.Location = new System.Drawing.Point(346, 356);
            this.txtCurrentStatus.Name = "txtCurrentStatus";
            this.txtCurrentStatus.Size = new System.Drawing.Size(193, 20);
            this.txtCurrentStatus.TabIndex = 12;
            // 
            // txtCurrentFile
            // 
            this.txtCurrentFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentFile.BackColor = System.Drawing.Color.White;
            this.txtCurrentFile.Location = new System.Drawing.Point(86, 356);
            this.txtCurrentFile.Name = "txtCurrentFile";
            this.txtCurrentFile.Size = new System.Drawing.Size(254, 20);
            this.txtCurrentFile.TabIndex = 11;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radLabel3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel3.Location = new System.Drawing.Point(15, 356);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(64, 19);
            this.radLabel3.TabIndex = 10;
            this.radLabel3.Text = "현재파일 :";
            // 
            // txtCurrentFileName
            // 
            this.txtCurrentFileName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentFileName.BackColor = System.Drawing.Color.White;
            this.txtCurrentFileName.Location = new System.Drawing.Point(86, 332);
            this.txtCurrentFileName.Name = "txtCurrentFileName";
            this.txtCurrentFileName.Size = new System.Drawing.Size(453, 20);
            this.txtCurrentFileName.TabIndex = 9;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radLabel4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel4.Location = new System.Drawing.Point(15, 332);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(64, 19);
            this.radLabel4.TabIndex = 8;
            this.radLabel4.Text = "파일이름 :";
            // 
            // chbCloseWindow
            // 
            this.chbCloseWindow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chbCloseWindow.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.chbCloseWindow.Location = new System.Drawing.Point(12, 472);
            this.chbCloseWindow.Name = "chbCloseWindow";
            this.chbCloseWindow.Size = new System.Drawing.Size(137, 19);
            this.chbCloseWindow.TabIndex = 14;
            this.chbCloseWindow.Text = "전송 완료 후 창 닫기";
            // 
            // chbOpenFolder
            // 
            this.chbOpenFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chbOpenFolder.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.chbOpenFolder.Location = new System.Drawing.Point(12, 493);
            this.chbOpenFolder.Name = "chbOpenFolder";
            this.chbOpenFolder.Size = new System.Drawing.Size(149, 19);
            this.chbOpenFolder.TabIndex = 15;
            this.chbOpenFolder.Text = "전송 완료 후 폴더 열기";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(390, 485);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(70, 24);
            this.btnSend.TabIndex = 13;
            this.btnSend.Text = "전송";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(469, 485);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 24);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "닫기";
            // 
            // grdFiles
            // 
            this.grdFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdFiles.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.grdFiles.Location = new System.Drawing.Point(12, 60);
            this.grdFiles.MasterTemplate.AllowAddNewRow = false;
            this.grdFiles.MasterTemplate.AllowColumnChooser = false;
            this.grdFiles.MasterTemplate.AllowDeleteRow = false;
            this.grdFiles.MasterTemplate.AllowDragToGroup = false;
            this.grdFiles.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "파일명";
            gridViewTextBoxColumn1.Name = "filename";
            gridViewTextBoxColumn1.Width = 348;
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "파일크기";
            gridViewTextBoxColumn2.Name = "filesize";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.HeaderText = "경로";
            gridViewTextBoxColumn3.Name = "filepath";
            gridViewTextBoxColumn3.Width = 80;
            this.grdFiles.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.ReadOnly = true;
            this.grdFiles.Size = new System.Drawing.Size(527, 188);
            this.grdFiles.TabIndex = 8;
            this.grdFiles.Text = "radGridView1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(120, 148, 186);
            this.panel1.Location = new System.Drawing.Point(12, 325);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 1);
            this.panel1.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(12, 326);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(527, 1);
            this.panel2.TabIndex = 19;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radGroupBox1.Controls.Add(this.btnSearchFile);
            this.radGroupBox1.Controls.Add(this.txtDisplayFolder);
            this.radGroupBox1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "다운로드 폴더 선택";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 404);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.radGroupBox1.Size = new System.Drawing.Size(365, 60);
            this.radGroupBox1.TabIndex = 20;
            this.radGroupBox1.Text = "다운로드 폴더 선택";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(120, 148, 186);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // 
            // btnSearchFile
            // 
            this.btnSearchFile.Location = new System.Drawing.Point(279, 28);
            this.btnSearchFile.Name = "btnSearchFile";
            this.btnSearchFile.Size = new System.Drawing.Size(76, 20);
            this.btnSearchFile.TabIndex = 16;
            this.btnSearchFile.Text = "찾아보기";
            // 
            // txtDisplayFolder
            // 
            this.txtDisplayFolder.Location = new System.Drawing.Point(10, 28);
            this.txtDisplayFolder.Name = "txtDisplayFolder";
            this.txtDisplayFolder.ReadOnly = true;
            this.txtDisplayFolder.Size = new System.Drawing.Size(264, 20);
            this.txtDisplayFolder.TabIndex = 15;
            this.txtDisplayFolder.TabStop = false;
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radGroupBox2.Controls.Add(this.rbOverWrite);
            this.radGroupBox2.Controls.Add(this.rbDiff);
            this.radGroupBox2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.radGroupBox2.FooterImageIndex = -1;
            this.radGroupBox2.FooterImageKey = "";
            this.radGroupBox2.HeaderImageIndex = -1;
            this.radGroupBox2.HeaderImageKey = "";
            this.radGroupBox2.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox2.HeaderText = "중복파일 처리";
            this.radGroupBox2.Location = new System.Drawing.Point(383, 404);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.radGroupBox2.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.radGroupBox2.Size = new System.Drawing.Size(156, 60);
            this.radGroupBox2.TabIndex = 21;
            this.radGroupBox2.Text = "중복파일 처리";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(120, 148, 186);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // 
            // rbOverWrite
            // 
            this.rbOverWrite.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.rbOverWrite.Location = new System.Drawing.Point(79, 29);
            this.rbOverWrite.Name = "rbOverWrite";
            this.rbOverWrite.Size = new System.Drawing.Size(72, 18);
            this.rbOverWrite.TabIndex = 15;
            this.rbOverWrite.Text = "덮어쓰기";
            // 
            // rbDiff
            // 
            this.rbDiff.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.rbDiff.Location = new System.Drawing.Point(6, 29);
            this.rbDiff.Name = "rbDiff";
            this.rbDiff.Size = new System.Drawing.Size(81, 18);
            this.rbDiff.TabIndex = 14;
            this.rbDiff.Text = "다른이름";
            // 
            // radPanel1
            // 
            this.radPanel1.BackgroundImage = DraraLio.Controls.Properties.Resources.Imagebig;
            this.radPanel1.Location = new System.Drawing.Point(12, 10);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(527, 43);
            this.radPanel1.TabIndex = 22;
            // 
            // FileDownloadMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdFiles);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.chbOpenFolder);
            this.Controls.Add(this.chbCloseWindow);
            this.Controls.Add(this.CurrentBar);
            this.Controls.Add(this.WholeBar);
            this.Controls.Add(this.txtCurrentStatus);
            this.Controls.Add(this.txtWholeStatus);
            this.Controls.Add(this.txtCurrentFile);
            this.Controls.Add(this.txtWholeFile);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtCurrentFileName);
            this.Controls.Add(this.txtWholeFileCount);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel1);
            this.Name = "FileDownloadMonitor";
            this.Size = new System.Drawing.Size(550, 520);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeFileCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WholeBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCloseWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOpenFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbOverWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
