/*
 * Defines the integer codes that the repository request messages share. These are operation codes,
 * item kind codes, permission levels, error codes grouped by area, and a few string id markers.
 * The request classes in this namespace write one operation code with writeInt right after their
 * base fields. When reading, they switch on that code to decide which fields follow. Each
 * operation code's value is therefore part of the stream format, and both ends must agree on it.
 */
using System;

namespace oz.cframework.cp.message.repository {
    /// <summary>
    /// Every member is const, so each value is compiled into the code that uses it. A changed value
    /// takes effect only where that code is rebuilt, and whatever decodes these numbers from the
    /// stream must change in step.
    /// </summary>
    internal class OZRepositoryConst {
        /// <summary>
        /// Operation codes mostly run one by one from 100 to 199. The chosen code is sent right
        /// after the base message fields and selects which fields follow on the stream.
        /// </summary>
        public const int CREATE_USER = 100;
        public const int DELETE_USER = 101;
        public const int CHECK_USER_PWD = 102;
        public const int UPDATE_USER_PWD = 103;
        public const int DISABLE_USER_LOGIN = 104;
        public const int ENABLE_USER_LOGIN = 105;
        public const int ISENABLE_USER_LOGIN = 106;
        public const int UPDATE_USER_DESCRIPTION = 107;
        public const int GET_USER_DESCRIPTION = 108;
        public const int GET_GROUPID_USER = 109;
        public const int GET_USERID_NAME = 110;
        public const int UPDATE_GROUPID_USER = 111;
        public const int GET_USER_LIST = 112;

        public const int CREATE_GROUP = 113;
        public const int DELETE_GROUP = 114;
        public const int UPDATE_USER_GROUPADMIN = 115;
        public const int IS_USER_GROUPADMIN = 116;
        public const int UPDATE_UPPER_GROUPID = 117;
        public const int GET_USER_LIST_GROUP = 118;
        public const int GET_GROUP_LIST_GROUP = 119;

        public const int CREATE_ITEM = 120;
        public const int DELETE_ITEM = 121;
        public const int GET_ITEM = 122;
        public const int GET_CATEGORYID_ITEM = 123;
        public const int GET_GROUPID_ITEM = 124;
        public const int UPDATE_CATEGORYID_ITEM = 125;
        public const int UPDATE_GROUPID_ITEM = 126;
        /// <summary>
        /// COPY_ITEM sits among the item codes but takes 201, outside the 100 to 199 run. It
        /// therefore does not clash with GET_ITEM_LIST at 127 or any other code in that run.
        /// </summary>
        public const int COPY_ITEM = 201;
        public const int GET_ITEM_LIST = 127;


        /// <summary>
        /// CREATE_FULL_CATEGORY is 200 while CREATE_CATEGORY is 128. OZRepositoryRequestCategory
        /// handles both in one case, with a name string followed by a parent id.
        /// </summary>
        public const int CREATE_FULL_CATEGORY = 200;
        public const int CREATE_CATEGORY = 128;
        public const int DELETE_CATEGORY = 129;
        public const int UPDATE_UPPER_CATEGORYID = 130;
        public const int GET_ITEM_LIST_CATEGORY = 131;
        public const int GET_CATEGORY_LIST_CATEGORY = 132;

        /// <summary>
        /// In OZRepositoryRequestAuthority the two item update codes send the user or group id,
        /// then the item id, then a permission byte. The two single-target queries send the item id
        /// first and no permission byte.
        /// </summary>
        public const int UPDATE_ITEM_USER_AUTH = 133;
        public const int UPDATE_ITEM_GROUP_AUTH = 134;
        public const int GET_USER_AUTH_ITEM = 135;
        public const int GET_GROUP_AUTH_ITEM = 136;
        public const int GET_ITEM_LIST_AUTH_USER = 137;
        public const int GET_ITEM_LIST_AUTH_GROUP = 138;
        public const int GET_USER_LIST_AUTH_ITEM = 139;
        public const int GET_GROUP_LIST_AUTH_ITEM = 140;
        public const int GET_ITEMID = 141;
        public const int GET_ITEM_DATAINFO = 142;
        public const int UPDATE_USERNAME = 143;
        public const int UPDATE_GROUPNAME = 144;
        public const int UPDATE_ITEMNAME = 145;
        public const int GET_ITEMPATH = 146;
        public const int GET_DIRECTITEM = 147;
        /// <summary>
        /// The category permission codes mirror the item ones at 133 to 136, with a category id in
        /// place of the item id and the same field order in OZRepositoryRequestAuthority.
        /// </summary>
        public const int UPDATE_CATEGORY_USERAUTH = 148;
        public const int UPDATE_CATEGORY_GROUPAUTH = 149;
        public const int GET_USERAUTH_CATEGORY = 150;
        public const int GET_GROUPAUTH_CATEGORY = 151;
        public const int GET_CATEGORYLIST_USERAUTH = 152;
        public const int GET_CATEGORYLIST_GROUPAUTH = 153;
        public const int GET_USERLISTAUTH_CATEGORY = 154;
        public const int GET_GROUPLISTAUTH_CATEGORY = 155;
        public const int UPDATE_LOGINDEFAULT = 156;
        public const int UPDATE_CATEGORYNAME = 157;

        public const int CREATE_ITEMINDEX = 158;
        public const int DELETE_ITEMINDEX = 159;
        public const int GET_ITEMINDEX_LIST = 160;
        public const int FINDE_ITEM_ITEMINDEX = 161;

        public const int UPDATE_ITEM_FILE = 162;
        public const int CHECK_OUT_ITEM = 163;
        public const int CHECK_IN_ITEM = 164;
        public const int ROLLBACK_ITEM = 165;
        public const int UNDO_CHECK_OUT_ITEM = 166;
        public const int GET_ITEM_BYVERSION = 167;
        public const int GET_HISTORY_LIST = 168;
        public const int CLEAR_HISTORY = 169;

        public const int CHECK_OUT_USER = 170;
        public const int GET_CATEGORYINFO = 171;
        public const int GET_ITEMINFO = 172;
        public const int GET_USERNAME_BYID = 173;
        public const int HAS_SPECIFIC_ITEM = 174;
        public const int GET_ITEMCOUNT_IN_CATEGORY = 175;
        public const int LOGIN_TO_SERVER = 176;
        public const int LOGIN_TO_SERVER_FROM_SCHEDULER = 177;
        public const int GET_ODI_LIST = 178;
        public const int GET_CATEGORYID = 179;
        public const int GET_ITEMID_WITH_PATH = 180;
        public const int UPDATE_DIRECT_ITEM_FILE = 181;
        public const int GET_USERINFO = 182;
        public const int UPDATE_ITEM_DESCRIPTION = 183;
        public const int GET_GROUPINFO = 184;
        public const int CREATE_CATEGORY_WITH_PATH = 185;
        public const int CREATE_ITEM_WITH_NAME = 186;
        public const int GET_DIRECT_ITEMS = 187;

        public const int LOGIN_USER = 188;
        public const int LOGOUT_USER = 189;
        public const int ISLOGIN_USER = 190;

        public const int GET_ITEMLIST_WITH_PERMISSION_USER = 191;
        public const int GET_CATEGORYLIST_WITH_PERMISSION_USER = 192;
        public const int GET_ITEMLIST_WITH_PERMISSION_GROUP = 193;
        public const int GET_CATEGORYLIST_WITH_PERMISSION_GROUP = 194;
        /// <summary>
        /// In OZRepositoryRequestCategoryList this code carries only a user name string, not a
        /// category id.
        /// </summary>
        public const int GET_CATEGORYLIST_OVER_VIEW_IN_ROOT = 195;
        public const int GET_DIRECT_ITEM_COMPRESSED = 196;
        public const int GET_ITEM_LIST_CATEGORY_NAME = 197;
        public const int GET_ITEMLIST_WITH_PERMISSION_USER_CNAME = 198;
        public const int GET_ITEMLIST_WITH_PERMISSION_GROUP_CNAME = 199;

        /// <summary>
        /// Codes from 300 up form a separate block, and codes from 400 up another. The gap after
        /// 311 keeps the two blocks apart.
        /// </summary>
        public const int NR_ADD_ITEM_TO_CATEGORY = 300;
        public const int NR_REMOVE_ITEM_FROM_CATEGORY = 301;
        public const int NR_ADD_USER_TO_GROUP = 302;
        public const int NR_REMOVE_USER_FROM_GROUP = 303;
        public const int NR_CREATE_GROUP = 304;
        public const int NR_ADD_GROUP_ADMIN = 305;
        public const int NR_REMOVE_GROUP_ADMIN = 306;
        public const int NR_ADD_CATEGORY_ADMIN = 307;
        public const int NR_REMOVE_CATEGORY_ADMIN = 308;
        public const int NR_ADD_ITEM_ADMIN = 309;
        public const int NR_REMOVE_ITEM_ADMIN = 310;

        public const int NR_GET_GROUPLIST_UNDER_ADMIN_USER = 311;
        /// <summary>
        /// The 400 block holds variants whose names end in 2 beside earlier codes, such as
        /// GET_DIRECTITEM2 at 404 next to GET_DIRECTITEM at 147. Both values stay defined and are
        /// distinct on the stream.
        /// </summary>
        public const int GET_ITEM_DATAINFOS = 400;
        public const int GET_DIRECT_ITEMS2 = 401;
        public const int GET_ITEM_DATAINFOS2 = 402;
        public const int GET_DIRECT_ITEM_COMPRESSED2 = 403;
        public const int GET_DIRECTITEM2 = 404;
        public const int GET_ITEM_DATAINFO2 = 405;
        public const int GET_SUB_GROUP_LIST = 406;
        public const int VIEWER_DISTRIBUTION = 407;
        public const int VIEWER_DISTRIBUTION_ITEM = 408;

        /// <summary>
        /// This code lies far above every numbered block, so it cannot clash with any of them, and
        /// it still fits in an int.
        /// </summary>
        public const int UPLOADZIP_ITEM = 19061906;

        /// <summary>
        /// RP_ITEM_NONE is -1, so it cannot match any of the positive kind codes. The other kinds
        /// fall in bands starting at 10000, 20000, 30000 and 40000.
        /// </summary>
        public const int RP_ITEM_NONE = -1;
        public const int RP_ITEM_ODI = 10000;
        public const int RP_ITEM_OZR = 20001;
        public const int RP_ITEM_OZA = 20000;
        public const int RP_ITEM_OZC = 20002;
        /// <summary>
        /// RP_ITEM_SDM has the same value as RP_ITEM_OZC, and RP_ITEM_OZS the same as RP_ITEM_OZD.
        /// A receiver cannot tell either pair apart by code, and a C# switch cannot list both names
        /// of a pair as case labels.
        /// </summary>
        public const int RP_ITEM_SDM = 20002;
        public const int RP_ITEM_OZF = 20003;
        public const int RP_ITEM_OZD = 20004;
        public const int RP_ITEM_OZS = 20004;
        public const int RP_ITEM_USER = 30000;
        public const int RP_ITEM_IMG = 30001;
        public const int RP_ITEM_BMP = 30002;
        public const int RP_ITEM_DEFAULT = 40000;


        /// <summary>
        /// Permission levels are nested bit masks: VIEW is 1 (bit 0), READ is 3 (bits 0 and 1) and
        /// WRITE is 7 (bits 0 to 2). Each level therefore holds every bit of the lower ones; for
        /// example 7 &amp; 1 equals 1, so WRITE passes a test for the VIEW bit. All of them fit in
        /// one byte, the width the request classes use for their permission field.
        /// </summary>
        public const int RP_AUTH_NONE = 0;
        public const int RP_AUTH_VIEW = 1;
        public const int RP_AUTH_READ = 3;
        public const int RP_AUTH_WRITE = 7;

        /// <summary>
        /// Zero means no error. Each area has a base that is a multiple of 1000, and its specific
        /// errors are small offsets from it; for example MNGR_REPOSITORY_DB_FAIL_TO_CONN is
        /// 10602000 + 5 = 10602005. An area can take up to 999 offsets before reaching the next
        /// base.
        /// </summary>
        public const int MNGR_REPOSITORY_NO_ERROR = 0;

        /// <summary>
        /// The offsets are constant expressions, so they are computed at compile time;
        /// MNGR_REPOSITORY_DATAHANDLE_CLOSE_STMT comes out as 10601002.
        /// </summary>
        public const int MNGR_REPOSITORY_DATAHANDLE = 10601000;
        public const int MNGR_REPOSITORY_DATAHANDLE_INT_VALUE = MNGR_REPOSITORY_DATAHANDLE + 1;
        public const int MNGR_REPOSITORY_DATAHANDLE_CLOSE_STMT = MNGR_REPOSITORY_DATAHANDLE + 2;

        public const int MNGR_REPOSITORY_DB = 10602000;
        public const int MNGR_REPOSITORY_DB_INSERT = MNGR_REPOSITORY_DB + 1;
        public const int MNGR_REPOSITORY_DB_DELETE = MNGR_REPOSITORY_DB + 2;
        public const int MNGR_REPOSITORY_DB_UPDATE = MNGR_REPOSITORY_DB + 3;
        public const int MNGR_REPOSITORY_DB_EMPTY_ALIAS = MNGR_REPOSITORY_DB + 4;
        public const int MNGR_REPOSITORY_DB_FAIL_TO_CONN = MNGR_REPOSITORY_DB + 5;

        /// <summary>
        /// The file area defines only its base code, with no offsets.
        /// </summary>
        public const int MNGR_REPOSITORY_FILE = 10603000;

        public const int MNGR_REPOSITORY_GROUP = 10604000;
        public const int MNGR_REPOSITORY_GROUP_GETID = MNGR_REPOSITORY_GROUP + 1;
        public const int MNGR_REPOSITORY_GROUP_CREATE = MNGR_REPOSITORY_GROUP + 2;
        public const int MNGR_REPOSITORY_GROUP_DELETE = MNGR_REPOSITORY_GROUP + 3;
        public const int MNGR_REPOSITORY_GROUP_UPDATENAME = MNGR_REPOSITORY_GROUP + 4;
        public const int MNGR_REPOSITORY_GROUP_UPDATEADMIN = MNGR_REPOSITORY_GROUP + 5;
        public const int MNGR_REPOSITORY_GROUP_UPDATE_PARENT = MNGR_REPOSITORY_GROUP + 6;
        public const int MNGR_REPOSITORY_GROUP_REMOVE_ADMIN = MNGR_REPOSITORY_GROUP + 7;
        public const int MNGR_REPOSITORY_GROUP_GET_INFO = MNGR_REPOSITORY_GROUP + 8;
        public const int MNGR_REPOSITORY_GROUP_GET_CHILD_INFO = MNGR_REPOSITORY_GROUP + 9;
        public const int MNGR_REPOSITORY_GROUP_GET_PARENT_INFO = MNGR_REPOSITORY_GROUP + 10;
        public const int MNGR_REPOSITORY_GROUP_GET_LIST_AUTH_TO_CATEGORY = MNGR_REPOSITORY_GROUP + 11;
        public const int MNGR_REPOSITORY_GROUP_GET_LIST_AUTH_TO_ITEM = MNGR_REPOSITORY_GROUP + 12;

        public const int MNGR_REPOSITORY_USER = 10605000;
        public const int MNGR_REPOSITORY_USER_CREATE = MNGR_REPOSITORY_USER + 1;
        public const int MNGR_REPOSITORY_USER_NO_PWD = MNGR_REPOSITORY_USER + 2;
        public const int MNGR_REPOSITORY_USER_PWD_SHORT = MNGR_REPOSITORY_USER + 3;
        public const int MNGR_REPOSITORY_USER_NO_NAME = MNGR_REPOSITORY_USER + 4;
        public const int MNGR_REPOSITORY_USER_EXIST_NAME = MNGR_REPOSITORY_USER + 5;
        public const int MNGR_REPOSITORY_USER_FAIL_SAME = MNGR_REPOSITORY_USER + 6;
        /// <summary>
        /// These entries lack USER in their names but still sit in the user area at 10605000 plus
        /// their offset. For instance MNGR_REPOSITORY_DELETE is 10605007 and
        /// MNGR_REPOSITORY_MOVE_GROUP_EVERYBODY is 10605038.
        /// </summary>
        public const int MNGR_REPOSITORY_DELETE = MNGR_REPOSITORY_USER + 7;
        public const int MNGR_REPOSITORY_DELETE_ADMIN = MNGR_REPOSITORY_USER + 8;
        public const int MNGR_REPOSITORY_USER_SESSIONID = MNGR_REPOSITORY_USER + 9;
        public const int MNGR_REPOSITORY_USER_UPDATENAME = MNGR_REPOSITORY_USER + 10;
        public const int MNGR_REPOSITORY_USER_UPDATEPWD = MNGR_REPOSITORY_USER + 11;
        public const int MNGR_REPOSITORY_USER_CHECKPWD = MNGR_REPOSITORY_USER + 12;
        public const int MNGR_REPOSITORY_USER_LOGOUT = MNGR_REPOSITORY_USER + 13;
        public const int MNGR_REPOSITORY_USER_LOGIN = MNGR_REPOSITORY_USER + 14;
        public const int MNGR_REPOSITORY_USER_CHECK_LOGIN = MNGR_REPOSITORY_USER + 15;
        public const int MNGR_REPOSITORY_USER_ENABLELOGIN = MNGR_REPOSITORY_USER + 16;
        public const int MNGR_REPOSITORY_USER_DISABLELOGIN = MNGR_REPOSITORY_USER + 17;
        public const int MNGR_REPOSITORY_USER_CHANG_DESC = MNGR_REPOSITORY_USER + 18;
        public const int MNGR_REPOSITORY_USER_GET_DESC = MNGR_REPOSITORY_USER + 19;
        public const int MNGR_REPOSITORY_USER_IS_CHECKOUT = MNGR_REPOSITORY_USER + 20;
        public const int MNGR_REPOSITORY_DELETE_GUEST = MNGR_REPOSITORY_USER + 21;
        public const int MNGR_REPOSITORY_MOVE_GROUP_GUEST = MNGR_REPOSITORY_USER + 22;
        public const int MNGR_REPOSITORY_MOVE_GROUP_ADMIN = MNGR_REPOSITORY_USER + 23;
        public const int MNGR_REPOSITORY_DST_GROUP_NOT_EXISTS = MNGR_REPOSITORY_USER + 24;
        public const int MNGR_REPOSITORY_USER_NOT_EXISTS = MNGR_REPOSITORY_USER + 25;
        public const int MNGR_REPOSITORY_USER_DELETE = MNGR_REPOSITORY_USER + 26;
        public const int MNGR_REPOSITORY_USER_ADD_GROUP = MNGR_REPOSITORY_USER + 27;
        public const int MNGR_REPOSITORY_USER_REMOVE_GROUP = MNGR_REPOSITORY_USER + 28;
        public const int MNGR_REPOSITORY_USER_GET_INFO = MNGR_REPOSITORY_USER + 29;
        public const int MNGR_REPOSITORY_USER_CHECK_PWD = MNGR_REPOSITORY_USER + 30;
        public const int MNGR_REPOSITORY_USER_LIST_IN_GROUP = MNGR_REPOSITORY_USER + 31;
        public const int MNGR_REPOSITORY_USER_GET_ID = MNGR_REPOSITORY_USER + 32;
        public const int MNGR_REPOSITORY_USER_GET_LIST_AUTH_CATEGORY = MNGR_REPOSITORY_USER + 33;
        public const int MNGR_REPOSITORY_USER_GET_LIST_AUTH_ITEM = MNGR_REPOSITORY_USER + 34;
        public const int MNGR_REPOSITORY_USER_GET_IS_GROUP_ADMIN = MNGR_REPOSITORY_USER + 35;
        public const int MNGR_REPOSITORY_USER_GET_IS_CATEGORY_ADMIN = MNGR_REPOSITORY_USER + 36;
        public const int MNGR_REPOSITORY_USER_GET_IS_ITEM_ADMIN = MNGR_REPOSITORY_USER + 37;
        public const int MNGR_REPOSITORY_MOVE_GROUP_EVERYBODY = MNGR_REPOSITORY_USER + 38;
        public const int MNGR_REPOSITORY_ADD_ADMIN = MNGR_REPOSITORY_USER + 39;
        public const int MNGR_REPOSITORY_REMOVE_ADMIN = MNGR_REPOSITORY_USER + 40;
        public const int MNGR_REPOSITORY_USER_CHANG_IP = MNGR_REPOSITORY_USER + 41;

        public const int MNGR_REPOSITORY_ITEM = 10606000;
        public const int MNGR_REPOSITORY_ITEM_CREATE = MNGR_REPOSITORY_ITEM + 1;
        public const int MNGR_REPOSITORY_ITEM_DELETE = MNGR_REPOSITORY_ITEM + 2;
        public const int MNGR_REPOSITORY_ITEM_DIRECT = MNGR_REPOSITORY_ITEM + 3;
        public const int MNGR_REPOSITORY_ITEM_GET = MNGR_REPOSITORY_ITEM + 4;
        public const int MNGR_REPOSITORY_ITEM_EXIST_CHECK = MNGR_REPOSITORY_ITEM + 5;
        public const int MNGR_REPOSITORY_ITEM_UPDATE = MNGR_REPOSITORY_ITEM + 6;
        public const int MNGR_REPOSITORY_ITEM_UPDATE_DIRECT = MNGR_REPOSITORY_ITEM + 7;
        public const int MNGR_REPOSITORY_ITEM_UPDATENAME = MNGR_REPOSITORY_ITEM + 8;
        public const int MNGR_REPOSITORY_ITEM_GETID = MNGR_REPOSITORY_ITEM + 9;
        public const int MNGR_REPOSITORY_ITEM_CHANGE_CATEGORY = MNGR_REPOSITORY_ITEM + 10;
        public const int MNGR_REPOSITORY_ITEM_CHECKIN = MNGR_REPOSITORY_ITEM + 11;
        public const int MNGR_REPOSITORY_ITEM_CHECKOUT = MNGR_REPOSITORY_ITEM + 12;
        public const int MNGR_REPOSITORY_ITEM_UNDO_CHECKOUT = MNGR_REPOSITORY_ITEM + 13;
        public const int MNGR_REPOSITORY_ITEM_ROLLBACK = MNGR_REPOSITORY_ITEM + 14;
        public const int MNGR_REPOSITORY_ITEM_SPEC_VER = MNGR_REPOSITORY_ITEM + 15;
        public const int MNGR_REPOSITORY_ITEM_CLR_HISTORY = MNGR_REPOSITORY_ITEM + 16;
        public const int MNGR_REPOSITORY_ITEM_HISTORY_LIST = MNGR_REPOSITORY_ITEM + 17;
        public const int MNGR_REPOSITORY_ITEM_LINK_ALREADY_EXISTS = MNGR_REPOSITORY_ITEM + 18;
        public const int MNGR_REPOSITORY_ITEM_MOVE_ORG_ITEM_NOT_EXISTS = MNGR_REPOSITORY_ITEM + 19;
        public const int MNGR_REPOSITORY_ITEM_LINK_TO_CATEGORY = MNGR_REPOSITORY_ITEM + 20;
        public const int MNGR_REPOSITORY_ITEM_REMOVE_FROM_CATEGORY = MNGR_REPOSITORY_ITEM + 21;
        public const int MNGR_REPOSITORY_ITEM_GET_LIST_AUTH_USER = MNGR_REPOSITORY_ITEM + 22;
        public const int MNGR_REPOSITORY_ITEM_GET_LIST_AUTH_GROUP = MNGR_REPOSITORY_ITEM + 23;
        public const int MNGR_REPOSITORY_ITEM_ADD_ADMIN = MNGR_REPOSITORY_ITEM + 24;
        public const int MNGR_REPOSITORY_ITEM_REMOVE_ADMIN = MNGR_REPOSITORY_ITEM + 25;
        public const int MNGR_REPOSITORY_ITEM_UPDATE_DESCRIPTION = MNGR_REPOSITORY_ITEM + 26;
        public const int MNGR_REPOSITORY_ITEM_GET_BY_VERSION = MNGR_REPOSITORY_ITEM + 27;
        public const int MNGR_REPOSITORY_ITEM_GET_INFO = MNGR_REPOSITORY_ITEM + 28;
        public const int MNGR_REPOSITORY_ITEM_GET_ODI_OBJ = MNGR_REPOSITORY_ITEM + 29;
        public const int MNGR_REPOSITORY_ITEM_NOT_ACCEPTABLE = MNGR_REPOSITORY_ITEM + 30;
        /// <summary>
        /// This code lacks ITEM in its name but belongs to the item area: 10606000 + 31 = 10606031.
        /// </summary>
        public const int MNGR_REPOSITORY_FAIL_TO_DISTRIBUTE = MNGR_REPOSITORY_ITEM + 31;
        public const int MNGR_REPOSITORY_ITEM_NOT_FOUND = MNGR_REPOSITORY_ITEM + 32;
        public const int MNGR_REPOSITORY_ITEM_IO_ERROR = MNGR_REPOSITORY_ITEM + 33;
        public const int MNGR_REPOSITORY_ITEMPATH_ERROR = MNGR_REPOSITORY_ITEM + 34;

        public const int MNGR_REPOSITORY_CATEGORY = 10607000;
        public const int MNGR_REPOSITORY_CATEGORY_CREATE = MNGR_REPOSITORY_CATEGORY + 1;
        public const int MNGR_REPOSITORY_CATEGORY_DELETE = MNGR_REPOSITORY_CATEGORY + 2;
        public const int MNGR_REPOSITORY_CATEGORY_GETID = MNGR_REPOSITORY_CATEGORY + 3;
        public const int MNGR_REPOSITORY_CATEGORY_CHANGE_CATEGORY = MNGR_REPOSITORY_CATEGORY + 4;
        public const int MNGR_REPOSITORY_CATEGORY_EXIST_CHECK = MNGR_REPOSITORY_CATEGORY + 5;
        public const int MNGR_REPOSITORY_CATEGORY_UPDATENAME = MNGR_REPOSITORY_CATEGORY + 6;
        public const int MNGR_REPOSITORY_CATEGORY_OVER_VIEW = MNGR_REPOSITORY_CATEGORY + 7;
        public const int MNGR_REPOSITORY_CATEGORY_PARENT_NOT_EXISTS = MNGR_REPOSITORY_CATEGORY + 8;
        public const int MNGR_REPOSITORY_CATEGORY_ALREADY_EXISTS = MNGR_REPOSITORY_CATEGORY + 9;
        public const int MNGR_REPOSITORY_CATEGORY_ADD_ADMIN = MNGR_REPOSITORY_CATEGORY + 10;
        public const int MNGR_REPOSITORY_CATEGORY_REMOVE_ADMIN = MNGR_REPOSITORY_CATEGORY + 11;
        public const int MNGR_REPOSITORY_CATEGORY_GET_CHILD = MNGR_REPOSITORY_CATEGORY + 12;
        public const int MNGR_REPOSITORY_CATEGORY_GET_INFO = MNGR_REPOSITORY_CATEGORY + 13;
        public const int MNGR_REPOSITORY_CATEGORY_GET_LIST_AUTH_USER = MNGR_REPOSITORY_CATEGORY + 14;
        public const int MNGR_REPOSITORY_CATEGORY_GET_LIST_AUTH_GROUP = MNGR_REPOSITORY_CATEGORY + 15;
        public const int MNGR_REPOSITORY_CATEGORY_GET_ITEM_LIST = MNGR_REPOSITORY_CATEGORY + 16;
        public const int MNGR_REPOSITORY_CATEGORY_GET_ITEM_COUNT = MNGR_REPOSITORY_CATEGORY + 17;

        public const int MNGR_REPOSITORY_AUTHO = 10608000;
        public const int MNGR_REPOSITORY_AUTHO_USER_TO_ITEM = MNGR_REPOSITORY_AUTHO + 1;
        public const int MNGR_REPOSITORY_AUTHO_GROUP_TO_ITEM = MNGR_REPOSITORY_AUTHO + 2;
        public const int MNGR_REPOSITORY_AUTHO_USER_TO_CATEGORY = MNGR_REPOSITORY_AUTHO + 3;
        public const int MNGR_REPOSITORY_AUTHO_GROUP_TO_CATEGORY = MNGR_REPOSITORY_AUTHO + 4;
        public const int MNGR_REPOSITORY_AUTHO_USER_TO_GROUP = MNGR_REPOSITORY_AUTHO + 1;
        public const int MNGR_REPOSITORY_AUTHO_GET_USER_ITEM = MNGR_REPOSITORY_AUTHO + 5;
        public const int MNGR_REPOSITORY_AUTHO_GET_GROUP_ITEM = MNGR_REPOSITORY_AUTHO + 6;
        public const int MNGR_REPOSITORY_AUTHO_GET_USER_CATEGORY = MNGR_REPOSITORY_AUTHO + 7;
        public const int MNGR_REPOSITORY_AUTHO_GET_GROUP_CATEGORY = MNGR_REPOSITORY_AUTHO + 8;
        public const int MNGR_REPOSITORY_AUTHO_ITEMS_IN_CATEOGRY_USER = MNGR_REPOSITORY_AUTHO + 9;
        public const int MNGR_REPOSITORY_AUTHO_ITEMS_IN_CATEOGRY_GROUP = MNGR_REPOSITORY_AUTHO + 10;

        public const int MNGR_REPOSITORY_CRYPTO = 10609000;
        public const int MNGR_REPOSITORY_CRYPTO_NO_KEY_FILE = MNGR_REPOSITORY_CRYPTO + 1;
        public const int MNGR_REPOSITORY_CRYPTO_READ_KEY_FILE = MNGR_REPOSITORY_CRYPTO + 2;
        public const int MNGR_REPOSITORY_CRYPTO_NO_ALGORITHM = MNGR_REPOSITORY_CRYPTO + 3;
        public const int MNGR_REPOSITORY_CRYPTO_NO_PADDIN = MNGR_REPOSITORY_CRYPTO + 4;
        public const int MNGR_REPOSITORY_CRYPTO_NO_PROVIDER = MNGR_REPOSITORY_CRYPTO + 5;
        public const int MNGR_REPOSITORY_CRYPTO_INVALID_KEY = MNGR_REPOSITORY_CRYPTO + 6;
        public const int MNGR_REPOSITORY_CRYPTO_FAILED_CODE = MNGR_REPOSITORY_CRYPTO + 7;

        public const int MNGR_REPOSITORY_CONFIG = 10610000;
        public const int MNGR_REPOSITORY_CONFIG_NO_CONFILE = MNGR_REPOSITORY_CONFIG + 1;
        public const int MNGR_REPOSITORY_CONFIG_READ_CONFILE = MNGR_REPOSITORY_CONFIG + 2;
        public const int MNGR_REPOSITORY_CONFIG_INVALID_SETTING = MNGR_REPOSITORY_CONFIG + 3;
        /// <summary>
        /// This code belongs to the config area despite its name: 10610000 + 4 = 10610004.
        /// </summary>
        public const int MNGR_REPOSITORY_FAIL_TO_INIT = MNGR_REPOSITORY_CONFIG + 4;

        /// <summary>
        /// The base value itself serves as the local-not-supported code. NOT_SUPPORT and GENERAL
        /// are offsets from it, at 10611001 and 10611002.
        /// </summary>
        public const int MNGR_REPOSITORY_LOCAL_NOT_SUPPORT = 10611000;
        public const int MNGR_REPOSITORY_NOT_SUPPORT = MNGR_REPOSITORY_LOCAL_NOT_SUPPORT + 1;
        public const int MNGR_REPOSITORY_GENERAL = MNGR_REPOSITORY_LOCAL_NOT_SUPPORT + 2;

        public const String RP_BLANK_STRING = "";
        /// <summary>
        /// This holds -1 as text, for places where an id is kept as a string rather than an int.
        /// </summary>
        public const String RP_FAIL_ID = "-1";

        /// <summary>
        /// Root ids are defined in two forms, an older "0" and a newer "/", for both categories and
        /// groups. A root check that tests only one form misses the other.
        /// </summary>
        public const String RP_OLD_ROOT_CATEGORY_ID = "0";
        public const String RP_NEW_ROOT_CATEGORY_ID = "/";
        public const String RP_OLD_ROOT_GROUP_ID = "0";
        public const String RP_NEW_ROOT_GROUP_ID = "/";
        public const String RP_OLD_ADMIN_ID = "1048576";
    }
}
