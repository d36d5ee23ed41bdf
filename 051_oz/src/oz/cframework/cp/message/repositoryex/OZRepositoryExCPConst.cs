/*
 * Defines the numeric codes and class-name strings used by the extended repository messages. Codes
 * come in groups, one per request kind, each opening with a zero _NOT entry. A request writes its
 * chosen code after its base fields and switches on it to pick which fields follow. Because groups
 * reuse values, a code only has meaning together with the message class carrying it. The strings
 * give the qualified names that the shown request constructors pass to setClassName.
 */
namespace oz.cframework.cp.message.repositoryex
{
	internal class OZRepositoryExCPConst
	{
		/// <summary>
		/// RP_UNKNOWN_VALUE and ACCESS_UNKNOWN both equal -1, outside every group, which start at
		/// 0.
		/// </summary>
		public const int RP_UNKNOWN_VALUE = -1;

		public const int ACCESS_UNKNOWN = -1;
		/// <summary>
		/// Item codes after zero are distinct powers of two from 1 to 4096; the same numbers recur
		/// in the category, user and group sets.
		/// </summary>
		public const int ACCESS_ITEM_NOT = 0;
		public const int ACCESS_CREATE_ITEM = 1;
		public const int ACCESS_MODIFY_ITEMNAME = 2;
		public const int ACCESS_DELETE_ITEM = 4;
		public const int ACCESS_UN_DELETE_ITEM = 8;
		public const int ACCESS_MODIFY_ITEM_DESC = 16;
		public const int ACCESS_HAS_THE_ITEM = 32;
		public const int ACCESS_GET_ITEM_INFO = 64;
		public const int ACCESS_GET_ITEMS_UNCONDITION = 128;
		public const int ACCESS_GET_ITEMS = 256;
		public const int ACCESS_CHECKOUT_ITEM = 512;
		public const int ACCESS_CHECKIN_ITEM = 1024;
		public const int ACCESS_UNDO_CHECKOUT_ITEM = 2048;
		public const int ACCESS_IS_CHECKOUT_USER = 4096;
		/// <summary>
		/// Category codes run from 1 to 16384 in powers of two, so ACCESS_CREATEITEM_IN_CATEGORY
		/// and ACCESS_CREATE_ITEM are both 1.
		/// </summary>
		public const int ACCESS_CATEGORY_NOT = 0;
		public const int ACCESS_CREATEITEM_IN_CATEGORY = 1;
		public const int ACCESS_CREATE_CATEGORY = 2;
		public const int ACCESS_MODIFY_CATEGORY_NAME = 4;
		public const int ACCESS_DELETE_CATEGORY = 8;
		public const int ACCESS_UN_DELETE_CATEGORY = 16;
		public const int ACCESS_HAS_THE_ITEM_IN_CATEGORY = 32;
		public const int ACCESS_GET_ITEMCOUNT_IN_CATEGORY = 64;
		public const int ACCESS_GET_ITEMLIST_IN_CATEGORY = 128;
		public const int ACCESS_GET_CATEGORYID_OF_ITEM = 256;
		public const int ACCESS_GET_CATEGORY_INFO = 512;
		public const int ACCESS_GET_DELETED_ITEMLIST_IN_CATEGORY = 1024;
		public const int ACCESS_GET_SEARCH_ITEMLIST_IN_CATEGORY = 2048;
		public const int ACCESS_GET_CATEGORYLIST_IN_CATEGORY = 4096;
		public const int ACCESS_TRANSFER_ITEM = 8192;
		public const int ACCESS_TRANSFER_CATEGORY = 16384;

		/// <summary>
		/// Up to 256 the user codes are powers of two; after that they step by 256. 768 therefore
		/// holds the same bits as 256 and 512 together, and 1280, 1536 and 1792 are not single
		/// bits, so these values cannot be tested bit by bit.
		/// </summary>
		public const int ACCESS_USER_NOT = 0;
		public const int ACCESS_CREATE_USER = 1;
		public const int ACCESS_MODIFY_USER_NAME = 2;
		public const int ACCESS_MODIFY_USER_PWD = 4;
		public const int ACCESS_MODIFY_USER_DESC = 8;
		public const int ACCESS_DELETE_USER = 16;
		public const int ACCESS_GET_USERINFO = 32;
		public const int ACCESS_CHECK_USER_PWD = 64;
		public const int ACCESS_GET_USERINFO_LIST = 128;
		public const int ACCESS_GET_IS_CHECK_ADMIN = 256;
		public const int ACCESS_ADD_USER_ADMIN = 768;
		public const int ACCESS_REMOVE_USER_ADMIN = 1024;
		public const int ACCESS_MODIFY_USER_ACCESSIP = 1280;
		public const int ACCESS_GET_IS_EXTERNAL_LOGIN = 1536;
		public const int ACCESS_GET_ADMIN_COUNT = 1792;

		/// <summary>
		/// Group codes are powers of two from 1 to 32768, one bit each.
		/// </summary>
		public const int ACCESS_GROUP_NOT = 0;
		public const int ACCESS_CREATE_GROUP = 1;
		public const int ACCESS_MODIFY_GROUP_NAME = 2;
		public const int ACCESS_MODIFY_GROUP_DESC = 4;
		public const int ACCESS_DELETE_GROUP = 8;
		public const int ACCESS_CREATE_UESR_IN_GROUP = 16;
		public const int ACCESS_TRANSFER_USER = 32;
		public const int ACCESS_GET_USERINFOLIST_IN_GROUP = 64;
		public const int ACCESS_GET_GROUPINFO = 128;
		public const int ACCESS_GET_SUB_GROUPINFO_LIST = 256;
		public const int ACCESS_GET_PARENT_GROUPINFO = 512;
		public const int ACCESS_GET_GROUPID_OF_USER = 1024;
		public const int ACCESS_ADD_GROUP_ADMIN = 2048;
		public const int ACCESS_REMOVE_GROUP_ADMIN = 4096;
		public const int ACCESS_IS_USER_GROUP_ADMIN = 8192;
		public const int ACCESS_GET_USER_ADMINLIST_IN_GROUP = 16384;
		public const int ACCESS_TRANSFER_GROUP = 32768;

		/// <summary>
		/// Item-history and multi-login codes are small separate sets, again restarting at 1.
		/// </summary>
		public const int ACCESS_ITEM_HISTORY_NOT = 0;
		public const int ACCESS_ROLLBACK_ITEM = 1;
		public const int ACCESS_GET_ITEM_BY_VERSION = 2;
		public const int ACCESS_GET_HISTORY_ITEMLIST = 4;
		public const int ACCESS_GET_DELETE_HISTORY_ITEMLIST = 8;
		public const int ACCESS_REMOVE_HISTORY_ITEM = 16;

		/// <summary>
		/// ACCESS_DISABLE_USER_LOGIN and ACCESS_ENABLE_USER_LOGIN are separate codes, 1 and 2,
		/// rather than one code with a flag.
		/// </summary>
		public const int ACCESS_MULTILOGINUSER_NOT = 0;
		public const int ACCESS_DISABLE_USER_LOGIN = 1;
		public const int ACCESS_ENABLE_USER_LOGIN = 2;
		public const int ACCESS_IS_LOGIN_ENABLED = 4;

		/// <summary>
		/// Archive codes are 1, 2, 4 and 16 with no 8; the archive request writes a payload for
		/// each of these four.
		/// </summary>
		public const int ACCESS_TYPE_ARCHIVE_NOT = 0;
		public const int ACCESS_TYPE_DISTIBUTE = 1;
		public const int ACCESS_TYPE_UPLOAD = 2;
		public const int ACCESS_TYPE_DISTIBUTE_ITEM = 4;
		public const int ACCESS_TYPE_DISTRIBUTE_GROUPUSER = 16;

		/// <summary>
		/// The four authorization sets below together use every power of two from 1 to 131072
		/// exactly once, so the auth request can list all of them as cases of one switch.
		/// Group-category holds 1 to 8 and 65536, group-item 16 to 128, user-category 256 to 2048
		/// and 131072, and user-item 4096 to 32768.
		/// </summary>
		public const int ACCESS_TYPE_AUTH_USER_ITEM_NOT = 0;
		public const int ACCESS_TYPE_MODIFY_ITEM_USERAUTH = 4096;
		public const int ACCESS_TYPE_GET_USERAUTH_TO_ITEM = 8192;
		public const int ACCESS_TYPE_GET_USERLIST_AUTH_TO_ITEM = 16384;
		public const int ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_USER = 32768;

		public const int ACCESS_TYPE_AUTH_USER_CATEGORY_NOT = 0;
		public const int ACCESS_TYPE_MODIFY_CATEGORY_USERAUTH = 256;
		public const int ACCESS_TYPE_GET_USERAUTH_TO_CATEGORY = 512;
		public const int ACCESS_TYPE_GET_USERLIST_AUTH_TO_CATEGORY = 1024;
		public const int ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_USER_IN_CATEGORY = 2048;
		public const int ACCESS_TYPE_GET_CATEGORYLIST_AUTH_TO_USER_IN_CATEGORY = 131072;

		public const int ACCESS_TYPE_AUTH_GROUP_ITEM_NOT = 0;
		public const int ACCESS_TYPE_MODIFY_ITEM_GROUPAUTH = 16;
		public const int ACCESS_TYPE_GET_GROUPAUTH_TO_ITEM = 32;
		public const int ACCESS_TYPE_GET_GROUPLIST_AUTH_TO_ITEM = 64;
		public const int ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_GROUP = 128;

		public const int ACCESS_TYPE_AUTH_GROUP_CATEGORY_NOT = 0;
		public const int ACCESS_TYPE_MODIFY_CATEGORY_GROUPAUTH = 1;
		public const int ACCESS_TYPE_GET_GROUPAUTH_TO_CATEGORY = 2;
		public const int ACCESS_TYPE_GET_GROUPLIST_AUTH_TO_CATEGORY = 4;
		public const int ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_GROUP_IN_CATEGORY = 8;
		public const int ACCESS_TYPE_GET_CATEGORYLIST_AUTH_TO_GROUP_IN_CATEGORY = 65536;

		/// <summary>
		/// Request and response names use the oz.framework package, not the oz.cframework namespace
		/// these classes live in. OZ_RPEX_REQUEST_ARCHIVE and OZ_RPEX_REQUEST_AUTH match the
		/// strings the shown request constructors set.
		/// </summary>
		public const string OZ_RPEX_REQUEST_ARCHIVE = "oz.framework.cp.message.repositoryex.OZRepositoryRequestArchive";
		public const string OZ_RPEX_REQUEST_AUTH = "oz.framework.cp.message.repositoryex.OZRepositoryRequestAuth";
		public const string OZ_RPEX_REQUEST_CATEGORY = "oz.framework.cp.message.repositoryex.OZRepositoryRequestCategory";
		public const string OZ_RPEX_REQUEST_GROUP = "oz.framework.cp.message.repositoryex.OZRepositoryRequestGroup";
		public const string OZ_RPEX_REQUEST_ITEM = "oz.framework.cp.message.repositoryex.OZRepositoryRequestItem";
		public const string OZ_RPEX_REQUEST_ITEMHISTORY = "oz.framework.cp.message.repositoryex.OZRepositoryRequestItemHistory";
		public const string OZ_RPEX_REQUEST_MULTILOGINUSER = "oz.framework.cp.message.repositoryex.OZRepositoryRequestMultiLoginUser";
		public const string OZ_RPEX_REQUEST_USER = "oz.framework.cp.message.repositoryex.OZRepositoryRequestUser";
		public const string OZ_RPEX_RESPONSE_ARCHIVE = "oz.framework.cp.message.repositoryex.OZRepositoryResponseArchive";
		public const string OZ_RPEX_RESPONSE_AUTH = "oz.framework.cp.message.repositoryex.OZRepositoryResponseAuth";
		public const string OZ_RPEX_RESPONSE_CATEGORY = "oz.framework.cp.message.repositoryex.OZRepositoryResponseCategory";
		public const string OZ_RPEX_RESPONSE_GROUP = "oz.framework.cp.message.repositoryex.OZRepositoryResponseGroup";
		public const string OZ_RPEX_RESPONSE_ITEM = "oz.framework.cp.message.repositoryex.OZRepositoryResponseItem";
		public const string OZ_RPEX_RESPONSE_ITEMHISTORY = "oz.framework.cp.message.repositoryex.OZRepositoryResponseItemHistory";
		public const string OZ_RPEX_RESPONSE_MULTILOGINUSER = "oz.framework.cp.message.repositoryex.OZRepositoryResponseMultiLoginUser";
		public const string OZ_RPEX_RESPONSE_USER = "oz.framework.cp.message.repositoryex.OZRepositoryResponseUser";
		/// <summary>
		/// Each CLSNAME string is the last segment of the matching OZ_RPEX_RESPONSE name.
		/// </summary>
		public const string OZ_RPEX_CLSNAME_ARCHIVE = "OZRepositoryResponseArchive";
		public const string OZ_RPEX_CLSNAME_AUTH = "OZRepositoryResponseAuth";
		public const string OZ_RPEX_CLSNAME_CATEGORY = "OZRepositoryResponseCategory";
		public const string OZ_RPEX_CLSNAME_GROUP = "OZRepositoryResponseGroup";
		public const string OZ_RPEX_CLSNAME_ITEM = "OZRepositoryResponseItem";
		public const string OZ_RPEX_CLSNAME_ITEMHISTORY = "OZRepositoryResponseItemHistory";
		public const string OZ_RPEX_CLSNAME_MULTILOGINUSER = "OZRepositoryResponseMultiLoginUser";
		public const string OZ_RPEX_CLSNAME_USER = "OZRepositoryResponseUser";
	}
}
