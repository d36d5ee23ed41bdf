using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Windows
{
    public partial class FileDownloadMonitorWindow : Window, JALDETRO.UIFramework.Communication.IPrivacyFile
    {
        private ObservableCollection<Files> _downFiles;
        protected List<DownLoadFileItem> _fileList;
        private List<FileItem> _downList;
        private JALDETROMtomService.COMNKSDMtomPortTypeClient ws;

        private long TotalFileSize;

        public delegate void SetStatusCallBack();

        public bool CheckFileExist { get; set; }

        public bool checkRename = false;

        public bool CheckRename
        {
            get { return checkRename; }
            set { checkRename = value; }
        }

        JALDETRO.UIFramework.Communication.PrivacyFileLogging PrivacyFileLog = new JALDETRO.UIFramework.Communication.PrivacyFileLogging();

        private bool hasPrivacyFile = false;
        public bool HasPrivacyFile
        {
            get { return hasPrivacyFile; }
            set { hasPrivacyFile = value; }
        }

        // Event 다중 스레드 문제를 방지하기 위한 Lock 변수
        private readonly object eventLock = new object();

        private Thread t1;
        private byte[] bts = new byte[4096];
        private JALDETRO.UIFramework.SplunkUserInfo _SplunkUserInfo = new JALDETRO.UIFramework.SplunkUserInfo();
        private JALDETRO.UIFramework.SplunkUserInfo _PrivacyFileInfo = new JALDETRO.UIFramework.SplunkUserInfo();
        public FileTransferEventArgs Eav = new FileTransferEventArgs();

        public FileDownloadMonitorWindow()
        {
            InitializeComponent();

            _PrivacyFileInfo.BaseInfo = GetBaseInfo();
            
            _downFiles = new ObservableCollection<Files>();
            lvFiles.ItemsSource = _downFiles;

            if (Application.Current.MainWindow != null)
            {
                Owner = Application.Current.MainWindow;
            }
            Topmost = true;

            _fileList = new List<DownLoadFileItem>();
            _downList = new List<FileItem>();

			CheckFileExist = true; // 다운로드시 대상파일이 서버에 존재하는지 체크

            BasicHttpBinding wsHttpBinding = new BasicHttpBinding();

            string wsUrl = String.Format(JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_URL,
                JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS, "COMN.JALDETROMtom");

            // Transport security is switched on only when the configured URL is https. Plain http
            // uses the default binding security.
            if (wsUrl.Contains("https://"))
                wsHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            EndpointAddress address = new EndpointAddress(new Uri(wsUrl));

            wsHttpBinding.MessageEncoding = WSMessageEncoding.Mtom;
            // The MTOM binding accepts replies up to 104857600 bytes (100 × 1024 × 1024), well
            // above one 512 KB chunk.
            wsHttpBinding.MaxReceivedMessageSize = 104857600; //100M

            ws = new JALDETROMtomService.COMNKSDMtomPortTypeClient(wsHttpBinding, address);
            ws.Endpoint.Behaviors.Add(new JALDETRO.UIFramework.Communication.fileInspector());

            rbOverWrite.IsChecked = true;
            chbCloseWindow.IsChecked = true;
            chbOpenFolder.IsChecked = true;
        }

        private void CreateMonitor()
        {
        }

        public void Add(string fileFullPath, string downloadPath)
        {
            Add(fileFullPath, 0, downloadPath);
        }

        /// <summary>
        /// 다운로드 파일 추가
        /// </summary>
        /// <param name="fileFullPath">서버에 등록된 다운로드 대상 파일의 전체 경로</param>
        /// <param name="downloadPath">다운로드 경로(로컬)</param>
        /// <param name="fileRename">파일명 변경</param>
        public void AddRename(string fileFullPath, string downloadPath, string fileRename)
        {
            try
            {
                // A local folder that cannot be created or read only blanks the folder box.
                // Queuing still continues, and btnSave_Click later refuses the empty path.
                DirectoryInfo info = new DirectoryInfo(downloadPath);
                if (info.Exists == false)
                {
                    info.Create();
                }

                txtDisplayFolder.Text = downloadPath;
            }
            catch
            {
                txtDisplayFolder.Text = "";
            }

            // Server paths are sent with forward slashes, so backslashes from
            // Path.GetDirectoryName are converted before the service sees them.
            DownLoadFileItem fileItem = new DownLoadFileItem(Path.GetDirectoryName(fileFullPath).Replace("\\", "/"),
                                                             Path.GetFileName(fileFullPath));

            FileItem mfileItem = new FileItem(Path.GetDirectoryName(fileFullPath).Replace("\\", "/"), Path.GetFileName(fileFullPath));

			mfileItem.DownloadPath = downloadPath;
            mfileItem.FileRename = fileRename;

            fileFullPath = fileFullPath.Replace("\\", "/");

            mfileItem.MTomFileInfo = ws.GetFileInfo(fileFullPath);

            // The service reports -1 for a missing file. Such a file is never queued, and the
            // caller gets NotFoundException instead.
            if (mfileItem.MTomFileSize != -1)
            {
                fileItem.FileSize = mfileItem.MTomFileSize;
                // The running total is the denominator of the whole-batch percentage, so it must
                // grow together with _downList.
                TotalFileSize += mfileItem.MTomFileSize;

                _downList.Add(mfileItem);
                _fileList.Add(fileItem);

                _downFiles.Add(new Files(fileRename, mfileItem.MTomFileSize.ToString(), mfileItem.FilePath));

                CheckRename = true;
            }
            else
            {
                throw new JALDETRO.UIFramework.NotFoundException("다운로드 대상 파일이 서버에 존재하지 않습니다.");
            }
        }

        /// <summary>
        /// 다운로드 파일 추가
        /// </summary>
        /// <param name="fileFullPath">서버에 등록된 다운로드 대상 파일의 전체 경로</param>
        /// <param name="downloadPath">다운로드 경로(로컬)</param>
        public void Add( string fileFullPath, long fileSize, string downloadPath )
        {
            try
            {
                DirectoryInfo info = new DirectoryInfo(downloadPath);
                if (info.Exists == false)
                {
                    info.Create();
                }

                txtDisplayFolder.Text = downloadPath;
            }
            catch
            {
                txtDisplayFolder.Text = "";
            }

            DownLoadFileItem fileItem = new DownLoadFileItem(Path.GetDirectoryName(fileFullPath).Replace("\\", "/"),
                                                             Path.GetFileName(fileFullPath));

            FileItem mfileItem = new FileItem(Path.GetDirectoryName(fileFullPath).Replace("\\", "/"), Path.GetFileName(fileFullPath));

			mfileItem.DownloadPath = downloadPath;

            fileFullPath = fileFullPath.Replace("\\", "/");

            mfileItem.MTomFileInfo = ws.GetFileInfo(fileFullPath);

            if (mfileItem.MTomFileSize != -1)
            {
                fileItem.FileSize = mfileItem.FileSize;
                TotalFileSize += mfileItem.MTomFileSize;

                _downList.Add(mfileItem);
                _fileList.Add(fileItem);
                _downFiles.Add(new Files(mfileItem.FileName, mfileItem.MTomFileSize.ToString(), mfileItem.FilePath));
            }
            else
            {
                throw new JALDETRO.UIFramework.NotFoundException("다운로드 대상 파일이 서버에 존재하지 않습니다.");
            }
        }

        private void downloadMonitor_OnTransferComplete(object sender, EventArgs e)
        {
            string params1 = "";
            List<FileItem> fileList = new List<FileItem>();

            string[] arrFile = params1.Split(new Char[] { ';' });

            foreach (string data in arrFile)
            {
                string[] dataFile = data.Split(new Char[] { '=' });

                string folderPath = System.IO.Path.GetDirectoryName(dataFile[0]);
                int path = folderPath.LastIndexOf(@"\") + 1;
                FileItem item = new FileItem(folderPath.Substring(path) + "/", Path.GetFileName(dataFile[0]));
                fileList.Add(item);
            }

            FileTransferEventArgs tEv = new FileTransferEventArgs();
            tEv.ResultCode = 0;
            tEv.ResultMessage = "Download successful!";
            tEv.TransferredFileNames = fileList;
            if (TransferCompleteHandler != null)
            {
                TransferCompleteHandler(this, tEv);
            }
        }

        private void downloadMonitor_OnEndProc(object sender, EventArgs e)
        {

        }

        private void downloadMonitor_OnCloseWIndow(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CreateMonitor();
        }

        /// <summary>
        /// The explicit add and remove take eventLock so subscribing from several threads cannot
        /// lose a handler.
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

        private event EventHandler<FileTransferEventArgs> TransferCompleteHandler;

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

        private event EventHandler<FileTransferEventArgs> ErrorHandler;

        public int Count()
        {
            return 1;

        }

        public void DeleteAllFile()
        {
            _fileList.Clear();
            _downList.Clear();
            _downFiles.Clear();
            TotalFileSize = 0;
            CheckRename = false;
        }

        private void CheckFiles(string path, string filename)
        {

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden first so it disappears at once while the cleanup work is
            // queued.
            this.Hide(); // 화면을 가렸다가 종료하는 신기방기 코드
            // The decrypted copies are deleted on a pool thread so the window can close without
            // waiting on service calls. Items already cleaned up after download are skipped
            // because their IsDelete is true.
            System.Threading.ThreadPool.QueueUserWorkItem(x =>{
                foreach (FileItem item in _downList)
                {
                    if (item != null && item.IsDelete != true)
                    {
                        // encrypted is a string from the service, and Boolean.Parse throws if it
                        // is not "True" or "False" in any case.
                        if (item.MTomFileInfo != null && Boolean.Parse(item.MTomFileInfo.encrypted))
                            ws.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);
                    }
                }
            });
            Close();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            String savePath = txtDisplayFolder.Text.Trim();

            if (string.IsNullOrEmpty(savePath))
            {
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.None, "파일을 저장할 경로가 지정되지 않았습니다.", MessageBoxType.Warning);
                return;
            }

            try
            {
                // A root or bare name such as "C:\" yields no directory name and is rejected.
                // Malformed paths that make GetDirectoryName throw are rejected by the catch.
                if (string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(savePath)))
                {
                    JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.None, "지정한 경로가 잘못되었습니다.", MessageBoxType.Warning);
                    return;
                }
            }
            catch
            {
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.None, "지정한 경로가 잘못되었습니다.", MessageBoxType.Warning);
                return;
            }

            // CheckRename is set by AddRename, so a batch with any renamed item downloads every
            // item under its FileRename. Items added through Add have no FileRename set.
            if ( CheckRename == true )
                t1 = new Thread(DownloadRename);
            else
                t1 = new Thread(Download);

            // The worker thread is made a background thread so it does not keep the process alive
            // once the window closes.
            t1.SetApartmentState(ApartmentState.STA);
            t1.IsBackground = true;

            // The thread receives a snapshot of the folder text and the rename choice taken now.
            // Later edits to the controls do not affect a download already running.
            ArrayList alParamACD = new ArrayList();
            alParamACD.Add(txtDisplayFolder.Text);
            alParamACD.Add(rbDiff.IsChecked);

            t1.Start(alParamACD);
        }

        private void SetStatus() 
        {
            // WPF controls may only be touched on their dispatcher thread. Calls from the download
            // thread re-post this same method there.
            if (this.Dispatcher.Thread == Thread.CurrentThread)
            {
                txtWholeStatus.Text = "진행중";
                txtCurrentStatus.Text = "진행중";
            }
            else
            {
                SetStatusCallBack cb = new SetStatusCallBack(SetStatus);
                this.Dispatcher.BeginInvoke(cb);
            }
        }

        private void DownloadRename(Object alParam)
        {
            ArrayList alParamACD = (ArrayList)alParam;
            string skipPath = alParamACD[0].ToString();
            bool bCheckDiff = (bool)alParamACD[1];

            AutoResetEvent are = new AutoResetEvent(false);
            SetStatus();
            long pos = 0;
            int trasNum = 0;

            const int BUFFER_SIZE = 524288; // 512k

            //개인정보 파일 일부
            string programId = _PrivacyFileInfo.BaseInfo.ProgramId;

            Eav.TransferredFileNames = new List<FileItem>();

            int i = 0;
            long totalTransferedSize = 0; // 전체 전송량

            List<JALDETRO.UIFramework.AttchFileInfo> infos = new List<JALDETRO.UIFramework.AttchFileInfo>();

            _SplunkUserInfo.ActionType = JALDETRO.UIFramework.SplunkActionType.DownloadFileAction;
            _SplunkUserInfo.FileInfos = infos;

            foreach (FileItem item in _downList)
            {
                string filename = item.FileRename;

                i++;
                pos = 0;

                //개인정보파일 사용로그
                if (HasPrivacyFile == true)
                {
                    PrivacyFileLog.SetLogging(item.FilePath, item.FileName, programId, false, "", "");
                }

                // Timestamping only happens when "다른 이름으로 저장" is chosen and a file with the target
                // name already exists. Otherwise FileMode.Create below overwrites the existing
                // file.
                if (bCheckDiff && System.IO.File.Exists(skipPath + "\\" + item.FileRename))
                {
                    // The current time in one of the culture-dependent formats from
                    // GetDateTimeFormats becomes a name prefix. Colons are then replaced because a
                    // Windows file name cannot contain them.
                    filename = DateTime.Now.GetDateTimeFormats()[77] + "_" + item.FileRename;
                    filename = filename.Replace(":", "-");
                }

                try
                {
                    JALDETRO.UIFramework.AttchFileInfo info = new JALDETRO.UIFramework.AttchFileInfo();
                    info.IsUpload = false;
                    info.FileName = item.FileName;
                    info.FileSize = item.MTomFileSize;
                    info.ActionStart = DateTime.Now;
                    string totalFileSizeString = CalcFileSize(item.MTomFileSize);
                    long currFileTransferedSize = 0; // 현재 파일 전송량
                    // FileMode.Create truncates any existing file, so the Seek to pos, which is 0
                    // here, only restates the start position.
                    using (FileStream fs = new FileStream(skipPath + "\\" + filename, FileMode.Create, FileAccess.Write))
                    {
                        fs.Seek(pos, SeekOrigin.Begin);

                        // The loop ends only when the offset reaches the size the server reported.
                        // Each chunk advances pos by the bytes actually returned, so a short final
                        // chunk still ends the loop. An empty chunk before the end would not
                        // advance pos and the loop would repeat the same request.
                        while (pos < item.MTomFileSize)
                        {
                            try
                            {
                                // Each request asks for at most BUFFER_SIZE bytes starting at pos.
                                // The reply length, not BUFFER_SIZE, decides how far pos moves.
                                byte[] FileDownloadStream = ws.DownloadChunk(item.GetFileFullPath(), pos, BUFFER_SIZE);
                                fs.Write(FileDownloadStream, 0, FileDownloadStream.Length);
                                pos += FileDownloadStream.Length;
                                totalTransferedSize += FileDownloadStream.Length;
                                currFileTransferedSize += FileDownloadStream.Length;

                                // Whole-file percentage uses bytes over every queued file, e.g. 3
                                // MB done of 12 MB queued gives 25. Decimal division keeps the
                                // fraction before the truncating int cast. This divides by zero if
                                // TotalFileSize is 0, and that exception is caught below and
                                // reported as an error.
                                int progress = (int)((totalTransferedSize / (decimal)TotalFileSize) * 100);
                                // Per-file percentage comes from the read offset, e.g. pos
                                // 1,048,576 of 4,194,304 gives 25. The loop only runs while pos is
                                // below the size, so a zero-byte file never reaches this division.
                                int currFileProgress = (int)((pos / (decimal)item.MTomFileSize) * 100);
                                
                                string wholeFileCount = i.ToString() + "/" + _downList.Count.ToString();
                                string currentFileName = item.FileRename;
                                string wholeFile = totalTransferedSize.ToString() + "/" + TotalFileSize.ToString();
                                string transferredSize = currFileTransferedSize.ToString() + "/" + totalFileSizeString;

                                SetProgBar(progress, currFileProgress, wholeFileCount, currentFileName, wholeFile, transferredSize);
                            }
                            catch (Exception ex)
                            {
                                FileTransferEventArgs tev = new FileTransferEventArgs();
                                tev.ResultMessage = ex.Message;
                                SetError(tev);
                                return;
                            }
                            string tranResult = String.Format("Transferred {0} / {1}", CalcFileSize(pos), totalFileSizeString);
                            
                            trasNum++;
                        }
                    }

                    info.ActionEnd = DateTime.Now;
                    infos.Add(info);
                }
                catch (Exception ex1)
                {
                    FileTransferEventArgs tev = new FileTransferEventArgs();
                    tev.ResultMessage = ex1.Message;
                    SetError(tev);
                    return;
                }
                finally
                {
                    if (item != null && item.MTomFileInfo != null && Boolean.Parse(item.MTomFileInfo.encrypted))
                    {
                        ws.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);
                        item.IsDelete = true;
                    }
                }

                // The completion result records the local folder and the server file name, not the
                // timestamped name actually written.
                FileItem fileItem = new FileItem(skipPath, item.FileName);
                fileItem.FileRename = item.FileRename;
                Eav.TransferredFileNames.Add(fileItem);
            }

            Eav.ResultCode = 0;
            Eav.ResultMessage = "Download success !";

            EndSetStatus();
            Exit();

            CheckRename = false;
        }

        private void Download(Object alParam)
        {
            ArrayList alParamACD = (ArrayList)alParam;
            string skipPath = alParamACD[0].ToString();
            bool bCheckDiff = (bool)alParamACD[1];

            AutoResetEvent are = new AutoResetEvent(false);
            SetStatus();
            long pos = 0;
            int trasNum = 0;

            const int BUFFER_SIZE = 524288; // 512k

            //개인정보 파일 일부
            string programId = _PrivacyFileInfo.BaseInfo.ProgramId;

            Eav.TransferredFileNames = new List<FileItem>();

            int i = 0;
            long totalTransferedSize = 0; // 전체 전송량

            List<JALDETRO.UIFramework.AttchFileInfo> infos = new List<JALDETRO.UIFramework.AttchFileInfo>();

            _SplunkUserInfo.ActionType = JALDETRO.UIFramework.SplunkActionType.DownloadFileAction;
            _SplunkUserInfo.FileInfos = infos;

            foreach (FileItem item in _downList)
            {
                string filename = item.FileName;

                i++;
                pos = 0;

                //개인정보파일 사용로그
                if (HasPrivacyFile == true)
                {
                    PrivacyFileLog.SetLogging(item.FilePath, item.FileName, programId, false, "", "");
                }

                if (bCheckDiff && System.IO.File.Exists(skipPath + "\\" + item.FileName))
                {
                    filename = DateTime.Now.GetDateTimeFormats()[77] + "_" + item.FileName;
                    filename = filename.Replace(":", "-");
                }

                try
                {
                    JALDETRO.UIFramework.AttchFileInfo info = new JALDETRO.UIFramework.AttchFileInfo();
                    info.IsUpload = false;
                    info.FileName = item.FileName;
                    info.FileSize = item.MTomFileSize;
                    info.ActionStart = DateTime.Now;
                    string totalFileSizeString = CalcFileSize(item.MTomFileSize);
                    long currFileTransferedSize = 0; // 현재 파일 전송량
                    using (FileStream fs = new FileStream(skipPath + "\\" + filename, FileMode.Create, FileAccess.Write))
                    {
                        fs.Seek(pos, SeekOrigin.Begin);

                        while (pos < item.MTomFileSize)
                        {
                            try
                            {
                                byte[] FileDownloadStream = ws.DownloadChunk(item.GetFileFullPath(), pos, BUFFER_SIZE);
                                fs.Write(FileDownloadStream, 0, FileDownloadStream.Length);
                                pos += FileDownloadStream.Length;
                                totalTransferedSize += FileDownloadStream.Length;
                                currFileTransferedSize += FileDownloadStream.Length;

                                int progress = (int)((totalTransferedSize / (decimal)TotalFileSize) * 100);
                                int currFileProgress = (int)((pos / (decimal)item.MTomFileSize) * 100);

                                string wholeFileCount = i.ToString() + "/" + _downList.Count.ToString();
                                string currentFileName = item.FileName;
                                string wholeFile = totalTransferedSize.ToString() + "/" + TotalFileSize.ToString();
                                string transferredSize = currFileTransferedSize.ToString() + "/" + totalFileSizeString;

                                SetProgBar(progress, currFileProgress, wholeFileCount, currentFileName, wholeFile, transferredSize);
                            }
                            catch (Exception ex)
                            {
                                FileTransferEventArgs tev = new FileTransferEventArgs();
                                tev.ResultMessage = ex.Message;
                                SetError(tev);
                                return;
                            }
                            string tranResult = String.Format("Transferred {0} / {1}", CalcFileSize(pos), totalFileSizeString);

                            trasNum++;
                        }
                    }

                    info.ActionEnd = DateTime.Now;
                    infos.Add(info);
                }
                catch (Exception ex1)
                {
                    FileTransferEventArgs tev = new FileTransferEventArgs();
                    tev.ResultMessage = ex1.Message;
                    SetError(tev);
                    return;
                }
                finally 
                {
                    if (item != null && item.MTomFileInfo != null && Boolean.Parse(item.MTomFileInfo.encrypted))
                    {
                        ws.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);
                        item.IsDelete = true;
                    }
                }

                FileItem fileItem = new FileItem(skipPath, item.FileName);
                Eav.TransferredFileNames.Add(fileItem);

            }

            Eav.ResultCode = 0;
            Eav.ResultMessage = "Download success !";

            EndSetStatus();
            Exit();
        }

        private void SetError(FileTransferEventArgs ev)
        {
            // Errors are posted to activity monitoring only when the application enables it.
            // ErrorHandler is raised either way and runs on the download thread.
            if ((Application.Current as JALDETRO.UIFramework.IApplication).IsTransSplunk)
            {
                _SplunkUserInfo.BaseInfo = GetBaseInfo();

                // The error id is built from the local time down to hundredths of a second, e.g.
                // "20240105-1430-2507".
                string errorId = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");

                _SplunkUserInfo.Error = new JALDETRO.UIFramework.ErrorInfo();
                _SplunkUserInfo.Error.ErrorId = errorId;
                _SplunkUserInfo.Error.ErrorContents = ev.ResultMessage;

                string cookie = (Application.Current as JALDETRO.UIFramework.IApplication).SharedCookie;

                JALDETRO.UIFramework.TransferSplunk.Instance.PostSend(_SplunkUserInfo, cookie, (Application.Current as JALDETRO.UIFramework.IApplication).HostName);
            }

            if (ErrorHandler != null)
            {
                ErrorHandler(this, ev);
            }
        }

        private void EndSetStatus()
        {
            // Completion telemetry and TransferCompleteHandler run on the UI thread, so handlers
            // may touch UI elements directly.
            if (this.Dispatcher.Thread == Thread.CurrentThread)
            {
                if ((Application.Current as JALDETRO.UIFramework.IApplication).IsTransSplunk)
                {
                    _SplunkUserInfo.BaseInfo = GetBaseInfo();

                    string cookie = (Application.Current as JALDETRO.UIFramework.IApplication).SharedCookie;

                    JALDETRO.UIFramework.TransferSplunk.Instance.PostSend(_SplunkUserInfo, cookie, (Application.Current as JALDETRO.UIFramework.IApplication).HostName);
                }

                if (TransferCompleteHandler != null)
                {
                    TransferCompleteHandler(this, Eav);
                }

                txtWholeStatus.Text = "완료";
                txtCurrentStatus.Text = "완료";

            }
            else
            {
                EndSetStatusCallBack cb = new EndSetStatusCallBack(EndSetStatus);
                this.Dispatcher.BeginInvoke(cb);
            }
        }

        private JALDETRO.UIFramework.SplunkBaseInfo GetBaseInfo()
        {
            JALDETRO.UIFramework.SplunkBaseInfo baseInfo = new JALDETRO.UIFramework.SplunkBaseInfo();

            JALDETRO.UIFramework.Multiprocess.IViewHost viewHost = (Application.Current as JALDETRO.UIFramework.IApplication).Tag as JALDETRO.UIFramework.Multiprocess.IViewHost;
            // Without an activated view code the base info stays empty. GetBaseInfo casts
            // Application.Current and its Tag without a null check.
            if (!String.IsNullOrEmpty(viewHost.ViewContext.ActivatedCode))
            {
                JALDETRO.UIFramework.IApplication app = Application.Current as JALDETRO.UIFramework.IApplication;

                baseInfo.UserID = viewHost.ViewContext.UserSession.USER_REGI_SEQ.ToString();
                baseInfo.ApplicationGuid = app.AppBrowserGuid;
                baseInfo.IsLimitDownload = viewHost.ViewContext.IsLimitDownload;
                baseInfo.IsSearchOnly = viewHost.ViewContext.IsSearchOnly;
                baseInfo.IsManager = viewHost.ViewContext.IsManager;
                baseInfo.ProgramName = viewHost.ViewContext.ViewTitle;
                baseInfo.ProgramId = viewHost.ViewContext.ViewKey;
            }

            return baseInfo;
        }

        public delegate void EndSetStatusCallBack();

        public delegate void ExitCallBack();

        /// <summary>
        /// Exit is queued after EndSetStatus from the same thread, so the completion handlers run
        /// before the window may close.
        /// </summary>
        private void Exit()
        {
            if (this.Dispatcher.Thread == Thread.CurrentThread)
            {
                if (chbOpenFolder.IsChecked == true)
                {
                    System.Diagnostics.Process.Start(txtDisplayFolder.Text);
                }

                if (chbCloseWindow.IsChecked == true)
                {
                    Close();
                }
            }
            else
            {
                ExitCallBack cb = new ExitCallBack(Exit);
                this.Dispatcher.BeginInvoke(cb);
            }
        }

        public delegate void SetProgCallBack(int MainProgress, int SubProgress, string WholeFileCount, string CurrentFileName, string WholeFile, string TransferredSize);

        /// <summary>
        /// This is called from the download thread. Touching the controls there throws, and the
        /// catch re-posts the same update to the dispatcher. Every progress update therefore pays
        /// for one caught exception.
        /// </summary>
        private void SetProgBar(int MainProgress, int SubProgress, string WholeFileCount, string CurrentFileName, string WholeFile, string TransferredSize)
        {
            try
            {
                WholeBar.Value = MainProgress;
                CurrentBar.Value = SubProgress;
                txtWholeFileCount.Text = WholeFileCount;
                txtCurrentFileName.Text = CurrentFileName;
                txtWholeFile.Text = WholeFile;
                txtCurrentFile.Text = TransferredSize;
            }
            catch (Exception)
            {
                SetProgCallBack cb = new SetProgCallBack(SetProgBar);
                this.Dispatcher.BeginInvoke(cb, new Object[] { MainProgress, SubProgress, WholeFileCount, CurrentFileName, WholeFile, TransferredSize });
            }
        }

        /// <summary>
        /// The thresholds use binary units, 1073741824 = 1024³ and 1048576 = 1024². A value exactly
        /// on a threshold falls to the smaller unit, e.g. 1048576 shows as "1024 Kb".
        /// </summary>
        public static string CalcFileSize(long numBytes)
        {
            string size = "";

            if (numBytes > 1073741824)
            {
                size = System.String.Format("{0:0.00} Gb", numBytes / 1073741824.0);
            }
            else if (numBytes > 1048576)
            {
                size = System.String.Format("{0:0.00} Mb", numBytes / 1048576.0);
            }
            else
            {
                size = System.String.Format("{0:0} Kb", numBytes / 1024.0);
            }

            // Sizes under 512 bytes round to "0 Kb" and are shown as "1 Kb", so a non-empty file
            // never reads as zero.
            if (size == "0 Kb")
                size = "1 Kb";

            return size;
        }

        private void btnSearchFile_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog();

            folderBrowser.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowser.ShowNewFolderButton = false;
            folderBrowser.Description = "Select the directory that you want to use as the default.";

            if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtDisplayFolder.Text = folderBrowser.SelectedPath;
            }
        }

        private void rbDiffName_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void rbOverWrite_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void rbSkip_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void btnPopMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        private void btnPopToggle_Click(object sender, RoutedEventArgs e)
        {
            Window w = Application.Current.MainWindow;

            if (WindowState == System.Windows.WindowState.Maximized)
            {
                this.BorderThickness = new System.Windows.Thickness(10);
                WindowState = System.Windows.WindowState.Normal;
            }
            else
            {
                this.BorderThickness = new System.Windows.Thickness(0);
                WindowState = System.Windows.WindowState.Maximized;
            }
        }

        private void DownLoadMonitorWindow_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void lvFiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
    }

#if FILE_TRANSFER_TYPES_COPY
    public class DownLoadFileItem
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FilePath { get; set; }
        public DownLoadFileItem(string filePath, string fileName)
        {
            FilePath = filePath;
            FileName = fileName;
        }
    }

    public class Files
    {
        private string _filename;
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        private string _filesize;
        public string FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }

        private string _filepath;
        public string FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
        
        public Files(string filename, string filesize, string filepath)
        {
            _filename = filename;
            _filesize = filesize;
            _filepath = filepath;
        }
    }
#endif

    public class DownFiles : ObservableCollection<Files>
    {
        public DownFiles()
        {
        }
    }
}
