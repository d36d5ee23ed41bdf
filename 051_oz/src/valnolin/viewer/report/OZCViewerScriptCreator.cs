// Stand-in for the report form reader (form bytes to template): it reads no forms and refuses each with the loader's error.
using System;
using oz.cframework.cp.client;
using oz.viewer.doc;
using oz.viewer.error;

namespace oz.viewer.report {
    internal class OZCViewerScriptCreator {
        private readonly int m_nDocumentIndex;

        public OZCViewerScriptCreator(OZCViewerReportDoc pDoc, OZDataManager pDataManager, zkjZ pRepositoryAgent, int nDocumentIndex,
                                      string strWorkingFolder, string strPath, string strLang, string strUserCompExtraParam, long lTodayTime,
                                      string strJScriptPrefix, string strExternalFunctions, string strExternalReplaceScriptPath,
                                      string strCreatorName, string strCreatorID) {
            m_nDocumentIndex = nDocumentIndex;
        }

        /**
         * Reads a report form into a template. Forms are not read by this build: every call ends in the loader's error.
         */
        public OZCReportTemplate getReport(byte[] pFormData, int nLength) {
            throw new OZCException("Report forms (" + (nLength + 1) + " bytes, document " + m_nDocumentIndex + ") are not read by this build.", false);
        }
    }
}
