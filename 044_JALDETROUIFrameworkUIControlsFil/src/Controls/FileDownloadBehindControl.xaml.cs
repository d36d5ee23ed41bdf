/*
 * Downloads files from an MTOM web service in fixed-size chunks and reports the outcome through
 * completion and error events. Callers first queue files with Add, which records a server path and
 * a local target folder. The parameterless Transfer then asks the service for each file's info,
 * can open a progress window, and runs DownLoad on a background STA thread. That thread writes the
 * chunks and posts SetComplete or SetError back through the Dispatcher. The one-argument Transfer
 * does the same work synchronously for exactly one queued file. The queue, the static ev args and
 * the Eav args are shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Windows;
using JALDETRO.UIFramework.DataModel;
using System.Windows.Markup;
using System.Windows.Shapes;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using JALDETRO.UIFramework.Multiprocess;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Controls {
	public partial class FileDownloadBehindControl : UserControl, IPrivacyFile {
		/// <summary>
		/// Created in the constructor and used for GetFileInfo, DownloadChunk and DeleteDecFile on
		/// the calling thread, the UI thread and the worker thread.
		/// </summary>
		public JALDETROMtomService.COMNKSDMtomPortTypeClient ws;

		/// <summary>
		/// Queue of files to fetch, filled by Add. Reset, DeleteDownloadFiles and the finally block
		/// of DownLoad all clear it, so each background download consumes it.
		/// </summary>
		protected List<FileItem> _fileList;
		Thread t1;
		/// <summary>
		/// Created only when VisibleProgressBar is true; SetProgBar and Exit use it only while
		/// ProgressFlag is set.
		/// </summary>
		public FileTransferProgressBarWindow progressWin;
		/// <summary>
		/// Set by Transfer and reset to false in the finally block of DownLoad, so progress updates
		/// stop once a download ends.
		/// </summary>
		public bool ProgressFlag;
		private JALDETRO.UIFramework.Communication.PrivacyFileLogging PrivacyFileLog = new JALDETRO.UIFramework.Communication.PrivacyFileLogging();
		private bool hasPrivacyFile;
		private bool isMassData;

		public bool VisibleProgressBar { get; set; }

		/// <summary>
		/// Guards adding and removing handlers; the handler fields are read without this lock when
		/// they are raised.
		/// </summary>
		private readonly object eventLock = new object();
		private event EventHandler<FileTransferEventArgs> TransferCompleteHandler;
		private event EventHandler<FileTransferEventArgs> ErrorHandler;

		public event EventHandler<FileTransferEventArgs> OnTransferComplete {
			add {
				lock (eventLock) {
					TransferCompleteHandler += value;
				}
			}
			remove {
				lock (eventLock) {
					TransferCompleteHandler -= value;
				}
			}
		}

		public event EventHandler<FileTransferEventArgs> OnTransferError {
			add {
				lock (eventLock) {
					ErrorHandler += value;
				}
			}
			remove {
				lock (eventLock) {
					ErrorHandler -= value;
				}
			}
		}

		/// <summary>
		/// Args handed to completion subscribers by SetComplete; DownLoad rebuilds its
		/// TransferredFileNames list each time it runs.
		/// </summary>
		public FileTransferEventArgs Eav = new FileTransferEventArgs();

		/// <summary>
		/// Static, so every instance of this control shares it. DownLoad accumulates progress
		/// totals and the last error message here, and SetError reports that message.
		/// </summary>
		public static FileTransferEventArgs ev = new FileTransferEventArgs();

		private SplunkUserInfo _SplunkUserInfo = new SplunkUserInfo();
		private SplunkUserInfo _PrivacyFileInfo = new SplunkUserInfo();

		/// <summary>
		/// Default target folder for the one-argument Add: the current user's temp path.
		/// </summary>
		private string tmpDownloadFolder = System.IO.Path.GetTempPath();

		/// <summary>
		/// Passed to privacy logging only when HasPrivacyFile and IsMassData are both true.
		/// </summary>
		private string retrieveMassDataparameter = "";
		private string retrieveMassDataxdaId = "";

		public FileDownloadBehindControl() {
			InitializeComponent();
			Unloaded += new RoutedEventHandler(FileDownloadBehindControl_Unloaded);

			_fileList = new List<FileItem>();
			CheckFileExist = true;

			BasicHttpBinding binding = new BasicHttpBinding();
			// The URL comes from a format setting filled with the server IP and the service name
			// "COMN.JALDETROMtom".
			String serviceurl = String.Format(JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_URL, JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS, "COMN.JALDETROMtom");
			// Transport security is turned on only for an https URL; any other scheme keeps the
			// binding's default security mode.
			if (serviceurl.Contains("https://")) {
				binding.Security.Mode = BasicHttpSecurityMode.Transport;
			}
			Uri endpoint = new Uri(serviceurl);

			binding.MessageEncoding = WSMessageEncoding.Mtom;
			// Caps one received message at 104857600 bytes (100 × 1024 × 1024). That is well above
			// the 262144- and 16384-byte chunks the two download paths request.
			binding.MaxReceivedMessageSize = 104857600;
			ws = new JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService.COMNKSDMtomPortTypeClient(binding, new EndpointAddress(endpoint));
			// The inspector behavior is attached before the client makes any call.
			ws.Endpoint.Behaviors.Add(new fileInspector());
		}

		void FileDownloadBehindControl_Unloaded(object sender, RoutedEventArgs e) {
		}

		#region public member

		public bool CheckFileExist { get; set; }

		#endregion

		#region BackGround Functions

		private void CreateMonitor() {
		}

		/// <summary>
		/// Raises completion with new args carrying ResultCode 0, not Eav, so handlers reached this
		/// way get no TransferredFileNames.
		/// </summary>
		private void downloadMonitor_OnTransferComplete(object sender, EventArgs e) {
			FileTransferEventArgs ev = new FileTransferEventArgs();
			ev.ResultCode = 0;
			ev.ResultMessage = "Download successful!";

			if (TransferCompleteHandler != null) {
				TransferCompleteHandler(this, ev);
			}

		}

		private void downloadMonitor_OnEndProc(object sender, EventArgs e) {
			Reset();
		}

		#endregion

		#region Event Handler

		private void UserControl_Loaded(object sender, RoutedEventArgs e) {
			CreateMonitor();
		}
		#endregion



		#region  Transfer Functions

		/// <summary>
		/// Empties the queue so the next Add starts a new batch.
		/// </summary>
		internal void Reset() {
			CreateMonitor();
			_fileList.Clear();
		}
		#endregion

		#region Event Call
		public void DeleteAllFile() {

		}

		public void DeleteDownloadFiles() {
			_fileList.Clear();
		}

		/// <summary>
		/// Download 할 파일정보 추가
		/// </summary>
		/// <param name="fileFullPath">File full path</param>
		public void Add(string fileFullPath) {
			// Queues the file for download into TmpDownloadFolder.
			Add(fileFullPath, 1024 * 1024 * 1024, TmpDownloadFolder);
		}

		/// <summary>
		/// Download 할 파일정보 추가
		/// </summary>
		/// <param name="fileFullPath">File full path</param>
		/// <param name="downloadPath">Download가 될 위치</param>
		public void Add(string fileFullPath, string downloadPath) {
			Add(fileFullPath, 0, downloadPath);
		}

		/// <summary>
		/// Download 할 파일정보 추가
		/// </summary>
		/// <param name="fileFullPath">File full path</param>
		/// <param name="fileSize">File Size</param>
		/// <param name="downloadPath">Path where the downloaded files</param>
		public void Add(string fileFullPath, long fileSize, string downloadPath) {
			// * 주의 : 파일이름에 \가 들어가면 전송 품질이 저하됨.
			FileItem file = new FileItem(System.IO.Path.GetDirectoryName(fileFullPath).Replace(@"\", "/"), System.IO.Path.GetFileName(fileFullPath));

			// Creates the target folder if it is missing, so the FileStream opened during download
			// can create its file there.
			DirectoryInfo dir = new DirectoryInfo(downloadPath);
			if (!dir.Exists) {
				dir.Create();
			}

			file.DownloadPath = downloadPath;
			_fileList.Add(file);
		}


		public void Dispose() {
		}

		/// <summary>
		/// Sums local file lengths at FilePath\FileName; the parameter hides the field, and a
		/// missing file throws from FileInfo.Length.
		/// </summary>
		public long TotalSize(List<FileItem> _fileList) {
			long totalSize = 0;
			foreach (FileItem item in _fileList) {
				totalSize += new FileInfo((item.FilePath + @"\" + item.FileName)).Length;
			}
			return totalSize;
		}
		public void Transfer() {
			// An empty queue throws here instead of raising the error event.
			if (_fileList.Count == 0)
				throw new System.Exception("다운받을 파일이 목록에 없습니다.");



			// Read on the calling thread before the worker starts; DownLoad later takes ProgramId
			// from it.
			_PrivacyFileInfo.BaseInfo = GetBaseInfo();


			//전체 사이즈를 구한다.
			long totalSize = 0;
			// Every file is queried before any bytes move. This gives the total for the progress
			// window, and a size of -1 on any file reports an error, clears the queue and starts
			// no thread.
			foreach (FileItem item in _fileList) {
				item.MTomFileInfo = ws.GetFileInfo((item.FilePath + @"/" + item.FileName));
				if (item.MTomFileSize == -1) {
					ev.ResultMessage = item.FileName + "파일이 존재하지 않습니다.";
					if (ErrorHandler != null)
						ErrorHandler(this, ev);

					DeleteDownloadFiles();
					return;
				}

				totalSize += item.MTomFileSize;
			}


			// Both branches start the same background STA thread. The progress counters in the
			// static ev are zeroed only when the progress window is shown.
			if (VisibleProgressBar == true) {


				this.ProgressFlag = true;
				ev.TotalTransferPercent = 0;
				ev.TransferPercent = 0;
				ev.TransferredFileSize = 0;
				ev.TotalTransferredSize = 0;


				progressWin = new FileTransferProgressBarWindow();
				progressWin.checkBox1.IsChecked = true;
				progressWin.lblFileCount.Text = this._fileList.Count.ToString();
				progressWin.lblTotalSize.Text = totalSize.ToString();
				progressWin.Show();
				t1 = new Thread(new ThreadStart(DownLoad));
				t1.SetApartmentState(ApartmentState.STA);
				t1.IsBackground = true;
				t1.Start();
			} else {
				this.ProgressFlag = false;
				t1 = new Thread(new ThreadStart(DownLoad));
				t1.SetApartmentState(ApartmentState.STA);
				t1.IsBackground = true;
				t1.Start();
			}
		}
		/// <summary>
		/// Runs on the worker thread and fetches files one after another. The UI is touched only
		/// through SetProgBar and Exit, and the final result is posted with Dispatcher.BeginInvoke.
		/// </summary>
		private void DownLoad() {
			try {
				System.Threading.AutoResetEvent doneEvent = new AutoResetEvent(false);
				FileTransferEventArgs transferArgs = new FileTransferEventArgs();


				transferArgs.TransferredFileNames = new List<FileItem>();

				if (Eav.TransferredFileNames != null)
					Eav.TransferredFileNames.Clear();

				Eav.TransferredFileNames = new List<FileItem>();

				// Download...
				long Offset = 0;

				// Each DownloadChunk call requests 64 × 4096 = 262144 bytes.
				int bufferSize = 64 * 4096;
				int loopIndex = 0;
				long totFilelength = 0;

				// Total of the sizes fetched in Transfer; it is the denominator of
				// TotalTransferPercent.
				foreach (FileItem item in this._fileList) {
					totFilelength = totFilelength + item.MTomFileSize;
				}

				#region TransLog
				// Gets one entry per fully written file and travels in _SplunkUserInfo when
				// SetComplete or SetError sends it.
				List<AttchFileInfo> lstUpDownLog = new List<AttchFileInfo>();

				_SplunkUserInfo.ActionType = SplunkActionType.DOWNLOAD_FILE;
				_SplunkUserInfo.FileInfos = lstUpDownLog;

				string ProgramId = _PrivacyFileInfo.BaseInfo.ProgramId;

				#endregion

				foreach (FileItem item in this._fileList) {
					Offset = 0;
					try {
						long totalFileSize = item.MTomFileSize;
						if (totalFileSize == -1) {
							ev.ResultMessage = item.FileName + "파일이 존재하지 않습니다.";
							if (ErrorHandler != null)
								ErrorHandler(this, ev);

							DeleteDownloadFiles();
							return;
						}

						//개인정보 로깅
						if (this.HasPrivacyFile) {
							// The EndpointFactory proxy lives only for the SetLogging call. Mass
							// data also passes its xda id and parameter; other data passes empty
							// strings.
							using (EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMNImptInfoHandlLoggingWSPortTypeClient_Extended>("COMN.ImptInfoHandlLoggingWS")) {
								if (this.IsMassData) {
									PrivacyFileLog.SetLogging(item.FilePath, item.FileName, ProgramId, true, this.RetrieveMassDataxdaId, this.RetrieveMassDataparameter);
								} else {
									PrivacyFileLog.SetLogging(item.FilePath, item.FileName, ProgramId, false, "", "");
								}
							}
						}

						int DownPer = 0;
						ev.TotalFileSize = totFilelength;
						ev.TransferredFileSize = 0;
						ev.TransferredFileName = item.FileName;

						//파일별로 들어가야할 로그
						ev.TotalFileCount = _fileList.Count.ToString();

						AttchFileInfo atFileLog = new AttchFileInfo();
						// 업다운공통
						atFileLog.IsUpload = false;
						atFileLog.FileName = item.FileName;
						atFileLog.FileSize = totalFileSize;
						atFileLog.ActionStart = DateTime.Now;


						// FileMode.Create truncates any existing file, and Offset is 0, so writing
						// starts at the beginning.
						using (FileStream fs = new FileStream(item.DownloadPath + "\\" + item.FileName, FileMode.Create, FileAccess.Write)) {
							fs.Seek(Offset, SeekOrigin.Begin);
							// Offset advances by the bytes actually returned. For a 600000-byte
							// file with full chunks, three calls return 262144, 262144 and 75712
							// bytes.
							while (Offset < totalFileSize) {
								try {
									byte[] buff = ws.DownloadChunk(item.GetFileFullPath(), Offset, bufferSize);
									fs.Write(buff, 0, buff.Length);
									Offset += buff.Length;

									ev.TransferredFileSize += buff.Length;
									ev.TotalTransferredSize += buff.Length;
									// Uses decimal division; for example, 262144 of 600000 bytes
									// gives about 43.69, shown as 43 on the integer bar.
									ev.TotalTransferPercent = (double)((Decimal)ev.TotalTransferredSize / (Decimal)ev.TotalFileSize * 100);
									ev.TransferPercent = (double)((Decimal)ev.TransferredFileSize / (Decimal)totalFileSize * 100);

									ev.CurrentFileSize = totalFileSize.ToString();

									DownPer = (int)ev.TransferPercent;
									if (ProgressFlag) {
										// Called from the worker thread; SetProgBar itself moves
										// the update onto the window's dispatcher.
										SetProgBar((int)ev.TotalTransferPercent, DownPer, item.FileName, ev.TransferredFileSize.ToString() + "/" + totalFileSize.ToString());
									}
								} catch (System.Exception ex) {
									ev.ResultMessage = ex.Message;

									// A failed chunk aborts the remaining files. SetError is
									// queued on the UI thread, the queue is cleared, and the
									// partly written file stays on disk.
									SetErrorCallBack s = new SetErrorCallBack(SetError);
									this.Dispatcher.BeginInvoke(s, DispatcherPriority.Normal, null);
									DeleteDownloadFiles();
									return;
								}

								loopIndex++;
							}
						}
						// create SpLog
						atFileLog.ActionEnd = DateTime.Now;
						lstUpDownLog.Add(atFileLog);
					} catch (System.Exception ex) {
						ev.ResultMessage = ex.Message;

						SetErrorCallBack s = new SetErrorCallBack(SetError);
						this.Dispatcher.BeginInvoke(s, DispatcherPriority.Normal, null);
						DeleteDownloadFiles();
						return;
					} finally {
						// Runs for each file whatever its outcome. When the service flags the file
						// as encrypted, it asks the server to delete decryptFileName under
						// filePath. bool.Parse accepts only "True" or "False" in any case and
						// throws on anything else.
						if (item != null && item.MTomFileInfo != null && bool.Parse(item.MTomFileInfo.encrypted)) {
							ws.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);
						}
					}

					// Records the local folder and name for the completion args.
					FileItem attachedfile = new FileItem(item.DownloadPath, item.FileName);
					Eav.TransferredFileNames.Add(attachedfile);
				}

				Eav.ResultCode = 0;
				Eav.ResultMessage = "Download success !";

				// Exit posts itself to the UI thread and closes the window only if its check box
				// is ticked, which Transfer sets.
				if (ProgressFlag) { Exit(); }
				SetCompleteCallBack sc = new SetCompleteCallBack(SetComplete);
				this.Dispatcher.BeginInvoke(sc, DispatcherPriority.Normal, null);
				return;
			} catch (System.Exception ex) {
				ev.ResultMessage = ex.Message;

				SetErrorCallBack s = new SetErrorCallBack(SetError);
				this.Dispatcher.BeginInvoke(s, DispatcherPriority.Normal, null);

				return;
			} finally {
				// Runs on every exit from DownLoad, including the early returns inside the loop.
				ProgressFlag = false;
				_fileList.Clear();
			}
		}
		/// <summary>
		/// Runs on the UI thread. When the application has IsTransSplunk set, it sends the log with
		/// an error id made from the current time down to hundredths of a second, then raises the
		/// error event with the static ev.
		/// </summary>
		private void SetError() {

			if ((Application.Current as IApplication).IsTransSplunk) {

				_SplunkUserInfo.BaseInfo = GetBaseInfo();


				string code = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
				_SplunkUserInfo.Error = new ErrorInfo();
				_SplunkUserInfo.Error.ErrorId = code;
				_SplunkUserInfo.Error.ErrorContents = ev.ResultMessage;

				string sharedCookie = (Application.Current as IApplication).SharedCookie;
				TransferSplunk.Instance.PostSend(_SplunkUserInfo, sharedCookie, (Application.Current as IApplication).HostName);
			}


			if (ErrorHandler != null)
				ErrorHandler(this, ev);
		}

		/// <summary>
		/// Sends the same log without an error, then passes Eav to completion handlers.
		/// </summary>
		private void SetComplete() {
			if ((Application.Current as IApplication).IsTransSplunk) {

				_SplunkUserInfo.BaseInfo = GetBaseInfo();
				string sharedCookie = (Application.Current as IApplication).SharedCookie;
				TransferSplunk.Instance.PostSend(_SplunkUserInfo, sharedCookie, (Application.Current as IApplication).HostName);
			}

			if (TransferCompleteHandler != null) {
				TransferCompleteHandler(this, Eav);
			}
		}

		/// <summary>
		/// Fields are filled only when the active view's ActivatedCode is non-empty; otherwise an
		/// empty SplunkBaseInfo is returned. If Application.Current is not an IApplication, or its
		/// Tag is not an IViewHost, the as casts yield null and this throws.
		/// </summary>
		private SplunkBaseInfo GetBaseInfo() {
			SplunkBaseInfo _info = new SplunkBaseInfo();
			IViewHost currentView = (Application.Current as IApplication).Tag as IViewHost;

			if (!string.IsNullOrEmpty(currentView.ViewContext.ActivatedCode)) {
				IApplication app = (Application.Current as IApplication);
				_info.UserID = currentView.ViewContext.UserSession.USER_REGI_SEQ.ToString();
				_info.ApplicationGuid = app.AppBrowserGuid;
				_info.IsLimitDownload = currentView.ViewContext.IsLimitDownload;
				_info.IsSearchOnly = currentView.ViewContext.IsSearchOnly;
				_info.IsManager = currentView.ViewContext.IsManager;
				_info.ProgramName = currentView.ViewContext.ViewTitle;
				_info.ProgramId = currentView.ViewContext.ViewKey; // 문서위변조여부 검사를 위해 ViewKey 사용
			}
			return _info;
		}

		private void Exit() {
			// When called from the worker thread, it re-posts itself to the dispatcher and returns
			// at once.
			if (this.Dispatcher.Thread != Thread.CurrentThread) {
				ExitCallBack ed = new ExitCallBack(Exit);
				this.Dispatcher.BeginInvoke(ed, new object[0]);
				return;
			}

			if (this.progressWin.checkBox1.IsChecked == true) {
				progressWin.Close();
			}

		}

		public delegate void SetProgCallBack(int MainProgress, int vv, String filename, string TransferedSize);
		public delegate void ExitCallBack();
		public delegate void SetCompleteCallBack();
		public delegate void SetErrorCallBack();

		/// <summary>
		/// The direct update is tried first. Touching WPF controls from another thread throws, and
		/// the catch re-queues the same arguments on progressWin's dispatcher, where they are
		/// applied.
		/// </summary>
		private void SetProgBar(int MainProgress, int vv, String filename, string TransferedSize) {
			try {
				progressWin.pbarAll.Value = MainProgress;
				progressWin.pbarUnit.Value = vv;
				progressWin.lblCurrrentFile.Text = filename;
				progressWin.lblCurrentSize.Text = TransferedSize;
			} catch (System.Exception) {
				SetProgCallBack prg = new SetProgCallBack(SetProgBar);
				progressWin.Dispatcher.BeginInvoke(prg, DispatcherPriority.Normal, new object[] { MainProgress, vv, filename, TransferedSize });
			}

		}

		/// <summary>
		/// Synchronous: it runs on the caller's thread and raises events there. It needs exactly
		/// one queued file and saves it under the given FileName rather than the server's name.
		/// </summary>
		public void Transfer(string FileName) {
			if (_fileList.Count != 1) {
				FileTransferEventArgs ev1 = new FileTransferEventArgs();
				ev1.ResultMessage = "해당함수는 한번에 하나의 파일만 처리 할 수 있습니다";
				if (ErrorHandler != null)
					ErrorHandler(this, ev1);

				return;
			}

			int Offset = 0;       //전송받은 총 파일 사이즈 체크 변수
			int loopIndex = 0; //루프횟수 체크 변수
			// Each request asks for 64 × 256 = 16384 bytes.
			int bufferSize = 64 * 256;        //buffer 사이즈

			// Event 날려줄 파일 정보     
			FileTransferEventArgs ev = new FileTransferEventArgs();
			ev.TransferredFileNames = new List<FileItem>();

			foreach (FileItem item in this._fileList) {
				Offset = 0;
				try {
					item.MTomFileInfo = ws.GetFileInfo((item.FilePath + @"/" + item.FileName));
					// Null info skips the file, so it is not added to the list; completion is
					// still raised afterwards, with an empty list.
					if (item.MTomFileInfo == null) { continue; }
					// 파일 size
					if (item.MTomFileSize == -1) {
						FileTransferEventArgs ev1 = new FileTransferEventArgs();
						ev1.ResultMessage = item.FileName + "파일이 존재하지 않습니다.";
						if (ErrorHandler != null)
							ErrorHandler(this, ev1);

						DeleteDownloadFiles();
						return;
					}

					string fileSize = FileDownloadBehindControl.CalcFileSize(item.MTomFileSize);
					// 폴더경로
					string dirPath = item.DownloadPath;


					// The local name comes from the FileName argument, inside the queued item's
					// DownloadPath.
					using (FileStream fs = new FileStream(dirPath + "\\" + FileName, FileMode.Create, FileAccess.Write)) {
						fs.Seek(Offset, SeekOrigin.Begin);
						while (Offset < item.MTomFileSize) {
							try {
								byte[] buff1 = ws.DownloadChunk(item.GetFileFullPath(), Offset, bufferSize);
								fs.Write(buff1, 0, buff1.Length);
								Offset += buff1.Length;
							} catch (System.Exception ex) {
								FileTransferEventArgs ev1 = new FileTransferEventArgs();
								ev1.ResultMessage = ex.Message;
								if (ErrorHandler != null)
									ErrorHandler(this, ev1);

								
								DeleteDownloadFiles();
								return;
							}

							string tempStr = String.Format("Transferred {0} / {1}", CalcFileSize(Offset), fileSize);
							//루프 횟수
							loopIndex++;
						}
					}
				} catch (System.Exception ex) {
					//이벤트 전송
					FileTransferEventArgs ev1 = new FileTransferEventArgs();
					ev1.ResultMessage = ex.Message;
					if (ErrorHandler != null)
						ErrorHandler(this, ev1);

					DeleteDownloadFiles();
					return;
				} finally {
					// The same cleanup of the server's decrypted copy as in DownLoad.
					if (item != null && item.MTomFileInfo != null && bool.Parse(item.MTomFileInfo.encrypted)) {
						ws.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);
					}
				}

				FileItem attachedfile = new FileItem(item.DownloadPath, item.FileName);
				ev.TransferredFileNames.Add(attachedfile);
			}

			ev.ResultCode = 0;
			ev.ResultMessage = "Download success !";

			// Unlike DownLoad, a successful run leaves the queue unchanged.
			if (TransferCompleteHandler != null)
				TransferCompleteHandler(this, ev);
		}

		/// <summary>
		/// 입력받은 파일리스트에서 중복인 데이터 체크
		/// </summary>
		private void CheckFiles() {
			List<FileItem> tempFileList = new List<FileItem>();
			foreach (FileItem fileItem in this._fileList) {
				foreach (FileItem tempfileItem in tempFileList) {
					if ((fileItem.FilePath + fileItem.FileName).Equals((tempfileItem.FilePath + tempfileItem.FileName))) {
						fileItem.FileSize = tempfileItem.FileSize;
						fileItem.Exist = true;
					}
				}
			}
		}

		/// <summary>
		/// Thresholds are strictly greater-than. Exactly 1048576 bytes gives "1024 Kb", while
		/// 1572864 gives "1.50 Mb". A small value such as 100 bytes rounds to "0 Kb", which is
		/// reported as "1 Kb".
		/// </summary>
		public static string CalcFileSize(long numBytes) {
			string stringSize = "";
			if (numBytes > (1024 * 1024 * 1024)) {
				stringSize = String.Format("{0:0.00} Gb", numBytes / (1024.0 * 1024 * 1024));
			} else if (numBytes > (1024 * 1024)) {
				stringSize = String.Format("{0:0.00} Mb", numBytes / (1024.0 * 1024));
			} else {
				stringSize = String.Format("{0:0} Kb", numBytes / (1024.0));
			}
			if (stringSize == "0 Kb") {
				stringSize = "1 Kb";
			}
			return stringSize;
		}

		#endregion

		#region public attribute

		public string TmpDownloadFolder {
			get { return tmpDownloadFolder; }
		}

		/// <summary>
		/// When set, DownLoad writes a privacy log entry for each file before fetching it.
		/// </summary>
		public bool HasPrivacyFile {
			get { return hasPrivacyFile; }
			set { hasPrivacyFile = value; }
		}

		public bool IsMassData {
			get { return isMassData; }
			set { isMassData = value; }
		}

		public string RetrieveMassDataparameter {
			get {
				return retrieveMassDataparameter;
			}
			set {
				retrieveMassDataparameter = value;
			}
		}

		public string RetrieveMassDataxdaId {
			get {
				return retrieveMassDataxdaId;
			}
			set {
				retrieveMassDataxdaId = value;
			}
		}

		#endregion
	}
}
