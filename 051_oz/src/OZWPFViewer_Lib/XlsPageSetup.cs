/*
 * Holds the print settings of one sheet: margins, header and footer bytes, scaling, copies, paper
 * and fit values, two page break collections, and the rows and columns repeated on each page. The
 * repeat ranges are set as "first:last" text and parsed by StrToRange. Before being stored, they
 * are pushed to the book's name table through AddNAME_PrintColsRows, which needs the sheet's
 * collection and book to be reachable from the sheet. Each range setter passes along the stored
 * range of the other axis, so setting rows keeps the columns in the generated name, and the
 * reverse. Clear restores the constructor defaults for part of the fields.
 */
using System;
using OZWPFViewer_Lib;

    class XlsPageSetup
    {
        private XlsSheet sheet;
        private int scalingFactor;
        private int startingPage;
        private int options;
        private double headerMargin;
        private double footerMargin;
        private int copies;
        private double marginLeft;
        private double marginRight;
        private double marginTop;
        private double marginBottom;
        private byte[] header;
        private byte[] footer;
        private int row1;
        private int row2;
        private int col1;
        private int col2;
        private XlsHorizontalPageBreaks horizPagebreaks;
        private zMoZ vertPagebreaks;
        private int paperSize;
        private int resolution;
        private int fitWidth;
        private int fitHeight;
        /// <summary>
        /// Rows and columns start at -1, meaning no repeated titles. The margins start at -1.0 and
        /// the header and footer margins at 0.0. The constructor writes fields directly and calls
        /// no range setter, so it registers no print-titles name.
        /// </summary>
        public XlsPageSetup(XlsSheet Parent)
        {
            sheet = Parent;
            setStartingPage(1);
            setOptions(2);
            setHeaderMargin(0.0);
            setFooterMargin(0.0);
            setMarginLeft(-1.0);
            setMarginRight(-1.0);
            setMarginTop(-1.0);
            setMarginBottom(-1.0);
            copies = 1;
            paperSize = 9;
            scalingFactor = 100;
            row1 = -1;
            row2 = -1;
            col1 = -1;
            col2 = -1;
            horizPagebreaks = new XlsHorizontalPageBreaks(this);
            vertPagebreaks = new zMoZ(this);
            resolution = 600;
            fitWidth = 1;
            fitHeight = 1;
        }
        /// <summary>
        /// The limit is on the byte array's length, not a character count. A 256-byte value throws
        /// and leaves the previous header in place.
        /// </summary>
        private void SetHeader(byte[] Value)
        {
            if (Value.Length > 255)
            {
                throw new OZReportException("Header is limited to max 255 characthers");
            }
            header = Value;
        }
        /// <summary>
        /// Same 255-byte limit as the header, checked before the field changes.
        /// </summary>
        private void SetFooter(byte[] Value)
        {
            if (Value.Length > 255)
            {
                throw new OZReportException("Footer is limited to max 255 characthers");
            }
            footer = Value;
        }
        /// <summary>
        /// Parses "first:last", keeps it and registers a print-titles name with it and the columns.
        /// </summary>
        private void SetRowsOnEachPage(String Value)
        {
            // Parsing starts from copies of the stored rows, so a failed parse leaves the fields
            // as they were. The name is registered with the new rows and the stored columns before
            // row1 and row2 change, so an exception from that call also leaves them unchanged.
            int a = row1;
            int b = row2;
            if (!StrToRange(Value, ref a, ref b))
            {
                throw new OZReportException("ersInvalidValue");
            }

            XlsSheetCollection collection = (XlsSheetCollection)sheet.Xptbq();
            XlsBook parent = collection.getOwner();
            parent.XGBbq().AddNAME_PrintColsRows(sheet.XCJq(), col1, col2, a, b);
            row1 = a;
            row2 = b;
        }
        private void SetColsOnEachPage(String Value)
        {
            // Mirror of the row setter: the new columns go to the name together with the stored
            // rows, which are -1 when none are set.
            int a = col1;
            int b = col2;
            if (!StrToRange(Value, ref a, ref b))
            {
                throw new OZReportException("ersInvalidValue");
            }
            XlsSheetCollection collection = (XlsSheetCollection)sheet.Xptbq();
            XlsBook parent = collection.getOwner();
            parent.XGBbq().AddNAME_PrintColsRows(sheet.XCJq(), a, b, row1, row2);
            col1 = a;
            col2 = b;
        }
        /// <summary>
        /// Accepts "first:last" with the colon after at least one character. "3:5" yields 3 and 5,
        /// while "5:3" fails because last is below first. ":5" fails on the colon position, and
        /// "x:3" fails because x maps to -2. On failure, Value1 and Value2 are not written.
        /// </summary>
        private bool StrToRange(String S, ref int Value1, ref int Value2)
        {
            int a, b, c;
            bool result = false;
            a = S.IndexOf(':');
            if (a < 1)
            {
                return result;
            }
            // Unparsable text maps to -2, which the check below rejects.
            b = z3pZ.StrToIntDef(JavaStringMethods.substring(S, 0, a), -2);
            if (b < -1)
            {
                return result;
            }
            c = z3pZ.StrToIntDef(S.Substring(a + 1), -2);
            if (c < -1)
            {
                return result;
            }
            if (c < b)
            {
                return result;
            } if (b < 0 || c < 0)
            {
                // A -1 on either side clears both ends, so "-1:4" and "-1:-1" both give -1 and -1.
                // "3:-1" never gets here, since -1 is below 3.
                b = -1;
                c = -1;
            }
            Value1 = b;
            Value2 = c;
            result = true;
            return result;
        }
        /// <summary>
        /// Formats the stored pair back into the text StrToRange reads. An unset range comes out as
        /// "-1:-1" and can be passed back to clear it.
        /// </summary>
        private String GetColsOnEachPage()
        {
            return col1 + ":" + col2;
        }

        private String GetRowsOnEachPage()
        {
            return row1 + ":" + row2;
        }

        protected XlsSheet Xfyq()
        {
            return sheet;
        }
        /// <summary>
        /// Resets starting page, options, all six margins, copies and scaling to the constructor
        /// values, and empties both page break collections. Paper size, resolution, fit values,
        /// header, footer and the repeated rows and columns keep their current values.
        /// </summary>
        public void Clear()
        {
            setStartingPage(1);
            setOptions(2);
            setHeaderMargin(0.0);
            setFooterMargin(0.0);
            setMarginLeft(-1.0);
            setMarginRight(-1.0);
            setMarginTop(-1.0);
            setMarginBottom(-1.0);
            copies = 1;
            scalingFactor = 100;
            horizPagebreaks.Clear();
            vertPagebreaks.Clear();
        }
        public int XBvbq() { return copies; }
        public void setCopies(int value) { copies = value; }
        public byte[] XEvbq() { return footer; }
        public void setFooter(byte[] value) { SetFooter(value); }
        public double XFvbq() { return footerMargin; }
        public void setFooterMargin(double value) { footerMargin = value; }
        public byte[] XGvbq() { return header; }
        public void setHeader(byte[] value) { SetHeader(value); }
        public double XHvbq() { return headerMargin; }
        public void setHeaderMargin(double value) { headerMargin = value; }
        public double XJvbq() { return marginBottom; }
        public void setMarginBottom(double value) { marginBottom = value; }
        public double XKvbq() { return marginLeft; }
        public void setMarginLeft(double value) { marginLeft = value; }
        public double XLvbq() { return marginRight; }
        public void setMarginRight(double value) { marginRight = value; }
        public double XMvbq() { return marginTop; }
        public void setMarginTop(double value) { marginTop = value; }
        public int XWkbq() { return options; }
        public void setOptions(int value) { options = value; }
        public int XNvbq() { return paperSize; }
        public void setPaperSize(int value) { paperSize = value; }
        public int XRvbq() { return scalingFactor; }
        public void setScalingFactor(int value) { scalingFactor = value; }
        public int XSvbq() { return startingPage; }
        public void setStartingPage(int value) { startingPage = value; }
        public string XPvbq() { return GetRowsOnEachPage(); }
        public void setRowsOnEachPage(string value) { SetRowsOnEachPage(value); }
        public string Xzvbq() { return GetColsOnEachPage(); }
        public void setColsOnEachPage(string value) { SetColsOnEachPage(value); }
        public XlsHorizontalPageBreaks XIvbq() { return horizPagebreaks; }
        public void setHorizPagebreaks(XlsHorizontalPageBreaks value) { horizPagebreaks = value; }
        public zMoZ XTvbq() { return vertPagebreaks; }
        public void setVertPagebreaks(zMoZ value) { vertPagebreaks = value; }
        public int XOvbq() { return resolution; }
        public void setResolution(int value) { resolution = value; }
        public int XDvbq() { return fitWidth; }
        public void setFitWidth(int value) { fitWidth = value; }
        public int XCvbq() { return fitHeight; }
        public void setFitHeight(int value) { fitHeight = value; }
    }

