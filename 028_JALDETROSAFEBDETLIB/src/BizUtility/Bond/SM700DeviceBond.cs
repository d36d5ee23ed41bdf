/*
 * Drives a document scanner through one of two native paths, SM700InteropBond or HTCInterop,
 * chosen by RunAsync's OcrDiv argument. Each path opens the device and starts scanning, then polls
 * sheets in a loop while IsRunning holds. For each sheet it reads a code that must start with one
 * of six Korean denomination characters followed by an 8-character numeric number, and sends the
 * sheet to the accept or reject stacker. Accepted codes raise ReadSuccess, a reached batch limit
 * raises VolumeCountReached, and every run ends by raising Exit with the last ErrorCode. The loop
 * blocks the thread that called RunAsync, and the three events are marshalled synchronously onto
 * the WPF dispatcher thread. Stop clears the shared IsRunning flag to end the loop at its next
 * check.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility.Bond
{
	/// <summary>
	/// SM700 OCR, FDF Barcode Reading in C#.
	/// </summary>
    public class SM700DeviceBond : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Win32 call that writes key=val under [section] in the INI file at filePath, creating the
        /// file or section if needed; it returns false when the write fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        private String silDirectoryPath = "C:\\SIL\\";          // 경로명
        /// <summary>
        /// OcrReadPath takes only the directory part of this path; the SM700 scan is started with
        /// the full path.
        /// </summary>
        private String ocrReadFilePath = "C:\\ocr_read\\FF000001.bmp"; // OCR 판독시 저장되는 위치에 한해서 입력
        /// <summary>
        /// Images that fail the code checks in the SM700 loop are moved here under a timestamp
        /// name.
        /// </summary>
        private String errorPath = "C:\\ocr_read\\error\\";
        private String smsiBottomFilePath = "C:\\smsi\\bottom\\RR00001.bmp";
        /// <summary>
        /// Target of WriteIniValue; its path is also put into the message for
        /// SM_SCAN_SM700INIFILEWRITE_ERROR.
        /// </summary>
        private String sm700IniPath = "C:\\SIL\\SMbond.ini";
        private String VolumeCountKey = "VolumeCount";
        /// <summary>
        /// Owner window for the message boxes shown by Stop and ClearPaper.
        /// </summary>
        public TaskView view = null;

        #region Events
        /// <summary>
        /// Raised when the scanner reports the batch limit; the handler decides through Cancel
        /// whether scanning goes on.
        /// </summary>
        public event EventHandler<VolumeCountReachedEventArgs> VolumeCountReached;
        public event EventHandler<ReadSuccessEventArgs> ReadSuccess;
        /// <summary>
        /// Raised once at the end of every run, including runs whose device open failed, carrying
        /// the final ErrorCode.
        /// </summary>
        public event EventHandler<ExitEventArgs> Exit;
        #endregion

        private bool isRunning;
        /// <summary>
        /// Loop condition for both polling loops. It is set true when a loop starts and false in
        /// its finally block or by Stop.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return isRunning;
            }
            private set
            {
                isRunning = value;
                OnPropertyChanged("IsRunning");
            }
        }

        private bool initialized;
        public bool Initialized
        {
            get
            {
                return initialized;
            }
            private set
            {
                initialized = value;
                OnPropertyChanged("Initialized");
            }
        }

        private SM700DeviceReturnCode errorCode;
        public SM700DeviceReturnCode ErrorCode
        {
            get
            {
                return errorCode;
            }
            private set
            {
                errorCode = value;
                OnPropertyChanged("ErrorCode");
            }
        }

        /// <summary>
        /// Only negative codes count as errors, so zero and positive codes leave HasError false.
        /// </summary>
        public bool HasError
        {
            get
            {
                return ErrorCodeAsInt < 0;
            }
        }

        /// <summary>
        /// Bridges raw native int results and the enum. Enum.ToObject accepts values the enum does
        /// not define, and such values fall through to the generic text in GetErrorMessage.
        /// </summary>
        private int ErrorCodeAsInt
        {
            get
            {
                return Convert.ToInt32(errorCode);
            }
            set
            {
                errorCode = (SM700DeviceReturnCode)Enum.ToObject(typeof(SM700DeviceReturnCode), value);
                OnPropertyChanged("ErrorCode");
            }
        }

        /// <summary>
        /// Success maps to an empty string; every other code, including ones with no entry, goes
        /// through GetErrorMessage.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (errorCode == SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                {
                    return string.Empty;
                }
                return GetErrorMessage(errorCode);
            }
        }

        /// <summary>
        /// Maps a code to a Korean user message. The codes listed with break at the end, and any
        /// code without a case, return the generic unknown-error text.
        /// </summary>
        public string GetErrorMessage(SM700DeviceReturnCode errorCode)
        {
            switch (errorCode)
            {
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
                case SM700DeviceReturnCode.SM_SCAN_SM700INIFILEWRITE_ERROR:
                    return String.Format("{0}파일에 값을 기록할 수 없습니다. \r\n비스타 UAC환경이라면 관리자 권한으로 실행시켜주십시오.", sm700IniPath);
                case SM700DeviceReturnCode.SM_SCAN_SUCCESS:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_SHORT_INTERVAL:
                case SM700DeviceReturnCode.SM_SCAN_IMAGE_NUMBERERROR:
                case SM700DeviceReturnCode.SM_SCAN_VOLUME_READY:
                case SM700DeviceReturnCode.SM_SCAN_VOLUMECOUNT_REACHED: break;
            }

            return "알 수 없는 에러";
        }

        /// <summary>
        /// IsRunning is cleared before the native stop, so the loop leaves at its next while check
        /// once the current poll returns. The native return code is then shown to the user.
        /// </summary>
        public void Stop()
        {
            IsRunning = false;
            int result = SM700InteropBond.ScannerStop();

            JaldetroMessageBox.Show(view, Options.Default, "ScannerStop returned " + result);
        }

        /// <summary>
        /// Sends the sheet in the path to the reject stacker. When RejectPaper returns -21, that
        /// code is stored and its message is shown with a line asking to open the cover and remove
        /// the jam; other results are ignored.
        /// </summary>
        public void ClearPaper()
        {
            int result = SM700InteropBond.RejectPaper();

            if (result == -21)
            {
                ErrorCodeAsInt = result;
                string message = string.Format("{0}\r\n{1}", ErrorMessage, "Cover를 열어 JAM을 제거해 주십시오.");

                JaldetroMessageBox.Show(view, Options.Default, message);
            }
        }

        /// <summary>
        /// The read directory is created on every call, even when the device is already open. Once
        /// Initialized is true the native open is skipped. A native result of 0 sets Initialized;
        /// any other result is stored in ErrorCode for RunAsync to report.
        /// </summary>
        public bool OpenDevice()
        {
            if (!Directory.Exists(OcrReadPath))
            {
                Directory.CreateDirectory(OcrReadPath);
            }

            if (initialized)
            {
                return true;
            }

            int result = SM700InteropBond.OpenDevice();
            if (result == 0)
            {
                Initialized = true;
            }
            else
            {
                ErrorCodeAsInt = result;
                errorCode = (SM700DeviceReturnCode)Enum.ToObject(typeof(SM700DeviceReturnCode), result);
                GetErrorMessage(errorCode);
            }

            return initialized;
        }

        /// <summary>
        /// Directory of ocrReadFilePath, i.e. C:\ocr_read.
        /// </summary>
        public string OcrReadPath
        {
            get
            {
                return Path.GetDirectoryName(ocrReadFilePath);
            }
        }

        /// <summary>
        /// Writes under section SCANRUN of sm700IniPath; for example key VolumeCount with value
        /// "63" becomes VolumeCount=63 in [SCANRUN].
        /// </summary>
        private bool WriteIniValue(string key, string value)
        {
            return WritePrivateProfileString("SCANRUN", key, value, sm700IniPath);
        }

        /// <summary>
        /// OcrDiv 1 selects the HTC path and any other value selects SM700. When the open fails,
        /// Exit is raised and IsRunning is cleared without scanning. The HTC path reports
        /// SM_SCAN_INITRERROR, while the SM700 path reports the native code that OpenDevice stored.
        /// </summary>
        public void RunAsync(int OcrDiv, int volumeCount, COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, int dgCount, int HTC_opened)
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
                this.startDevice_HTC(volumeCount, secnVerfInfoVo, dgCount);
            }
            else
            {
                OpenDevice();
                if (Initialized)
                    this.startDevice(volumeCount, secnVerfInfoVo, dgCount);
                else
                {
                    OnExit(errorCode);
                    IsRunning = false;
                }
            }
        }

        /// <summary>
        /// Same selection as the other overload but with dgCount fixed at 0, so the SM700 loop uses
        /// volumeCount unchanged as its first batch size.
        /// </summary>
        public void RunAsync(int OcrDiv, int volumeCount, COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, int HTC_opened)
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
                this.startDevice_HTC(volumeCount, secnVerfInfoVo, 0);
            }
            else
            {
                this.startDevice(volumeCount, secnVerfInfoVo, 0);
            }

        }

        /// <summary>
        /// True only when all four tests agree. The string may hold only digits, '.' and '-', at
        /// most one of each, and must match an integer or real pattern. For example "12345678",
        /// "-1234567" and "1234.567" give true, while "1234O678", "12-34", "1.2.3" and "" give
        /// false.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            Regex notNumber = new Regex("[^0-9.-]");
            Regex twoDot = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinus = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            string realFormat = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string intFormat = "^([-]|[0-9])[0-9]*$";
            Regex number = new Regex("(" + realFormat + ")|(" + intFormat + ")");
            return !notNumber.IsMatch(strNumber) &&
                    !twoDot.IsMatch(strNumber) &&
                    !twoMinus.IsMatch(strNumber) &&
                    number.IsMatch(strNumber);
        }

        /// <summary>
        /// state carries the boxed volumeCount from RunAsync. A non-zero dgCount instead sizes the
        /// first batch to the rest of a 100-sheet block: dgCount 237 gives 237 % 100 = 37 and 100 -
        /// 37 = 63, and dgCount 200 gives 100.
        /// </summary>
        private void startDevice(object state, COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, int dgCount)
        {
            int localVolumeCount = 0;
            if (dgCount == 0)
            {
                localVolumeCount = (int)state;
            }
            else
            {
                localVolumeCount = 100 - (dgCount % 100);
            }

            try
            {
                // Resetting the code means a run that ends normally reports success through Exit
                // rather than an error left from an earlier run.
                ErrorCode = SM700DeviceReturnCode.SM_SCAN_SUCCESS;
                IsRunning = true;
                // CreateDirectory does nothing when the directory already exists, so this is safe
                // on every run.
                Directory.CreateDirectory(errorPath);
                // When the recognition module fails to start, the run ends with
                // SM_SCAN_INITRERROR; the finally block still raises Exit.
                if (!SM700InteropBond.Init_R())
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_INITRERROR;
                    return;
                }
                // The batch size is stored under VolumeCount before the scan starts. A failed
                // write ends the run with an error whose message names the INI path.
                if (!WriteIniValue(VolumeCountKey, localVolumeCount.ToString()))
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_SM700INIFILEWRITE_ERROR;
                    return;
                }

                int result, test;
                // A non-zero start result is recorded in ErrorCode and reported by Exit.
                result = (int)SM700InteropBond.ScannerRun(ocrReadFilePath, smsiBottomFilePath);
                if (result != 0)
                {
                    ErrorCodeAsInt = result;
                    return;
                }

                // Counts accepted sheets only; it is written to the debug log when the loop ends
                // because IsRunning went false.
                int cnt = 0;
                while (IsRunning)
                {
                    // PollingImage fills these buffers. The first holds the image file handed to
                    // Exec_R and moved on rejects, and both are passed back to ScannerRun when a
                    // batch restarts.
                    StringBuilder screen_File = new StringBuilder(1024);
                    StringBuilder screen_Return = new StringBuilder(1024);
                    result = (int)SM700InteropBond.PollingImage(screen_File, screen_Return);

                    // A normal end of scan leaves ErrorCode as it is, which is success unless set
                    // earlier in this run.
                    if (result == (int)SM700DeviceReturnCode.SM_SCAN_END) return;
                    if (result == (int)SM700DeviceReturnCode.SM_SCAN_PAPER_SUPPLY_ERROR)
                    {
                        SM700InteropBond.ScannerStop();
                        ErrorCodeAsInt = result;
                        return;
                    }
                    // These two results carry no sheet, so the loop polls again without touching
                    // the stackers.
                    if (result == -7 || result == 5) continue;
                    // At the batch limit the run goes on only if a handler cleared Cancel, because
                    // OnVolumeCountReached starts it as true. Later batches are a full 100 sheets,
                    // written to the INI file before the scanner is restarted.
                    if (result == (int)SM700DeviceReturnCode.SM_SCAN_VOLUMECOUNT_REACHED)
                    {
                        var vcArgs = OnVolumeCountReached(localVolumeCount);
                        if (vcArgs.Cancel)
                        {
                            SM700Interop.ScannerStop();
                            return;
                        }
                        localVolumeCount = 100;
                        WriteIniValue(VolumeCountKey, localVolumeCount.ToString());
                        result = (int)SM700InteropBond.ScannerRun(screen_File.ToString(), screen_Return.ToString());
                        if (result != 0)
                        {
                            ErrorCodeAsInt = result;
                            return;
                        }
                        continue;
                    }
                    // Any negative result not handled above stops the scanner and is reported
                    // through Exit.
                    if (result < 0)
                    {
                        SM700InteropBond.ScannerStop();
                        ErrorCodeAsInt = result;
                        return;
                    }

                    //재검수로 리젝터
                    if (result == (int)SM700DeviceReturnCode.SM_SCAN_BARCODE_ERROR ||
                        result == (int)SM700DeviceReturnCode.SM_SCAN_OCR_ERROR)
                    {
                        SM700InteropBond.GotoReject();
                        continue;
                    }
                    //멀티로 리젝터
                    if (result == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER ||
                        result == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER)
                    {
                        // Multi-feed sheets are rejected and the run stops. It reports
                        // SM_SCAN_PAPER_SUPPLY_ERROR whatever the native code was, so the user
                        // sees the retry message.
                        SM700InteropBond.GotoReject();
                        SM700InteropBond.ScannerStop();
                        ErrorCode = SM700DeviceReturnCode.SM_SCAN_PAPER_SUPPLY_ERROR;
                        return;
                    }

                    // Remaining positive results also stop the run; only 0 goes on to recognition.
                    if (result != 0)
                    {
                        SM700InteropBond.ScannerStop();
                        ErrorCodeAsInt = result;
                        return;
                    }

                    // Exec_R fills these; only the OCR buffer is used in the checks below.
                    StringBuilder bf_ocrCode = new StringBuilder(1024);
                    StringBuilder bf_barCode = new StringBuilder(1024);

                    Debug.WriteLine("$$ bf_ocrCode : " + bf_ocrCode);
                    Debug.WriteLine("$$ bf_barCode 코드 : " + bf_barCode);
                    // The return value of Exec_R is not checked; an empty OCR buffer is caught by
                    // the length test below.
                    SM700InteropBond.Exec_R(screen_File.ToString(), bf_ocrCode, bf_barCode);

                    string ocrCode = bf_ocrCode.ToString().Trim();
                    Debug.WriteLine("$$ file name : " + screen_File.ToString());
                    Debug.WriteLine("$$ af_ocrCode 코드 : " + bf_ocrCode);
                    Debug.WriteLine("$$ af_barCode 코드 : " + bf_barCode);
                    Debug.WriteLine("$$ code 코드 : " + ocrCode);

                    // At least 9 characters are needed for one denomination character plus an
                    // 8-character number. Shorter reads move the image to errorPath under a
                    // yyMMddHHmmss name; a second reject within the same second deletes the
                    // earlier file first.
                    if (ocrCode.Length < 9)
                    {
                        String mins = System.DateTime.Now.ToString("yyMMddHHmmss");
                        String newpath = Path.Combine(errorPath, mins + ".bmp");
                        if (File.Exists(newpath))
                        {
                            File.Delete(newpath);
                        }

                        File.Move(screen_File.ToString(), newpath);
                        test = (int)SM700InteropBond.GotoReject();
                        // Reject outcomes 0, 2 and the two multi-feed codes count as handled and
                        // polling goes on; any other outcome stops the scanner and is reported.
                        switch (test)
                        {
                            case (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS:
                            case 2:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER:
                                continue;
                            default:
                                SM700InteropBond.ScannerStop();
                                ErrorCodeAsInt = test;
                                return;
                        }
                    }

                    string ctfDnom = "";
                    string bondNo = "";
                    // Character 0 is the denomination and characters 1–8 are the number, so
                    // "가12345678" splits into "가" and "12345678". Anything after position 8 is
                    // ignored here but still goes to ReadSuccess.
                    ctfDnom = ocrCode.Substring(0, 1) ?? "";	//	권종
                    bondNo = ocrCode.Substring(1, 8) ?? "";	//	권번호
                    Debug.WriteLine("$$ ctfDnom 코드 : " + ctfDnom);
                    Debug.WriteLine("$$ bondNo 코드 : " + bondNo);


                    // A number that fails IsNumber gets the same move-and-reject treatment as a
                    // short read.
                    if (IsNumber(bondNo))
                    {
                    }
                    else
                    {
                        String mins = System.DateTime.Now.ToString("yyMMddHHmmss");
                        String newpath = Path.Combine(errorPath, mins + ".bmp");
                        if (File.Exists(newpath))
                        {
                            File.Delete(newpath);
                        }

                        File.Move(screen_File.ToString(), newpath);
                        test = (int)SM700InteropBond.GotoReject();
                        switch (test)
                        {
                            case (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS:
                            case 2:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER:
                                continue;
                            default:
                                SM700InteropBond.ScannerStop();
                                ErrorCodeAsInt = test;
                                return;
                        }
                    }

                    // Only these six denomination characters are accepted; any other leading
                    // character sends the sheet to the reject flow.
                    if ("가".Equals(ctfDnom) || "나".Equals(ctfDnom) || "다".Equals(ctfDnom) || "라".Equals(ctfDnom) || "마".Equals(ctfDnom) || "바".Equals(ctfDnom))
                    {
                    }
                    else
                    {
                        String mins = System.DateTime.Now.ToString("yyMMddHHmmss");
                        String newpath = Path.Combine(errorPath, mins + ".bmp");
                        if (File.Exists(newpath))
                        {
                            File.Delete(newpath);
                        }

                        File.Move(screen_File.ToString(), newpath);
                        test = (int)SM700InteropBond.GotoReject();
                        switch (test)
                        {
                            case (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS:
                            case 2:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER:
                            case (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER:
                                continue;
                            default:
                                SM700InteropBond.ScannerStop();
                                ErrorCodeAsInt = test;
                                return;
                        }
                    }

                    //정확한거
                    test = (int)SM700InteropBond.GotoAccept();
                    // ReadSuccess is raised only after the accept succeeds, and it carries the
                    // whole trimmed OCR string.
                    if (test == (int)SM700DeviceReturnCode.SM_SCAN_SUCCESS)
                    {
                        cnt++;
                        OnReadSuccess(ocrCode);
                        continue;
                    }
                    // These accept results continue without counting the sheet or raising
                    // ReadSuccess.
                    if (test == 2 ||
                        test == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_MULTIPLE_PAPER ||
                        test == (int)SM700DeviceReturnCode.SM_SCAN_IMAGE_CONTINOUS_PAPER)
                    {
                        continue;
                    }

                    // Any other accept result stops the scanner and becomes the reported error.
                    SM700InteropBond.ScannerStop();
                    ErrorCodeAsInt = test;
                    return;
                }
                Debug.WriteLine("$$ OCR Count : " + cnt);

            }
            finally
            {
                // Runs on every exit path, including exceptions such as a failed File.Move. Exit
                // is raised before IsRunning is cleared, so Exit handlers still see IsRunning
                // true.
                OnExit(errorCode);
                IsRunning = false;
            }
        }

        /// <summary>
        /// Changes the process-wide current directory to C:\SIL\ before starting the recogniser and
        /// loading Bond0.cfg and Bond0.fdf from its fdf folder. If either step fails, the current
        /// Initialized value is returned unchanged. A non-zero HTC_opened skips the native open and
        /// marks the device initialized. ErrorCode is reset to success only when the device ends up
        /// initialized.
        /// </summary>
        public bool OpenDevice_HTC(int HTC_opened)
        {
            int result;
            String currentDir = "";
            currentDir = silDirectoryPath;
            Directory.SetCurrentDirectory(currentDir);
            result = (int)HTCInterop.ocrInitialize();
            if (result != 0)
            {
                return initialized;
            }

            String cfg = currentDir + "fdf\\Bond0.cfg";
            String fdf = currentDir + "fdf\\Bond0.fdf";
            result = (int)HTCInterop.initSeginfo(cfg, fdf);
            if (result != 0)
            {
                return initialized;
            }
            if (HTC_opened == 0)
            {
                result = (int)HTCInterop.OpenDevice();
                if (result == 0)
                {
                    Initialized = true;
                }
            }
            else
            {
                Initialized = true;
            }

            if (initialized)
            {
                ErrorCode = SM700DeviceReturnCode.SM_SCAN_SUCCESS;
            }

            return initialized;
        }

        /// <summary>
        /// ErrorCode and IsRunning are set before the try, so the finally block always has a
        /// defined code to report.
        /// </summary>
        private void startDevice_HTC(object state, COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, int dgCount)
        {

            ErrorCode = SM700DeviceReturnCode.SM_SCAN_SUCCESS;
            IsRunning = true;

            try
            {
                Debug.WriteLine("$$ OCR ScannerRun : " + ocrReadFilePath);
                int result;
                String imgFilename, fdfFilename;
                int cnt = 0;
                // File names carry cnt + 1 padded to five digits, so cnt 0 gives
                // C:\ocr_read\FFFF00001.tif and C:\ocr_read\rear\RRRR00001.tif.
                imgFilename = "C:\\ocr_read\\FFFF" + String.Format("{0:D5}", cnt + 1) + ".tif";
                fdfFilename = "C:\\ocr_read\\rear\\RRRR" + String.Format("{0:D5}", cnt + 1) + ".tif";
                result = (int)HTCInterop.ScannerRun(imgFilename, fdfFilename, 2, 200);
                // A failed start is reported as SM_SCAN_INITRERROR rather than the native code.
                if (result != 0)
                {
                    ErrorCode = SM700DeviceReturnCode.SM_SCAN_INITRERROR;
                    return;
                }

                while (IsRunning)
                {
                    // Names are rebuilt from cnt for each poll. cnt goes up for every sheet
                    // handled, accepted or rejected, so the index passed to PollingImage moves
                    // with each sheet.
                    imgFilename = "C:\\ocr_read\\FFFF" + String.Format("{0:D5}", cnt + 1) + ".tif";
                    fdfFilename = "C:\\ocr_read\\rear\\RRRR" + String.Format("{0:D5}", cnt + 1) + ".tif";
                    result = (int)HTCInterop.PollingImage(cnt + 1, imgFilename, fdfFilename);
                    // On this path every non-zero poll result ends the run with SM_SCAN_END, so
                    // Exit never carries a device error code from the loop.
                    if (result == 44 ||
                        result == (int)SM700DeviceReturnCode.SM_SCAN_END)
                    {
                        ErrorCode = SM700DeviceReturnCode.SM_SCAN_END;
                        return;
                    }

                    if (result != 0)
                    {
                        ErrorCode = SM700DeviceReturnCode.SM_SCAN_END;
                        return;
                    }

                    // The builder starts with the polled image path, which Tif2BuffConv reads.
                    StringBuilder screen_File = new StringBuilder(imgFilename);
                    StringBuilder barcode = new StringBuilder(1024);
                    StringBuilder ocrCode = new StringBuilder(1024);

                    // The result of the conversion is not checked. The text that gets validated
                    // comes from the barcode buffer, not the ocrCode buffer.
                    result = (int)HTCInterop.Tif2BuffConv(screen_File, barcode, ocrCode, 0, 2, 1, 20);
                    string ocrCodestr = barcode.ToString().Trim();
                    Debug.WriteLine("$$ OCR 코드 : " + barcode);

                    if (ocrCodestr.Length < 9)
                    {
                        cnt++;
                        HTCInterop.GotoReject();
                        continue;
                    }

                    string ctfDnom = "";
                    string bondNo = "";
                    string orgId = "";
                    // For "G12345678X1MWX": ctfDnom is "G", bondNo is "12345678", character 9 is
                    // skipped, and orgId is "1MWX". orgId stays empty when the text is shorter
                    // than 14 characters.
                    ctfDnom = ocrCodestr.Substring(0, 1) ?? "";			//	권종
                    bondNo = ocrCodestr.Substring(1, 8) ?? "";			//	권번호
                    orgId = ocrCodestr.Length >= 14 ? ocrCodestr.Substring(10, 4) : "";			//	기관 ID (1960504~)
                    Debug.WriteLine("$$ ctfDnom 코드 : " + ctfDnom);
                    Debug.WriteLine("$$ bondNo 코드 : " + bondNo);

                    // Latin letters are mapped to Korean denominations, with both "M" and "O"
                    // giving "마"; any other character is kept as read.
                    switch (ctfDnom)
                    {
                        case "G": ctfDnom = "가"; break;
                        case "N": ctfDnom = "나"; break;
                        case "D": ctfDnom = "다"; break;
                        case "R": ctfDnom = "라"; break;
                        case "M": ctfDnom = "마"; break;
                        case "O": ctfDnom = "마"; break;
                        case "B": ctfDnom = "바"; break;
                        default: break;
                    }

                    // 가나다 인식이 안됬을때
                    if (ctfDnom != "가" && ctfDnom != "나" && ctfDnom != "다" && ctfDnom != "라" && ctfDnom != "마" && ctfDnom != "바")
                    {
                        // Used only when the first character did not give a denomination. For
                        // example a first character of "?" with orgId "5XMW" becomes "나".
                        switch (orgId)
                        {
                            case "1MWX": ctfDnom = "가"; break;
                            case "1XMW": ctfDnom = "가"; break;
                            case "1MXW": ctfDnom = "가"; break;
                            case "5MWX": ctfDnom = "나"; break;
                            case "5XMW": ctfDnom = "나"; break;
                            case "5MXW": ctfDnom = "나"; break;
                            case "10MW": ctfDnom = "다"; break;
                            case "50MW": ctfDnom = "라"; break;
                            case "1BMW": ctfDnom = "마"; break;
                            case "5BMW": ctfDnom = "바"; break;
                            default: break;
                        }
                    }

                    // A non-numeric number rejects the sheet but still advances cnt, keeping file
                    // names in step.
                    if (IsNumber(bondNo))
                    {
                    }
                    else
                    {
                        cnt++;

                        HTCInterop.GotoReject();
                        continue;
                    }

                    // A denomination still outside the six accepted values after both mappings
                    // rejects the sheet.
                    if ("가".Equals(ctfDnom) || "나".Equals(ctfDnom) || "다".Equals(ctfDnom) || "라".Equals(ctfDnom) || "마".Equals(ctfDnom) || "바".Equals(ctfDnom))
                    {
                    }
                    else
                    {
                        cnt++;
                        HTCInterop.GotoReject();
                        continue;
                    }

                    cnt++;
                    // Unlike the SM700 path, the event carries only the normalized 9 characters,
                    // e.g. "가12345678". It is raised before GotoAccept, whose result is not
                    // checked.
                    ocrCodestr = ctfDnom + bondNo;
                    OnReadSuccess(ocrCodestr);
                    HTCInterop.GotoAccept();
                }
                Debug.WriteLine("$$ OCR Count : " + cnt);

            }
            finally
            {
                // Raises Exit and clears IsRunning on every exit path, in that order.
                OnExit(errorCode);
                IsRunning = false;
            }
        }
        #region OnVolumeCountReached
        /// <summary>
        /// Cancel starts true, so with no subscriber, or a handler that leaves it set, the SM700
        /// loop stops at the batch limit. A handler must set Cancel to false for scanning to go on.
        /// </summary>
        protected virtual VolumeCountReachedEventArgs OnVolumeCountReached(int volumeCount)
        {
            VolumeCountReachedEventArgs args = new VolumeCountReachedEventArgs(volumeCount);
            args.Cancel = true;

            OnVolumeCountReached(this, args);

            return args;
        }

        /// <summary>
        /// Needs a running WPF Application. From a worker thread, Dispatcher.Invoke runs this same
        /// method synchronously on the UI thread and waits. Because the same args object is passed,
        /// a Cancel set by the handler is visible to the caller after Invoke returns.
        /// </summary>
        protected virtual void OnVolumeCountReached(object sender, VolumeCountReachedEventArgs args)
        {
            if (System.Windows.Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new EventHandler<VolumeCountReachedEventArgs>(OnVolumeCountReached), this, args);
            }
            else if (VolumeCountReached != null)
            {
                VolumeCountReached(this, args);
            }
        }
        #endregion

        #region OnExit
        /// <summary>
        /// Wraps the code in ExitEventArgs and sends it through the dispatcher-aware overload
        /// below.
        /// </summary>
        protected virtual void OnExit(SM700DeviceReturnCode errorCode)
        {
            ExitEventArgs args = new ExitEventArgs(errorCode);

            OnExit(this, args);
        }

        /// <summary>
        /// Same pattern as OnVolumeCountReached: off the UI thread it re-invokes itself there
        /// synchronously, and on the UI thread it raises Exit when there is a subscriber.
        /// </summary>
        protected virtual void OnExit(object sender, ExitEventArgs args)
        {
            if (System.Windows.Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(
                    new EventHandler<ExitEventArgs>(OnExit), this, args);
            }
            else if (Exit != null)
            {
                Exit(this, args);
            }
        }

        #endregion
        #region OnReadSuccess
        /// <summary>
        /// Wraps the code string and hands it to the dispatcher-aware overload.
        /// </summary>
        protected virtual void OnReadSuccess(string code)
        {
            ReadSuccessEventArgs args = new ReadSuccessEventArgs(code);
            OnReadSuccess(this, args);
        }

        /// <summary>
        /// Off the UI thread it marshals itself synchronously, so the polling loop waits for
        /// ReadSuccess handlers to finish before touching the stackers again.
        /// </summary>
        protected virtual void OnReadSuccess(object sender, ReadSuccessEventArgs args)
        {
            if (System.Windows.Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new EventHandler<ReadSuccessEventArgs>(OnReadSuccess), this, args);
            }
            else if (ReadSuccess != null)
            {
                ReadSuccess(this, args);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the three device events, PropertyChanged is raised on whatever thread changed the
        /// property, which during a run is the polling thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
