using System;
using OZWPFViewer_Lib;


/*  Constants for special ExtenSupBookDef field Filename. */
    /// <summary>
    /// External workbook definition with a file name, name type and sheet name list. The constants
    /// below are special file name values.
    /// </summary>
    class z1pZ
    {
        public static readonly string xulcQ = "\u0001\u0004\0";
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
        private zQuZ<String> sheetNames = new zQuZ<String>();

        public z1pZ()
        {
        }
        public void XJDbq()
        {
        }
        private zApZ GetExternNames(int Index)
        {
            return null;
        }
        private int GetExternNamesCount()
        {
            return 0;
        }
        /// <summary>
        /// Always returns 0 and stores nothing.
        /// </summary>
        public int AddEXTERNNAME(zApZ N)
        {
            return 0;
        }
        public void Clear()
        {
        }
        public String X3ubq() { return filename; }
        public void setFilename(String value) { filename = value; }
        public int XHDbq() { return nameType; }
        public void setNameType(int value) { nameType = value; }
        public zQuZ<String> XIDbq() { return sheetNames; }
        public zApZ getExternNames(int Index) { return GetExternNames(Index); }
        public int XFDbq() { return GetExternNamesCount(); }
    }

