/*
 * Holds the settings for printing one document as public fields: page index, barcode bytes,
 * printer name, barcode placement and size, file paths and copy limits. It has no logic of its
 * own; callers read and write the fields directly.
 */
using System;
using System.Collections.Generic;

namespace OZPrintBarcodeEX
{
    internal class COZDocInfo
    {
        public COZDocInfo()   // 构造函数，初始化各类信记　
        {
            // -1 is outside any zero-based page range.
            m_nPageIndex = -1;
            m_pBarcodeData = null;
            strPrinterName = "";
            m_bShowCopies = false;
            // int.MaxValue leaves the copy count with no practical upper limit.
            m_nMaxCopies = int.MaxValue;
            m_bUseSpProtect = true;
            m_nCopies = 1;
        }
        ~COZDocInfo()	// 析构函数，释放内存
        {
        }
        public int m_nPageIndex;
        public byte[] m_pBarcodeData;
        /// <summary>
        /// The constructor does not set this, and nothing here ties it to the array's length.
        /// </summary>
        public int m_nDataLen;
        public string strPrinterName;

        public String DocSerial = null;
        public String DocName = null;
        public String PageNames = null;
        public Int32 BarcodeWidth = 0;
        public Int32 BarcodeMinHeight = 0;
        public Int32 BarcodeMaxHeight = 0;
        public Int32 BarcodeLeft = 0;
        public Int32 BarcodeTop = 0;
        public Int32 CopyLeft = 0;
        public Int32 CopyTop = 0;
        public string BcqreURL = null;
        public List<string> m_aryBarcodePath = new List<string>();
        public string szFilePath1 = "";
        public string szFilePath2 = "";
        public string szFileTempPath = "";
        public bool m_bUseSpProtect;

        public bool m_bShowCustomPrintUI;
        public bool m_bShowCopies;
        public int m_nMaxCopies;
        public int m_nCopies;
        public long dwSpool_TlsIndex;
    }
}
