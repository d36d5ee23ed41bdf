using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility.Bond
{
    /// <summary>
    /// Static P/Invoke wrappers for two native libraries, SmScan_BondCS.dll and sm700_bond.dll.
    /// Every entry point uses StdCall, so a changed signature here must match the native export
    /// exactly or the stack is unbalanced on return.
    /// </summary>
    public class SM700InteropBond
    {
        /// <summary>
        /// Returns a marshalled bool, which the default rules treat as a 4-byte Win32 BOOL, so any
        /// non-zero native result reads as true.
        /// </summary>
        [DllImport("SmScan_BondCS.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool Init_R();

        /// <summary>
        /// strOcrCode and strBarCode are output buffers the native side writes into. The caller
        /// must size each StringBuilder's capacity before the call, because the native code can
        /// only fill the capacity it is given.
        /// </summary>
        [DllImport("SmScan_BondCS.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool Exec_R(String strImageFileName, StringBuilder strOcrCode, StringBuilder strBarCode);

        /// <summary>
        /// Takes the timeout in milliseconds, unlike SetTimeOut below, whose unit is not shown.
        /// </summary>
        [DllImport("SmScan_BondCS.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetImageMode(int iColorMode, int iTimeOutMs);
        #region dll
        /// <summary>
        /// From here on, the methods come from sm700_bond.dll rather than SmScan_BondCS.dll. A
        /// method name alone does not say which library is loaded.
        /// </summary>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetTimeOut(int nTime);

        /// <summary>
        /// OCR 카드 스캐너 Open
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenDevice();

        /// <summary>
        /// 카드리더기 스캐너 Start
        /// </summary>
        /// <param name="uchFilename">
        /// 동전면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 FIRSTCARD.TMP 를 적용
        /// </param>
        /// <param name="lchFilename">
        /// 뒷면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 SECONDCARD.TMP 를 적용
        /// </param>
        /// <param name="pParam">
        /// Device 설정 정보
        /// </param>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScanStart(String uchFilename, String lchFilename, Byte[] pParam);

        #endregion
        /// <summary>
        /// 카드리더기 스캐너 실행
        /// </summary>
        /// <param name="uchFilename">
        /// 동전면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 FIRSTCARD.TMP 를 적용
        /// </param>
        /// <param name="lchFilename">
        /// 뒷면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 SECONDCARD.TMP 를 적용
        /// </param>
        /// <returns>
        /// 정상동작(0), 비정상(-1)
        /// </returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScannerRun(String uchFilename, String lchFilename);

        /// <summary>
        /// 카드 스캐너 폴링
        /// </summary>
        /// <param name="uchFilename">
        /// 동전면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 FIRSTCARD.TMP 를 적용
        /// </param>
        /// <returns>1(MOVING), 2(DEVICE_END), 3(DEVICE_EMPTY), 4(DEVICE_DOUBLE)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScanPolling(String uchFilename, String lchFilename, Byte[] pParam);

        /// <summary>
        /// 장표 이미지 확인 통신
        /// </summary>
        /// <param name="uchFilename">
        /// 동전면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 FIRSTCARD.TMP 를 적용
        /// </param>
        /// <param name="lchFilename">
        /// 뒷면 파일명 HTC4161.dll 의, OPENDEVICE 를 이용한 스캔을 할 경우, 파일명이 ""(빈파일명으로 넘어 온 경우) 는 SECONDCARD.TMP 를 적용
        /// </param>
        /// <returns>
        /// 정상동작(0), 비정상(-1)
        /// </returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PollingImage(StringBuilder uchFilename, StringBuilder lchFilename);

        /// <summary>
        /// 카드 스캐너가 동작 정지
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScannerStop();

        /// <summary>
        /// 카드 스캐너가 동작 종료
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScannerEnd();

        /// <summary>
        /// 용지 걸림 해제
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ClearJam();

        /// <summary>
        /// 리젝터 동작
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int RejectPaper();

        /// <summary>
        /// 카드가 리젝터 방향에 있는 경우 Accept 방향으로 이동
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GotoAccept();

        /// <summary>
        /// Accept 쪽으로 카드를 추출
        /// </summary>
        /// <param name="pParam">
        /// Device 설정 정보
        /// </param>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScanAccept(Byte[] pParam);
        /// <summary>
        /// 카드가 Accept 방향에 있는 경우 Reject 방향으로 이동
        /// </summary>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GotoReject();

        /// <summary>
        /// Reject 쪽으로 카드를 추출
        /// </summary>
        /// <param name="pParam">
        /// Device 설정 정보
        /// </param>
        /// <returns>정상동작(0), 비정상(-1)</returns>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScanReject(Byte[] pParam);

        /// <summary>
        /// AutoStart 체크
        /// </summary>
        /// <param name="pParam">
        /// Device 설정 정보
        /// </param>
        [DllImport("sm700_bond.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int CheckAutoStart(Byte[] pParam);

    }
    /// <summary>
    /// OCR 장치 인식 실패 이벤트 처리 클래스
    /// </summary>
    public class ExitEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor and exposed read-only, so a handler cannot change the
        /// reported code.
        /// </summary>
        private SM700DeviceReturnCode errorCode;



        /// <summary>
        /// The device code that ended the operation, passed to exit handlers.
        /// </summary>
        public SM700DeviceReturnCode ErrorCode
        {
            get { return errorCode; }
        }
        public ExitEventArgs(SM700DeviceReturnCode errorCode)
        {
            this.errorCode = errorCode;
        }
    }
    /// <summary>
    /// OCR 식별 성공 이벤트 처리 클래스
    /// </summary>
    public class ReadSuccessEventArgs : EventArgs
    {
        /// <summary>
        /// Immutable after construction, so the same text reaches every handler.
        /// </summary>
        private string code;

        /// <summary>
        /// OCR 식별 번호
        /// </summary>
        public string Code
        {
            get { return code; }
        }

        /// <summary>
        /// OCR 식별 성공 이벤트
        /// </summary>
        /// <param name="code">OCR 식별 번호</param>
        public ReadSuccessEventArgs(string code)
        {
            this.code = code;
        }
    }
    /// <summary>
    /// 예입현금 스캔 시 입력건수 카운터
    /// </summary>
    public class VolumeCountReachedEventArgs : EventArgs
    {
        /// <summary>
        /// Fixed at construction. Only the cancel flag may be changed by handlers.
        /// </summary>
        private int volumeCount;        //입력건수
        /// <summary>
        /// Handlers set this to true to ask the raiser to stop. It stays false unless a handler
        /// changes it.
        /// </summary>
        private bool cancel;            //현금취소여부 

        /// <summary>
        /// 입력 건수
        /// </summary>
        public int VolumeCount
        {
            get { return volumeCount; }
        }

        /// <summary>
        /// 현금 취소 여부
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            // Writable so a subscriber can report its decision back to the code that raised the
            // event.
            set { cancel = value; }
        }


        /// <summary>
        /// 예입현금 스캔 시 입력건수 카운터
        /// </summary>
        /// <param name="volumeCount">입력 건수</param>
        public VolumeCountReachedEventArgs(int volumeCount)
        {

            this.volumeCount = volumeCount;
        }
    }
    #region R700 dll
    /// <summary>
    /// Wrappers for ocrrecog32.dll and HTC4161.dll. Unlike SM700InteropBond, these use Cdecl, and
    /// several names (OpenDevice, ScannerRun, PollingImage) overlap with different signatures, so
    /// calls must name this class explicitly.
    /// </summary>
    public class HTCInterop
    {
        [DllImport("ocrrecog32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ocrInitialize();

        [DllImport("ocrrecog32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int initSeginfo(string segpath, string fdfName);


        /// <summary>
        /// fName, recbuff and RejBuff are StringBuilders and so are passed as writable buffers. Any
        /// that the native side fills need enough capacity allocated in advance.
        /// </summary>
        [DllImport("ocrrecog32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Tif2BuffConv(StringBuilder fName, StringBuilder recbuff, StringBuilder RejBuff, int rejImg, int mode, int sht_type, int mk_val);

        [DllImport("ocrrecog32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ocrEndClose(int mode);

        /// <summary>
        /// A separate OpenDevice from SM700InteropBond.OpenDevice, exported by a different library
        /// with a different calling convention.
        /// </summary>
        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int OpenDevice();

        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int CloseDevice();

        /// <summary>
        /// Takes two extra arguments, div and iDpi, compared with the two-argument SM700
        /// ScannerRun.
        /// </summary>
        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ScannerRun(string uchFilename, string lchFilename, int div, int iDpi);



        /// <summary>
        /// The file names here are immutable strings, so unlike SM700 PollingImage the native side
        /// cannot return names through them.
        /// </summary>
        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PollingImage(int sCount, string uchFilename, string lchFilename);


        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ScannerStop();

        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GotoAccept();

        [DllImport("HTC4161.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GotoReject();

    }

    #endregion
}
