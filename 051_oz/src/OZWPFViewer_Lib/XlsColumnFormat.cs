/*
 * Describes the formatting of an inclusive column range of a worksheet: first and last column, a
 * width, a format index, an outline level and three flags. Instances are built against a zkoZ
 * collection through the base constructor. XlsColumnFormatCollection creates them and searches
 * them by column. Assign copies every field from another instance, so one format can be cloned
 * onto another. The flag setters write their fields directly, while the numeric setters pass
 * through private Set helpers.
 */
using System;
using OZWPFViewer_Lib;

    class XlsColumnFormat : zloZ
    {
        private int col1;
        private int col2;
        private int width;
        private int formatIndex;
        private bool hidden;
        private int outlineLevel;
        private bool collapsedOutline;
        private bool unknownOptionsFlag;
        /// <summary>
        /// Every field starts at zero or false except width, which is first zeroed and then set to
        /// 2500; that is the value a new format reports from getWidth.
        /// </summary>
        public XlsColumnFormat(zkoZ Collection) :base(Collection)
        {
            hidden = false;
            collapsedOutline = false;
            unknownOptionsFlag = false;
            col1 = 0;
            col2 = 0;
            width = 0;
            formatIndex = 0;
            outlineLevel = 0;
            width = 2500;
        }
        public override void Assign(zloZ Source)
        {
            // A null Source passes the cast and is caught by the check below, which throws
            // OZReportException. A Source of another zloZ type fails at the cast itself with
            // InvalidCastException.
            XlsColumnFormat a = (XlsColumnFormat)Source;
            if (a == null)
            {
                throw new OZReportException("Can only assign TColumnFormat");
            }
            col1 = a.col1;
            col2 = a.col2;
            width = a.width;
            formatIndex = a.formatIndex;
            hidden = a.hidden;
            outlineLevel = a.outlineLevel;
            collapsedOutline = a.collapsedOutline;
            unknownOptionsFlag = a.unknownOptionsFlag;
        }
        private void SetCol1(int Value)
        {
            if (Value < 0 || Value > 65535)
            {
                new OZReportException("ersInvalidValue");
            }
            col1 = Value;
        }
        private void SetCol2(int Value)
        {
            if (Value < 0 || Value > 65535)
            {
                new OZReportException("ersInvalidValue");
            }
            col2 = Value;
        }
        private void SetWidth(int Value)
        {
            if (Value < 0 || Value > 65535)
            {
                new OZReportException("ersInvalidValue");
            }
            width = Value;
        }
        private void SetFormatIndex(int Value)
        {
            if (Value < 0 || Value > 65535)
            {
                new OZReportException("ersInvalidValue");
            }
            formatIndex = Value;
        }
        private void SetOutlineLevel(int Value)
        {
            if (Value < 0 || Value > 16)
            {
                new OZReportException("ersInvalidValue");
            }
            outlineLevel = Value;
        }

        /// <summary>
        /// XYqbq and X1qbq return col1 and col2, which XlsColumnFormatCollection treats as an
        /// inclusive range. ByColumn requires both to equal the column, and ColWidth requires the
        /// column to lie between them.
        /// </summary>
        public int XYqbq() { return col1; }
        public void setCol1(int value) { SetCol1(value); }
        public int X1qbq() { return col2; }
        public void setCol2(int value) { SetCol2(value); }
        public Boolean Xxtbq() { return collapsedOutline; }
        public void setCollapsedOutline(bool value) { collapsedOutline = value; }
        public int XBqbq() { return formatIndex; }
        public void setFormatIndex(int value) { SetFormatIndex(value); }
        public bool Xy9q() { return hidden; }
        public void setHidden(bool value) { hidden = value; }
        public int Xytbq() { return outlineLevel; }
        public void setOutlineLevel(int value) { SetOutlineLevel(value); }
        public int getWidth() { return width; }
        public void setWidth(int value) { SetWidth(value); }
        public Boolean Xztbq() { return unknownOptionsFlag; }
        public void setUnknownOptionsFlag(bool value) { unknownOptionsFlag = value; }
    }

