/*
 * Sets up report input streams for type 1. Batch mode requires the module to be a zSgZ, copies its
 * buffered bytes into a seekable stream wrapped in a RowDataInputStream, and gives that one reader
 * to every non-null data set of every group in xoLQ, marking each as set. Real-time mode sets xqLQ
 * to 16 and then always throws IOException.
 */
using OZWPFViewer_Lib;
    class zwgZ : ztgZ
    {
        public override int GetType()
        {
            return 1;
        }

        public override void InitBatchReportStream(DataModuleBase idm)
        {
            xqLQ = 17;
            ByteArrayStream lByteArray = ((zSgZ)idm).GetBytes();
            lByteArray.setPosition(0);
            SeekableByteArrayInputStream lByteArrayInputStream = new SeekableByteArrayInputStream(lByteArray.XW6bq());
            lByteArray = null;
            if (lByteArrayInputStream == null)
                throw new common.io.CJIOException("out of memory");
            RowDataInputStream lDis = new RowDataInputStream(lByteArrayInputStream);
            if (lDis == null)
                throw new common.io.CJIOException("out of memory");
            DataSetGroup lPage = null;
            ReportDataSet lReport = null;
            for (int i = 0; i < xoLQ.GetCount(); ++i)
            {
                lPage = xoLQ.GetAt(i);
                // The count is read once per group into j before its sets are visited.
                for (int j = lPage.GetDataSetCount(), k = 0; k < j; ++k)
                {
                    lReport = lPage.GetDataSet(k);
                    if (lReport != null)
                    {
                        lReport.SetInputStream(lDis);
                        lReport.SetIsSet(true);
                    }
                }
            }
        }

        public override void InitRTReportStream()
        {
            xqLQ = 16;
            throw new java.io.IOException("unsupport");
        }
    }

