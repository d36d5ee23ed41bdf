/*
 * Drives an OCR document scanner through two native libraries and reports each recognized 16-digit
 * code. A caller opens the device, then calls RunAsync, which runs on the calling thread: it picks
 * the SM700Interop or HTCInterop path, starts the scan and polls for one image at a time. Each
 * image's code is read, checked with BizOcrUtil.ocrSecnVerf, and the sheet is sent to the accept
 * or reject stacker. Accepted codes go out through ReadSuccess, and a reached batch size through
 * VolumeCountReached, whose Cancel value decides whether scanning goes on; each run ends by
 * raising Exit with ErrorCode. The three events are delivered on the application dispatcher
 * thread, while the properties raise PropertyChanged on whichever thread sets them.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows;

using JALDETRO.SAFE.BDE.TLIB.BizUtility;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BDE.TLIB.BizUtility.Bond;
using ExitEventArgs = JALDETRO.SAFE.BDE.TLIB.BizUtility.Bond.ExitEventArgs;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using DepoScr = JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS;



namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class SM700Device : INotifyPropertyChanged
    {
        #region InterOp

        /// <summary>
        /// Writes key=value into a section of an INI file and returns false when the write fails;
        /// WriteIniValue uses it to hand the batch size to the scanner library through SM700.ini.
        /// </summary>
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        #endregion

        #region Private Fields

        /// <summary>
        /// Directory passed to Init_R and made the process current directory by OpenDevice_HTC; the
        /// HTC configuration paths are built by appending to it, so it must keep its trailing
        /// backslash.
        /// </summary>
        private string silDirectoryPath = @"C:\SIL\";
        /// <summary>
        /// Mutable buffers handed to the native ScannerRun and PollingImage calls; the front image
        /// lands at this path, and OcrReadPath is derived from its directory.
        /// </summary>
        private StringBuilder ocrReadFilePath   = new StringBuilder(@"C:\ocr_read\FF00001.bmp");
        private StringBuilder smsiBottomFilePath = new StringBuilder(@"C:\smsi\bottom\RR00001.bmp");
        private string sm700IniPath = @"C:\SIL\SM700.ini";
        /// <summary>
        /// INI key under section SCANRUN that carries the number of sheets to scan before the
        /// library reports that the volume count has been reached.
        /// </summary>
        private string VolumeCountKey = "VolumeCount";

        #endregion


        #region Public Event

        public event EventHandler<VolumeCountReachedEventArgs> VolumeCountReached;
        public event EventHandler<ReadSuccessEventArgs> ReadSuccess;
        public event EventHandler<ExitEventArgs> Exit;

        /// <summary>
        /// Creates the event arguments with Cancel preset to true, raises the event and returns the
        /// same object. The caller reads Cancel afterwards, so with no subscriber, or a subscriber
        /// that leaves it alone, scanning stops.
        /// </summary>
        protected virtual VolumeCountReachedEventArgs OnVolumeCountReached(int volumeCount)
        {
            VolumeCountReachedEventArgs e = new VolumeCountReachedEventArgs(volumeCount);

            // Setting Cancel=true is default.
            e.Cancel = true;

            OnVolumeCountReached(this, e);
            return e;
        }

        /// <summary>
        /// Dispatcher.Invoke is synchronous: a call from the scan thread re-enters this method on
        /// the UI thread and waits until the handlers finish. That wait is why a handler's change
        /// to Cancel is visible when OnVolumeCountReached returns.
        /// </summary>
        protected virtual void OnVolumeCountReached(object sender, VolumeCountReachedEventArgs args)
        {
            if (Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                Application.Current.Dispatcher.Invoke(
                    new EventHandler<VolumeCountReachedEventArgs>(OnVolumeCountReached),
                    new object[] { this, args }
                    );
            }
            else
            {
                if (VolumeCountReached != null)
                {
                    VolumeCountReached(this, args);
                }
            }
        }

        protected virtual void OnExit(SM700DeviceReturnCode errorCode)
        {
            // Casts this class's return-code type to the Bond enum that ExitEventArgs expects; the
            // cast passes the underlying integer value through unchanged.
            ExitEventArgs e = new ExitEventArgs((Bond.SM700DeviceReturnCode)errorCode);
            OnExit(this, e);
        }

        /// <summary>
        /// Marshals to the application dispatcher the same way as the volume event, so Exit
        /// handlers always run on the UI thread and may touch controls.
        /// </summary>
        protected virtual void OnExit(object sender, ExitEventArgs args)
        {
            if (Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                Application.Current.Dispatcher.Invoke(
                    new EventHandler<ExitEventArgs>(OnExit),
                    new object[] { this, args }
                    );
            }
            else
            {
                if (Exit != null)
                {
                    Exit(this, args);
                }
            }
        }

        protected virtual void OnReadSuccess(string code)
        {
            ReadSuccessEventArgs e = new ReadSuccessEventArgs(code);
            OnReadSuccess(this, e);
        }

        /// <summary>
        /// Runs ReadSuccess handlers on the UI thread; the scan loop blocks until they return, so a
        /// slow handler delays moving the next sheet.
        /// </summary>
        protected virtual void OnReadSuccess(object sender, ReadSuccessEventArgs args)
        {
            if (Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                Application.Current.Dispatcher.Invoke(
                    new EventHandler<ReadSuccessEventArgs>(OnReadSuccess),
                    new object[] { this, args }
                    );
            }
            else
            {
                if (ReadSuccess != null)
                {
                    ReadSuccess(this, args);
                }
            }
        }

        #endregion



        #region Proeprties
        /// <summary>
        /// Backing field for IsRunning. Both polling loops test it on every pass, so clearing it
        /// through Stop ends a scan after the current pass.
        /// </summary>
        private bool isRunning;
        public bool IsRunning
        {
            get { return isRunning; }
            private set
            {
                isRunning = value;
                OnPropertyChanged("IsRunning");
            }
        }


        private bool initialized;
        /// <summary>
        /// True once a device open has succeeded; OpenDevice and OpenDevice_HTC both return it and
        /// use it to skip a second open.
        /// </summary>
        public bool Initialized
        {
            get { return initialized; }
            private set
            {
                initialized = value;
                OnPropertyChanged("Initialized");
            }
        }


        private SM700DeviceReturnCode errorCode;
        public SM700DeviceReturnCode ErrorCode
        {
            get { return errorCode; }
            private set
            {
                errorCode = value;
                OnPropertyChanged("ErrorCode");
            }
        }


        public bool HasError
        {
            // Negative return codes count as errors; zero and positive codes are statuses, so a
            // finished scan can report HasError false while ErrorCode is not success.
            get { return ErrorCodeAsInt < 0; }
        }

        /// <summary>
        /// Integer view of the error code used to store raw native return values. Enum.ToObject
        /// also accepts values that have no named member, so an unknown code from the library is
        /// kept as is rather than rejected.
        /// </summary>
        private int ErrorCodeAsInt
        {
            get { return Convert.ToInt32(errorCode); }
            set
            {
                errorCode = (SM700DeviceReturnCode)Enum.ToObject(typeof(SM700DeviceReturnCode), value);
                OnPropertyChanged("ErrorCode");
            }
        }


        public string ErrorMessage
        {
            get
            {
                // Success has no message; every other code, including non-error statuses, goes
                // through GetErrorMessage.
                if (errorCode == SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                {
                    return string.Empty;
                }

                return GetErrorMessage(errorCode);
            }
        }

        /// <summary>
        /// Maps a return code to the Korean text shown to the user. Status codes that are not
        /// failures, such as the image and volume statuses, and any unlisted value fall through to
        /// the generic unknown-error text.
        /// </summary>
        public string GetErrorMessage(SM700DeviceReturnCode errorCode)
        {
            switch (errorCode)
            {
                case SM700DeviceReturnCode.SM_SCAN_ERROR: return "스캔 오류 발생.";
                case SM700DeviceReturnCode.SM_SCAN_END: return "정상 종료되었습니다.";
                case SM700DeviceReturnCode.SM_SCAN_DEVICEOPEN: return "Device가 Close되지 않음";
                case SM700DeviceReturnCode.SM_SCAN_DEVICECLOSE: return "Device가 Open되지 않음";
                case SM700DeviceReturnCode.SM_SCAN_ERRORBULKOUT: return "Bulk 발신 Error";
                case SM700DeviceReturnCode.SM_SCAN_ERRORBULKIN: return "Bulk 수신 Error";
                case SM700DeviceReturnCode.SM_SCAN_FILEOPENFAIL: return "지정한 File을 열 수 없슴";
                case SM700DeviceReturnCode.SM_SCAN_PARAM_ERROR: return "Parameter가 범위 초과이거나 알 수 없슴";
                case SM700DeviceReturnCode.SM_SCAN_NOIMAGE: return "생성된 이미지 없슴";
                case SM700DeviceReturnCode.SM_SCAN_PAPERJAM: return "Scan시 용지 Jam이거나, 시작시 경로에 용지 있슴";
                case SM700DeviceReturnCode.SM_SCAN_TIMEOUT: return "지정된 시간내 명령 수행이 완료 되지 못함";
                case SM700DeviceReturnCode.SM_SCAN_THREADFAIL: return "Thread가 완료 안된 상태에서 다음 Thread 시도";
                case SM700DeviceReturnCode.SM_SCAN_NO_DOCUMENT: return "Hopper에 용지 없슴";
                case SM700DeviceReturnCode.SM_SCAN_COVER_OPEN: return "Top Cover가 열렸슴";
                case SM700DeviceReturnCode.SM_SCAN_ACCEPT_EXIST: return "Scan Start시 Accept Stacker에 용지 있슴";
                case SM700DeviceReturnCode.SM_SCAN_REJECT_EXIST: return "Scan Start시 Reject Stacker에 용지 있슴";
                case SM700DeviceReturnCode.SM_SCAN_MOTOR_LOCK: return "Scanner Main Motor Lock이 발생함";
                case SM700DeviceReturnCode.SM_SCAN_OFF_LINE: return "Scanner가 Off-Line상태임";
                case SM700DeviceReturnCode.SM_SCAN_CODE_ERROR: return "USB command code 동기화 에러";
                case SM700DeviceReturnCode.SM_SCAN_UNKNOWN_ERROR: return "알 수 없는 scanner error";
                case SM700DeviceReturnCode.SM_SCAN_SELECTOR_ERROR: return "Selector 비정상 동작";
                case SM700DeviceReturnCode.SM_SCAN_SELECT_NUM_ERROR: return "동일 이미지에 대한 중복 Select 동작";
                case SM700DeviceReturnCode.SM_SCAN_REJECT_PAPER_ERROR: return "Reject Paper 하였으나 Jam 제거안됨";
                case SM700DeviceReturnCode.SM_SCAN_INITRERROR: return "인식모듈 초기화 에러입니다.";
                case SM700DeviceReturnCode.SM_SCAN_PAPER_SUPPLY_ERROR: return "OCR 기기 급지 오류입니다. 다시 OCR버튼을 눌러주십시오.";
                // The INI write failure message embeds sm700IniPath so the user can see which file
                // could not be written.
                case SM700DeviceReturnCode.SM_SCAN_SM700INIFILEWRITE_ERROR: return String.Format("{0}파일에 값을 기록할 수 없습니다. \r\n비스타 UAC환경이라면 관리자 권한으로 실행시켜주십시오.", sm700IniPath);
                case SM700DeviceReturnCode.SM_SCAN_SUCCESS:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_SHORT_INTERVAL:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_NUMBERERROR:
                case SM700DeviceReturnCode.SM_SCAN_VOLUME_READY:
                case SM700DeviceReturnCode.SM_SCAN_VOLUMECOUNT_REACHED: return "알 수 없는 에러";
                default: return "알 수 없는 에러";
            }
        }

        #endregion
        

        #region Public Methods
        /// <summary>
        /// Clears IsRunning before telling the hardware to stop, so the polling loop in the scan
        /// method leaves at its next check even if the native stop call fails; the native result is
        /// shown in a message box owned by view.
        /// </summary>
        public void Stop()
        {
            IsRunning = false;
            int _return = SM700Interop.ScannerStop();

            JaldetroMessageBox.Show(view, Options.None, "ScannerStop returned " + _return.ToString(), MessageBoxType.OK);
        }

        /// <summary>
        /// Ejects the sheet in the paper path. Only a jam result is recorded and shown with the
        /// instruction to open the cover; any other return value is ignored here.
        /// </summary>
        public void ClearPaper()
        {            
            int _return = SM700Interop.RejectPaper();

            if (_return == (int)SM700DeviceReturnCode.SM_SCAN_PAPERJAM)
            {
                ErrorCodeAsInt = _return;

                string message = String.Format("{0}\r\n{1}", ErrorMessage, "Cover를 열어 JAM을 제거해 주십시오.");
                JaldetroMessageBox.Show(view, Options.None, message, MessageBoxType.OK);
            }
        }


        /// <summary>
        /// The OCR output directory is created on every call, before the early return, so it exists
        /// even when the device was already open. The native open runs only until it first returns
        /// 0; a nonzero result is stored as ErrorCode and false is returned.
        /// </summary>
        public bool OpenDevice()
        {
            if (Directory.Exists(OcrReadPath) == false)
            {
                Directory.CreateDirectory(OcrReadPath);
            }

            if (initialized)
            {
                return true;
            }

            // 최초에 한번만 Open 해 주면됨.
            int _return = SM700Interop.OpenDevice();

            if (_return == 0)
            {
                Initialized = true;
            }
            else
            {
                ErrorCodeAsInt = _return;
            }

            return initialized;
        }

        /// <summary>
        /// Directory part of the current front-image path, for example C:\ocr_read for
        /// C:\ocr_read\FF00001.bmp; unreadable images are moved here.
        /// </summary>
        public string OcrReadPath 
        { 
            get { return Path.GetDirectoryName(ocrReadFilePath.ToString()); }
        }

        /// <summary>
        /// All keys go to section SCANRUN of SM700.ini; the result is false when the INI write
        /// fails.
        /// </summary>
        bool WriteIniValue(string key, string value)
        {
            return WritePrivateProfileString("SCANRUN", key, value, sm700IniPath);
        }
     
        /// <summary>
        /// OcrDiv 1 selects the HTC library and any other value the SM700 library. The scan runs to
        /// completion on the calling thread before this returns. When the HTC open fails, Exit is
        /// raised here with SM_SCAN_INITRERROR because the scan method, whose finally block would
        /// normally raise it, is never entered.
        /// </summary>
        public void RunAsync(int OcrDiv, int volumeCount, DepoScr.SecnVerfInfoVO secnVerfInfoVo, int dgCount, int HTC_opened)
        {
             if (OcrDiv == 1)
             {
                 if (!OpenDevice_HTC(HTC_opened))
                 {
                     ErrorCode = SM700DeviceReturnCode.SM_SCAN_INITRERROR;
                     OnExit(errorCode);
                     IsRunning = false;
                     return;
                 }

                startDevice_HTC(volumeCount, secnVerfInfoVo, dgCount);
             }
             else
             {
                 startDevice(volumeCount, secnVerfInfoVo, dgCount);
             }
        }
        /// <summary>
        /// Shorthand for the SM700 path with dgCount 0, so volumeCount is used as given.
        /// </summary>
        public void RunAsync(int volumeCount, DepoScr.SecnVerfInfoVO secnVerfInfoVo)
        {
            startDevice(volumeCount, secnVerfInfoVo, 0);
        }

        /// <summary>
        /// Accepts only digits with at most one '.' and at most one '-', and requires the whole
        /// string to match a real or an integer shape. For example, "1234567890123456" passes,
        /// "12.3.4" fails the two-dot test and "1-2" fails both shape patterns. The callers also
        /// require a length of 16.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            Regex objNotNumberPattern = new Regex("[^0-9.-]");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*"); 
            String strValidRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            String strValidIntegerPattern = "^([-]|[0-9])[0-9]*$";
            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");

            return (!objNotNumberPattern.IsMatch(strNumber) &&
                    !objTwoDotPattern.IsMatch(strNumber) &&
                    !objTwoMinusPattern.IsMatch(strNumber) &&
                    objNumberPattern.IsMatch(strNumber));
        }

        /// <summary>
        /// Runs a full SM700 scan: init the OCR engine, write the batch size to the INI file, start
        /// the scanner, then poll one image at a time until a terminal return or until IsRunning is
        /// cleared. Every early return passes through finally, which raises Exit with the last
        /// error code and clears IsRunning.
        /// </summary>
        private void startDevice(object state, DepoScr.SecnVerfInfoVO secnVerfInfoVo, int dgCount)
        {
            int volumeCount = 0;

            // With dgCount 0 the batch size comes from state. Otherwise the batch fills up to the
            // next multiple of 100: dgCount 230 gives 100 - 30 = 70, and dgCount 200 gives 100.
            if (dgCount == 0)
            {
                volumeCount = (int)state;
            }
            else
            {
                volumeCount = 100 - (dgCount % 100);
            }

            // Clears any error left from an earlier run so that Exit reports only this run's
            // result.
            ErrorCodeAsInt = 0;

            try
            {

                IsRunning = true;

                #region Running Core

                // 스캔엔진 초기화
                if (!SM700Interop.Init_R(silDirectoryPath, 0, 1))
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_INITRERROR;
                    return;
                }

                // Ini파일에 Volume Count 설정.
                if (WriteIniValue(VolumeCountKey, volumeCount.ToString()) == false)
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_SM700INIFILEWRITE_ERROR;
                    return;
                }

                // The branch order below matters. Specific codes are matched first, then any
                // negative code, then any other nonzero code; a 0 result means an image is ready
                // for OCR.
                int _return;

                // 장치 초기화
                _return = SM700Interop.ScannerRun(ocrReadFilePath, smsiBottomFilePath);

                if (_return != (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                {
                     ErrorCodeAsInt = _return;
                     return;
                }

                int iCountOfDetection = 0;

                // Each pass handles at most one sheet; continue returns here so a cleared
                // IsRunning is seen before the next poll.
                while (IsRunning)
                {
                    _return = SM700Interop.PollingImage(ocrReadFilePath, smsiBottomFilePath);

                    // 모든 스캔이 종료됨.
                    if (_return == 7)
                    {
                        return;
                    }
                    else if (_return == -8)
                    {
                        // Hardware is stopped before the code is recorded so the feeder does not
                        // keep running after the loop exits.
                        SM700Interop.ScannerStop();

                        ErrorCodeAsInt = _return;

                        return;
                    }
                    else if (_return == -7 ||
                       _return == 5)
                    {
                        continue;
                    }


                        // 설정 수량에 도달함. Background에서 Polling을 계속 돌려가며 이미지 건수를 체크하고,
                        // 설정된 수량에 도달하면 같은 구간으로 스캔을 계속 진행했는가. 중지 하였는가 유저에게 물어봄.
                        else if (_return == (int)SM700DeviceReturnCode.SM_SCAN_VOLUMECOUNT_REACHED)
                        {
                            // Blocks until the UI handler answers. Cancel, which defaults to true,
                            // stops the scanner; otherwise the next batch is set to 100 sheets in
                            // the INI file and the scanner is restarted.
                            VolumeCountReachedEventArgs args = OnVolumeCountReached(volumeCount);

                            if (args.Cancel)
                            {
                                SM700Interop.ScannerStop();
                                return;
                            }
                            else
                            {
                                // After the first, possibly partial, batch every further batch is
                                // a full 100.
                                volumeCount = 100;
                                WriteIniValue(VolumeCountKey, volumeCount.ToString());

                                // Continue reading
                                _return = SM700Interop.ScannerRun(ocrReadFilePath, smsiBottomFilePath);
                                if (_return != (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                                {
                                    ErrorCodeAsInt = _return;
                                    return;
                                }
                            }
                        }
                        else if (_return < 0)
                        {
                            SM700Interop.ScannerStop();
                            ErrorCodeAsInt = _return;
                            return;
                        }

                        else if (_return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER ||
                                _return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER)
                        {
                            // Multiple or continuous feed sends the sheet to reject and scanning
                            // goes on, whereas the next branch rejects and also stops the run.
                            SM700Interop.GotoReject();
                        }
                        else if (_return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_SHORT_INTERVAL ||
                                _return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_NUMBERERROR)
                        {
                            SM700Interop.GotoReject();
                            SM700Interop.ScannerStop();

                            // Short-interval and numbering statuses are reported to the user as a
                            // paper supply error, asking them to press the OCR button again.
                            ErrorCode = SM700DeviceReturnCode.SM_SCAN_PAPER_SUPPLY_ERROR;
                            return;
                        }
                        else if (_return != 0)
                        {
                            SM700Interop.ScannerStop();

                            ErrorCodeAsInt = _return;
                            return;
                        }

                        else
                        {
                            // Buffer of 1024 characters that Exec_R fills with the recognized code
                            // text for the image at ocrReadFilePath.
                            StringBuilder _OcrReadPath = new StringBuilder(1024);

                            SM700Interop.Exec_R(ocrReadFilePath, _OcrReadPath);

                            string sOcrRead = _OcrReadPath.ToString().Trim();

                            System.Diagnostics.Debug.WriteLine("$$ OCR 코드 : " + _OcrReadPath);
                            #region 계산해서 Read한 숫자인지 체크                       

                            // Only a 16-character numeric string goes on; anything else is
                            // rejected and polling continues.
                            if (IsNumber(sOcrRead) && sOcrRead.Length == 16)
                            {
                            }
                            else
                            {
                                SM700Interop.GotoReject();
                                continue;
                            }

                            #endregion

                            // 일괄확인 대상여부 OCR
                            if (BizOcrUtil.ocrSecnVerf(view, secnVerfInfoVo, sOcrRead) == false)
                             {
                                SM700Interop.GotoReject();
                             }
                            else
                            {

                                #region OCR Read 할 수 없는 것
                                // A code that IsNumber accepts can still fail to parse as ulong,
                                // for example one containing '-' or '.', which leaves iReadNumber
                                // at 0. The all-zero code also gives 0; both are handled as
                                // unreadable.
                                ulong iReadNumber = 0;
                                if (sOcrRead.Length >= 16)
                                {
                                    ulong.TryParse(sOcrRead, out iReadNumber);
                                }
                                if (iReadNumber == 0)
                                {
                                    // Names the kept image by the current time to the second, for
                                    // example 240131093005. An existing file with the same name is
                                    // deleted first because File.Move throws when the destination
                                    // exists.
                                    String _ImgName = DateTime.Now.ToString("yyMMddHHmmss");
                                    String _ImgPath = System.IO.Path.Combine(OcrReadPath, _ImgName);
                                    if (File.Exists(_ImgPath) == true)
                                    {
                                        File.Delete(_ImgPath);
                                    }

                                    File.Move(ocrReadFilePath.ToString(), _ImgPath);
                                    // After the move the sheet is rejected; success and the
                                    // feed-timing statuses keep scanning, and any other result
                                    // stops the scanner and records that code.
                                    _return = SM700Interop.GotoReject();

                                    switch (_return)
                                    {
                                        case ((int)SM700DeviceReturnCode.SM_SCAN_SUCCESS):
                                        case ((int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER):
                                        case ((int)SM700DeviceReturnCode.SM_SCAN_IMAGE_SHORT_INTERVAL):
                                        case ((int)SM700DeviceReturnCode.SM_SCAN_IMAGE_NUMBERERROR):
                                            continue;
                                        default:
                                            SM700Interop.ScannerStop();
                                            ErrorCodeAsInt = _return;
                                            return;
                                    }
                                }
                                #endregion

                                // ReadSuccess is raised only after the sheet has physically
                                // reached the accept stacker, and iCountOfDetection counts those
                                // accepted sheets.
                                _return = SM700Interop.GotoAccept();

                                if (_return == (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                                {
                                    iCountOfDetection++;
                                    OnReadSuccess(sOcrRead);
                                }
                                else  if (_return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER ||
                                        _return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_SHORT_INTERVAL ||
                                        _return == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_NUMBERERROR)
                                {
                                    continue;
                                }
                                else
                                {
                                    SM700Interop.ScannerStop();
                                    ErrorCodeAsInt = _return;
                                    return;
                                }
                            }
                        }
                    
                }

                System.Diagnostics.Debug.WriteLine("$$ OCR Count : " + iCountOfDetection);
                   
                #endregion

                // The path buffers are replaced with empty ones only when the loop ends because
                // IsRunning was cleared; every return inside the loop skips this reset.
                ocrReadFilePath = new System.Text.StringBuilder("");
                smsiBottomFilePath = new System.Text.StringBuilder("");
            }
            finally
            {
                // Runs on every exit, including exceptions, so subscribers always receive Exit and
                // IsRunning is false afterwards.
                OnExit(errorCode);
                IsRunning = false;
            }
        }

        /// <summary>
        /// Prepares the HTC library: sets the process-wide current directory to the SIL folder,
        /// initializes OCR, then loads Stock.cfg and Stock.fdf from its fdf subfolder. HTC_opened
        /// nonzero skips the native device open and simply marks the device as initialized. On an
        /// early failure the current Initialized value is returned without setting an error code.
        /// </summary>
        public bool OpenDevice_HTC(int HTC_opened)
        {
            int _return;

            string silDir = "";
            silDir = silDirectoryPath;
            System.IO.Directory.SetCurrentDirectory(silDir);


            _return = HTCInterop.ocrInitialize();


            if(_return != 0)
            { 
                return initialized;
            }


            string strStock_Cfg = silDir + @"fdf\Stock.cfg";
            string strFdf = silDir + @"fdf\Stock.fdf";

            _return = HTCInterop.initSeginfo(strStock_Cfg, strFdf);
            
            if (_return != 0)
            { 
                return initialized;
            }
            
            if (HTC_opened == 0)
            {
                _return = HTCInterop.OpenDevice();

                if (_return == 0)
                {
                    Initialized = true;
                }
            }
            else
            {
                Initialized = true;
            }

            // Success is recorded only when the device ends up initialized, so a failed native
            // open leaves the previous error code in place.
            if ( initialized)
            {
                ErrorCode = SM700DeviceReturnCode.SM_SCAN_SUCCESS;
            }

            return initialized;
        }

        /// <summary>
        /// Runs a scan through the HTC library. Unlike the SM700 path, sheets are counted here in
        /// nDoc, and the volume event is raised once nDoc reaches 100 accepted sheets. j numbers
        /// the image files and advances once per handled sheet, so each poll writes to a new pair
        /// of files.
        /// </summary>
        private void startDevice_HTC(object state, DepoScr.SecnVerfInfoVO secnVerfInfoVo, int dgCount)
        {
            
            int nDoc = 0;
            int volumeCount = 0;
            
            if (dgCount == 0)
            {
                volumeCount = (int)state;
                nDoc = 0;
            }
            else
            {
                // nDoc starts at the number of sheets already in the current hundred: dgCount 230
                // gives volumeCount 70 and nDoc 30, so the event fires after 70 accepted sheets.
                volumeCount = 100 - (dgCount % 100);
                nDoc = 100 - volumeCount ;
            }

            ErrorCodeAsInt = 0;
            ErrorCode = SM700DeviceReturnCode.SM_SCAN_SUCCESS;

            bool unknwonImage = false;
            try
            {
                IsRunning = true;

                #region Running Core

                int _return;

                System.Diagnostics.Debug.WriteLine("$$ OCR ScannerRun : " + ocrReadFilePath);


                int j = 0;
                string strFfFileName, strRrFileName;
                // For j 0 this builds C:\ocr_read\FFFF00001.tif and
                // C:\ocr_read\rear\RRRR00001.tif; D5 pads the index to five digits.
                strFfFileName = @"C:\ocr_read\FFFF"
                            + String.Format("{0:D5}", j + 1) + ".tif";
                strRrFileName = @"C:\ocr_read\rear\RRRR"
                            + String.Format("{0:D5}", j + 1) + ".tif";

                // Any failure to start is reported as an init error rather than the raw return
                // value.
                _return = HTCInterop.ScannerRun(strFfFileName, strRrFileName, 1, 200);
                if (_return != (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_INITRERROR;
                    return;
                }

                while (IsRunning)
                {
                    strFfFileName = @"C:\ocr_read\FFFF"
                                  + String.Format("{0:D5}", j + 1) + ".tif";
                    strRrFileName = @"C:\ocr_read\rear\RRRR"
                                  + String.Format("{0:D5}", j + 1) + ".tif";

                    // Polls for sheet j + 1 and writes its front and rear images to the numbered
                    // files built just above.
                    _return = HTCInterop.PollingImage(j + 1, strFfFileName, strRrFileName);

                    // Return 44 or 7 ends the run; if exactly 100 sheets were accepted, the volume
                    // event is raised first, and its answer is not used.
                    if (_return == 44 || _return == 7)
                    {
                        if (nDoc == 100)
                        {
                            VolumeCountReachedEventArgs args = OnVolumeCountReached(volumeCount);

                            volumeCount = 100;
                            nDoc = 0;


                        }
                        return;
                    }


                    // This check runs on the poll after the 100th accept, before that poll's
                    // status is examined.
                    if (nDoc == 100)
                    {

                        VolumeCountReachedEventArgs args = OnVolumeCountReached(volumeCount);

                        {
                            volumeCount = 100;
                            nDoc = 0;

                            // A cancel makes every later sheet in this run go to reject without
                            // OCR, because unknwonImage is never cleared; otherwise the batch size
                            // of 100 is written to the INI file.
                            if (args.Cancel == true)
                            {
                                unknwonImage = true;                                
                            }
                            else
                            {
                                // Ini파일에 Volume Count 설정.
                                volumeCount = 100;
                                WriteIniValue(VolumeCountKey, volumeCount.ToString());
                            }


                        }

                    }



                    if (unknwonImage == true)
                    {
                        j += 1;
                        HTCInterop.GotoReject();
                        continue;
                    }

                    // Any other status that is not success ends the run with SM_SCAN_END.
                    if (_return != (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                    {
                        ErrorCode = SM700DeviceReturnCode.SM_SCAN_END;
                        return;
                    }

                    StringBuilder FrontStr = new StringBuilder(strFfFileName);
                    StringBuilder _OcrReadPath = new StringBuilder(1024);
                    StringBuilder BackStr = new StringBuilder(1024);

                    // First OCR attempt on the front image; if it does not yield a 16-digit
                    // number, a second call with the option changed from 1 to 2 is tried before
                    // the sheet is rejected.
                    _return = HTCInterop.Tif2BuffConv(FrontStr, _OcrReadPath, BackStr, 0, 2, 1, 20);


                    string sOcrRead = _OcrReadPath.ToString().Trim();

                    System.Diagnostics.Debug.WriteLine("$$ OCR 코드 : " + _OcrReadPath);
                    #region 계산해서 Read한 숫자인지 체크                       

                    if (IsNumber(sOcrRead) && sOcrRead.Length == 16)
                    {
                    }
                    else
                    {
                        _return = HTCInterop.Tif2BuffConv(FrontStr, _OcrReadPath, BackStr, 0, 2, 2, 20);

                        sOcrRead = _OcrReadPath.ToString().Trim();

                        System.Diagnostics.Debug.WriteLine("$$ OCR 코드 : " + _OcrReadPath);

                        if (IsNumber(sOcrRead) && sOcrRead.Length == 16)
                        {
                        }
                        else
                        {
                            // j still advances for a rejected sheet, so the next poll uses the
                            // next file number.
                            j += 1;
                            HTCInterop.GotoReject();
                            continue;
                        }
                    }

                    #endregion

                    // 일괄확인 대상여부 OCR
                    if (BizOcrUtil.ocrSecnVerf(view, secnVerfInfoVo, sOcrRead) == false)
                    {
                        j += 1;
                        HTCInterop.GotoReject();
                    }
                    else
                    {
                        #region 출력

                        // Here ReadSuccess is raised before GotoAccept, and the result of the
                        // accept is not checked, whereas the SM700 path waits for a successful
                        // accept.
                        j += 1;
                        OnReadSuccess(sOcrRead);

                        HTCInterop.GotoAccept();

                        // Counts accepted sheets toward the 100 that trigger the volume event.
                        nDoc++;
                        #endregion
                    }



                }

                System.Diagnostics.Debug.WriteLine("$$ OCR Count : " + j);

                #endregion

            }
            finally
            {
                OnExit(errorCode);
                IsRunning = false;
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Raised on the thread that changed the property, without the dispatcher marshaling
            // the three scanner events use.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Owner for message boxes and context passed to BizOcrUtil.ocrSecnVerf; it is null until
        /// the caller sets it.
        /// </summary>
        public TaskView view = null;

    }

}
