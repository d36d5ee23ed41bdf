/// <summary>
/// Type 3 variant. The rows come from the file a file data module wrote them to, or, in real time,
/// from a file of its own the rows are written to as they arrive: all data sets read their part
/// through one stream on that file.
/// </summary>
internal class zHgZ : ztgZ
{
    public override int GetType()
    {
        return 3;
    }

    /// <summary>
    /// The rows the server sends after the module are written to a new file of the module's, which
    /// every data set reads.
    /// </summary>
    public override void InitBatchReportStream(DataModuleBase idm)
    {
        FileDataModule module = (FileDataModule)idm;
        module.SetOutputFileName(new SpoolFileManager().CreateFileName(SharedDataModuleFiles.Xzicq()));
        xsLQ = new RowDataFileWriter(module.GetFileName());
        InitSDMStream(module);
    }

    public void InitSDMStream(FileDataModule idm)
    {
        xqLQ = 17;
        RowDataInputStream lDis = new RowDataInputStream(new RowDataFileReader(idm.GetFileName()));
        for (int i = 0; i < xoLQ.GetCount(); ++i)
        {
            DataSetGroup lPage = xoLQ.GetAt(i);
            for (int j = lPage.GetDataSetCount(), k = 0; k < j; ++k)
            {
                ReportDataSet lReport = lPage.GetDataSet(k);
                if (lReport != null)
                {
                    lReport.SetInputStream(lDis);
                    lReport.SetIsSet(true);
                }
            }
        }
    }

    /// <summary>
    /// Opens a new file the rows the server sends are written to, and a stream on it the data sets
    /// read while it is written.
    /// </summary>
    public override void InitRTReportStream()
    {
        xqLQ = 16;
        string fileName = new SpoolFileManager().CreateFileName(SharedDataModuleFiles.Xzicq());
        xsLQ = new RowDataFileWriter(fileName);
        xtLQ = new RowDataInputStream(new RowDataFileReader(fileName));
    }
}
