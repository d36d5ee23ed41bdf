namespace common
{
    /// <summary>
    /// Type codes of the client protocol's requests and items as the data-module client sends them,
    /// and the kinds of the stream readers it starts.
    /// </summary>
    internal class CPMessageType
    {
        public const int MODULE_GET_REQUEST = oz.cframework.cp.message.OZFrameworkConst.GET_DATAMODULE;
        public const int SDM_FULL_GET = oz.cframework.cp.message.OZFrameworkConst.GET_USDM;
        public const int SDM_FULL_GET2 = oz.cframework.cp.message.OZFrameworkConst.GET_USDM2;
        public const int ODI_CODE_HDM_X = oz.cframework.cp.message.OZFrameworkConst.ODI_FILE;
        /// <summary>The transaction request (FrameworkRequestTransaction's MSG_TRANSACTION).</summary>
        public const int EXTERNAL_TRANSACTION_REQUEST = 1801;

        /// <summary>A reader that takes the records of a file or memory cached module.</summary>
        public const int SUB_MSG_INITIALIZE_REPORT_REQUEST = 1;
        /// <summary>A reader that takes the data sets of a concurrent module as they arrive.</summary>
        public const int SUB_MSG_REAL_INITIALIZE_REPORT_REQUEST = 2;
    }

    /// <summary>
    /// Item types of the repository a data-module request names.
    /// </summary>
    internal class ReportItemType
    {
        public const int HCU_SDM = oz.cframework.cp.message.OZFrameworkConst.USDM_FILE;
    }
}
