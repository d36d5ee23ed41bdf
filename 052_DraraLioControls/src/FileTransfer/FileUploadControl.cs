/*
 * Uploads local files to a web service in pieces of up to 32768 bytes over an MTOM-encoded WCF
 * binding, and can ask the service to encrypt each uploaded file afterwards. Callers queue files
 * with AddFile and then call Transfer, which can show a progress popup and starts UpLoad on a
 * background thread. UpLoad appends each piece at its byte offset and pushes progress to the popup
 * through SetProgBar. Results and failures are posted back with BeginInvoke on
 * IntanceNavigator.Shell, where SetComplete or SetError raises the completion or error event. The
 * static ev carries running progress and error text, eav carries the list of uploaded files, and
 * the queues are cleared when a run ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.DataModel.Properties;
using JALDETRO.UIFramework.Communication;
using COMNKSDMtomPortTypeClient = JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService.COMNKSDMtomPortTypeClient;
using System.Threading;
using System.ServiceModel;

namespace DraraLio.Controls.FileTransfer
{
    public class FileUploadControl : UserControl
    {
        /// <summary>
        /// _fileList is only ever cleared here; _UpFileList holds the files queued by AddFile and
        /// is what the upload methods iterate.
        /// </summary>
        protected List<FileItem> _fileList = null;
        protected List<FileItem> _UpFileList = null;
        public bool EnableEncrypt { get; set; }
        [CategoryAttribute("UploadProps"), Description("Upload Properties")]
        public bool EnableSSL { get; set; }
        /// <summary>
        /// Read when each file finishes uploading: when true, the service is asked to encrypt that
        /// file. The value is also recorded on every FileItem created.
        /// </summary>
        public bool IsEncryptFile  = false;
        public bool ProgressFlag = false;
        private readonly object eventLock = new object();
        private byte[] bts = new byte[4096];
        public COMNKSDMtomPortTypeClient ws;
        public AutoResetEvent autoEvent = new AutoResetEvent(false);
        public bool SameFileName = false;
        public static bool EndFlag = false;
        /// <summary>
        /// Static, so all instances share this one progress and error object. Transfer zeroes its
        /// counters only when a progress window is requested, and SetError passes it to
        /// ErrorHandler.
        /// </summary>
        public static FileTransferEventArgs ev = new FileTransferEventArgs();
        public FileTransferMoniter progressWin = null;
        /// <summary>
        /// Per-instance completion result: UpLoad replaces its TransferredFileNames list at the
        /// start of each run, and SetComplete hands it to TransferCompleteHandler.
        /// </summary>
        public FileTransferEventArgs eav = new FileTransferEventArgs();
        private Thread t1, t2;
        private System.ComponentModel.IContainer components = null;

        public event OnStartProgressEventHandler OnStartProgressEvent;
        public event OnProgressEventHandler OnProgressEvent;
        public event OnErrorEventHandler OnErrorEvent;
        public event OnCompleteEventHandler OnCompleteEvent;

        /// <summary>
        /// Backing delegates for OnEndProc, OnTransferComplete and OnTransferError. The add and
        /// remove accessors take eventLock, so concurrent subscriptions cannot lose a handler.
        /// </summary>
        private event EventHandler<EventArgs> EndProcHandler;
        private event EventHandler<FileTransferEventArgs> TransferCompleteHandler;
        private event EventHandler<FileTransferEventArgs> ErrorHandler;

        public event EventHandler<EventArgs> OnEndProc
        {
            add { lock (eventLock) { EndProcHandler += value; } }
            remove { lock (eventLock) { EndProcHandler -= value; } }
        }

        public event EventHandler<FileTransferEventArgs> OnTransferComplete
        {
            add { lock (eventLock) { TransferCompleteHandler += value; } }
            remove { lock (eventLock) { TransferCompleteHandler -= value; } }
        }

        public event EventHandler<FileTransferEventArgs> OnTransferError
        {
            add { lock (eventLock) { ErrorHandler += value; } }
            remove { lock (eventLock) { ErrorHandler -= value; } }
        }



        /// <summary>
        /// Builds the service client from settings. WEB_SERVICE_URL is a format string whose {0}
        /// receives WEB_SERVICE_IP_ADDRESS and whose {1} receives the service name; the resulting
        /// address then picks the binding's security mode.
        /// </summary>
        public FileUploadControl()
        {
            InitializeComponent();
            _fileList = new List<FileItem>();
            EnableSSL = false;
            //Service 클라이언트 생성
            string addrStr;
            BasicHttpBinding binding = new BasicHttpBinding();
            addrStr = string.Format(Settings.Default.WEB_SERVICE_URL
                    , Settings.Default.WEB_SERVICE_IP_ADDRESS, "COMN.JALDETROMtom");

            if (addrStr.Contains("https://"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            System.Uri endpointUri = new System.Uri(addrStr);

            //WCF설정
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            // The binding is fully configured before the client is built from it, and the
            // fileInspector behavior is attached to the endpoint before any call is made.
            ws = new COMNKSDMtomPortTypeClient(binding, new EndpointAddress(endpointUri));
            ws.Endpoint.Behaviors.Add(new fileInspector());

            _fileList = new List<FileItem>();
            _UpFileList = new List<FileItem>();
        }


        public void Dispose()
        {
        }
        internal void DeleteAllFile()
        {
            _fileList.Clear();
        }

        internal void DeleteSelectedFile(int idx)
        {

        }

        internal void AddFile(string uploadPath,string filePath)
        {
            // The directory and the name are stored separately and joined again when the file is read.
            FileItem fItem = new FileItem(Path.GetDirectoryName(filePath), Path.GetFileName(filePath), IsEncryptFile);
            // The target folder travels with the item and is joined to the file name with "/"
            // whenever chunks are sent.
            fItem.UploadPath = uploadPath;
            _UpFileList.Add(fItem);
        }

        /// <summary>
        /// Reset and DeleteAllFile clear only _fileList; the upload queue _UpFileList is emptied
        /// only when an upload method finishes.
        /// </summary>
        internal void Reset()
        {
            _fileList.Clear();
        }



        /// <summary>
        /// Synchronous variant that runs on the calling thread and uploads nothing unless
        /// EnableEncrypt is true; the lists are cleared either way. It chunks files like UpLoad but
        /// always uses AppendChunkFixedFileName. It raises OnProgressEvent directly for each chunk
        /// and reports through ErrorHandler and TransferCompleteHandler without BeginInvoke.
        /// </summary>
        private void UpLoad2()
        {
            try
            {
                if (EnableEncrypt)
                {
                    FileTransferEventArgs evArg = new FileTransferEventArgs();
                    evArg.TransferredFileNames = new List<FileItem>();
                    FileTransferEventArgs ev = new FileTransferEventArgs();
                    int bufferSize = 32768;     //default chunk size 32768 bytes
                    long ChunkCnt = 0; ;

                    foreach (FileItem item in _UpFileList)
                    {
                        ChunkCnt = 0;
                        bufferSize = 32768;
                        byte[] bytes = new byte[bufferSize];
                        // FileInfo.Length throws for a missing file, which lands in the outer
                        // catch; a zero-length file stops the whole run, and files already sent
                        // are not reported.
                        long FileLength = new FileInfo(item.FilePath + "\\" + item.FileName).Length;
                        if (FileLength <= 0)
                        {
                            FileTransferEventArgs eve = new FileTransferEventArgs();
                            eve.ResultMessage = "파일이 존재하지 않습니다, 파일이름:" + item.FileName;
                            if (ErrorHandler != null) ErrorHandler(this, eve);
                            return;
                        }

                        string ResFileName = "";

                        // Recomputed for every file by reading the length of all queued files
                        // again.
                        ev.TotalFileSize = TotalSize(_UpFileList); //총전송할 파일 사이즈
                        ev.TransferredFileName = item.FileName;
                        ev.TransferredFileSize = 0; //upload돈 파일 사이즈
                        ev.TotalFileCount = _UpFileList.Count.ToString();

                        using (FileStream stream = new FileStream(item.FilePath + "\\" + item.FileName, FileMode.Open, FileAccess.Read))
                        {
                            // ChunkCnt is both the stream position and the byte offset sent to the
                            // service. It starts at 0 for each file and grows by the bytes read.
                            stream.Position = ChunkCnt;
                            int s;
                            do
                            {
                                s = stream.Read(bytes, 0, bufferSize);

                                // A short read shrinks both the array and bufferSize to the count
                                // read. The final read of 0 yields an empty array and ends the
                                // loop at the break below.
                                if (s != bytes.Length)
                                {
                                    bufferSize = s;
                                    byte[] resized = new byte[s];
                                    Array.Copy(bytes, resized, s);
                                    bytes = resized;
                                }
                                if (bytes.Length == 0)
                                {
                                    break;
                                }

                                try
                                {
                                    ResFileName = ws.AppendChunkFixedFileName(item.UploadPath + "/" + item.FileName, bytes, ChunkCnt);
                                    ev.TransferredFileSize += bytes.Length;                //upload돈 파일 사이즈
                                    ev.TotalTransferredSize += bytes.Length;        //총전송된 파일 사이즈 
                                    // Dividing as decimal keeps the fraction before conversion:
                                    // with TotalFileSize 100000 and 32768 bytes sent,
                                    // TotalTransferPercent is 32.768.
                                    ev.TotalTransferPercent = (double)((ev.TotalTransferredSize / (decimal)ev.TotalFileSize) * 100);
                                    ev.TransferPercent = (double)((ev.TransferredFileSize / (decimal)FileLength) * 100);// you can write ev.TransferredFileSize * 100 / FileLength; 
                                    ev.CurrentFileSize = FileLength.ToString();
                                    OnProgressEvent(this, ev);
                                    ChunkCnt += s;
                                }
                                catch (Exception ex)
                                {
                                    FileTransferEventArgs eve = new FileTransferEventArgs();
                                    eve.ResultMessage = ex.Message;
                                    if (ErrorHandler != null) ErrorHandler(this, eve);
                                    return;
                                }

                            } while (s > 0);

                        }
                        //업로드된 파일을 암호화
                        string fnEncrypt = string.Empty;
                        string errMsg = string.Empty;
                        if (IsEncryptFile)
                        {
                            //암호화된 파일명 생성 , 어차피 업로드파일과 암호화 파일이 동일해서 비교불필요
                            try
                            {
                                fnEncrypt = ws.EncryptFileName(item.UploadPath + "/" + ResFileName);
                                // errMsg stays empty when the service returns the same name it was
                                // given, and otherwise holds the returned text, which ends up in
                                // the FileItem's ErrorMsg.
                                errMsg = fnEncrypt != ResFileName ? fnEncrypt : "";
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }

                        // The reported item carries the name returned by the service, which may
                        // differ from the local file name.
                        FileItem fi = new FileItem(item.UploadPath,ResFileName, IsEncryptFile);
                        fi.ErrorMsg = errMsg;

                        evArg.TransferredFileNames.Add(fi);

                    }
                    evArg.ResultCode = 0;
                    evArg.ResultMessage = "Upload successful!";
                    if (TransferCompleteHandler != null) TransferCompleteHandler(this, evArg);
                }
            }
            catch (Exception ex)
            {
                FileTransferEventArgs eve = new FileTransferEventArgs();
                eve.ResultMessage = ex.Message;
                if (ErrorHandler != null) ErrorHandler(this, eve);
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the next run starts
                // with empty lists.
                _fileList.Clear();
                _UpFileList.Clear();
            }
        }


        public long TotalFileSize { get; set; }  //전체 전송할 파일 사이즈


        /// <summary>
        /// Sums the on-disk length of each file in the list passed in, not the field of the same
        /// name. An empty list gives 0, and a missing file makes FileInfo.Length throw
        /// FileNotFoundException.
        /// </summary>
        public long TotalSize(List<FileItem> _fileList)
        {
            long ret = 0;
            foreach (FileItem item in _fileList)
            {
                ret += new FileInfo(Path.Combine(item.FilePath, item.FileName)).Length;
            }

            return ret;
        }


        /// <summary>
        /// Same as Transfer(bool), except that it sets SameFileName, which makes UpLoad send every
        /// chunk through AppendChunkFixedFileName under the local file name.
        /// </summary>
        internal void Transfer(string Uptype,bool bProgress)
        {
            SameFileName = true;
            if (bProgress == true)
            {
                ProgressFlag = true;
                // The counters on the shared static ev are zeroed before the popup is built, so
                // both percentages start from 0.
                ev.TotalTransferPercent = 0;
                ev.TransferPercent = 0;
                ev.TransferredFileSize = 0;
                ev.TotalTransferredSize = 0;

                // The popup shows the file count and the raw byte total. Show is called, and the
                // method returns right after starting the thread.
                progressWin = new FileTransferMoniter();
                progressWin.chbCloseWindow.IsChecked = true;
                progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
                progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();
                
                CommonPopup top = new CommonPopup(progressWin);
                top.HeaderCaption = "파일 업로드";
                top.Show();

                // UpLoad runs on a background STA thread, so it does not keep the process alive on
                // exit; its UI updates are posted back through BeginInvoke.
                t1 = new Thread(UpLoad);
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                
                t1.Start();
            }
            else
            {
                ProgressFlag = false;
                t1 = new Thread(UpLoad);
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
                
            }
        }


        /// <summary>
        /// Leaves SameFileName untouched. Because UpLoad resets it to false at the end of each run,
        /// chunks then go through AppendChunk, where the service names the file on the first chunk.
        /// </summary>
        internal void Transfer(bool bProgress)
        {
            if (bProgress == true)
            {
                ProgressFlag = true;

                ev.TotalTransferPercent = 0;
                ev.TransferPercent = 0;
                ev.TransferredFileSize = 0;
                ev.TotalTransferredSize = 0;

                progressWin = new FileTransferMoniter();
                progressWin.chbCloseWindow.IsChecked = true;
                progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
                progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();

                CommonPopup top = new CommonPopup(progressWin);
                top.HeaderCaption = "파일 업로드";
                top.Show();

                t1 = new Thread(UpLoad);
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;

                t1.Start();
            }
            else
            {
                ProgressFlag = false;
                t1 = new Thread(UpLoad);
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start();
            }
        }

       

        /// <summary>
        /// Builds and shows the same progress popup as Transfer without starting an upload.
        /// </summary>
        private void ProgressWin()
        {
            

            progressWin = new FileTransferMoniter();
            progressWin.chbCloseWindow.IsChecked = true;
            progressWin.lblFileCount.Text = _UpFileList.Count.ToString();
            progressWin.lblTotalSize.Text = TotalSize(_UpFileList).ToString();
            
            CommonPopup top = new CommonPopup(progressWin);
            top.HeaderCaption = "파일 업로드";
            top.Show();
        }


        /// <summary>
        /// Worker body started by Transfer. For each queued file it streams chunks, updates
        /// progress, optionally requests encryption, and collects one FileItem in eav. Any failure
        /// closes the popup through Exit and posts SetError, while success posts SetComplete.
        /// </summary>
        private void UpLoad()
        {
            try
            {
                // eav is reused across runs, so the previous result list is cleared and replaced
                // before the first file.
                if (eav.TransferredFileNames != null) eav.TransferredFileNames.Clear();
                eav.TransferredFileNames = new List<FileItem>();
                int bufferSize = 32768; //default chunk size 32768 bytes
                long ChunkCnt = 0; ;

                foreach (FileItem item in _UpFileList)
                {
                    ChunkCnt = 0;
                    bufferSize = 32768;
                    byte[] bytes = new byte[bufferSize];
                    long FileLength = new FileInfo(Path.Combine(item.FilePath, item.FileName)).Length;
                    // An empty file stops the whole run: the progress window is closed and the error
                    // is raised on the shell's UI thread. Files already appended are not reported
                    // through the completion event.
                    if (FileLength <= 0)
                    {
                        FileTransferEventArgs evArg = new FileTransferEventArgs();
                        evArg.ResultMessage = "파일이 존재하지 않습니다, 파일이름:" + item.FileName;
                        Exit();
                        IntanceNavigator.Shell.BeginInvoke(new Action(() => { if (ErrorHandler != null) ErrorHandler(this, evArg); }));
                        return;
                    }
                    int fileCnt = 0;
                    int k = 0;

                    string ResFileName = "";

                    // Recomputed per file from the lengths of all queued files, while
                    // TotalTransferredSize keeps growing across files.
                    ev.TotalFileSize = TotalSize(_UpFileList); //총전송할 파일 사이즈
                    ev.TransferredFileSize = 0; //upload돈 파일 사이즈
                    ev.TransferredFileName = item.FileName;
                    ev.TotalFileCount = _UpFileList.Count.ToString();
                    
                    using (FileStream stream = new FileStream(Path.Combine(item.FilePath, item.FileName), FileMode.Open, FileAccess.Read))
                    {
                        stream.Position = ChunkCnt;

                        int readLength;
                        do
                        {
                            readLength = stream.Read(bytes, 0, bufferSize);
                            // Example: a 70000-byte file goes out as 32768 bytes at offset 0,
                            // 32768 at 32768, then a 4464-byte array at 65536. The next read
                            // returns 0, and the empty array stops the loop.
                            if (readLength != bytes.Length)
                            {
                                bufferSize = readLength;
                                byte[] resized = new byte[readLength];
                                Array.Copy(bytes, resized, readLength);
                                bytes = resized;
                            }

                            if (bytes.Length == 0)
                            {
                                break;
                            }
                            try
                            {
                                // With SameFileName, the local name is sent with every chunk.
                                // Otherwise the first chunk (fileCnt 0) returns the server-side
                                // name and later chunks are addressed to that name, so fileCnt
                                // counts chunks, not files.
                                if (SameFileName)
                                {
                                    ResFileName = ws.AppendChunkFixedFileName(item.UploadPath + "/" + item.FileName, bytes, ChunkCnt);
                                }
                                else
                                {
                                    //첫Chunk는 파일명을 돌려준다, 그이후에 돌아오는 파일메시지는 반환받은 첫Chunk의 파일명을 사용한다
                                    if (fileCnt == 0) ResFileName = ws.AppendChunk(item.UploadPath + "/" + item.FileName, bytes, ChunkCnt);
                                    else            ws.AppendChunk(item.UploadPath + "/" + ResFileName, bytes, ChunkCnt);
                                }

                                ev.TransferredFileSize += bytes.Length;          
                                ev.TotalTransferredSize += bytes.Length;
                                ev.TotalTransferPercent = (double)((ev.TotalTransferredSize / (decimal)ev.TotalFileSize) * 100);
                                // For a 70000-byte file after its first chunk, TransferPercent is
                                // 32768/70000*100 ≈ 46.81, and k truncates it to 46 for the unit
                                // bar.
                                ev.TransferPercent = (double)((ev.TransferredFileSize / (decimal)FileLength) * 100);  //Upload된 파일용량 백분율? (ev.TransferredFileSize * 100 / FileLength);
                                ev.CurrentFileSize = FileLength.ToString();
                                k = (int)ev.TransferPercent;

                                //prograss bar update
                                if (ProgressFlag) SetProgBar((int)ev.TotalTransferPercent, k, item.FileName, ev.TransferredFileSize.ToString() + "/" + FileLength.ToString());
                                // The offset advances only after a successful append, so it equals
                                // the bytes the service has accepted for this file.
                                ChunkCnt += readLength;

                            }
                            catch (Exception ex)
                            {
                                // An append failure ends the whole run: the popup is closed, the
                                // message goes into the shared ev, and SetError is posted to raise
                                // ErrorHandler.
                                Exit();
                                ev.ResultMessage = ex.Message;
                                SetErrorCallBack er = new SetErrorCallBack(SetError);
                                IntanceNavigator.Shell.BeginInvoke(er); return;
                            }
                            fileCnt++;

                        } while (readLength > 0);

                        
                    }
                    //업로드된 파일을 암호화
                    string fnEncrypt = string.Empty;
                    string errMsg = string.Empty;
                    // Encryption is requested once per file after its last chunk, using the name
                    // the service returned.
                    if (IsEncryptFile)
                    {
                        //암호화된 파일명 생성 , 어차피 업로드파일과 암호화 파일이 동일해서 비교불필요
                        try
                        {
                            fnEncrypt = ws.EncryptFileName(item.UploadPath + "/" + ResFileName);
                            errMsg = fnEncrypt != ResFileName ? fnEncrypt : "";
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    FileItem fi = new FileItem(item.UploadPath, ResFileName, IsEncryptFile);
                    fi.ErrorMsg = errMsg;

                    eav.TransferredFileNames.Add(fi);                  

                }
                eav.ResultCode = 0;
                eav.ResultMessage = "Upload successful!";
                if (ProgressFlag) Exit();
                SetCompleteCallBack com = new SetCompleteCallBack(SetComplete);
                // SetComplete runs later on the shell's thread and raises TransferCompleteHandler
                // with eav.
                IntanceNavigator.Shell.BeginInvoke(com); return;

            }
            catch (Exception ex)
            {
                Exit();
                ev.ResultMessage = ex.Message;
                SetErrorCallBack er = new SetErrorCallBack(SetError);
                IntanceNavigator.Shell.BeginInvoke(er); return;
            }
            finally
            {
                // Reset on every exit path, so a later Transfer(bool) call goes through
                // AppendChunk naming with both queues empty.
                ProgressFlag = false;
                SameFileName = false;
                _fileList.Clear();
                _UpFileList.Clear();
            }
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke and passes the shared static ev, whose
        /// ResultMessage holds the failure text.
        /// </summary>
        private void SetError()
        {
            if (ErrorHandler != null) ErrorHandler.Invoke(this, ev);
        }
        private void SetComplete()
        {
            if (TransferCompleteHandler != null) TransferCompleteHandler.Invoke(this, eav);
        }

        /// <summary>
        /// Closes the popup only when one was opened for this run; the close is posted to the shell
        /// instead of running on the worker thread.
        /// </summary>
        private void Exit()
        {
            if (ProgressFlag == true)
            {
                ExitCallBack ex = new ExitCallBack(progressWin.Closed);
                IntanceNavigator.Shell.BeginInvoke(ex);
            }
        }

        public delegate void ExitCallBack();
        public delegate void SetProgCallBack(int MainProgress, int vv,string filename,string TransferedSize);
        public delegate void SetErrorCallBack();
        public delegate void SetCompleteCallBack();
        public delegate void OnStartProgressEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnProgressEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnErrorEventHandler(object obj, FileTransferEventArgs ev);
        public delegate void OnCompleteEventHandler(object obj, FileTransferEventArgs ev);

        /// <summary>
        /// When InvokeRequired is true, as on a thread other than the one owning this control's
        /// handle, it re-posts itself with the same arguments through IntanceNavigator.Shell. The
        /// call on the UI thread then writes both bars and labels. If the check or the writes
        /// throw, the update is retried through progressWin.BeginInvoke.
        /// </summary>
        private void SetProgBar(
                                int MainProgress,       //Main Progress
                                int vv,                 //Child Progress
                                string filename,        //Current TransferringFileName
                                string TransferedSize)  //Current Transfered File Size
        {

            try
            {
                if (this.InvokeRequired)    
                {
                    SetProgCallBack m = new SetProgCallBack(SetProgBar);
                    IntanceNavigator.Shell.BeginInvoke(m, new object[] { MainProgress, vv,filename,TransferedSize });
                }
                else
                {
                    progressWin.pbarAll.Value1 = MainProgress;
                    progressWin.pbarUnit.Value1 = vv;
                    progressWin.lblCurrrentFile.Text = filename;
                    progressWin.lblCurrentSize.Text = TransferedSize;
                }

            }
            catch (Exception ex)
            {

                SetProgCallBack m = new SetProgCallBack(SetProgBar);
                progressWin.BeginInvoke(m, new object[] { MainProgress, vv, filename, TransferedSize });
            }
        }

        /// <summary>
        /// Formats a byte count with base-1024 units and strict thresholds: 1048576 bytes shows as
        /// "1024 Kb" and 1048577 as "1.00 Mb". The Kb branch rounds to whole numbers, so 1536 gives
        /// "2 Kb".
        /// </summary>
        public static string CalcFileSize(long numBytes)
        {
            string CalcFileSize = "";

            if (numBytes > 1024 * 1024 * 1024) CalcFileSize = string.Format("{0:0.00} Gb", numBytes / 1073741824.0);
            else if (numBytes > 1024 * 1024) CalcFileSize = string.Format("{0:0.00} Mb", numBytes / 1048576.0);
            else CalcFileSize = string.Format("{0:0} Kb", numBytes / 1024.0);

            // Counts below 512 bytes, including 0, round to "0 Kb" and are shown as "1 Kb".
            if (CalcFileSize == "0 Kb") CalcFileSize = "1 Kb";

            return CalcFileSize;
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base control
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
