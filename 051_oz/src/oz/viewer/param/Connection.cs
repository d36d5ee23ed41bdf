/*
 * Holds the key strings for connection settings in three groups: names prefixed with
 * "connection.", bare names under the O_ prefix, and names prefixed with "repository_agent.".
 * Every O_ value equals the text after "connection." in one of the N_ values, so O_REPORTNAME
 * "reportname" pairs with N_REPORTNAME "connection.reportname". All members are const, so they are
 * static, fixed at compile time and read through the class name. Some values keep mixed case, such
 * as "connection.Index" and "connection.useWinHttp", and an exact ordinal match needs that same
 * casing.
 */
using System;

namespace oz.viewer.param
{
    class Connection
    {
        public const string N_SERVER="connection.server";
        public const string N_PORT="connection.port";
        public const string N_SERVLET="connection.servlet";
        public const string N_URL="connection.url";
        public const string N_PROTOCOL="connection.protocol";
        public const string N_REPORTNAME="connection.reportname";
        /// <summary>
        /// The value has a capital I, unlike most keys here, and O_INDEX keeps the same casing.
        /// </summary>
        public const string N_INDEX="connection.Index";
        /// <summary>
        /// The ".pcount" and ".args" tails recur in the ODI suffixes and in the repository_agent
        /// item_fetch_src and usl_param keys, so the same pair of names appears under several
        /// prefixes.
        /// </summary>
        public const string N_PCOUNT="connection.pcount";
        public const string N_ARGS="connection.args";
        public const string N_REFRESHPERIOD="connection.refreshperiod";
        public const string N_REFRESHCACHE="connection.refreshcache";
        public const string N_COMPRESSEDFORM="connection.compressedform";
        public const string N_USESCHEDULEDDATA="connection.usescheduleddata";
        public const string N_PRESAVEDATA="connection.presavedata";
        public const string N_DISPLAYNAME="connection.displayname";
        public const string N_OPENFILE="connection.openfile";
        public const string N_DMBINDINCLIENT="connection.dmbindinclient";
        public const string N_USESECURITY="connection.usesecurity";
        public const string N_ID="connection.id";
        public const string N_PASSWORD="connection.password";
        public const string N_FORM_FROM_SERVER="connection.formFromServer";
        public const string N_DATA_FROM_SERVER="connection.dataFromServer";
        public const string N_COMPRESSEDDATAMODULE="connection.compresseddatamodule";
        public const string N_USEBARESERVER="connection.usebareserver";
        public const string N_ENABLE_CLIENT_FORM_CACHE="connection.enableclientformcache";
        public const string N_CLIENT_FORM_CACHE_VERSION="connection.clientformcacheversion";
        public const string N_VERIFY_CLIENT_FORM_CACHE="connection.verifyclientformcache";
        /// <summary>
        /// The constant names and values differ here: N_CLIENT_DM_BIND_MODE reads
        /// "connection.clientdmtype", N_SERVER_BIND_MODE reads "connection.serverdmtype" and
        /// N_FETCH_MODE reads "connection.fetchtype". The ODI suffixes repeat these same tails.
        /// </summary>
        public const string N_CLIENT_DM_BIND_MODE="connection.clientdmtype";
        public const string N_SERVER_BIND_MODE="connection.serverdmtype";
        public const string N_FETCH_MODE="connection.fetchtype";
        public const string N_PAGE_QUE="connection.pageque";
        public const string N_PAGE_QUE_BUNDLE="connection.pagequebundle";
        /// <summary>
        /// This key is separate from Global.N_TIMEZONE, "global.timezone"; the two strings differ,
        /// so they name different entries.
        /// </summary>
        public const string N_TIME_ZONE="connection.timezone";
        public const string N_USL="connection.usingusl";
        public const string N_OPENPAGEFILE="connection.openpagefile";
        /// <summary>
        /// This key has the same tail as RA_CLIENTCACHETYPE but sits under "connection." rather
        /// than "repository_agent.", so the two are distinct keys.
        /// </summary>
        public const string N_CACHETYPE="connection.clientcachetype";
        public const string N_USEWINHTTP="connection.useWinHttp";
        public const string N_EXTRAPARAM="connection.extraparam";
        public const string N_FRAMEWORKURL="connection.frameworkurl";
        /// <summary>
        /// This value differs from N_OPENPAGEFILE only by a trailing "s", and N_OPENMULTIPAGEFILES
        /// adds "multi". Each is its own key, so a one-letter slip in a lookup picks a different
        /// setting.
        /// </summary>
        public const string N_OPENPAGEFILES="connection.openpagefiles";
        public const string N_2DBARCODEURL="connection.2dbarcodeurl";
        public const string N_HEADERREPORTNAME="connection.headerreportname";
        public const string N_FOOTERREPORTNAME="connection.footerreportname";
        public const string N_ALTERNATIVEREPORTNAME="connection.alternativereportname";
        public const string N_AUTOPAGEQUEUE="connection.autopageque";
        public const string N_MEMORYPERCENT="connection.memorypercent";
        public const string N_ARGS_NONAME="connection.args_noname";
        public const string N_ARGSKEY_IGNORECASE="connection.argskey_ignorecase";
        public const string N_MEMODATA="connection.memodata";
        public const string N_EFORMDATA="connection.eformdata";
        public const string N_EFORMDATAFILENAME="connection.eformdatafile";
        public const string N_VERIFY_SSL_CERTIFICATE="connection.verify_ssl_certificate";
        public const string N_INPUTJSON="connection.inputjson";
        public const string N_OPENMULTIPAGEFILES="connection.openmultipagefiles";

        //VALNOLIN*.ozp
        public const string O_SERVER="server";
        public const string O_PORT="port";
        public const string O_SERVLET="servlet";
        public const string O_URL="url";
        public const string O_REPORTNAME="reportname";
        public const string O_INDEX="Index";
        public const string O_PCOUNT="pcount";
        public const string O_ARGS="args";
        public const string O_REFRESHPERIOD="refreshperiod";
        public const string O_REFRESHCACHE="refreshcache";
        public const string O_COMPRESSEDFORM="compressedform";
        public const string O_USESCHEDULEDDATA="usescheduleddata";
        public const string O_PROTOCOL="protocol";
        public const string O_PRESAVEDATA="presavedata";
        public const string O_DISPLAYNAME="displayname";
        public const string O_OPENFILE="openfile";
        public const string O_FORMFROMSERVER="formFromServer";
        public const string O_DATAFROMSERVER="dataFromServer";

        //Repository Agent
        public const string RA_TYPE="repository_agent.type";
        public const string RA_CLIENTCACHETYPE="repository_agent.clientcachetype";
        public const string RA_SERVER="repository_agent.ozserver.server";
        public const string RA_PORT="repository_agent.ozserver.port";
        public const string RA_SERVLET="repository_agent.ozserver.servlet";
        public const string RA_LOCAL_ROOT_PATH="repository_agent.local.root_path";
        public const string RA_WEBSERVER_ROOT_PATH="repository_agent.webserver.root_path";
        public const string RA_OZP_FILEPATH="repository_agent.ozp.file_path";
        public const string RA_ITEM_FETCH_PCOUNT="repository_agent.item_fetch_src.pcount";
        public const string RA_ITEM_FETCH_ARGS="repository_agent.item_fetch_src.args";
        public const string RA_USER="repository_agent.user";    
        public const string RA_PASSWORD="repository_agent.pass";
        /// <summary>
        /// RA_USER and RA_PASSWORD name plain entries, while RA_USERENCRYPTED and RA_PASSENCRYPTED
        /// name separate "_encrypted" entries. Note that RA_PASSWORD's value ends in "pass", not
        /// "password".
        /// </summary>
        public const string RA_USERENCRYPTED="repository_agent.user_encrypted";
        public const string RA_PASSENCRYPTED="repository_agent.pass_encrypted";
        public const string RA_USINGUSL="repository_agent.try_usl_check";
        public const string RA_USL_PCOUNT="repository_agent.usl_param_pcount";
        public const string RA_USL_ARGS="repository_agent.usl_param_args";

        /// <summary>
        /// These keys differ from RA_USL_PCOUNT and RA_USL_ARGS only by "." versus "_" after
        /// "usl_param". As a result, "repository_agent.usl_param.pcount" and
        /// "repository_agent.usl_param_pcount" are distinct strings that match different entries.
        /// </summary>
        public const string RA_USL_PCOUNT2="repository_agent.usl_param.pcount";
        public const string RA_USL_ARGS2="repository_agent.usl_param.args";

        /// <summary>
        /// These three keys sit directly under "repository_agent." with no sub-path, like RA_TYPE
        /// and RA_USER.
        /// </summary>
        public const string RA_USING_LICENSE="repository_agent.try_license_check";
        public const string RA_USING_LICENSE_COUNT="repository_agent.try_license_count_check";
        public const string RA_USING_SERVER_BASELINE_DATETIME="repository_agent.server_baseline_datetime";
    }
}
