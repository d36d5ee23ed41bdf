    /*
     * Holds a workbook's sheets together with one shared string table, x56bQ, and a
     * NumberFormatParser, x66bQ, both created by the constructor. The SST read, write and add
     * methods and the buffer-size setter forward to the table. Clear empties the table, calls
     * ClearData on each sheet while the sheets are still in the list, then clears the list and
     * adds one fresh sheet.
     */
    using System;

    internal class XlsSheetCollection : zkoZ
    {
        public XlsSharedStringTable x56bQ;
        public NumberFormatParser x66bQ;
        protected XlsBook xq4bQ;

        /// <summary>
        /// No sheet is added here; Clear and Delete are the methods that add one.
        /// </summary>
        public XlsSheetCollection(XlsBook AOwner)
        {
            xq4bQ = AOwner;
            x56bQ = new XlsSharedStringTable();
            x66bQ = new NumberFormatParser();
        }

        public XlsSheet GetSheet(int Index)
        {
            return (XlsSheet)xN4bQ.get(Index);
        }

        protected XlsBook Xfyq()
        {
            return xq4bQ;
        }

        protected void SetBufSize(int Value)
        {
            x56bQ.setMaxBufSize(Value);
        }

        protected int Xwzbq()
        {
            return x56bQ.Xxzbq();
        }

        /// <summary>
        /// Removes the sheet, then adds an empty one if none is left, so at least one sheet exists.
        /// </summary>
        public override void Delete(int Index)
        {
            base.Delete(Index);
            if (getCount() < 1)
            {
                Add();
            }
        }

        public override void Clear()
        {
            x56bQ.Clear();

            for (int i = 0; i < getCount(); i++)
            {
                getItems(i).ClearData();
            }

            base.Clear();
            Add();
        }

        /// <summary>
        /// Any exception from the XlsSheet constructor is logged and null is returned, so callers
        /// must handle a null sheet.
        /// </summary>
        public XlsSheet Add()
        {
            try
            {
                return new XlsSheet(this);
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
                return null;
            }
        }

        public void WriteSST(zQpZ Stream)
        {
            x56bQ.Write(Stream);
        }

        public void ReadSST(zQpZ Stream)
        {
            x56bQ.Read(Stream);
        }

        /// <summary>
        /// Returns whatever index the table's AddString gives for S.
        /// </summary>
        public int AddSSTString(byte[] S)
        {
            return x56bQ.AddString(S);
        }

        public int Xxzbq()
        {
            return Xwzbq();
        }

        public void setMaxBufSize(int value)
        {
            SetBufSize(value);
        }

        public XlsSharedStringTable Xzzbq()
        {
            return x56bQ;
        }

        public XlsBook getOwner()
        {
            return Xfyq();
        }

        public XlsSheet getItems(int Index)
        {
            return GetSheet(Index);
        }
    }
