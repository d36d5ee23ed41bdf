/*
 * Defines the int codes that the framework messages write after their base fields and switch on to
 * pick a payload, along with file-kind numbers and sentinel values. In the shown messages
 * GET_DEFAULT_PARAMETER drives the parameter reply. The repository codes 700, 703 and 704 drive
 * the repository reply, and the two script-check codes drive both script messages.
 */
namespace oz.cframework.cp.message
{

	internal class OZFrameworkConst
	{
		public const int GET_DATAMODULE = 380;
		public const int GET_DEFAULT_PARAMETER = 381;
		public const int GET_USDM = 382;
		/// <summary>
		/// 384 is listed before 383, so the order here is not numeric.
		/// </summary>
		public const int GET_USDM2 = 384;
		public const int GET_APPLICATION_DM = 383;
		public const int GET_DATABIND_CONFIG = 385;
		public const int SET_DATABIND_CONFIG = 386;
		public const int GET_POOL_INFO = 400;
		public const int GET_POOL_STATUS_LIST = 401;
		public const int GET_POOL_INFO_LIST = 402;
		public const int ADD_POOL = 403;
		public const int REMOVE_POOL = 404;
		public const int SAVE = 405;
		public const int GET_CONFIG = 406;
		public const int CONFIGURE_PROPERTY = 407;
		public const int CONFIGURE_STRING = 408;
		public const int GET_FILE_APPENDER_FILE = 409;
		public const int SET_PRIORITY = 410;
		public const int GET_VERSIONS = 411;
		public const int GARBAGE_COLLECT = 412;
		public const int GET_MEMORYINFO = 413;
		public const int GET_HANDLER_COUNT = 414;
		public const int GET_MEMORY_STATUS = 415;
		public const int GET_CUMULATED_COUNT = 416;
		public const int GET_CUMULATED_TIMER = 417;
		public const int GET_DYNAMIC_INFOMATION = 418;
		public const int DOWN_MONITOR_LOG = 419;
		public const int GET_CACHE_CONFIG = 420;
		public const int SET_CACHE_CONFIG = 421;
		public const int LOGAGENT_TEST = 422;
		public const int GET_REALTIME_LOG = 423;
		public const int GET_REALTIME_MONITOR_LOG = 424;
		public const int GET_LICENSE_INFO = 431;
		public const int SET_LICENSE = 434;
		public const int SERVER_STOP = 500;
		public const int SERVER_RESTART = 501;
		/// <summary>
		/// The shown repository reply reads a property list for 700, an int for 703 and an option
		/// table for 704; 701 and 702 have no case there.
		/// </summary>
		public const int GET_REPOSITORY_CONFIG = 700;
		public const int SET_REPOSITORY_CONFIG = 701;
		public const int RELOAD_REPOSITORY = 702;

		public const int GET_REPOSITORY_TYPE = 703;

		public const int GET_AVAILABLE_SEARCH_OPTIONS = 704;
		public const int GET_DM_VERSION = 800;
		public const int GET_USL = 900;
		public const int USE_USL = 901;
		public const int INSERT_ROW = 1000;
		public const int DELETE_ROW = 1001;
		public const int UPDATE_ROW = 1002;
		public const int DELETE_CACHE_DATA = 1100;
		/// <summary>
		/// The script reply handles 1201 and 1202 with one layout, while the script request writes
		/// more for 1201 than for 1202.
		/// </summary>
		public const int SCRIPT_CHECK_RCOMP = 1201;
		public const int SCRIPT_CHECK_CALFIELD = 1202;
		public const int GET_RECENT_LOG = 1300;
		public const int GET_LOG_FILE = 1301;
		public const int GET_LOG_LIST = 1302;
		public const int GET_RECENT_LOG_EX = 1306;
		/// <summary>
		/// File-kind numbers start at 10000, above every request code here, which end at 1801.
		/// </summary>
		public const int ODI_FILE = 10000;
		/// <summary>
		/// PRJ_FILE and OZA_FILE both equal 20000, and SDM_FILE and USDM_FILE both equal 20002. A
		/// value cannot tell the names in a pair apart, and a C# switch cannot list both names of a
		/// pair as separate cases.
		/// </summary>
		public const int PRJ_FILE = 20000;
		public const int OZA_FILE = 20000;
		public const int OAD_FILE = 20005;
		public const int OZR_FILE = 20001;
		public const int OZD_FILE = 20004;
		public const int SDM_FILE = 20002;
		public const int USDM_FILE = 20002;
		public const int UIMG_FILE = 30001;
		/// <summary>
		/// Both sentinels are -1 and so compare equal.
		/// </summary>
		public const int EM_UNKNOWN_VALUE = -1;
		public const int UNDEFINED_PROPERTIES = -1;

		public const int GET_UDL_PROPERTY = 1501;
		public const int SET_UDL_PROPERTY = 1502;

		public const int GET_DATASOURCE_ALIAS_LIST = 1511;
		public const int GET_DATASOURCE_PROPERTY_LIST = 1512;
		public const int ADD_DATASOURCE = 1513;
		public const int MODIFY_DATASOURCE = 1514;
		public const int REMOVE_DATASOURCE = 1515;
		public const int SECURE_POLICY_LOAD = 1517;
		public const int SECURE_POLICY_SAVE = 1518;
		public const int GET_USL_PROPERTY = 1521;
		public const int SET_USL_PROPERTY = 1522;

		public const int GET_EXTERNAL_ALIAS_LIST = 1531;
		public const int GET_EXTERNAL_PROPERTY_LIST = 1535;
		public const int ADD_EXTERNAL = 1532;
		public const int MODIFY_EXTERNAL = 1533;
		public const int REMOVE_EXTERNAL = 1534;

		public const int GET_SAP_ALIAS_LIST = 1541;
		public const int GET_SAP_PROPERTY_LIST = 1542;
		public const int ADD_SAP_ALIAS = 1543;
		public const int MODIFY_SAP_ALIAS = 1544;
		public const int REMOVE_SAP_ALIAS = 1545;

		public const int GET_MAIL_ALIAS_LIST = 1601;
		public const int ADD_MAIL = 1602;
		public const int MODIFY_MAIL = 1603;
		public const int REMOVE_MAIL = 1604;

		public const int GET_TRANSACTION = 1801;
	}
}
