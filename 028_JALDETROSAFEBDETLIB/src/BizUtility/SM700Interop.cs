using System.Text;
using System.Runtime.InteropServices;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    /// <summary>
    /// P/Invoke declarations for the SM700 scanner and its OCR engine. No CharSet is given, so
    /// string and StringBuilder arguments are marshalled as ANSI.
    /// </summary>
    public class SM700Interop
    {
        #region OCR Interop

        // Bool Init_R(std::string  strExeDirName , int iOcrBarMode , int iBarcodeType )
        [DllImport("SmScan_OCR.dll")]
        public static extern bool Init_R(
           [MarshalAs(UnmanagedType.LPStr)] string strExeDirName,
           int iOcrBarMode,
           int iBarcodeType);

        /// <summary>
        /// The caller must pass strOcrCode with enough capacity for the code. startDevice uses
        /// 1024.
        /// </summary>
        [DllImport("SmScan_OCR.dll")]
        public static extern int Exec_R(StringBuilder strImageFileName, StringBuilder strOcrCode );

        [DllImport("SmScan_OCR.dll")]
        public static extern int SetImageMode(int iColorMode, int iTimeOutMs);

        #endregion


        #region SM700 Interop

        [DllImport("Sm700Dll.dll")]
        public static extern int SetTimeOut(int nTime);

        // int SM700_OpenDevice(void)
        [DllImport("Sm700Dll.dll")]
        public static extern int OpenDevice();

        // int __stdcall ScanStart(uchar *uchFilename, uchar *lchFilename, BYTE* pParam)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScanStart(
            [MarshalAs(UnmanagedType.LPStr)] string uchFilename,
            [MarshalAs(UnmanagedType.LPStr)] string lchFilename,
            byte[] pParam);

        // int __stdcall ScannerRun(uchar *uchFilename, uchar *lchFilename)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScannerRun(StringBuilder uchFilename, StringBuilder lchFilename);

        // __declspec(dllexport) int __stdcall ScanPollling(uchar *uchFilename, uchar *lchFilename, BYTE* pParam)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScanPolling(
           [MarshalAs(UnmanagedType.LPStr)] string uchFilename,
           [MarshalAs(UnmanagedType.LPStr)] string lchFilename,
           byte[] pParam);

        // int __stdcall PollingImage(uchar *uchFilename, uchar *lchFilename)
        [DllImport("Sm700Dll.dll")]
        public static extern int PollingImage(StringBuilder uchFilename, StringBuilder lchFilename);

        // int __stdcall ST700FS_ScannerStop(void)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScannerStop();

        // int __stdcall ST700FS_ScannerEnd(void)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScannerEnd();

        // int __stdcall ST700FS_ClearJam(void)
        [DllImport("Sm700Dll.dll")]        
        public static extern int ClearJam();

        // int __stdcall ST700FS_RejectPaper(void)
        [DllImport("Sm700Dll.dll")]
        public static extern int RejectPaper();

        // int __stdcall ST700FS_GotoAccept(void)
        [DllImport("Sm700Dll.dll")]
        public static extern int GotoAccept();

        // int __stdcall ST700FS_ScanAccept(BYTE* pParam)
        [DllImport("Sm700Dll.dll")]
        public static extern int ScanAccept( byte[] pParam);

        // int __stdcall ST700FS_GotoReject(void)
        [DllImport("Sm700Dll.dll")]        
        public static extern int GotoReject();

        // int __stdcall ST700FS_ScanReject(BYTE* pParam)
        [DllImport("Sm700Dll.dll")]        
        public static extern int ScanReject(byte[] pParam);

        /// <summary>
        /// Same return convention as the other Sm700Dll calls: SM_SCAN_SUCCESS on success and
        /// negative values on failure.
        /// </summary>
        [DllImport("Sm700Dll.dll")]
        public static extern int CheckAutoStart(byte[] pParam);

        #endregion

    }
    
}
