using System;
using common.io;
using oz.viewer.opt;

namespace oz.viewer.ozz
{
    /// <summary>
    /// One record of a form's input history: when it was saved, its milestone, who saved which
    /// report, whether the form was hidden, and for each saved part (modi, changed parameters, ODI
    /// parameters, parameters, data set CUD) whether that revision wrote it (1), kept the earlier
    /// one (0) or had none (-1). The input values of the revision may be attached to it.
    /// </summary>
    internal class COZZHistory
    {
        public long m_lSaveTime;
        public int m_nMilestone;
        public string m_strReportName = "";
        public string m_strCreatorName = "";
        public string m_strCreatorID = "";
        public bool m_bHidden;
        public int m_nModi_Satus = -1;
        public int m_nChangeParam_Satus = -1;
        public int m_nODIParam_Satus = -1;
        public int m_nParam_Satus = -1;
        public int m_nDatasetCUD_Satus = -1;

        private byte[] m_pInputData;
        private int m_nInputDataLen;

        /// <summary>
        /// Fills the record for a save of the report the connection opened, with the template's
        /// creator.
        /// </summary>
        public void Setting(OZCViewerOptConnection pConn, OZReportTemplate pTemplate, long lSaveTime, int nMilestone)
        {
            m_lSaveTime = lSaveTime;
            m_nMilestone = nMilestone;
            m_strReportName = pConn == null ? "" : (pConn.GetFullFileName() ?? "");
            m_strCreatorName = pTemplate == null ? "" : (pTemplate.Xdlbq() ?? "");
            m_strCreatorID = pTemplate == null ? "" : (pTemplate.Xclbq() ?? "");
        }

        public int GetMilestone()
        {
            return m_nMilestone;
        }

        public long GetSaveTime()
        {
            return m_lSaveTime;
        }

        /// <summary>
        /// The status of the part saved under the file extension (".modi", ".changeparamw",
        /// ".odiparamw", ".paramww", ".cud"); -1 for any other extension.
        /// </summary>
        public int GetStatus(string strExt)
        {
            switch (strExt)
            {
                case ".modi": return m_nModi_Satus;
                case ".changeparamw": return m_nChangeParam_Satus;
                case ".odiparamw": return m_nODIParam_Satus;
                case ".paramww": return m_nParam_Satus;
                case ".cud": return m_nDatasetCUD_Satus;
                default: return -1;
            }
        }

        public void SetStatus(string strExt, int nStatus)
        {
            switch (strExt)
            {
                case ".modi": m_nModi_Satus = nStatus; break;
                case ".changeparamw": m_nChangeParam_Satus = nStatus; break;
                case ".odiparamw": m_nODIParam_Satus = nStatus; break;
                case ".paramww": m_nParam_Satus = nStatus; break;
                case ".cud": m_nDatasetCUD_Satus = nStatus; break;
            }
        }

        public void SetInputData(byte[] pData, int nLen)
        {
            m_pInputData = pData;
            m_nInputDataLen = pData == null ? 0 : nLen;
        }

        public byte[] GetInputData()
        {
            return m_pInputData;
        }

        public int GetInputDataLen()
        {
            return m_nInputDataLen;
        }

        public void write(CJDataOutputStream ds)
        {
            ds.writeLong(m_lSaveTime);
            ds.writeInt(m_nMilestone);
            ds.writeString(m_strReportName);
            ds.writeString(m_strCreatorName);
            ds.writeString(m_strCreatorID);
            ds.writeBoolean(m_bHidden);
            ds.writeInt(m_nModi_Satus);
            ds.writeInt(m_nChangeParam_Satus);
            ds.writeInt(m_nODIParam_Satus);
            ds.writeInt(m_nParam_Satus);
            ds.writeInt(m_nDatasetCUD_Satus);
        }

        /// <summary>
        /// Reads a record in the layout write makes.
        /// </summary>
        public void read(CJDataInputStream ins)
        {
            m_lSaveTime = ins.readLong();
            m_nMilestone = ins.readInt();
            m_strReportName = ins.readString();
            m_strCreatorName = ins.readString();
            m_strCreatorID = ins.readString();
            m_bHidden = ins.readBoolean();
            m_nModi_Satus = ins.readInt();
            m_nChangeParam_Satus = ins.readInt();
            m_nODIParam_Satus = ins.readInt();
            m_nParam_Satus = ins.readInt();
            m_nDatasetCUD_Satus = ins.readInt();
        }
    }
}
