using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace OZPrintBarcodeEX {
    /// <summary>
    /// The print module the report viewer loads by name (print.externalmoduleEx) and calls through
    /// its static OZ_* methods. Each report document is one COZDocInfo, which the viewer keeps as
    /// the handle and passes back on every call.
    /// </summary>
    public class OZPrintBarcodeEX {

        /// <summary>
        /// Posts the extra parameters ("name=value" pairs joined by '&amp;') to the report address
        /// and writes the report document it answers into os. Returns the document's handle, or
        /// null when the server cannot be reached.
        /// </summary>
        public static object OZ_GetOZDFromServlet(string strOpenFile, string strExtraParam, MemoryStream os) {
            COZDocInfo pDoc = new COZDocInfo();
            pDoc.BcqreURL = strOpenFile;
            ReadExtraParam(pDoc, strExtraParam);

            byte[] data;
            try {
                using (WebClient client = new WebClient()) {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    data = client.UploadData(strOpenFile, "POST", Encoding.UTF8.GetBytes(strExtraParam == null ? "" : strExtraParam));
                }
            } catch (System.Exception e) {
                Util.TRACE(e.Message);
                return null;
            }
            os.Write(data, 0, data.Length);
            return pDoc;
        }

        /// <summary>
        /// The document's serial (BCQRE_ID of the extra parameters), shown as the progress title.
        /// </summary>
        public static string OZ_GetDocSerial(object handle) {
            COZDocInfo pDoc = handle as COZDocInfo;
            return pDoc == null ? "" : pDoc.DocSerial;
        }

        /// <summary>
        /// Before a print: "skip" lets the viewer show its own print dialog; otherwise the issue
        /// printer dialog is shown, and the viewer's print parameters come back with the chosen
        /// printer and copies, or "" when it is cancelled.
        /// </summary>
        public static string OZ_GetUserDefinedOption(object handle, string strParams) {
            COZDocInfo pDoc = handle as COZDocInfo;
            if (pDoc == null || !pDoc.m_bShowCustomPrintUI) {
                return "skip";
            }
            string strPrinterName = GetParam(strParams, "print.printername");
            if (strPrinterName != null) {
                pDoc.strPrinterName = strPrinterName;
            }

            OZUserPrintSetup dlg = new OZUserPrintSetup(pDoc.m_nCopies);
            dlg.SetOption(pDoc.m_bShowCopies, pDoc.m_nMaxCopies, pDoc.strPrinterName);
            if (dlg.DoModal() != Util.IDOK) {
                return "";
            }
            pDoc.strPrinterName = dlg.GetPrinterName();
            pDoc.m_nCopies = dlg.GetCopies();

            string result = SetParam(strParams, "print.printername", pDoc.strPrinterName);
            return SetParam(result, "print.copies", Convert.ToString(pDoc.m_nCopies));
        }

        private static void ReadExtraParam(COZDocInfo pDoc, string strExtraParam) {
            if (strExtraParam == null) {
                return;
            }
            foreach (string pair in OZStringToken.split("&", strExtraParam)) {
                int n = pair.IndexOf('=');
                if (n <= 0) {
                    continue;
                }
                string value = Util.Mid(pair, n + 1);
                switch (Util.Left(pair, n)) {
                    case "ShowCustomPrintUI": pDoc.m_bShowCustomPrintUI = Util.ToBool(value, false); break;
                    case "ShowCopies": pDoc.m_bShowCopies = Util.ToBool(value, false); break;
                    case "printCopies": pDoc.m_nCopies = Util._ttoi(value); break;
                    case "BCQRE_ID": pDoc.DocSerial = value; break;
                }
            }
        }

        /// <summary>
        /// The value of one "key=value" line of the viewer's parameters, or null.
        /// </summary>
        private static string GetParam(string strParams, string key) {
            foreach (string line in OZStringToken.splitByWChar('\n', strParams == null ? "" : strParams)) {
                if (line.StartsWith(key + "=")) {
                    return Util.Mid(line, key.Length + 1);
                }
            }
            return null;
        }

        private static string SetParam(string strParams, string key, string value) {
            List<string> lines = new List<string>(OZStringToken.splitByWChar('\n', strParams == null ? "" : strParams));
            lines.RemoveAll(line => line.Length == 0 || line.StartsWith(key + "="));
            lines.Add(key + "=" + value);
            return OZStringToken.join("\n", lines.ToArray());
        }
    }
}
