using System;
using common.io;

namespace oz.cframework.svc.DM
{
    /// <summary>
    /// Reads what the server sends after a data module's header into the report stream, on its own
    /// thread (run) or on the caller's.
    /// </summary>
    internal interface IReportHandler
    {
        void SetViewerHandle(object hWndViewer);

        void SetReadAgentHandler(OZAPIReportReadAgent agent);

        void Set(object conn, CJDataInputStream pIn, DataModuleBase idm, ReportDataModule result);

        void run();
    }

    /// <summary>
    /// Makes the reader of a data module stream: SUB_MSG_INITIALIZE_REPORT_REQUEST for a file or
    /// memory cached module (its records, then its body), SUB_MSG_REAL_INITIALIZE_REPORT_REQUEST for a
    /// concurrent one (data sets in tagged blocks as the server reads them).
    /// </summary>
    internal class OZReportRequestFactory
    {
        public static IReportHandler GetInstance(int kind, int index, int nID)
        {
            return new OZReportRequestHandler(kind == common.CPMessageType.SUB_MSG_REAL_INITIALIZE_REPORT_REQUEST, index, nID);
        }
    }

    /// <summary>
    /// The reader the factory makes. A cached module's rest is its records (the input module reads
    /// them) and its body, copied into the report stream. A concurrent stream is a series of blocks,
    /// each a tag byte: 16 the address, 17 a set list's header (its name, then the header), 18 a data
    /// chunk (alias id, length, bytes: one row of the data set the alias names), 19 the end of a data
    /// set (alias id), 20 a message (ignored), 21 the end of the data, 26 the server's binding error
    /// (code, message, code, message). An alias id keeps the set list's id in its top byte and the
    /// data set's index in the rest. When the stream ends, or fails, the report stream is told that
    /// binding is over.
    /// </summary>
    internal class OZReportRequestHandler : IReportHandler
    {
        private const int BUFFER_SIZE = 4096;
        private const int SET_LIST_MASK = unchecked((int)0xFF000000);

        private readonly bool realTime;
        private readonly int index;
        private readonly int nID;
        private object m_hWndViewer;
        private OZAPIReportReadAgent readAgent;
        private object conn;
        private CJDataInputStream input;
        private DataModuleBase dataModule;
        private ReportDataModule report;

        public OZReportRequestHandler(bool realTime, int index, int nID)
        {
            this.realTime = realTime;
            this.index = index;
            this.nID = nID;
        }

        public void SetViewerHandle(object hWndViewer)
        {
            m_hWndViewer = hWndViewer;
        }

        public void SetReadAgentHandler(OZAPIReportReadAgent agent)
        {
            readAgent = agent;
        }

        public void Set(object conn, CJDataInputStream pIn, DataModuleBase idm, ReportDataModule result)
        {
            this.conn = conn;
            input = pIn;
            dataModule = idm;
            report = result;
        }

        public void run()
        {
            try
            {
                if (input != null)
                {
                    if (realTime)
                    {
                        ReadBlocks();
                    }
                    else
                    {
                        ReadBody();
                    }
                }
                report.AppFetchEnd();
                if (readAgent != null)
                {
                    readAgent.ReadDone(report, nID);
                }
            }
            catch (Exception e)
            {
                report.SetException(new ViewerException(e.Message));
                report.SetThreadFault(true);
            }
            finally
            {
                report.SetBindingStateWithEND();
                report.SetBindingState(true);
                Close();
            }
        }

        private void ReadBody()
        {
            if (dataModule != null)
            {
                dataModule.ReadRecords(input, 3);
            }
            byte[] buffer = new byte[BUFFER_SIZE];
            int read;
            while ((read = input.read(buffer, 0, BUFFER_SIZE)) > 0)
            {
                report.WriteToOutputStream(buffer, 0, read);
            }
        }

        private void ReadBlocks()
        {
            int bodySize = 0;
            while (true)
            {
                int tag = input.readByte() & 0xFF;
                switch (tag)
                {
                    case 16:
                        report.ReadAddress(input);
                        break;

                    case 17:
                        {
                            string name = input.readUTF2();
                            DataSetGroup list = report.getSetList(name);
                            if (list == null)
                            {
                                list = PGCntServFactoryHelper.GetInstance(DataSetGroup.CONCURRENT, name);
                                report.addList(list);
                                report.AssignAliasID(false);
                            }
                            list.ReadHeader(input);
                            break;
                        }

                    case 18:
                        {
                            int aliasID = input.readInt();
                            int length = input.readInt();
                            byte[] chunk = new byte[length];
                            input.readFully(chunk, 0, length);
                            report.WriteToOutputStream(chunk, 0, length);
                            ReportDataSet dataSet = DataSetOf(aliasID);
                            if (dataSet != null)
                            {
                                dataSet.SetRecordInfo(length, bodySize);
                            }
                            bodySize += length;
                            break;
                        }

                    case 19:
                        {
                            OZWPFViewer_Lib.FetchingDataSet fetched = DataSetOf(input.readInt()) as OZWPFViewer_Lib.FetchingDataSet;
                            if (fetched != null)
                            {
                                fetched.SetComplete(true);
                            }
                            break;
                        }

                    case 20:
                        input.readUTF2();
                        break;

                    case 21:
                        report.SetBodySize(bodySize);
                        return;

                    case 26:
                        {
                            int code = input.readInt();
                            string message = input.readUTF2();
                            input.readInt();
                            input.readUTF2();
                            throw new ViewerException(message, code);
                        }

                    default:
                        throw new CJIOException("protocol error");
                }
            }
        }

        /// <summary>
        /// The data set the alias names; a concurrent stream's data set is made at its first block,
        /// with its list's fields, reading the report stream's rows as they are written.
        /// </summary>
        private ReportDataSet DataSetOf(int aliasID)
        {
            DataSetGroup list = report.GetSetListByAliasID(aliasID & SET_LIST_MASK);
            if (list == null)
            {
                return null;
            }
            int setIndex = aliasID & ~SET_LIST_MASK;
            if (realTime && setIndex >= list.GetSetCount())
            {
                ReportDataSet fetched = new OZWPFViewer_Lib.zxgZ();
                fetched.setName(list.X1sq());
                fetched.SetMetaSet(list.GetMetaSet());
                fetched.SetInputStream(report.GetInputStream());
                fetched.SetIsSet(true);
                list.Set(setIndex, fetched);
            }
            return setIndex < list.GetSetCount() ? list.GetDataSet(setIndex) : null;
        }

        private void Close()
        {
            try
            {
                if (input != null)
                {
                    input.close();
                }
            }
            catch (java.io.IOException)
            {
            }
            IDisposable closable = conn as IDisposable;
            if (closable != null)
            {
                closable.Dispose();
            }
            input = null;
        }
    }

    /// <summary>
    /// Keeps a data module read from the server under its data-source key once it is complete, as a
    /// shared file later reports take instead of asking the server (SharedDataModuleFiles.GetHCDataModule).
    /// </summary>
    internal class OZAPIReportReadAgent
    {
        private string dsrcHashKey = "";

        public void SetDsrcHashKey(string key)
        {
            dsrcHashKey = key ?? "";
        }

        public void ReadDone(ReportDataModule report, int nID)
        {
            if (dsrcHashKey.Length > 0)
            {
                SharedDataModuleFiles.CreateSharedFile(dsrcHashKey, report, null, nID);
            }
        }
    }
}
