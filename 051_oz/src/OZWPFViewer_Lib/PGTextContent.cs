/*
 * Groups report data sets in the list xeMQ and returns them by index, falling back to the first
 * set when the index is past the end. A cursor in xfMQ starts at -1 after init, and each Xzsq call
 * advances it, returning false once it passes the last set. Xxsq builds a new group that copies
 * five fields but not the data-set list. GetType reports 0.
 */
using OZWPFViewer_Lib;
    class PGTextContent : DataSetGroup
    {
        public const int TYPE_DEFAULT = 0;

        public PGTextContent() : this((string)null)
        {

        }
        public PGTextContent(string name)
            : base(name)
        {
        }


        public DataSetGroup Xxsq()
        {
            DataSetGroup lReturn = new PGTextContent();
            lReturn.xHLQ = this.xHLQ;
            lReturn.x5LQ = this.x5LQ;
            lReturn.x6LQ = this.x6LQ;
            lReturn.xKLQ = this.xKLQ;
            lReturn.x7LQ = this.x7LQ;
            return lReturn;
        }
        public override int GetType()
        {
            return 0;
        }
        public override OZList<DataSetBase> getDataSets()
        {
            return xeMQ;
        }
        public ReportDataSet GetDataSetWithoutCheck(int index)
        {
            return GetDataSet(index);
        }
        public override ReportDataSet GetDataSet(int index)
        {
            if (index < 0)
                return null;

            // Example: with two sets, index 5 returns set 0, index 1 returns set 1 and index -1
            // returns null.
            return (index + 1 > xeMQ.GetCount())
                        ? (ReportDataSet)xeMQ.GetAt(0)
                        : (ReportDataSet)xeMQ.GetAt(index);
        }
        public void init()
        {
            xfMQ = -1;
        }
        public bool Xzsq()
        {
            ++xfMQ;
            if (xfMQ >= xeMQ.GetCount())
            {
                return false;
            }
            return true;
        }
        public override int GetDataSetCount()
        {
            return xeMQ.GetCount();
        }
    }

