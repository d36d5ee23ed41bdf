using System;
using OZWPFViewer_Lib;

    /// <summary>
    /// Workbook name and external reference table: the defined names, the EXTERNSHEET references
    /// and the supporting books they point at.
    /// </summary>
    class XlsExternalReferences
    {
        private OZList<XlsWorkbookName> names = new OZList<XlsWorkbookName>();
        private OZList<zBpZ> externSheets = new OZList<zBpZ>();
        private OZList<XlsSupBook> supBooks = new OZList<XlsSupBook>();
        public XlsExternalReferences()
        {
        }
        public void XVubq()
        {
        }
        private XlsWorkbookName GetWorkbookNames(int Index)
        {
            return names.get(Index);
        }
        private int GetWorkbookNamesCount()
        {
            return names.size();
        }
        private zBpZ GetExternSheets(int Index)
        {
            return externSheets.get(Index);
        }
        private int GetExternSheetsCount()
        {
            return externSheets.size();
        }
        private XlsSupBook GetSupBooks(int Index)
        {
            return supBooks.get(Index);
        }
        private int GetSupBooksCount()
        {
            return supBooks.size();
        }
        public void Clear()
        {
            names.clear();
            externSheets.clear();
            supBooks.clear();
            externCount = 0;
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
            XlsWorkbookName N = new XlsWorkbookName();
            N.setOptions(Options);
            N.setSheetIndex(SheetIndex);
            N.setLocalSheet(TabIndex);
            N.setName(Name);
            byte[] Def = new byte[Len];
            Array.Copy(NameDef, Def, Len);
            N.setFormula(Def);
            names.add(N);
            return names.size() - 1;
        }
        /// <summary>
        /// Called by the page setup when repeat rows or columns change. Replaces the sheet's
        /// built-in print titles name (character 7, local to sheet Index + 1) with one whose
        /// formula holds the rows, the columns, or both as a list. -1 means none.
        /// </summary>
        public void AddNAME_PrintColsRows(int Index, int Col1, int Col2, int Row1, int Row2)
        {
            for (int i = names.size() - 1; i >= 0; i--)
            {
                if ((names.get(i).XWkbq() & 0x20) != 0 && names.get(i).getName() == "\u0007" && names.get(i).Xmrbq() == Index + 1)
                {
                    names.removeAt(i);
                }
            }
            if (Row1 < 0 && Col1 < 0)
            {
                return;
            }
            int Ref = AddEXTERNSHEET(AddSUPBOOK(XlsSupBook.xulcQ, null), Index, Index, false);
            java.io.ByteArrayOutputStream Def = new java.io.ByteArrayOutputStream();
            if (Row1 >= 0 && Col1 >= 0)
            {
                // A memory function over the two areas and the list operator: 11 + 11 + 1 bytes.
                Def.write(new byte[] { 0x29, 23, 0 });
            }
            if (Row1 >= 0)
            {
                Def.write(Area3d(Ref, Row1, Row2, 0, 255));
            }
            if (Col1 >= 0)
            {
                Def.write(Area3d(Ref, 0, 65535, Col1, Col2));
            }
            if (Row1 >= 0 && Col1 >= 0)
            {
                Def.write(0x10);
            }
            byte[] Buf = Def.toByteArray();
            AddNAME(0x20, 0, Index + 1, "\u0007", Buf, Buf.Length);
        }
        // An area reference token (0x3B): the EXTERNSHEET index, first and last row, first and
        // last column, each a little-endian word.
        private static byte[] Area3d(int Ref, int Row1, int Row2, int Col1, int Col2)
        {
            return new byte[] { 0x3B, (byte)Ref, (byte)(Ref >> 8), (byte)Row1, (byte)(Row1 >> 8), (byte)Row2, (byte)(Row2 >> 8),
                (byte)Col1, (byte)(Col1 >> 8), (byte)Col2, (byte)(Col2 >> 8) };
        }
        public int AddEXTERNNAME_Read(int Options, String Name, byte[] NameDef, int Len)
        {
            return 0;
        }
        /// <summary>
        /// Returns the reference's index. One read from a file is always added; otherwise an
        /// equal reference already held is returned.
        /// </summary>
        public int AddEXTERNSHEET(int SupBook, int FirstTab, int LastTab, Boolean FromFile)
        {
            for (int i = 0; !FromFile && i < externSheets.size(); i++)
            {
                if (externSheets.get(i).XaBbq() == SupBook && externSheets.get(i).X8Abq() == FirstTab && externSheets.get(i).X9Abq() == LastTab)
                {
                    return i;
                }
            }
            zBpZ E = new zBpZ();
            E.setSupBook(SupBook);
            E.setFirstSheet(FirstTab);
            E.setLastSheet(LastTab);
            externSheets.add(E);
            return externSheets.size() - 1;
        }
        /// <summary>
        /// Returns the index of the supporting book of that file name, adding it when not held.
        /// </summary>
        public int AddSUPBOOK(String Filename, OZList<String> SheetNames)
        {
            for (int i = 0; i < supBooks.size(); i++)
            {
                if (supBooks.get(i).X3ubq() == Filename)
                {
                    return i;
                }
            }
            XlsSupBook S = new XlsSupBook();
            S.setFilename(Filename);
            if (SheetNames != null)
            {
                S.XIDbq().add(SheetNames);
            }
            supBooks.add(S);
            return supBooks.size() - 1;
        }
        public Boolean FindWorkbookName(String WName)
        {
            return false;
        }
        public XlsWorkbookName getWorkbookNames(int Index) { return GetWorkbookNames(Index); }
        public int XTubq() { return GetWorkbookNamesCount(); }
        public zBpZ getExternSheets(int Index) { return GetExternSheets(Index); }
        public int XLubq() { return GetExternSheetsCount(); }
        public XlsSupBook getSupBooks(int Index) { return GetSupBooks(Index); }
        public int XPubq() { return GetSupBooksCount(); }
        private int externCount = 0;
        public int XIubq() { return externCount; }
        public void setExternCount(int value) { externCount = value; }
    }

