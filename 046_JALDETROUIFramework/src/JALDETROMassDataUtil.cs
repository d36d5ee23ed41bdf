/*
 * Runs bulk retrieve and bulk save through a batch web service, file transfer controls and
 * one-second polling timers. A retrieve encodes columns and parameters, requests a job key, and
 * polls the job status. On completion it downloads the result file to the temp folder, optionally
 * copies or moves it to WriteFileName, then hands it to CustomRetrieveHandler or parses it into
 * the data grid. A save writes the grid to a temp text file and uploads it. It then calls
 * insertBigData for each uploaded file and polls the same way. Results reach callers only through
 * OnWorkComplete and OnWorkFail, and DownloadBehindCtrl and UploadBehindCtrl must be assigned
 * first because their transfer events drive the next step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.BigDataWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.FileUpload;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Controls;
using Microsoft.Practices.Composite.Logging;
using FileItem = DraraLio.Controls.FileTransfer.FileItem;
using FileTransferEventArgs = DraraLio.Controls.FileTransfer.FileTransferEventArgs;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Payload for both OnWorkComplete and OnWorkFail. VoList, Msg and Code can only be set within
    /// this assembly, while Count has a public setter.
    /// </summary>
    public class MassDataEventArgs<T> : EventArgs { 
        public T[] VoList { 
            get; 
            internal set; 
        }
        public string Msg { 
            get; 
            internal set; 
        }
        public JALDETROMassDataUtil<T>.CODE Code { 
            get; 
            internal set; 
        }
        /// <summary>
        /// Holds the VoList length for a full retrieve, 0 for an empty retrieve, and stays at its
        /// default 0 after a save.
        /// </summary>
        public int Count {
            get; 
            set; 
        }
    }

    // Privacy 이벤트 적용을 위해 IPrivacyFile 인터페이스 상속 받음
    public class JALDETROMassDataUtil<T> : IPrivacyFile
    {
        /// <summary>
        /// The three SUCCESS_ codes go to OnWorkComplete and the FAIL_ codes go to OnWorkFail.
        /// </summary>
        public enum CODE {     SUCCESS_RETRIEVE, SUCCESS_RETRIEVE_ZERO, SUCCESS_SAVE, FAIL_BATCH_REQUEST, FAIL_TIME_OUT, 
                                    FAIL_BATCH_WORK, FAIL_DOWNLOAD, FAIL_UPLOAD }

        /// <summary>
        /// When true, downloads receive the privacy settings and accepted uploads are logged
        /// through PrivacyFileLog.
        /// </summary>
        private bool hasPrivacyFile = false;
        public bool HasPrivacyFile
        {
            get
            {
                return hasPrivacyFile;
            }
            set
            {
                hasPrivacyFile = value;
            }
        }

        private PrivacyFileLogging PrivacyFileLog = new PrivacyFileLogging();
        /// <summary>
        /// These delimiters build the request strings; see GetColumnsString and GetParametersString
        /// for worked examples.
        /// </summary>
        private string COLUMN_DILIMETER = "#";
        private string PARAMETER_DILIMETER = "%##%";            // parameters 구분자
        private string KEY_VALUE_DILIMETER = "%#%";             // parameters key elment value 구분자
        /// <summary>
        /// CallBigDataWS switches IMPORT_DILIMETER to ',' when IsWriteCSVFile is set. The change
        /// persists for later imports on the same instance.
        /// </summary>
        private char IMPORT_DILIMETER = '^';                    // default Import 구분자
        private char EXPORT_DILIMETER = '^';                    // default Export 구분자

        private string UPLOAD_SERVER_PATH = "batch/bigdata/";

        private string exportFilePath = "";
        private string[] exportFields = null;
        private string saveXdaId = "";          // 파일 Import시 대량데이터 조회 서비스
        private string saveColumns = "";
        private string saveKey = "";

        private string RetreiveMassDataXdaId = "";          // 조회톡에서 사용할
        private string RetrieveMassDataParameters = "";          // 조회톡에서 사용할

        /// <summary>
        /// Status strings returned by the batch service. A request call that returns "0" as its key
        /// is treated the same way as an error status.
        /// </summary>
        private string ERROR = "0";         // batch 상태값
        private string RETRIEVE_COMPLETE = "2";     /* retrieve 조회 완료 */
        private string SAVE_COMPLETE = "4";         /* batch save 완료 */
        private string RETRIEVE_COMPLETE_ZERO = "5";     /* retrieve 조회 완료, 결과 0건*/

        private JALDETRODataGrid dataGrid = null;

        private string retrieveKey = "";
        private string retrieveFileName = "";
        /// <summary>
        /// Each polling counter is reset when its operation starts and gains one per timer tick, so
        /// limitSeconds caps the number of ticks.
        /// </summary>
        private int savePollingCount;
        private int retrievePollingCount;
        private int limitSeconds;
        private string[] importFields = null;

        /// <summary>
        /// These flags make each control's handlers attach only once.
        /// </summary>
        private bool isSetUploadEvent = false;                     /* For Upload*/
        private FileUploadBehindControl uploadBehindCtrl = null;
        private bool isSetDownloadEvent = false;                     /* For Download*/
        private FileDownloadBehindControl downloadBehindCtrl = null;

        private TaskView view;
        /// <summary>
        /// Set by SetTopLIneForExport and sent only when IsWriteCSVFile is true.
        /// </summary>
        private bool isTopLine = false;                             /* 화면별 대량자료조회 csv에 화면ID top line append*/
        private string topLine;
        /// <summary>
        /// Defaults to 60 in the constructor. With one tick per second, this is roughly the timeout
        /// in seconds.
        /// </summary>
        public int LimitSeconds { get { return limitSeconds; } set { limitSeconds = value; } }

        /// <summary>
        /// 파일 Import/Export시 인코딩 조정 및 파일명 제어를 위하여 추가한 변수
        /// </summary>
        public bool IsWriteCSVFile { get; set; }
        public string WriteFileName { get; set; }

        /// <summary>
        /// Each comma-separated piece is trimmed and followed by '^'. For example, "A, B" becomes
        /// "A^B^", including the trailing delimiter.
        /// </summary>
        public void SetTopLIneForExport(string strIn)
        {
            isTopLine = true;
            string[] arrT = strIn.Split(',');
            topLine = "";
            foreach (string str in arrT) topLine += str.Trim() + '^';
        }

        /* Privacy에서 파일 관리를 위하여 property 재정의 */
        public FileUploadBehindControl UploadBehindCtrl
        {
            get { return uploadBehindCtrl; }
            set 
            { 
                uploadBehindCtrl = value;
                // Handlers are attached on the first assignment only, so a control assigned later
                // receives none. The value must be a FileUploadControl or the cast throws.
                if (!isSetUploadEvent)
                {
                    ((FileUploadControl)uploadBehindCtrl).OnTransferComplete += new EventHandler<FileTransferEventArgs>(uploadBehindCtrl_OnTransferComplete);
                    ((FileUploadControl)uploadBehindCtrl).OnTransferError += new EventHandler<FileTransferEventArgs>(uploadBehindCtrl_OnTransferError);
                    isSetUploadEvent = true;
                }
            }
            
        }
        
        /// <summary>
        /// Only the first retrieveBigData proxy receives WSParameter. The status polls and insert
        /// calls create proxies without it.
        /// </summary>
        private BehaviorParameterT _WSParameter = new BehaviorParameterT();
        /// <summary> 
        /// WSParameter 속성은 WorkspaceID를 세팅할 때 필요합니다.
        /// </summary> 
         
        public BehaviorParameterT WSParameter 
        { 
            get { return this._WSParameter; } 
            set { this._WSParameter = value; } 
        }

        public FileDownloadBehindControl DownloadBehindCtrl
        {
            get { return downloadBehindCtrl; }
            set 
            { 
                downloadBehindCtrl = value;
                // As with uploads, only the first assigned download control gets the completion
                // and error handlers.
                if (!isSetDownloadEvent)
                {
                    downloadBehindCtrl.OnTransferComplete += new EventHandler<FileTransferEventArgs>(downloadBehindCtrl_OnTransferComplete);
                    downloadBehindCtrl.OnTransferError += new EventHandler<FileTransferEventArgs>(downloadBehindCtrl_OnTransferError);
                    isSetDownloadEvent = true;
                }
            }
        }

        public JALDETROMassDataUtil(JALDETRODataGrid dataGrid, TaskView view) { 
            this.dataGrid = dataGrid;
            this.limitSeconds = 60;
            this.IsWriteCSVFile = false;
            this.view = view;
        }

        /// <summary>
        /// Both events are raised only when a handler is attached. With no handler, outcomes are
        /// silently dropped.
        /// </summary>
        public event EventHandler<MassDataEventArgs<T>> OnWorkComplete;        
        public event EventHandler<MassDataEventArgs<T>> OnWorkFail;
        /// <summary>
        /// When attached, this receives the downloaded file instead of the default grid import.
        /// </summary>
        public event EventHandler<FileTransferEventArgs> CustomRetrieveHandler;



        /***********************************************************************************************************/

        public void RetrieveMassData(string xdaId, string[] fieldNames, string[] mappedNames, NameValueCollection parameters) {
            // mappedNames are the column names sent to the service, while fieldNames are kept to
            // parse the returned file.
            string columns = GetColumnsString(mappedNames);
            string parameter = GetParametersString(parameters);

            RetreiveMassDataXdaId = xdaId;          // 조회화면에서 URL
            // The xdaId and parameter string are stored so DownloadRetrieveFile can pass them to
            // the download control in the privacy case.
            RetrieveMassDataParameters = GetParametersString(parameters);          // 조회화면에서 URL

            this.importFields = fieldNames;
            // Resets the timeout count for this retrieve.
            this.retrievePollingCount = 0;

            new Log4NETLoggerAdapter().Log("조회 웹서비스 호출 전", Category.Info, Priority.High);

            // The returned key identifies this job for every status poll. On "0" the fail event
            // has already fired and no timer was started.
            this.retrieveKey = CallBigDataWS(xdaId, columns, parameter);
        }

        /// <summary>
        /// Joins names with '#' and no trailing delimiter. For example, ["A","B","C"] gives
        /// "A#B#C", and an empty array gives "".
        /// </summary>
        private string GetColumnsString(string[] columns) {
            string retString = "";
            for (int i = 0; i < columns.Length; i++)
            {
                if (i == columns.Length - 1) retString += columns[i];
                else  retString += columns[i] + COLUMN_DILIMETER;
            }
            return retString;
        }

        /// <summary>
        /// Each key and value is joined by "%#%", and pairs are separated by "%##%", in key order.
        /// For example, {k1=v1, k2=v2} gives "k1%#%v1%##%k2%#%v2", and a null collection gives "".
        /// </summary>
        private string GetParametersString(NameValueCollection parameters) {
            string retString = "";
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Keys.Count; i++)
                {
                    string key = parameters.Keys[i];
                    if (i == parameters.Keys.Count - 1) retString += key + KEY_VALUE_DILIMETER + parameters[key];
                    else retString += key + KEY_VALUE_DILIMETER + parameters[key] + PARAMETER_DILIMETER;
                }
            }
            return retString;
        }

        private string CallBigDataWS(string xdaId, string columns, string parameters)
        {
            string retKey = "";
            using (COMNBigDataWSPortTypeClient client = EndpointFactory.GetProxy<COMNBigDataWSPortTypeClient>("COMN.BigDataWS", null, WSParameter))
            {
                BigDataReqVO reqVo = new BigDataReqVO();
                reqVo.xdaId = xdaId;
                reqVo.columns = columns;
                reqVo.parameters = parameters;
                if (IsWriteCSVFile)
                {
                    // With a top line, the code becomes "1#" plus topLine, for example "1#A^B^".
                    // The result file is then parsed with ','.
                    reqVo.delimiterCode = "1";
                    if (isTopLine) reqVo.delimiterCode += (COLUMN_DILIMETER + topLine);
                    IMPORT_DILIMETER = ',';
                }
                
                retKey = client.retrieveBigData(reqVo);

                // A "0" key means the service rejected the request, so no polling starts.
                if (isError(retKey))
                {
                    CallFailEvent(CODE.FAIL_BATCH_REQUEST);
                }
                else
                {
                    StartTimerForRetrieveBigData();
                }
            }
            return retKey;
        }

        /********* 대량 데이터 조회 Start *********/
        private void StartTimerForRetrieveBigData()
        {
            // Setting IsEnabled to true starts the timer. It ticks every 1000 ms until a callback
            // stops it.
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1000);
            timer.IsEnabled = true;
            timer.Tick += WaitingCallBack_RetrieveBigData;
        }

        private void WaitingCallBack_RetrieveBigData(object sender, EventArgs e)
        {
            // With limitSeconds 60, ticks 1 to 60 poll the service and tick 61 stops the timer
            // with FAIL_TIME_OUT.
            retrievePollingCount++;

            if (retrievePollingCount > limitSeconds)
            {
                (sender as DispatcherTimer).Stop();
                CallFailEvent(CODE.FAIL_TIME_OUT);
                return;
            }
            
            using (COMNBigDataWSPortTypeClient client = EndpointFactory.GetProxy<COMNBigDataWSPortTypeClient>("COMN.BigDataWS"))
            {
                BigDataStatusReqVO statusReqVo = new BigDataStatusReqVO();
                statusReqVo.key = this.retrieveKey;

                BigDataStatusResVO statusRes = client.retrieveBigDataStatus(statusReqVo);
                // Any status other than complete or error leaves the timer running, so the next
                // tick polls again.
                if (isCompleteRetrieve(statusRes.status))
                {
                    (sender as DispatcherTimer).Stop();
                    // Keeps only the part after the last '/'. For example, "out/job/r.txt" gives
                    // "r.txt", and a name without '/' is kept whole. The completion handler later
                    // looks for this name in the temp folder.
                    int index = statusRes.fileName.LastIndexOf('/') + 1;
                    this.retrieveFileName = statusRes.fileName.Substring(index, statusRes.fileName.Length - index);
                    // If no OnWorkComplete handler is attached, this branch does not return and
                    // the download still runs.
                    if (RETRIEVE_COMPLETE_ZERO.Equals(statusRes.status))
                    {
                        //조회 결과 없는 경우
                        if (OnWorkComplete != null) { CallSuccessEvent(CODE.SUCCESS_RETRIEVE_ZERO,null); return; }
                    }
                    
                    DownloadRetrieveFile(statusRes.fileName);           // 조회 결과 파일 다운로드                      
                }
                else if (isError(statusRes.status))
                {
                    CallFailEvent(CODE.FAIL_BATCH_WORK);
                    (sender as DispatcherTimer).Stop();
                }
            }
        }
        private bool isCompleteRetrieve(string status)
        {
            if (RETRIEVE_COMPLETE.Equals(status) || RETRIEVE_COMPLETE_ZERO.Equals(status)) return true;
            return false;
        }
        private bool isError(string status)
        {
            return ERROR.Equals(status);
        }
 
        private void DownloadRetrieveFile(string filePath)
        {
            // The privacy flags and the retrieve's xdaId and parameters are copied onto the
            // download control before the transfer.
            if (HasPrivacyFile)
            {
                downloadBehindCtrl.HasPrivacyFile = true;
                downloadBehindCtrl.IsMassData = true;
                downloadBehindCtrl.RetrieveMassDataxdaId = RetreiveMassDataXdaId;
                downloadBehindCtrl.RetrieveMassDataparameter = RetrieveMassDataParameters;
            }

            // Stale temp downloads are cleared before the new file is queued.
            downloadBehindCtrl.DeleteDownloadFiles(); //Temp 파일 먼저 삭제함
            // The file is downloaded into the temp folder, which is where the completion handler
            // rebuilds its path.
            downloadBehindCtrl.Add(filePath, Path.GetTempPath());            
            downloadBehindCtrl.Transfer();
        }

        void downloadBehindCtrl_OnTransferComplete(object sender, FileTransferEventArgs ev)
        {
            // The temp folder joined with the file name extracted during polling.
            string fileNm = Path.GetTempPath() + this.retrieveFileName;

            /* WriteFileName 있을때에만 파일 이동*/
            if (this.WriteFileName != null && !"".Equals(WriteFileName))
            {
                // With a CustomRetrieveHandler the file is moved and the handler receives the new
                // location via the event args; otherwise it is copied so the default import below
                // can still read the temp file.
                if (CustomRetrieveHandler != null)
                    Move(fileNm, this.WriteFileName);
                else
                    File.Copy(fileNm, this.WriteFileName, true);
                // Rewrites the first transferred entry so a handler sees WriteFileName's folder
                // and name instead of the temp file.
                SetFileTransferEventArgs(ev, this.WriteFileName);
            }

            // With a custom handler, the file is neither imported into the grid nor deleted here.
            if (CustomRetrieveHandler != null)
                this.CustomRetrieveHandler(sender, ev);
            else
                ImportTextFile(fileNm);
        }

        void downloadBehindCtrl_OnTransferError(object sender, FileTransferEventArgs e)
        {
            CallFailEvent(CODE.FAIL_DOWNLOAD);
        }

        /// <summary>
        /// 다운받은 텍스트 파일을 읽어 데이터를 조회한다.
        /// </summary>
        /// <param name="fileNm"></param>
        private void ImportTextFile(string fileNm)
        {
            // Parses the downloaded file with the current import delimiter into the grid's
            // binding, using the field names saved by RetrieveMassData.
            FileProcessor proc = new FileProcessor(new FileExportImport(dataGrid),typeof(T));
            proc.SetFixedFileNm(fileNm);
            proc.ParsingProcessor.ColumnDelimiter = this.IMPORT_DILIMETER;
            proc.ReadTXTFile(this.importFields);
            // The temp file is removed once it has been parsed.
            DeleteFile(fileNm);
            // The grid's ItemsSource must be an IList<T>, because CallSuccessEvent converts it to
            // an array.
            CallSuccessEvent(CODE.SUCCESS_RETRIEVE, (IList)dataGrid.ItemsSource);
        }
        /********* 대량 데이터 조회 End *********/


        /******************************************************************************************************************************/

        /********* 대량 데이터 저장 Start *********/
        public void SaveMassData(string xdaId, string[] fieldNames, string[] mappedNames) {
            this.saveXdaId = xdaId;
            this.exportFields = fieldNames;
            this.saveColumns = GetColumnsString(mappedNames);
            // Resets the timeout count for this save.
            this.savePollingCount = 0;

            // Export and upload start at once. The rest of the save continues in the upload
            // transfer events.
            FileExportFromGrid();
        }

        private void FileExportFromGrid()
        {
            // Temp file name built from the current time down to milliseconds, for example a name
            // ending in "123.txt".
            exportFilePath = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";    // 임시파일 경로
            FileProcessor proc = new FileProcessor(new FileExportImport(dataGrid), typeof(T));
            proc.ReplaceEnterToSpace = true;
            // Rows are written with '^' between columns, in the order of exportFields.
            proc.ParsingProcessor.ColumnDelimiter = this.EXPORT_DILIMETER;
            proc.SetFixedFileNm(exportFilePath);
            proc.WriteTXTFile(this.exportFields);
            UploadFile();
        }

        private void UploadFile()
        {
            uploadBehindCtrl.Add(this.exportFilePath);
            // Sends the queued file to the batch upload folder on the server.
            FileTransfer transfer = new FileTransfer(uploadBehindCtrl) { UploadPath = this.UPLOAD_SERVER_PATH };
            transfer.Transfer();
        }

        void uploadBehindCtrl_OnTransferComplete(object sender, FileTransferEventArgs ev)
        {
            // The local export file is deleted as soon as the upload finishes, before any insert
            // request.
            DeleteFile(this.exportFilePath);
            string ViewKey = view.ViewHost.ViewContext.ViewKey;

            // Each uploaded file gets its own insert request. saveKey is overwritten each time and
            // each accepted file starts its own timer, so every timer polls the last key and
            // shares savePollingCount.
            foreach (FileItem fileItem in ev.TransferredFileNames)
            {
                // The server-side location of the uploaded file, which is handed to insertBigData.
                string fileNm = fileItem.FilePath + fileItem.FileName;

                using (COMNBigDataWSPortTypeClient client = EndpointFactory.GetProxy<COMNBigDataWSPortTypeClient>("COMN.BigDataWS"))
                {
                    BigDataInsertReqVO insertReqVo = new BigDataInsertReqVO();
                    insertReqVo.fileName = fileNm;
                    insertReqVo.columns = this.saveColumns;
                    insertReqVo.xdaId = this.saveXdaId;
                    this.saveKey = client.insertBigData(insertReqVo);

                    if (isError(this.saveKey))
                    {
                        CallFailEvent(CODE.FAIL_BATCH_REQUEST);
                    }
                    else
                    {
                        if (HasPrivacyFile)
                        {
                            // The upload is logged only after the service has accepted the insert
                            // request.
                            PrivacyFileLog.SetLogging(fileItem.FilePath, fileItem.FileName, ViewKey, true, this.saveXdaId, string.Empty);
                        }

                        StartTimerForSaveBigData();
                    }
                }
            }
        }

        void uploadBehindCtrl_OnTransferError(object sender, FileTransferEventArgs e)
        {
            // The temp export file is removed on failure as well, so none is left behind.
            DeleteFile(this.exportFilePath);
            CallFailEvent(CODE.FAIL_UPLOAD);
        }

        private void StartTimerForSaveBigData()
        {
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1000);
            timer.IsEnabled = true;
            timer.Tick += WaitingCallBack_SaveBigData;
        }

        private void WaitingCallBack_SaveBigData(object sender, EventArgs e)
        {
            // Same tick-based timeout as retrieve polling.
            savePollingCount++;

            if (savePollingCount > limitSeconds)
            {
                (sender as DispatcherTimer).Stop();
                CallFailEvent(CODE.FAIL_TIME_OUT);
                return;
            }

            using (COMNBigDataWSPortTypeClient client = EndpointFactory.GetProxy<COMNBigDataWSPortTypeClient>("COMN.BigDataWS"))
            {
                BigDataStatusReqVO statusReqVo = new BigDataStatusReqVO();
                statusReqVo.key = this.saveKey;

                BigDataStatusResVO statusRes = client.retrieveBigDataStatus(statusReqVo);
                // Only "4" completes a save. Retrieve completion codes keep the timer polling
                // until an error or the timeout.
                if (isCompleteSaveBigData(statusRes.status))
                {
                    (sender as DispatcherTimer).Stop();
                    CallSuccessEvent(CODE.SUCCESS_SAVE,null);
                }
                else if (isError(statusRes.status))
                {
                    CallFailEvent(CODE.FAIL_BATCH_WORK);
                    (sender as DispatcherTimer).Stop();
                }
            }
        }
        private bool isCompleteSaveBigData(string status)
        {
            return SAVE_COMPLETE.Equals(status);
        }
        
        /********* 대량 데이터 저장 End *********/


        /******************************************************************************************************************************/


        private void CallSuccessEvent(CODE code, IList itemSource)
        {
            // The message and count are filled according to the code. Any code outside the listed
            // cases raises the event with default values.
            if (OnWorkComplete != null)
            {
                MassDataEventArgs<T> ev = new MassDataEventArgs<T>();
                switch (code)
                {
                    case CODE.SUCCESS_RETRIEVE:
                        // Needs a non-null IList<T>, which ImportTextFile supplies from the grid.
                        IList<T> voList = itemSource as IList<T>;
                        ev.VoList = voList.ToArray();
                        ev.Code = CODE.SUCCESS_RETRIEVE;
                        ev.Msg = "조회에 성공하였습니다.";

                        ev.Count = ev.VoList.Length;
                        break;
                    case CODE.SUCCESS_RETRIEVE_ZERO:
                        ev.VoList = null;
                        // An empty result is reported as SUCCESS_RETRIEVE with a null VoList and
                        // Count 0, so handlers tell it apart by Count.
                        ev.Code = CODE.SUCCESS_RETRIEVE;
                        ev.Msg = "조회 데이터가 없습니다.";
                        ev.Count = 0;
                        break;
                    case CODE.SUCCESS_SAVE:
                        ev.VoList = null;
                        ev.Code = CODE.SUCCESS_SAVE;
                        ev.Msg = "등록작업에 성공하였습니다.";
                        break;
                }
                this.OnWorkComplete(this, ev);
            }
        }

        /// <summary>
        /// VoList is always null for failures, and Code and Msg are set from the code passed in.
        /// </summary>
        private void CallFailEvent(CODE code)
        {
            if (OnWorkFail != null)
            {
                MassDataEventArgs<T> ev = new MassDataEventArgs<T>();
                ev.VoList = null;

                switch (code)
                {
                    case CODE.FAIL_BATCH_REQUEST:
                        ev.Code = CODE.FAIL_BATCH_REQUEST;
                        ev.Msg = "배치 요청 작업이 실패하였습니다.";
                        break;
                    case CODE.FAIL_BATCH_WORK:
                        ev.Code = CODE.FAIL_BATCH_WORK;
                        ev.Msg = "배치 작업이 실패하였습니다.";
                        break;
                    case CODE.FAIL_DOWNLOAD:
                        ev.Code = CODE.FAIL_DOWNLOAD;
                        ev.Msg = "대량 데이터 파일 다운로드를 실패하였습니다.";
                        break;
                    case CODE.FAIL_TIME_OUT:
                        ev.Code = CODE.FAIL_TIME_OUT;
                        ev.Msg = "제한 시간이 초과하여 작업이 실패하였습니다.";
                        break;
                    case CODE.FAIL_UPLOAD:
                        ev.Code = CODE.FAIL_UPLOAD;
                        ev.Msg = "대량 데이터 파일 업로드를 실패하였습니다.";
                        break;
                }
                this.OnWorkFail(this, ev);
            }
        }

        /// <summary>
        /// 파일을 삭제한다.
        /// </summary>
        /// <param name="filePath"></param>
        private void DeleteFile(string filePath)
        {
            // The existence check lets callers delete paths that were never created without an
            // exception.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }


        /// <summary>
        /// 파일 이동
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        private void Move(string sourceFileName, string destFileName)
        {
            // File.Move fails if the destination already exists, so any existing target is removed
            // first and the move replaces it.
            DeleteFile(destFileName);
            File.Move(sourceFileName, destFileName);
        }

        private void SetFileTransferEventArgs(FileTransferEventArgs e, string fileName)
        {
            // Splits at the last backslash. For example, "C:\out\a.csv" gives FilePath "C:\out\"
            // and FileName "a.csv", and only the first transferred entry is changed.
            int index = fileName.LastIndexOf('\\');
            e.TransferredFileNames[0].FilePath = fileName.Substring(0, index + 1);
            e.TransferredFileNames[0].FileName = fileName.Substring(index + 1, fileName.Length - (index + 1));
        }
    }
}
