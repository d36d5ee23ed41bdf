/*
 * Defines integer error codes, grouped into numeric blocks by module, as constants with no state
 * or behaviour. Most codes have eight digits: the first three pick a module, the next two a
 * sub-area, and the last three a specific failure. For example, 10102007 is module 101, sub-area
 * 02, case 007. Module bases step by 100000 from 10100000 to 11000000, MNGR_USL_GENERAL sits past
 * them at 11101000, and every sub-area base ends in 000. The license details, the session and
 * login group starting at 909100, and the two HTTP status numbers fall outside that layout.
 */
namespace oz.cframework.errorcode
{
    /// <summary>
    /// The class is internal and holds only const fields, so each value is copied into the code
    /// that names it at compile time. A changed number reaches callers only when they are rebuilt.
    /// With no instance members, an instance of the class carries nothing.
    /// </summary>
    class OZErrorCode
    {

        /*
	 * Module Error Code
	 */
        public const int MDUL_DM = 10100000;
        /// <summary>
        /// A code's module follows from integer division by 100000. For example, 10602001 / 100000
        /// = 106, which matches MNGR_REPOSITORY, since 10600000 / 100000 = 106.
        /// </summary>
        public const int MNGR_CONNPOOL = 10200000;
        public const int MNGR_CACHE = 10300000;
        public const int MNGR_MONITOR = 10400000;
        public const int MNGR_LOG = 10500000;
        public const int MNGR_REPOSITORY = 10600000;
        public const int MNGR_SECURITY = 10700000;
        public const int GEN_ETCETERA = 10800000;
        public const int COMMON_PROTOCOL = 10900000;
        public const int MDUL_LICENSE = 11000000;
        /// <summary>
        /// These license detail codes have seven digits and do not follow the module, sub-area and
        /// detail layout of MDUL_LICENSE at 11000000. Dividing them by 100000 gives 62 or 63 rather
        /// than 110, so a lookup by module range will not group them with that base.
        /// </summary>
        public const int MDUL_LICENSE_FILENOTFOUND = 6295552;
        public const int MDUL_LICENSE_XML = 6299648;
        /// <summary>
        /// Each code in the XML group is 256 above the one before (6299648, 6299904, 6300160,
        /// 6300416, 6300672). The PROPS group uses the same spacing starting 4096 higher, so each
        /// PROPS code equals its XML counterpart plus 4096. For example, 6300672 + 4096 = 6304768.
        /// </summary>
        public const int MDUL_LICENSE_XML_IP = 6299904;
        public const int MDUL_LICENSE_XML_DATE = 6300160;
        public const int MDUL_LICENSE_XML_OS = 6300416;
        public const int MDUL_LICENSE_XML_KEY = 6300672;
        public const int MDUL_LICENSE_PROPS = 6303744;
        public const int MDUL_LICENSE_PROPS_IP = 6304000;
        public const int MDUL_LICENSE_PROPS_DATE = 6304256;
        public const int MDUL_LICENSE_PROPS_OS = 6304512;
        public const int MDUL_LICENSE_PROPS_KEY = 6304768;

        /*
	 * 10101000 MDUL_DM_GENERAL
	 */
        public const int MDUL_DM_GENERAL = 10101000;
        /// <summary>
        /// Detail codes count up from their block base, so this one is 10101000 + 1, and the last
        /// code of the sub-area, 10101014, is case 14.
        /// </summary>
        public const int MDUL_DM_GENERAL_CREATE_MODULE = 10101001;
        public const int MDUL_DM_GENERAL_SEND_MODULE = 10101002;
        public const int MDUL_DM_GENERAL_NO_DATASET_NAME = 10101003;
        public const int MDUL_DM_GENERAL_WRONG_PARAM_SYNTAX = 10101004;
        public const int MDUL_DM_GENERAL_DYNAMIC_FIELDINFO = 10101005;
        public const int MDUL_DM_GENERAL_READ_FROM_RESULTSET = 10101006;
        public const int MDUL_DM_GENERAL_WRITE_IN_BUFFER = 10101007;
        public const int MDUL_DM_GENERAL_SCRIPT_COMPLIE = 10101008;
        public const int MDUL_DM_GENERAL_HTTP_URL_READ = 10101009;
        public const int MDUL_DM_GENERAL_HTTP_INVALID_URL = 10101010;
        public const int MDUL_DM_GENERAL_FILE_NOT_FOUND = 10101011;
        public const int MDUL_DM_GENERAL_FILE_IOERROR = 10101012;
        public const int MDUL_DM_GENERAL_NO_PARAM_VALUE = 10101013;
        public const int MDUL_DM_GENERAL_MESSAGE_SETTING = 10101014;

        /*
	 * 10102000 MDUL_DM_RDB
	 */
        public const int MDUL_DM_RDB = 10102000;
        public const int MDUL_DM_RDB_CONNECTION_BY_ALIAS = 10102001;
        public const int MDUL_DM_RDB_CONNECTION_NOR = 10102002;
        public const int MDUL_DM_RDB_CONNECTION_ETC = 10102003;
        public const int MDUL_DM_RDB_CREATE_PREPARE_STMT = 10102004;
        public const int MDUL_DM_RDB_CREATE_STATEMENT = 10102005;
        public const int MDUL_DM_RDB_CREATE_PREPARED_QUERY = 10102006;
        /// <summary>
        /// The RDB cases run 10102001 to 10102007 and start again from 001, independent of the
        /// numbering in the general sub-area above.
        /// </summary>
        public const int MDUL_DM_RDB_EXECUTE_QUERY = 10102007;

        /*
	 * 10103000 MDUL_DM_UDS
	 */
        public const int MDUL_DM_UDS = 10103000;
        public const int MDUL_DM_UDS_NO_CLASS = 10103001;
        public const int MDUL_DM_UDS_CLASS_ILACCESS = 10103002;
        public const int MDUL_DM_UDS_STORE_CREATE = 10103003;
        public const int MDUL_DM_UDS_STORE_INVOKE = 10103004;
        public const int MDUL_DM_UDS_NO_RESULTSET = 10103005;
        public const int MDUL_DM_UDS_CREATE_UDS_RESULTSET = 10103006;

        /*
	 * 10104000 MDUL_DM_MSI
	 */
        public const int MDUL_DM_MSI = 10104000;
        public const int MDUL_DM_MSI_NO_CLASS = 10104001;
        public const int MDUL_DM_MSI_CLASS_ILACCESS = 10104002;
        public const int MDUL_DM_MSI_STORE_CREATE = 10104003;
        public const int MDUL_DM_MSI_STORE_INVOKE = 10104004;

        /*
	 * 10105000 MDUL_DM_SAP
	 */
        public const int MDUL_DM_SAP = 10105000;
        public const int MDUL_DM_SAP_CONNECT = 10105001;

        /*
	 * 10106000 MDUL_DM_GROUP
	 */
        public const int MDUL_DM_GROUP = 10106000;
        public const int MDUL_DM_GROUP_NO_SOURCESET = 10106001;
        public const int MDUL_DM_GROUP_READ_FROM_SOURCESET = 10106002;
        public const int MDUL_DM_GROUP_SAME_SOURCE_MASTER = 10106003;
        public const int MDUL_DM_GROUP_SOURCEFIELD_CALC = 10106004;

        /*
	 * 10107000 MDUL_DM_CONVERT
	 */
        public const int MDUL_DM_CONVERT = 10107000;
        public const int MDUL_DM_CONVERT_I_HC_TRANCE = 10107001;

        /*
	 * 10108000 MDUL_DM_HC
	 */
        public const int MDUL_DM_HC = 10108000;
        public const int MDUL_DM_HC_READ_AGENT = 10108001;
        /// <summary>
        /// The name lacks HC, but the value is 10108000 + 2, so the numeric layout puts it in the
        /// MDUL_DM_HC sub-area.
        /// </summary>
        public const int MDUL_DM_NO_DATA_TO_FETCH = 10108002;

        /*
	 * 10109000 MDUL_DM_CSV
	 */
        public const int MDUL_DM_CSV = 10109000;
        public const int MDUL_DM_CSV_UNSUPPORTED_ENCODE = 10109001;
        public const int MDUL_DM_CSV_READ_DATA = 10109002;
        public const int MDUL_DM_CSV_NO_FIELDINFO = 10109003;
        public const int MDUL_DM_CSV_CHECK_ERROR = 10109004;

        /*
	 * 10110000 MDUL_DM_XML
	 */
        public const int MDUL_DM_XML = 10110000;
        public const int MDUL_DM_XML_NO_ELEMENT_TO_SETNAME = 10110001;
        public const int MDUL_DM_XML_READ_DOC = 10110002;
        public const int MDUL_DM_XML_INVALID_FORMAT = 10110003;
        public const int MDUL_DM_XML_PARSE_ERROR = 10110004;

        /*
	 * 10120000 MDUL_DM_PARAMLOADER
	 */
        public const int MDUL_DM_PARAMLOADER = 10120000;
        /// <summary>
        /// This sub-area uses 20 in its sub-area digits, so 10120000 comes after the XML block at
        /// 10110000, and no constant in this class has a sub-area number between them.
        /// </summary>
        public const int MDUL_DM_PARAMLOADER_NOFILE = 10120001;
        public const int MDUL_DM_PARAMLOADER_READ = 10120002;
        public const int MDUL_DM_PARAMLOADER_INVALID_FORM = 10120003;
        public const int MDUL_DM_PARAMLOADER_PARSE_ERROR = 10120004;
        public const int MDUL_DM_PARAMLOADER_MAKE_PARSER = 10120005;

        /*
	 * 10601000	MNGR_REPOSITORY_DATAHANDLE
	 */
        public const int MNGR_REPOSITORY_DATAHANDLE = 10601000;
        /// <summary>
        /// The repository sub-areas run from 10601000 to 10610000 under MNGR_REPOSITORY at
        /// 10600000, with sub-area digits 01 to 10 each holding one family of codes.
        /// </summary>
        public const int MNGR_REPOSITORY_DATAHANDLE_INT_VALUE = 10601001;
        public const int MNGR_REPOSITORY_DATAHANDLE_CLOSE_STMT = 10601002;

        /*
	 * 	10602000 MNGR_REPOSITORY_DB
	 */
        public const int MNGR_REPOSITORY_DB = 10602000;
        public const int MNGR_REPOSITORY_DB_INSERT = 10602001;
        public const int MNGR_REPOSITORY_DB_DELETE = 10602002;
        public const int MNGR_REPOSITORY_DB_UPDATE = 10602003;

        /*
	 * 	10603000 MNGR_REPOSITORY_FILE
	 */
        public const int MNGR_REPOSITORY_FILE = 10603000;

        /*
	 * 	10604000 MNGR_REPOSITORY_GROUP
	 */
        public const int MNGR_REPOSITORY_GROUP = 10604000;
        public const int MNGR_REPOSITORY_GROUP_GETID = 10604001;
        public const int MNGR_REPOSITORY_GROUP_CREATE = 10604002;
        public const int MNGR_REPOSITORY_GROUP_DELETE = 10604003;
        public const int MNGR_REPOSITORY_GROUP_UPDATENAME = 10604004;
        public const int MNGR_REPOSITORY_GROUP_UPDATEADMIN = 10604005;

        /*
	 * 	10605000 MNGR_REPOSITORY_USER
	 */
        public const int MNGR_REPOSITORY_USER = 10605000;
        public const int MNGR_REPOSITORY_USER_CREATE = 10605001;
        public const int MNGR_REPOSITORY_USER_NO_PWD = 10605002;
        public const int MNGR_REPOSITORY_USER_PWD_SHORT = 10605003;
        public const int MNGR_REPOSITORY_USER_NO_NAME = 10605004;
        public const int MNGR_REPOSITORY_USER_EXIST_NAME = 10605005;
        public const int MNGR_REPOSITORY_USER_FAIL_SAME = 10605006;
        /// <summary>
        /// The names of this value and the next omit USER, yet both fall in the 10605 user
        /// sub-area. A lookup by numeric range therefore places them among the user failures.
        /// </summary>
        public const int MNGR_REPOSITORY_DELETE = 10605007;
        public const int MNGR_REPOSITORY_DELETE_ADMIN = 10605008;
        public const int MNGR_REPOSITORY_USER_SESSIONID = 10605009;
        public const int MNGR_REPOSITORY_USER_UPDATENAME = 10605010;
        public const int MNGR_REPOSITORY_USER_UPDATEPWD = 10605011;
        public const int MNGR_REPOSITORY_USER_CHECKPWD = 10605012;
        public const int MNGR_REPOSITORY_USER_LOGOUT = 10605013;
        public const int MNGR_REPOSITORY_USER_LOGIN = 10605014;
        public const int MNGR_REPOSITORY_USER_CHECK_LOGIN = 10605015;
        public const int MNGR_REPOSITORY_USER_ENABLELOGIN = 10605016;
        public const int MNGR_REPOSITORY_USER_DISABLELOGIN = 10605017;
        public const int MNGR_REPOSITORY_USER_CHANG_DESC = 10605018;
        public const int MNGR_REPOSITORY_USER_GET_DESC = 10605019;
        public const int MNGR_REPOSITORY_USER_IS_CHECKOUT = 10605020;

        /*
	 * 	10606000 MNGR_REPOSITORY_ITEM
	 */
        public const int MNGR_REPOSITORY_ITEM = 10606000;
        /// <summary>
        /// Items form the longest run in a single sub-area, from 10606001 to 10606017. Check-in,
        /// check-out, undo check-out and rollback sit together as cases 011 to 014.
        /// </summary>
        public const int MNGR_REPOSITORY_ITEM_CREATE = 10606001;
        public const int MNGR_REPOSITORY_ITEM_DELETE = 10606002;
        public const int MNGR_REPOSITORY_ITEM_DIRECT = 10606003;
        public const int MNGR_REPOSITORY_ITEM_GET = 10606004;
        public const int MNGR_REPOSITORY_ITEM_EXIST_CHECK = 10606005;
        public const int MNGR_REPOSITORY_ITEM_UPDATE = 10606006;
        public const int MNGR_REPOSITORY_ITEM_UPDATE_DIRECT = 10606007;
        public const int MNGR_REPOSITORY_ITEM_UPDATENAME = 10606008;
        public const int MNGR_REPOSITORY_ITEM_GETID = 10606009;
        public const int MNGR_REPOSITORY_ITEM_CHANGE_CATEGORY = 10606010;
        public const int MNGR_REPOSITORY_ITEM_CHECKIN = 10606011;
        public const int MNGR_REPOSITORY_ITEM_CHECKOUT = 10606012;
        public const int MNGR_REPOSITORY_ITEM_UNDO_CHECKOUT = 10606013;
        public const int MNGR_REPOSITORY_ITEM_ROLLBACK = 10606014;
        public const int MNGR_REPOSITORY_ITEM_SPEC_VER = 10606015;
        public const int MNGR_REPOSITORY_ITEM_CLR_HISTORY = 10606016;
        public const int MNGR_REPOSITORY_ITEM_HISTORY_LIST = 10606017;

        /*
	 * 	10607000 MNGR_REPOSITORY_CATEGORY
	 */
        public const int MNGR_REPOSITORY_CATEGORY = 10607000;
        public const int MNGR_REPOSITORY_CATEGORY_CREATE = 10607001;
        public const int MNGR_REPOSITORY_CATEGORY_DELETE = 10607002;
        public const int MNGR_REPOSITORY_CATEGORY_GETID = 10607003;
        public const int MNGR_REPOSITORY_CATEGORY_CHANGE_CATEGORY = 10607004;
        public const int MNGR_REPOSITORY_CATEGORY_EXIST_CHECK = 10607005;
        public const int MNGR_REPOSITORY_CATEGORY_UPDATENAME = 10607006;
        public const int MNGR_REPOSITORY_CATEGORY_OVER_VIEW = 10607007;

        /*
	 * 	10608000 MNGR_REPOSITORY_AUTHO
	 */
        public const int MNGR_REPOSITORY_AUTHO = 10608000;
        public const int MNGR_REPOSITORY_AUTHO_USER_TO_ITEM = 10608001;
        public const int MNGR_REPOSITORY_AUTHO_GROUP_TO_ITEM = 10608002;
        public const int MNGR_REPOSITORY_AUTHO_USER_TO_CATEGORY = 10608003;
        public const int MNGR_REPOSITORY_AUTHO_GROUP_TO_CATEGORY = 10608004;
        public const int MNGR_REPOSITORY_AUTHO_GET_USER_ITEM = 10608005;
        public const int MNGR_REPOSITORY_AUTHO_GET_GROUP_ITEM = 10608006;
        public const int MNGR_REPOSITORY_AUTHO_GET_USER_CATEOGRY = 10608007;
        public const int MNGR_REPOSITORY_AUTHO_GET_GROUP_CATEOGRY = 10608008;

        /*
	 * 	10609000 MNGR_REPOSITORY_CRYPTO
	 */
        public const int MNGR_REPOSITORY_CRYPTO = 10609000;
        public const int MNGR_REPOSITORY_CRYPTO_NO_KEY_FILE = 10609001;
        public const int MNGR_REPOSITORY_CRYPTO_READ_KEY_FILE = 10609002;
        public const int MNGR_REPOSITORY_CRYPTO_NO_ALGORITHM = 10609003;
        public const int MNGR_REPOSITORY_CRYPTO_NO_PADDIN = 10609004;
        public const int MNGR_REPOSITORY_CRYPTO_NO_PROVIDER = 10609005;
        public const int MNGR_REPOSITORY_CRYPTO_INVALID_KEY = 10609006;
        public const int MNGR_REPOSITORY_CRYPTO_FAILED_CODE = 10609007;

        /*
	 * 	10610000 MNGR_REPOSITORY_CONFIG
	 */
        public const int MNGR_REPOSITORY_CONFIG = 10610000;
        /// <summary>
        /// The CONFIG sub-area is number 10, so its base is 10610000. Read as module 106, sub-area
        /// 10, it does not belong to module 1061.
        /// </summary>
        public const int MNGR_REPOSITORY_CONFIG_NO_CONFILE = 10610001;
        public const int MNGR_REPOSITORY_CONFIG_READ_CONFILE = 10610002;
        public const int MNGR_REPOSITORY_CONFIG_INVALID_SETTING = 10610003;

        /*
	 * 	10901000 COMMON_PROTOCOL_SERVER
	 */
        public const int COMMON_PROTOCOL_SERVER = 10901000;
        /// <summary>
        /// The external-transaction code declared below is 10901000 + 2, so it sits in this server
        /// sub-area even though its name has a different prefix.
        /// </summary>
        public const int COMMON_PROTOCOL_SERVER_FORCE_LOGOUT = 10901001;
        /// <summary>The server found no service at the address of an external transaction.</summary>
        public const int ERR_EXT_TRANSACTION_URLNOTFOUND = 10901002;

        /*
	 * 	10902000 COMMON_PROTOCOL_CLIENT
	 */
        public const int COMMON_PROTOCOL_CLIENT = 10902000;
        public const int COMMON_PROTOCOL_CLIENT_READDATAINFO = 10902001;

        /*
	 * 	10201000 MNGR_CONNPOOL_CONFIG
	 */
        public const int MNGR_CONNPOOL_CONFIG = 10201000;
        /// <summary>
        /// Declaration order does not follow numeric order: these connection pool codes at 10201000
        /// come after the protocol codes at 10901000. Code that needs ascending values must sort
        /// them rather than rely on their order here.
        /// </summary>
        public const int MNGR_CONNPOOL_CONFIG_SAVE = 10201001;
        public const int MNGR_CONNPOOL_CONFIG_ADDPOOL = 10201002;
        public const int MNGR_CONNPOOL_CONFIG_REMOVEPOOL = 10201003;

        /*
	 * 	10501000 MNGR_LOG_GENERAL
	 */
        public const int MNGR_LOG_GENERAL = 10501000;
        public const int MNGR_LOG_GENERAL_READ_CONF_FILE = 10501001;
        public const int MNGR_LOG_GENERAL_READ_CONFIGRATION = 10501002;
        public const int MNGR_LOG_GENERAL_SAVE_CONF_FILE = 10501003;
        public const int MNGR_LOG_GENERAL_NO_LOGFILE = 10501004;
        public const int MNGR_LOG_GENERAL_READ_LOGFILE = 10501005;

        /*
	 * 	10301000 MNGR_CACHE_GENERAL
	 */
        public const int MNGR_CACHE_GENERAL = 10301000;
        public const int MNGR_CACHE_GENERAL_NOFILE = 10301001;
        public const int MNGR_CACHE_GENERAL_READ_CONFFILE = 10301002;
        public const int MNGR_CACHE_GENERAL_CONFIGURE = 10301004;
        public const int MNGR_CACHE_GENERAL_MAKE_CACHEFIlE = 10301005;
        public const int MNGR_CACHE_GENERAL_NO_CACHEFILE = 10301006;
        public const int MNGR_CACHE_GENERAL_READ_CACHEFILE = 10301007;

        /*
	 * 	10401000 MNGR_MONITOR_GENERAL
	 */
        public const int MNGR_MONITOR_GENERAL = 10401000;
        public const int MNGR_MONITOR_GENERAL_NO_LOGFILE = 10401001;
        public const int MNGR_MONITOR_GENERAL_READ_LOGFILE = 10401002;
        public const int MNGR_MONITOR_GENERAL_NO_CONFILE = 10401003;
        public const int MNGR_MONITOR_GENERAL_READ_CONFILE = 10401004;

        /*
	 * 	11101000 MNGR_USL_GENERAL
	 */
        public const int MNGR_USL_GENERAL = 11101000;

        /*
	 * 	10701000 MNGR_SECURITY_GENERAL
	 */
        public const int MNGR_SECURITY_GENERAL = 10701000;
        /// <summary>
        /// These codes differ from INVALID_SESSION (909101) and from
        /// COMMON_PROTOCOL_SERVER_FORCE_LOGOUT (10901001). A test for an invalid session or a
        /// forced logout must compare against the exact constant that was raised.
        /// </summary>
        public const int MNGR_SECURITY_GENERAL_INVALID_SESSION = 10701001;
        public const int MNGR_SECURITY_GENERAL_TIME_CONTROL = 10701002;
        public const int MNGR_SECURITY_GENERAL_FORCE_LOGOUT = 10701003;

        /*
	 * 	10702000 MNGR_SECURITY_PERM
	 */
        public const int MNGR_SECURITY_PERM = 10702000;
        /// <summary>
        /// The category permissions (10702004 to 10702006) and the item permissions (10702007 to
        /// 10702009) each come in the same V, R, W order. CATEGORY_MOVE follows them at 10702010.
        /// </summary>
        public const int MNGR_SECURITY_PERM_ADMINONLY = 10702001;
        public const int MNGR_SECURITY_PERM_GROUPADMIN = 10702002;
        public const int MNGR_SECURITY_PERM_USER_SELF = 10702003;
        public const int MNGR_SECURITY_PERM_CATEGORY_V = 10702004;
        public const int MNGR_SECURITY_PERM_CATEGORY_R = 10702005;
        public const int MNGR_SECURITY_PERM_CATEGORY_W = 10702006;
        public const int MNGR_SECURITY_PERM_ITEM_V = 10702007;
        public const int MNGR_SECURITY_PERM_ITEM_R = 10702008;
        public const int MNGR_SECURITY_PERM_ITEM_W = 10702009;
        public const int MNGR_SECURITY_PERM_CATEGORY_MOVE = 10702010;

        /*
	 * 	909100 INVALID_ADMIN_SESSION
	 */
        public const int INVALID_ADMIN_SESSION = 909100;
        /// <summary>
        /// This group has six digits and counts up from 909100 to 909108, so it lies well below
        /// every module-based code. Division by 100000 gives 9 for each member of the group.
        /// </summary>
        public const int INVALID_SESSION = 909101;
        public const int ALREADY_LOGINED = 909102;
        public const int INVALID_ADMIN = 909103;
        public const int INVALID_ADMIN_DISABLE_USER_LOGIN = 909104;
        public const int INVALID_ADMIN_CREATE_USER = 909105;
        public const int INVALID_ADMIN_DELETE_USER = 909106;
        public const int INVALID_ADMIN_UPDATE_USERNAME = 909107;
        public const int FAILED_LOGIN = 909108;

        /*
	 * 	HTTP status codes an external transaction reports, and the digit count of the codes above
	 */
        public const int NOT_FOUND_REQUEST_SERVICE = 404;
        /// <summary>
        /// These two values equal the HTTP status codes Not Found and Internal Server Error. At
        /// three digits they cannot collide with any other constant here, since all the others have
        /// six or more digits.
        /// </summary>
        public const int OZINTERNALERROR = 500;
        /// <summary>
        /// The eight matches module-based codes such as 10701001. By contrast, 909101 has six
        /// digits, license details such as 6295552 have seven, and 404 and 500 have three, so a
        /// length check against this value tells those groups apart.
        /// </summary>
        public const int OZ_INTERNAL_ERROR_LEN = 8;
    }
}
