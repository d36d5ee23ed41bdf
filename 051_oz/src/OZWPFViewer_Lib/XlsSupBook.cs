using System;
using OZWPFViewer_Lib;


/*  Constants for special ExtenSupBookDef field Filename. */
    /// <summary>
    /// External workbook definition with a file name, name type and sheet name list. The constants
    /// below are special file name values.
    /// </summary>
    class XlsSupBook
    {
        // The book of the workbook's own sheets: one character, written as its two UTF-16 bytes
        // 01 04, the marker of internal references.
        public static readonly string xulcQ = "\u0401";
        public static readonly int xvlcQ = 0;
        public static readonly int xwlcQ = 1;
        public static readonly int xxlcQ = 2;
        public static readonly int xylcQ = 3;
        public static readonly int xzlcQ = 4;
        public static readonly int xAlcQ = 5;
        public static readonly int xBlcQ = 6;
        public static readonly int xClcQ = 7;
        public static readonly int xDlcQ = 8;

        private String filename;
        private int nameType;
        private OZList<String> sheetNames = new OZList<String>();
        private OZList<zApZ> externNames = new OZList<zApZ>();

        public XlsSupBook()
        {
        }
        public void XJDbq()
        {
        }
        private zApZ GetExternNames(int Index)
        {
            return externNames.get(Index);
        }
        private int GetExternNamesCount()
        {
            return externNames.size();
        }
        /// <summary>
        /// Adds the name and returns its index.
        /// </summary>
        public int AddEXTERNNAME(zApZ N)
        {
            externNames.add(N);
            return externNames.size() - 1;
        }
        public void Clear()
        {
            sheetNames.clear();
            externNames.clear();
        }
        public String X3ubq() { return filename; }
        public void setFilename(String value) { filename = value; }
        public int XHDbq() { return nameType; }
        public void setNameType(int value) { nameType = value; }
        public OZList<String> XIDbq() { return sheetNames; }
        public zApZ getExternNames(int Index) { return GetExternNames(Index); }
        public int XFDbq() { return GetExternNamesCount(); }
    }

