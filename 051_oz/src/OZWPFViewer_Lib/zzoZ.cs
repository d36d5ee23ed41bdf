using System;
using OZWPFViewer_Lib;

    /// <summary>
    /// Workbook name and external reference table. Every member returns empty, null or zero, and
    /// only externCount is stored.
    /// </summary>
    class zzoZ
    {
        public zzoZ()
        {
        }
        public void XVubq()
        {
        }
        private z5pZ GetWorkbookNames(int Index)
        {
            return null;
        }
        private int GetWorkbookNamesCount()
        {
            return 0;
        }
        private zBpZ GetExternSheets(int Index)
        {
            return null;
        }
        private int GetExternSheetsCount()
        {
            return 0;
        }
        private z1pZ GetSupBooks(int Index)
        {
            return null;
        }
        private int GetSupBooksCount()
        {
            return 0;
        }
        public void Clear()
        {
        }
        public String GetName(int NameType, int SheetIndex, int NameIndex)
        {
            return null;
        }
        public int GetNameId(int NameType, String Name)
        {
            return 0;
        }
        public int AddNAME(int Options, int SheetIndex, int TabIndex, String Name, byte[] NameDef, int Len)
        {
            return 0;
        }
        /// <summary>
        /// Called by the page setup when repeat rows or columns change. It currently records
        /// nothing.
        /// </summary>
        public void AddNAME_PrintColsRows(int Index, int Col1, int Col2, int Row1, int Row2)
        {
        }
        public int AddEXTERNNAME_Read(int Options, String Name, byte[] NameDef, int Len)
        {
            return 0;
        }
        public int AddEXTERNSHEET(int SupBook, int FirstTab, int LastTab, Boolean FromFile)
        {
            return 0;
        }
        public int AddSUPBOOK(String Filename, zQuZ<String> SheetNames)
        {
            return 0;
        }
        public Boolean FindWorkbookName(String WName)
        {
            return false;
        }
        public z5pZ getWorkbookNames(int Index) { return GetWorkbookNames(Index); }
        public int XTubq() { return GetWorkbookNamesCount(); }
        public zBpZ getExternSheets(int Index) { return GetExternSheets(Index); }
        public int XLubq() { return GetExternSheetsCount(); }
        public z1pZ getSupBooks(int Index) { return GetSupBooks(Index); }
        public int XPubq() { return GetSupBooksCount(); }
        private int externCount = 0;
        public int XIubq() { return externCount; }
        public void setExternCount(int value) { externCount = value; }
    }

