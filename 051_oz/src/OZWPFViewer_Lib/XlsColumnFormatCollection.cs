/*
 * Holds the column formats of a sheet and answers per-column queries by a linear scan of its items
 * in index order. Items are read from the inherited xN4bQ list and cast to XlsColumnFormat, so
 * that list must hold only this type. Add creates a format bound to this collection and can set
 * its columns and format index after a range check.
 */
using System;

namespace OZWPFViewer_Lib
{
    class XlsColumnFormatCollection : zkoZ
    {
        protected XlsSheetCollection xq4bQ;
        public XlsColumnFormatCollection()
        {
        }
        private XlsColumnFormat GetColumnFormat(int Index)
        {
            return ((XlsColumnFormat)xN4bQ.get(Index));
        }
        protected XlsSheetCollection Xfyq()
        {
            return xq4bQ;
        }
        public override void Assign(zkoZ Source)
        {

        }
        public XlsColumnFormat Add()
        {
            return new XlsColumnFormat(this);
        }

        /// <summary>
        /// All three arguments must be within 0..65535, or OZReportException is thrown before any
        /// format is made. The order of Col1 and Col2 is left to the caller.
        /// </summary>
        public XlsColumnFormat Add(int Col1, int Col2, int FormatIndex)
        {
            if (Col1 < 0 || Col1 > 65535 || Col2 < 0 || Col2 > 65535 || FormatIndex < 0 || FormatIndex > 65535)
            {
                throw new OZReportException("ersInvalidValue");
            }
            XlsColumnFormat a = new XlsColumnFormat(this);
            a.setCol1(Col1);
            a.setCol2(Col2);
            a.setFormatIndex(FormatIndex);
            return a;
        }

        /// <summary>
        /// Finds only a format that covers exactly one column. With formats 2..5 and 7..7,
        /// ByColumn(7) returns the second, while ByColumn(3) returns null even though 2..5 contains
        /// column 3.
        /// </summary>
        public XlsColumnFormat ByColumn(int Col)
        {
            for (int a = 0; a < getCount(); a++)
            {
                XlsColumnFormat b = GetColumnFormat(a);
                if (b.XYqbq() == Col && b.X1qbq() == Col)
                {
                    return b;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the width of the first format, in index order, whose inclusive range holds Col,
        /// or -1 when none does. With 2..5 at width 2500, ColWidth(5) gives 2500, and ColWidth(6)
        /// gives -1 unless a later format covers 6.
        /// </summary>
        public int ColWidth(int Col)
        {
            int a;
            XlsColumnFormat b;
            for (a = 0; a < getCount(); a++)
            {
                b = GetColumnFormat(a);
                if (Col >= b.XYqbq() && Col <= b.X1qbq())
                {
                    return b.getWidth();
                }
            }
            return -1;
        }

        // Properties

        public XlsColumnFormat getItems(int Index)
        {
            return GetColumnFormat(Index);
        }
    }
}
