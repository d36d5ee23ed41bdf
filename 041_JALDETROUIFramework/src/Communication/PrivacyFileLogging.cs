using System.Threading;
using JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Logs each transferred file that holds personal data (IPrivacyFile.HasPrivacyFile) to the
    /// important-information handling log service. The entry is sent on a background thread and a
    /// failure is dropped, so logging never holds up or stops the transfer.
    /// </summary>
    public class PrivacyFileLogging
    {
        /// <param name="filePath">Folder of the file.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="programId">Screen that transfers it.</param>
        /// <param name="isMassData">True for a mass-data (XDA) file; xdaId and parameter then tell
        /// the query it came from.</param>
        public void SetLogging(string filePath, string fileName, string programId, bool isMassData, string xdaId, string parameter)
        {
            ImptInfoHandlLoggingReqVO reqVo = new ImptInfoHandlLoggingReqVO();
            reqVo.filePath = filePath;
            reqVo.fileName = fileName;
            reqVo.prgmId = programId;
            reqVo.massDataYn = isMassData ? "Y" : "N";
            reqVo.xdaId = xdaId;
            reqVo.parameters = parameter;

            Thread loggingThread = new Thread(delegate ()
            {
                try
                {
                    using (COMNImptInfoHandlLoggingWSPortTypeClient client = EndpointFactory.GetProxy<COMNImptInfoHandlLoggingWSPortTypeClient>("COMN.ImptInfoHandlLoggingWS"))
                    {
                        client.processFileLog(reqVo);
                    }
                }
                catch (System.Exception)
                {
                }
            });
            loggingThread.IsBackground = true;
            loggingThread.Start();
        }
    }
}
