using common.io;

namespace oz.viewer.ozz
{
    /// <summary>
    /// Reads a form's input history file ("report.history"): the version (1001), whether the
    /// records carry their input data, the record count, then the records in COZZHistory.write's
    /// layout.
    /// </summary>
    internal class OZZHistoryReader
    {
        /// <summary>
        /// Appends the records of the file to histories. A positive nMaxRevision keeps only that
        /// many records; a positive nMaxMilestone drops the records of later milestones. Returns
        /// whether the records carry their input data.
        /// </summary>
        public static bool s_readInputHistory(byte[] pData, int nLen, Vector<COZZHistory> histories, int nMaxRevision, int nMaxMilestone)
        {
            CJDataInputStream ins = new CJDataInputStream(new java.io.ByteArrayInputStream(pData, 0, nLen));
            ins.readInt();
            bool bWithData = ins.readBoolean();
            int count = ins.readInt();
            for (int i = 0; i < count; i++)
            {
                if (nMaxRevision > 0 && i >= nMaxRevision)
                {
                    break;
                }
                COZZHistory history = new COZZHistory();
                history.read(ins);
                if (nMaxMilestone > 0 && history.GetMilestone() > nMaxMilestone)
                {
                    continue;
                }
                histories.Add(history);
            }
            return bWithData;
        }
    }
}
