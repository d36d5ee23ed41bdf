/*
 * Queues local files and uploads them in 256 KiB chunks to an MTOM-encoded SOAP service through
 * the ws client, optionally showing a FileTransferProgressBarWindow. Callers fill _UpFileList with
 * AddFile or AddFileRename, then call a Transfer method, which starts UpLoad or UpLoadRename on a
 * new background STA thread. The worker sends each file chunk by chunk, updates the static
 * progress args ev, and posts window updates, completion (SetComplete with eav) and failures
 * (SetError with ev) back to the control's Dispatcher. Both queues are cleared in a finally block
 * after every run, so files must be queued again before the next transfer. UpLoad2 runs a similar
 * loop synchronously, only when EnableEncrypt is true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Controls;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Windows;
using IO = System.IO;
using IC = JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel.Properties;
using System.Windows.Threading;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Security;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Controls
{
    /// <summary>
    /// FileUploadControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FileUploadControl : UserControl
    {
        /// <summary>
        /// Public events with their own delegate types. OnProgressEvent is raised by UpLoad2 after
        /// every chunk with the progress args; the worker-thread uploads report progress through
        /// SetProgBar instead.
        /// </summary>
        public event OnStartProgressEventHandler OnStartProgressEvent;
        public event OnProgressEventHandler OnProgressEvent;
        public event OnErrorEventHandler OnErrorEvent;
        public event OnCompleteEventHandler OnCompleteEvent;

        /// <summary>
        /// Guards only adding and removing handlers on the three private events below; the places
        /// that raise them read the fields without taking this lock.
        /// </summary>
        private readonly object eventLock = new object();

        /// <summary>
        /// Backing delegates for the explicit event accessors. ErrorHandler and
        /// TransferCompleteHandler are invoked directly by ReportError, UpLoad2, SetError and
        /// SetComplete, and through dispatcher lambdas by the empty-file paths.
        /// </summary>
        private event EventHandler<EventArgs> EndProcHandler;
        private event EventHandler<FileTransferEventArgs> TransferCompleteHandler;
        private event EventHandler<FileTransferEventArgs> ErrorHandler;

        /// <summary>
        /// Subscriptions change EndProcHandler under eventLock, so concurrent add and remove calls
        /// do not lose each other's handlers.
        /// </summary>
        public event EventHandler<EventArgs> OnEndProc
        {
            add
            {
                lock (eventLock)
                    EndProcHandler += value;
            }
            remove
            {
                lock (eventLock)
                    EndProcHandler -= value;
            }
        }

        /// <summary>
        /// Raised with eav after every queued file has been sent. For UpLoad and UpLoadRename this
        /// happens on the Dispatcher thread, through SetComplete.
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferComplete
        {
            add
            {
                lock (eventLock)
                    TransferCompleteHandler += value;
            }
            remove
            {
                lock (eventLock)
                    TransferCompleteHandler -= value;
            }
        }

        /// <summary>
        /// Handlers receive either the shared static ev, with ResultMessage taken from an
        /// exception, or a fresh FileTransferEventArgs with only ResultMessage set.
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferError
        {
            add
            {
                lock (eventLock)
                    ErrorHandler += value;
            }
            remove
            {
                lock (eventLock)
                    ErrorHandler -= value;
            }
        }

        
        #region filed
        /// <summary>
        /// Cleared by DeleteAllFile and Reset and after every upload. The upload loops never read
        /// it; they read _UpFileList.
        /// </summary>
        protected List<FileItem> _fileList;

        /// <summary>
        /// Upload queue filled by AddFile and AddFileRename. The worker thread enumerates it with
        /// foreach, so it is expected to stay unchanged until the run's finally block clears it.
        /// </summary>
        protected List<FileItem> _UpFileList;
        /// <summary>
        /// Copied into every FileItem created here. When true, UpLoad and UpLoadRename call
        /// EncryptFileName once a file's last chunk has been sent.
        /// </summary>
        public bool IsEncryptFile = false;

        /// <summary>
        /// Created once in the constructor and shared by every upload this control runs.
        /// </summary>
        public IC.COMNKSDMtomPortTypeClient ws;

        /// <summary>
        /// Set by the Transfer methods when a progress window is shown. It gates SetProgBar and
        /// Exit, and the worker's finally block resets it to false.
        /// </summary>
        public bool ProgressFlag = false;
        /// <summary>
        /// Holds the most recently started worker thread; each Transfer call replaces the
        /// reference.
        /// </summary>
        System.Threading.Thread t1;
        System.Threading.Thread t2;
        /// <summary>
        /// When true, chunks go to AppendChunkFixedFileName under the client-side name. When false,
        /// AppendChunk is used, and the name it returns for the first chunk addresses every later
        /// chunk. Only Transfer(string, bool) sets it to true, and each worker's finally block
        /// resets it.
        /// </summary>
        public bool SameFileName = false;

        /// <summary>
        /// Delegate shapes used to hand work to Dispatcher.BeginInvoke from the worker thread.
        /// </summary>
        public delegate void SetProgCallBack(int MainProgress, int vv, string filename, string TransferedSize);
        public delegate void SetErrorCallBack();
        public delegate void SetCompleteCallBack();
        public delegate void ExitCallBack();


        /// <summary>
        /// Created on the calling thread by the Transfer methods; the worker touches it only
        /// through Dispatcher calls in SetProgBar and Exit.
        /// </summary>
        public FileTransferProgressBarWindow progressWin;
        byte[] bts = new byte[4096];

        public AutoResetEvent autoEvent = new AutoResetEvent(false);

        /// <summary>
        /// Result args for one run. Its TransferredFileNames list is cleared and then replaced at
        /// the start of UpLoad and UpLoadRename, so the list handed to an earlier
        /// OnTransferComplete handler is also emptied.
        /// </summary>
        public FileTransferEventArgs eav = new FileTransferEventArgs();

        public static bool EndFlag = false;
        /// <summary>
        /// Static, so every FileUploadControl instance shares the same progress counters. The
        /// Transfer methods zero them only when a progress window is requested; otherwise
        /// TotalTransferredSize carries over from earlier runs.
        /// </summary>
        public static FileTransferEventArgs ev = new FileTransferEventArgs();

        /// <summary>
        /// Per-file timing records are attached to this during an upload. SetError and SetComplete
        /// send it when IsTransSplunk is true.
        /// </summary>
        SplunkUserInfo _SplunkUserInfo = new SplunkUserInfo();
        #endregion

        /// <summary>
        /// 유저컨트롤 생성자
        /// </summary>
        public FileUploadControl()
            : base()
        {
            // Must run first so the XAML-defined parts of the control exist before anything else
            // is set up.
            this.InitializeComponent();

            //UserControl 전체가 Unloaded 될때 호출되는 함수. 
            this.Unloaded += new RoutedEventHandler(FileUploadControl_Unloaded);

            //파일업로드할 파일 리스트
            _fileList = new List<FileItem>();

            EnableSSL = false;

            #region WCF MTOM


            // BasicHttpBinding starts with no security mode, which is kept for plain http
            // addresses.
            BasicHttpBinding binding1 = new BasicHttpBinding();

            // The endpoint is built from a format string with the server address and the service
            // name "COMN.JALDETROMtom".
            string endpoint2 = string.Format(Settings.Default.WEB_SERVICE_URL,Settings.Default.WEB_SERVICE_IP_ADDRESS, "COMN.JALDETROMtom");

            // An https address needs Transport security on the binding, otherwise the channel
            // rejects the https scheme.
            if (endpoint2.Contains("https://"))
            {
                binding1.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            Uri address = new Uri(endpoint2);
            // MTOM sends the byte[] chunks as binary MIME parts rather than base64 text inside the
            // SOAP body.
            binding1.MessageEncoding = WSMessageEncoding.Mtom;
            // 100 × 2^20 = 104,857,600 bytes. This caps the size of a received reply, not of a
            // sent chunk.
            binding1.MaxReceivedMessageSize = (int)(100 * Math.Pow(2, 20));   //1mb  *100 
            ws = new IC.COMNKSDMtomPortTypeClient(binding1, new EndpointAddress(address));
            // Endpoint behaviors are applied when the channel opens, so the inspector has to be
            // added here, before the first service call.
            ws.Endpoint.Behaviors.Add(new fileInspector());

            _fileList = new List<FileItem>();
            _UpFileList = new List<FileItem>();
            #endregion




        }

        #region private
        void FileUploadControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        public bool EnableEncrypt
        {
            get;
            set;
        }


        [System.ComponentModel.Category("UploadProps")]
        [System.ComponentModel.Description("Upload Properties")]
        public bool EnableSSL
        {
            get;
            set;
        }

        public void Dispose()
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Clears only _fileList; files already queued in _UpFileList are still uploaded by the
        /// next transfer.
        /// </summary>
        internal void DeleteAllFile()
        {
            _fileList.Clear();
        }

        internal void DeleteSelectedFile(int idx)
        {
        }

        /// <summary>
        /// Splits the full path so the worker can rebuild it as FilePath + "\\" + FileName. For
        /// example, "C:\docs\a.txt" becomes FilePath "C:\docs" and FileName "a.txt", and is sent to
        /// uploadPath + "/a.txt".
        /// </summary>
        internal void AddFile(string uploadPath, string filePath)
        {
  

            FileItem item = new FileItem(System.IO.Path.GetDirectoryName(filePath)
                , System.IO.Path.GetFileName(filePath), IsEncryptFile);
            item.UploadPath = uploadPath;

            _UpFileList.Add(item);
        }
        /// <summary>
        /// Same as AddFile, but FileRename becomes the server-side name used by UpLoadRename. The
        /// local file is still read from its original path.
        /// </summary>
        internal void AddFileRename(string uploadPath, string filePath,string newFileName)
        {

            FileItem item = new FileItem(System.IO.Path.GetDirectoryName(filePath) 
                , System.IO.Path.GetFileName(filePath),IsEncryptFile);
            item.FileRename = newFileName;
            item.UploadPath = uploadPath;

            _UpFileList.Add(item);
        }
        /// <summary>
        /// Reports a failure of the caller that starts the upload (FileTransfer) to OnTransferError.
        /// </summary>
        internal void ReportError(string message)
        {
            FileTransferEventArgs evar = new FileTransferEventArgs();
            evar.ResultMessage = message;
            if (ErrorHandler != null)
                ErrorHandler(this, evar);
        }

        internal void Reset()
        {
            _fileList.Clear();
        }

        /// <summary>
        /// Uploads every queued file on the calling thread with AppendChunkFixedFileName, then asks
        /// EncryptFileName about the name the last chunk call returned. Events are raised directly
        /// and no window is used. When EnableEncrypt is false, nothing is sent and only the finally
        /// block runs.
        /// </summary>
        private void UpLoad2()
        {
            string errormsg = "";
            try
            {
                if (EnableEncrypt == true)
                {
                    FileTransferEventArgs evarg = new FileTransferEventArgs();
                    evarg.TransferredFileNames = new List<FileItem>();

                    // This local ev hides the static field, so UpLoad2's counters start at zero on
                    // each call and TotalTransferredSize accumulates across the files of this
                    // call.
                    FileTransferEventArgs ev = new FileTransferEventArgs();
                    // 262144 = 256 × 1024 bytes per chunk.
                    int TransferByte = 262144;

                    int partNum = 0;


                    foreach (FileItem fe in _UpFileList)
                    {
                        long offset = 0;

                        // Reset for each file because the final short read of the previous file
                        // shrank both the buffer and the size.
                        TransferByte = 262144;
                        byte[] byteArray = new byte[TransferByte];

                        FileInfo finfo = new FileInfo(fe.FilePath + "\\" + fe.FileName);
                        // FileInfo.Length throws FileNotFoundException for a missing file, so the
                        // check below catches only empty files; a missing file reaches the outer
                        // catch.
                        long fileSizeInByte = finfo.Length;

                        if (fileSizeInByte <= 0)
                        {
                            FileTransferEventArgs evar = new FileTransferEventArgs();
                            evar.ResultMessage = "파일이 존재하지 않습니다, 파일이름:" + fe.FileName;
                            if (ErrorHandler != null)
                                ErrorHandler(this, evar);
                            return;
                        }
                        string fileSizeInChunk = CalcFileSize(fileSizeInByte);
                        string serviceResult = "";

                        // Recomputed for every file by reading the length of each queued file
                        // again.
                        ev.TotalFileSize = TotalSize(_UpFileList);
                        ev.TransferredFileName = fe.FileName;
                        ev.TransferredFileSize = 0;
                        ev.TotalFileCount = _UpFileList.Count.ToString();

                        using (IO.FileStream stream = new IO.FileStream(fe.FilePath + "\\" + fe.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            stream.Position = offset; // this is 1-byte position of the file to start write

                            int count;
                            do
                            {
                                // Trace for a 600,000-byte file: reads of 262144 and 262144 bytes,
                                // then 75712, which shrinks the buffer to 75712 bytes. The next
                                // read returns 0, the buffer shrinks to empty, and the loop
                                // breaks. For an exact multiple of 262144, the zero read is the
                                // one that shrinks the buffer.
                                count = stream.Read(byteArray, 0, TransferByte);

                                if (count != byteArray.Length)
                                {
                                    TransferByte = count;

                                    byte[] tmpArray = new byte[count];
                                    System.Array.Copy(byteArray, tmpArray, count);
                                    byteArray = tmpArray;
                                }

                                // Leaving here means a zero-length chunk is never sent; in
                                // practice this break, not the while condition, ends the loop.
                                if (byteArray.Length == 0)
                                    break;

                                try
                                {
                                    // The offset lets the service place the chunk. serviceResult
                                    // is overwritten on every chunk, so only the value from the
                                    // last call is used after the loop.
                                    serviceResult = ws.AppendChunkFixedFileName(fe.UploadPath + "/" + fe.FileName, byteArray, offset);

                                    ev.TransferredFileSize += byteArray.Length;
                                    ev.TotalTransferredSize += byteArray.Length;

                                    // Uses decimal, so 262144 sent of 1048576 gives exactly 25.0.
                                    // TotalFileSize cannot be zero here because empty files return
                                    // before this point.
                                    ev.TotalTransferPercent = (double)((decimal)ev.TotalTransferredSize / (decimal)ev.TotalFileSize * (decimal)100);
                                    ev.TransferPercent = (double)((decimal)ev.TransferredFileSize / (decimal)fileSizeInByte * (decimal)100);
                                    ev.CurrentFileSize = fileSizeInByte.ToString();
                                    OnProgressEvent(this, ev);

                                    // Advanced only after a successful send, so a failed chunk is
                                    // never counted in the offset.
                                    offset += count;

                                    StringBuilder tmpMsg =
                                        new StringBuilder().AppendFormat(@"Transferred {0} / {1}", CalcFileSize(offset), fileSizeInChunk);
                                }
                                catch (Exception ex)
                                {
                                    // A failed chunk stops the whole batch. Files already sent
                                    // stay on the server, and the finally block still empties both
                                    // queues.
                                    FileTransferEventArgs evar = new FileTransferEventArgs();
                                    evar.ResultMessage = ex.Message;
                                    if (ErrorHandler != null)
                                        ErrorHandler(this, evar);
                                    return;
                                }

                                partNum++;
                            } while (count > 0);
                        }

                        string transferedFileName = string.Empty;
                        try
                        {
                            transferedFileName = ws.EncryptFileName(serviceResult);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        FileItem fInfo = new FileItem(fe.UploadPath, serviceResult, IsEncryptFile);
                        // ErrorMsg holds the returned string only when it differs from
                        // serviceResult; otherwise it is empty.
                        fInfo.ErrorMsg = (transferedFileName != serviceResult) ? transferedFileName : "";
                        evarg.TransferredFileNames.Add(fInfo);
                    }
                    // Reached only after every file is sent, and raised synchronously on the
                    // calling thread.
                    evarg.ResultCode = 0;
                    evarg.ResultMessage = "Upload successful!";
                    if (TransferCompleteHandler != null)
                    {
                        TransferCompleteHandler(this, evarg);
                    }
                }
                return;
            }
            catch (Exception exc)
            {
                FileTransferEventArgs evar = new FileTransferEventArgs();
                evar.ResultMessage = exc.Message;
                if (ErrorHandler != null)
                    ErrorHandler(this, evar);
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns, so a later transfer starts with
                // empty queues.
                _fileList.Clear();
                _UpFileList.Clear();
            }
        }


        /// <summary>
        /// Sums the on-disk length of each item; an empty list gives 0. The parameter hides the
        /// field of the same name, and a missing file makes FileInfo.Length throw.
        /// </summary>
        public long TotalSize(List<FileItem> _fileList)
        {
            long totalSize = 0;
            foreach (FileItem fe in _fileList)
            {
                FileInfo finfo = new FileInfo(fe.FilePath + "\\" + fe.FileName);
                totalSize += finfo.Length;
            }

            return totalSize;
        }
        public long TotalFileSize { get; set; }



        /// <summary>
        /// Uptype is not read. Setting SameFileName makes UpLoad use AppendChunkFixedFileName. When
        /// bProgress is true, call this on the control's UI thread, because the window is created
        /// here and later updated through this control's Dispatcher.
        /// </summary>
        internal void Transfer(string Uptype, bool bProgress)
        {
            SameFileName = true;
            if (bProgress)
            {
                ProgressFlag = true;
                // Zeroes the shared static counters so the new window's percentages start from the
                // beginning of this batch.
                ev.TotalTransferPercent = 0;
                ev.TransferPercent = 0;
                ev.TransferredFileSize = 0;
                ev.TotalTransferredSize = 0;

                progressWin = new FileTransferProgressBarWindow();
                progressWin.checkBox1.IsChecked = true;
                progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
                // TotalSize runs on this thread, so a missing queued file throws here, before any
                // worker thread starts.
                progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();

                progressWin.Show();
                t1 = new Thread(new ThreadStart(UpLoad));
                // An STA worker; IsBackground lets the process exit without waiting for an
                // unfinished upload.
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
            else
            {
                // Without a window, the ev counters keep their previous values and SetProgBar is
                // never called.
                ProgressFlag = false;
                t1 = new Thread(new ThreadStart(UpLoad));
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
        }


        /// <summary>
        /// Same thread setup as Transfer, but runs UpLoadRename. SameFileName is left as it is,
        /// which is false unless a Transfer(string, bool) run is still in progress.
        /// </summary>
        internal void TransferRename(bool bProgress)
        {
            if (bProgress)
            {
                ProgressFlag = true;
                ev.TotalTransferPercent = 0;
                ev.TransferPercent = 0;
                ev.TransferredFileSize = 0;
                ev.TotalTransferredSize = 0;

                progressWin = new FileTransferProgressBarWindow();
                progressWin.checkBox1.IsChecked = true;
                progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
                progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();
                progressWin.Show();
                t1 = new Thread(new ThreadStart(UpLoadRename));
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
            else
            {
                ProgressFlag = false;
                t1 = new Thread(new ThreadStart(UpLoadRename));
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
        }

        /// <summary>
        /// Same as the Uptype overload, except that SameFileName is not set, so UpLoad normally
        /// uses the AppendChunk path.
        /// </summary>
        internal void Transfer(bool bProgress)
        {
            if (bProgress)
            {
                ProgressFlag = true;
                ev.TotalTransferPercent = 0;
                ev.TransferPercent = 0;
                ev.TransferredFileSize = 0;
                ev.TotalTransferredSize = 0;

                progressWin = new FileTransferProgressBarWindow();
                progressWin.checkBox1.IsChecked = true;
                progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
                progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();
                progressWin.Show();
                t1 = new Thread(new ThreadStart(UpLoad));
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
            else
            {
                ProgressFlag = false;
                t1 = new Thread(new ThreadStart(UpLoad));
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
        }
        /// <summary>
        /// Repeats the window setup from the Transfer methods without starting a worker thread.
        /// </summary>
        void ProgressWin()
        {

            progressWin = new FileTransferProgressBarWindow();
            progressWin.checkBox1.IsChecked = true;
            progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
            progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();
            progressWin.Show();
        }
        /// <summary>
        /// Worker for TransferRename. Each file is read from its local path and sent under
        /// fe.FileRename. The resulting FileItem keeps the local FileName and stores the server's
        /// name in FileRename.
        /// </summary>
        private void UpLoadRename()
        {
            try
            {
                if (eav.TransferredFileNames != null)
                {
                    eav.TransferredFileNames.Clear();
                }
                AutoResetEvent eve = new AutoResetEvent(false);
                // A new list so this run's results never mix with those from a previous run.
                eav.TransferredFileNames = new List<FileItem>();
                int TransferByte = 262144;

                int partNum = 0;

                // The list is attached before the loop, so a record added later is visible to
                // SetError or SetComplete, including the partial list left by a failed run.
                List<AttchFileInfo> files = new List<AttchFileInfo>();
                _SplunkUserInfo.ActionType = SplunkActionType.Upload;
                _SplunkUserInfo.FileInfos = files;
                foreach (FileItem fe in _UpFileList)
                {
                    long offset = 0;

                    TransferByte = 262144;
                    byte[] byteArray = new byte[TransferByte];

                    FileInfo finfo = new FileInfo(fe.FilePath + "\\" + fe.FileName);
                    long fileSizeInByte = finfo.Length;
                    // A zero-length file is reported as missing, through the Dispatcher after
                    // closing the progress window. The whole upload stops there, and any later
                    // files in the queue are not sent. The finally block still empties the queue.
                    if (fileSizeInByte <= 0)
                    {
                        FileTransferEventArgs evar = new FileTransferEventArgs();
                        evar.ResultMessage = "파일이 존재하지 않습니다, 파일이름:" + fe.FileName;
                        Exit();
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (ErrorHandler != null)
                                ErrorHandler(this, evar);
                        }), DispatcherPriority.Normal);
                        return;
                    }
                    string fileSizeInChunk = CalcFileSize(fileSizeInByte);
                    int Cnt = 0;
                    int cc = 0;
                    string ss = "";

                    // Written into the static ev that the progress window and SetError read.
                    ev.TotalFileSize = TotalSize(_UpFileList);
                    ev.TransferredFileSize = 0;
                    ev.TransferredFileName = fe.FileName;
                    ev.TotalFileCount = _UpFileList.Count.ToString();

                    AttchFileInfo file = new AttchFileInfo();
                    file.IsUpload = true;
                    file.FileName = fe.FileName;
                    file.FileSize = fileSizeInByte;
                    // ActionStart and ActionEnd bracket this file's chunk loop. The record is
                    // added only once every chunk succeeds, so a failed file is not logged.
                    file.ActionStart = DateTime.Now;

                    using (IO.FileStream stream = new IO.FileStream(fe.FilePath + "\\" + fe.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        stream.Position = offset; // this is 1-byte position of the file to start write

                        int count;
                        do
                        {
                            count = stream.Read(byteArray, 0, TransferByte);

                            if (count != byteArray.Length)
                            {
                                TransferByte = count;

                                byte[] tmpArray = new byte[count];
                                System.Array.Copy(byteArray, tmpArray, count);
                                byteArray = tmpArray;
                            }
                            if (byteArray.Length == 0)
                                break;

                            try
                            {
                                if (SameFileName)
                                {
                                    ss = ws.AppendChunkFixedFileName(fe.UploadPath + "/" + fe.FileRename, byteArray, offset);
                                }
                                else
                                {
                                    // The first chunk uses the requested name, and the returned ss
                                    // names the server file. For example, if that call returns X,
                                    // chunks 2 and later go to UploadPath + "/" + X.
                                    if (cc == 0)
                                    {
                                        ss = ws.AppendChunk(fe.UploadPath + "/" + fe.FileRename, byteArray, offset);
                                    }
                                    else
                                    {
                                        ws.AppendChunk(fe.UploadPath + "/" + ss, byteArray, offset);
                                    }
                                }

                                ev.TransferredFileSize += byteArray.Length;
                                ev.TotalTransferredSize += byteArray.Length;

                                ev.TotalTransferPercent = (double)((decimal)ev.TotalTransferredSize / (decimal)ev.TotalFileSize * (decimal)100);
                                ev.TransferPercent = (double)((decimal)ev.TransferredFileSize / (decimal)fileSizeInByte * (decimal)100);
                                ev.CurrentFileSize = fileSizeInByte.ToString();
                                // Truncates the per-file percentage, so 99.9 becomes 99.
                                Cnt = (int)ev.TransferPercent;
                                // Only runs when a progress window exists.
                                if (ProgressFlag)
                                {
                                    SetProgBar((int)ev.TotalTransferPercent, Cnt, fe.FileName,
                                        ev.TransferredFileSize.ToString() + "/" + fileSizeInByte.ToString());
                                }
                                offset += count;

                                StringBuilder tmpMsg =
                                    new StringBuilder().AppendFormat(@"Transferred {0} / {1}", CalcFileSize(offset), fileSizeInChunk);
                            }
                            catch (Exception ex)
                            {
                                // Closes the window and stores the message in the shared ev before
                                // posting SetError. The return still runs the finally block, which
                                // clears the queues.
                                Exit();
                                ev.ResultMessage = ex.Message;
                                SetErrorCallBack cb = new SetErrorCallBack(SetError);
                                this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal);
                                return;
                            }

                            partNum++;
                            cc++;

                        } while (count > 0);
                    }

                    file.ActionEnd = DateTime.Now;
                    files.Add(file);

                    string transferedFileName = string.Empty;
                    string ErrMsg = string.Empty;
                    if (IsEncryptFile)
                    {
                        try
                        {
                            // Passes the full server path but compares the result with the bare
                            // ss; a difference is kept as ErrMsg.
                            transferedFileName = ws.EncryptFileName(fe.UploadPath + "/" + ss);
                            ErrMsg = (transferedFileName != ss) ? transferedFileName : "";
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    FileItem fItem = new FileItem(fe.UploadPath, fe.FileName, IsEncryptFile);
                    fItem.FileRename = ss;
                    fItem.ErrorMsg = ErrMsg;
                    eav.TransferredFileNames.Add(fItem);
                }
                eav.ResultCode = 0;
                eav.ResultMessage = "Upload successful!";

                // Exit checks ProgressFlag again itself, so this guard only avoids an unneeded
                // call.
                if (ProgressFlag)
                {
                    Exit();
                }
                // Posted asynchronously. By the time SetComplete runs, the finally block has
                // already cleared the queues and reset ProgressFlag, but eav still holds the
                // results.
                SetCompleteCallBack cb2 = new SetCompleteCallBack(SetComplete);
                this.Dispatcher.BeginInvoke(cb2, DispatcherPriority.Normal);


            }
            catch (System.Exception ex)
            {
                // Also catches a missing-file exception from FileInfo.Length or TotalSize and
                // anything rethrown from EncryptFileName.
                Exit();
                ev.ResultMessage = ex.Message;
                SetErrorCallBack cb = new SetErrorCallBack(SetError);
                this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal);
            }
            finally
            {
                // Resets per-run state on every path, so the next Transfer call chooses the mode
                // again.
                ProgressFlag = false;
                SameFileName = false;
                _fileList.Clear();
                _UpFileList.Clear();
            }
        }

        /// <summary>
        /// Worker for both Transfer overloads. It matches UpLoadRename, except that the server name
        /// comes from fe.FileName and the result FileItem uses ss as its file name.
        /// </summary>
        private void UpLoad()
        {
            try
            {
                if (eav.TransferredFileNames != null)
                {
                    eav.TransferredFileNames.Clear();
                }
                AutoResetEvent eve = new AutoResetEvent(false);
                eav.TransferredFileNames = new List<FileItem>();
                int TransferByte = 262144;

                int partNum = 0;

                List<AttchFileInfo> files = new List<AttchFileInfo>();
                _SplunkUserInfo.ActionType = SplunkActionType.Upload;
                _SplunkUserInfo.FileInfos = files;
                foreach (FileItem fe in _UpFileList)
                {
                    long offset = 0;

                    TransferByte = 262144;
                    byte[] byteArray = new byte[TransferByte];

                    FileInfo finfo = new FileInfo(fe.FilePath + "\\" + fe.FileName);
                    long fileSizeInByte = finfo.Length;
                    // A zero-length file aborts the whole batch and raises ErrorHandler through
                    // the Dispatcher after closing the progress window. Files already uploaded
                    // stay on the server, and no completion event is raised.
                    if (fileSizeInByte <= 0)
                    {
                        FileTransferEventArgs evar = new FileTransferEventArgs();
                        evar.ResultMessage = "파일이 존재하지 않습니다, 파일이름:" + fe.FileName;
                        Exit();
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (ErrorHandler != null)
                                ErrorHandler(this, evar);
                        }), DispatcherPriority.Normal);
                        return;
                    }
                    string fileSizeInChunk = CalcFileSize(fileSizeInByte);
                    int Cnt = 0;
                    int cc = 0;
                    string ss = "";

                    ev.TotalFileSize = TotalSize(_UpFileList);
                    ev.TransferredFileSize = 0;
                    ev.TransferredFileName = fe.FileName;
                    ev.TotalFileCount = _UpFileList.Count.ToString();

                    AttchFileInfo file = new AttchFileInfo();
                    file.IsUpload = true;
                    file.FileName = fe.FileName;
                    file.FileSize = fileSizeInByte;
                    file.ActionStart = DateTime.Now;

                    using (IO.FileStream stream = new IO.FileStream(fe.FilePath + "\\" + fe.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        stream.Position = offset; // this is 1-byte position of the file to start write

                        int count;
                        do
                        {
                            count = stream.Read(byteArray, 0, TransferByte);

                            if (count != byteArray.Length)
                            {
                                TransferByte = count;

                                byte[] tmpArray = new byte[count];
                                System.Array.Copy(byteArray, tmpArray, count);
                                byteArray = tmpArray;
                            }
                            if (byteArray.Length == 0)
                                break;

                            try
                            {
                                if (SameFileName)
                                {
                                    ss = ws.AppendChunkFixedFileName(fe.UploadPath + "/" + fe.FileName, byteArray, offset);
                                }
                                else
                                {
                                    if (cc == 0)
                                    {
                                        ss = ws.AppendChunk(fe.UploadPath + "/" + fe.FileName, byteArray, offset);
                                    }
                                    else
                                    {
                                        ws.AppendChunk(fe.UploadPath + "/" + ss, byteArray, offset);
                                    }
                                }

                                ev.TransferredFileSize += byteArray.Length;
                                ev.TotalTransferredSize += byteArray.Length;

                                ev.TotalTransferPercent = (double)((decimal)ev.TotalTransferredSize / (decimal)ev.TotalFileSize * (decimal)100);
                                ev.TransferPercent = (double)((decimal)ev.TransferredFileSize / (decimal)fileSizeInByte * (decimal)100);
                                ev.CurrentFileSize = fileSizeInByte.ToString();
                                Cnt = (int)ev.TransferPercent;
                                if (ProgressFlag)
                                {
                                    SetProgBar((int)ev.TotalTransferPercent, Cnt, fe.FileName,
                                        ev.TransferredFileSize.ToString() + "/" + fileSizeInByte.ToString());
                                }
                                offset += count;

                                StringBuilder tmpMsg =
                                    new StringBuilder().AppendFormat(@"Transferred {0} / {1}", CalcFileSize(offset), fileSizeInChunk);
                            }
                            catch (Exception ex)
                            {
                                Exit();
                                ev.ResultMessage = ex.Message;
                                SetErrorCallBack cb = new SetErrorCallBack(SetError);
                                this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal);
                                return;
                            }

                            partNum++;
                            cc++;

                        } while (count > 0);
                    }

                    file.ActionEnd = DateTime.Now;
                    files.Add(file);

                    string transferedFileName = string.Empty;
                    string ErrMsg = string.Empty;
                    if (IsEncryptFile)
                    {
                        try
                        {
                            transferedFileName = ws.EncryptFileName(fe.UploadPath + "/" + ss);
                            ErrMsg = (transferedFileName != ss) ? transferedFileName : "";
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    // With SameFileName set, ss is the value returned by the last
                    // AppendChunkFixedFileName call; otherwise it is the name returned for the
                    // first chunk.
                    FileItem fItem = new FileItem(fe.UploadPath, ss, IsEncryptFile);
                    fItem.ErrorMsg = ErrMsg;
                    eav.TransferredFileNames.Add(fItem);
                }
                eav.ResultCode = 0;
                eav.ResultMessage = "Upload successful!";

                if (ProgressFlag)
                {
                    Exit();
                }
                SetCompleteCallBack cb2 = new SetCompleteCallBack(SetComplete);
                this.Dispatcher.BeginInvoke(cb2, DispatcherPriority.Normal);


            }
            catch (System.Exception exc)
            {
                Exit();
                ev.ResultMessage = exc.Message;
                SetErrorCallBack cb = new SetErrorCallBack(SetError);
                this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal);
            }
            finally
            {
                ProgressFlag = false;
                SameFileName = false;
                _fileList.Clear();
                _UpFileList.Clear();
            }
        }

        /// <summary>
        /// Requires Application.Current to implement IApplication and its Tag to be an IViewHost.
        /// The fields are filled only when ActivatedCode is non-empty; otherwise a default
        /// SplunkBaseInfo is returned.
        /// </summary>
        SplunkBaseInfo GetBaseInfo()
        {
            SplunkBaseInfo baseInfo = new SplunkBaseInfo();
            IViewHost viewHost = (Application.Current as IApplication).Tag as IViewHost;
            if (!string.IsNullOrEmpty(viewHost.ViewContext.ActivatedCode))
            {
                IApplication mainApp = Application.Current as IApplication;

                baseInfo.UserID = viewHost.ViewContext.UserSession.USER_REGI_SEQ.ToString();
                baseInfo.ApplicationGuid = mainApp.AppBrowserGuid;
                baseInfo.IsLimitDownload = viewHost.ViewContext.IsLimitDownload;
                baseInfo.IsSearchOnly = viewHost.ViewContext.IsSearchOnly;
                baseInfo.IsManager = viewHost.ViewContext.IsManager;
                baseInfo.ProgramName = viewHost.ViewContext.ViewTitle;
                baseInfo.ProgramId = viewHost.ViewContext.ViewKey;
            }
            return baseInfo;
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. When reporting is on, the error id is built
        /// from the current time as year-month-day, hour-minute and seconds with hundredths, and
        /// the report carries the shared ev message. Then OnTransferError receives the same static
        /// ev.
        /// </summary>
        private void SetError()
        {
            if ((Application.Current as IApplication).IsTransSplunk)
            {
                _SplunkUserInfo.BaseInfo = GetBaseInfo();
                string id = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
                _SplunkUserInfo.Error = new ErrorInfo();
                // 오류 로그ID
                _SplunkUserInfo.Error.ErrorId = id;
                // 오류발생 사유
                _SplunkUserInfo.Error.ErrorContents = ev.ResultMessage;

                // Cookie 정보.
                string cookie = (Application.Current as IApplication).SharedCookie;
                TransferSplunk.Instance.PostSend(_SplunkUserInfo, cookie, (Application.Current as IApplication).HostName);

            }

            if (ErrorHandler != null)
            {
                ErrorHandler(this, ev);
            }
        }

        /// <summary>
        /// Sends the collected timing records when reporting is on, then raises OnTransferComplete
        /// with eav on the UI thread.
        /// </summary>
        private void SetComplete()
        {
            if ((Application.Current as IApplication).IsTransSplunk)
            {
                _SplunkUserInfo.BaseInfo = GetBaseInfo();
                // Cookie 정보.
                string cookie = (Application.Current as IApplication).SharedCookie;
                TransferSplunk.Instance.PostSend(_SplunkUserInfo, cookie, (Application.Current as IApplication).HostName);
            }
                if (TransferCompleteHandler != null)
                {
                    TransferCompleteHandler(this, eav);
                }
        }

        /// <summary>
        /// Can be called from the worker thread, because Close is posted to the Dispatcher rather
        /// than invoked directly. Nothing happens when no window was requested.
        /// </summary>
        private void Exit()
        {
            if (ProgressFlag)
            {
                ExitCallBack cb = new ExitCallBack(progressWin.Close);
                this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// When called off the UI thread, it re-posts itself with the same arguments to the
        /// control's Dispatcher. On the UI thread, it sets pbarAll to the batch percentage and
        /// pbarUnit to the current file's percentage.
        /// </summary>
        private void SetProgBar(int MainProgress, int vv, string filename, string TransferedSize)
        {
                try
                {
                    if (this.Dispatcher.Thread != Thread.CurrentThread)
                    {
                        SetProgCallBack cb = new SetProgCallBack(SetProgBar);
                        this.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal
                                , new object[] { MainProgress, vv, filename, TransferedSize });
                    }
                    else
                    {
                        progressWin.pbarAll.Value = MainProgress;
                        progressWin.pbarUnit.Value = vv;
                        progressWin.lblCurrrentFile.Text = filename;
                        progressWin.lblCurrentSize.Text = TransferedSize;
                    }
                }
                catch (Exception)
                {
                    // If anything above throws, the same update is posted through the window's own
                    // Dispatcher instead.
                    SetProgCallBack cb = new SetProgCallBack(SetProgBar);
                    progressWin.Dispatcher.BeginInvoke(cb, DispatcherPriority.Normal
                        , new object[] { MainProgress, vv, filename, TransferedSize });
                }
        }

        /// <summary>
        /// Thresholds are strict, so exactly 1,048,576 bytes gives "1024 Kb", while 3,145,728 gives
        /// "3.00 Mb". The decimal separator follows the current culture.
        /// </summary>
        public static string CalcFileSize(long numBytes)
        {
            string tmp = "";

            if (numBytes > 1024 * 1024 * 1024)
                tmp = string.Format("{0:0.00} Gb", numBytes / (1024.0 * 1024 * 1024));
            else if (numBytes > 1024 * 1024)
                tmp = string.Format("{0:0.00} Mb", numBytes / (1024.0 * 1024));
            else
                tmp = string.Format("{0:0} Kb", numBytes / 1024.0);

            // Any size under 512 bytes, zero included, rounds to "0 Kb" and is shown as "1 Kb".
            if (tmp == @"0 Kb")
                tmp = @"1 Kb";
            return tmp;
        }

        /// <summary>
        /// All four delegates take the sender and a FileTransferEventArgs; they type the public
        /// events declared at the top of the class.
        /// </summary>
        public delegate void OnStartProgressEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnProgressEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnErrorEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnCompleteEventHandler(object obj, FileTransferEventArgs ev);
    }


}
