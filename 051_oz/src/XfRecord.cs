    /// <summary>
    /// Format record: stores the format of a value as font index, number format index and data words.
    /// </summary>
    internal class XfRecord
    {
        public int xhecQ;
        public int x3scQ;
        public int xfucQ;
        public int xgucQ;
        public int xhucQ;
        public int xiucQ;
        public int xjucQ;
        public int xkucQ;
        public int xlucQ;

        public XfRecord()
        {
            xhecQ = 0;
            x3scQ = 0;
            xfucQ = 0;
            xgucQ = 0;
            xhucQ = 0;
            xiucQ = 0;
            xjucQ = 0;
            xkucQ = 0;
            xlucQ = 0;
        }

        /// <summary>
        /// The parameters map to the fields in the same order that write emits them.
        /// </summary>
        public XfRecord(int FontIndex, int FormatIndex, int Data1, int Data2, int Data3, int Data4, int Data5, int Data6, int Data7)
        {
            xhecQ = FontIndex;
            x3scQ = FormatIndex;
            xfucQ = Data1;
            xgucQ = Data2;
            xhucQ = Data3;
            xiucQ = Data4;
            xjucQ = Data5;
            xkucQ = Data6;
            xlucQ = Data7;
        }

        /// <summary>
        /// 20 is the byte size of write's output if recordWord emits two bytes and recordUInt four:
        /// eight words plus one uint gives 8 × 2 + 4 = 20.
        /// </summary>
        public int XJzbq()
        {
            return 20;
        }

        public void write(zQpZ stream)
        {
            stream.recordWord(xhecQ);
            stream.recordWord(x3scQ);
            stream.recordWord(xfucQ);
            stream.recordWord(xgucQ);
            stream.recordWord(xhucQ);
            stream.recordWord(xiucQ);
            stream.recordWord(xjucQ);
            // The seventh data value goes out as a uint, not a word. XlsFormat.ToXF8 puts
            // borderPattern here, and its fill pattern occupies bits 26–31, so it needs more than
            // 16 bits.
            stream.recordUInt(xkucQ);
            stream.recordWord(xlucQ);
        }
    }
