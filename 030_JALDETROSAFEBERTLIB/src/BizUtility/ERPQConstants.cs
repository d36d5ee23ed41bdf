/*
 * Holds PQ progress status codes as two-character strings. Codes 10–16, 30–34 and 40 belong to the
 * main PQ status group, and codes 20–22 form a separate RGT progress group.
 */
namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
	public class ERPQConstants
	{
		/// <summary>
		/// Every member is static, so callers never need an instance.
		/// </summary>
		public ERPQConstants()
		{
		}
        public static string PQ_PRGS_STCD_TMP_SAVED = "10";

        public static string PQ_PRGS_STCD_PQ_ASK = "11";

        public static string PQ_PRGS_STCD_PQ = "12";

        public static string PQ_PRGS_STCD_COMPLMT_REQ = "13";

        public static string PQ_PRGS_STCD_PQ_RGT = "14";

        public static string PQ_PRGS_STCD_PQ_COUPON_RATE = "15";

        public static string PQ_PRGS_STCD_COMPLMT_REQ_COUPON_RATE = "16";

        public static string PQ_PRGS_STCD_GBACK = "30";

        public static string PQ_PRGS_STCD_PQ_APRV = "31";

        public static string PQ_PRGS_STCD_SECN_CREATE_REQ = "32";

        public static string PQ_PRGS_STCD_SECN_CREATE_FINISH = "33";

        public static string PQ_PRGS_STCD_PQ_FINISH = "34";

        public static string PQ_PRGS_STCD_DOCU_DEL = "40";


        public static string PQ_RGT_PRGS_STCD_RGT_PQ = "20";

        public static string PQ_RGT_PRGS_STCD_RGT_COMPLMT_REQ = "21";

        public static string PQ_RGT_PRGS_STCD_RGT_PQ_FINISH = "22";
	}
}
