/*
 * Holds report endpoint and viewer settings that are computed once in the constructor from
 * application settings and a version string. The properties are read-only afterwards. The server
 * URLs depend on the configured IP address, the version and whether the web service URL uses
 * https. The remaining values are fixed constants.
 */
namespace OzReporter
{
    using JALDETRO.UIFramework.DataModel.Properties;

    using System;

    internal class OzReportConfig
    {
        private string serverIp; 
        private string bcqreUrl;
        private string ozServerUrl;
        private string viewerNamespace;
        private string printExternalModuleEX;
        private string useScheduledData;
        private string reportName;
        private string xmlFileDelimiter;

        public string SERVER_IP { get { return serverIp; } }
        public string BCQRE_URL { get { return bcqreUrl; } }
        public string OZ_SERVER_URL { get { return ozServerUrl; } }
        public string VIEWER_NAMESPACE {get {return viewerNamespace;}}
        public string PRINT_EXTERNALMODULEEX { get { return printExternalModuleEX; } }
        
        public string USE_SCHEDULED_DATA {get {return useScheduledData;}}
        public string REPORT_NAME {get {return reportName;}}
        public string XML_FILE_DELIMITER {get {return xmlFileDelimiter;}}

        public OzReportConfig(string version)
        {
            serverIp = Settings.Default.WEB_SERVICE_IP_ADDRESS;
            string web_service_url = Settings.Default.WEB_SERVICE_URL;
            string protocol = "http";
            // A URL containing "https" anywhere switches both built URLs to https; otherwise they
            // use http.
            if (web_service_url.Contains("https"))
            {
                protocol = "https";
            }
            this.bcqreUrl = protocol + "://" + this.serverIp + string.Format("/oz{0}/bcqre",version); 
            this.ozServerUrl = protocol + "://" + this.SERVER_IP + string.Format("/oz{0}/server", version);
            this.viewerNamespace = string.Format("JALDETRO_OZ{0}\\ozviewer", version);
            this.printExternalModuleEX = "OZPrintBarCode_BCQre.dll";
            this.useScheduledData = "ozp://ozsdmmakerxml.js";
            this.reportName = "OzReport";
            // This matches the "@" delimiter that OZUtil.GenXml uses to join XML file paths.
            this.xmlFileDelimiter = "@";
        }
    }
}
