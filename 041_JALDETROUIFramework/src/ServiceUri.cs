using System;
using System.Configuration;

namespace JALDETRO.UIFramework
{
    public class ServiceUri
    {
        #region ----- Splunk 로그 ----- 

        public static string SPLUNK_ERROR_IMAGE = "";

        /// <summary>
        /// LOGIN GET 방식으로 보내기위해
        /// 만들수 없다는 요청이 와서 아이디와 비밀번호가 안넘어가지만
        /// 제한적인 허용을 받으면 보낼 수 있음.
        /// </summary>
        [Obsolete]
        public static string LOGIN_URL
        {
            // Built from the fixed BASE_URL, so changing SplunkServiceUri in configuration does
            // not affect this address.
            get { return BASE_URL + "services/auth/login?"; }
        }
        [Obsolete("config 파일의 'SplunkServiceUri' 값으로 처리")]
        public static readonly string BASE_URL = "https://203.0.113.91:9003/";

        private static string _host = string.Empty;
        public static string Host
        {
            get {
                // Only an empty cache triggers a config read, so assigning an empty string through
                // the setter makes the next get reload from configuration.
                if(string.IsNullOrEmpty(_host))
                    _host = ConfigurationManager.AppSettings["SplunkServiceUri"].ToLower();

                return _host;
            }
            // A non-empty value set here wins over configuration for the rest of the process.
            set { _host = value; }
        }

        /// <summary>
        /// Jserver 로그 남기는 주소
        /// </summary>
        public static string JSERVER_SEND
        {
            // Same value as Host, so it follows both the configuration entry and any override made
            // through the setter.
            get { return Host; }
        }

        /// <summary>
        /// 어떤 웹서비스를 사용했는지 국번, 위 아래통신 등 (Rest API)
        /// </summary>
        [Obsolete]
        public static string SPLUNK_LOG_INOUT
        {
            // Index, sourcetype and source all carry one name, matching the tag in
            // ServiceIndex.INDEX_LOG_INOUT.
            get { return BASE_URL + "services/receivers/simple?index=loginout&sourcetype=loginout&source=loginout"; }
        }

        /// <summary>
        /// 상세 JOB DB에 넣은후 지정했던 Collect를 보냄. 
        /// DB를 보관하지 않고 실시간으로 보낼 수 있음.
        /// </summary>
        [Obsolete]
        public static string SPLUNK_DETAIL_JOB
        {
            get { return BASE_URL + "services/receivers/simple?index=detail_job&sourcetype=detail_job&source=detail_job"; }
        }

        /// <summary>
        /// (스플분석을 위해)
        /// 어떤 웹서비스를 사용했는지. (요청자정보, 가동구분)
        /// </summary>
        [Obsolete]
        public static string SPLUNK_WEB_SERVICE
        {
            get { return BASE_URL + "services/receivers/simple?index=www_service&sourcetype=www_service&source=www_service"; }
        }

        /// <summary>
        /// (스플분석을 위해) (Rest API)
        /// SVCTXTETCMSG
        /// </summary>
        [Obsolete]
        public static string SPLUNK_FILE_INFO
        {
            get { return BASE_URL + "services/receivers/simple?index=file_info&sourcetype=file_info&source=file_info"; }
        }

        /// <summary>
        /// (스플분석을 위해) (Rest API)
        /// RETN_DATA
        /// </summary>
        [Obsolete]
        public static string SPLUNK_CURRENTINFO
        {
            get { return BASE_URL + "services/receivers/simple?index=current_info&sourcetype=current_info&source=current_info"; }
        }

        /// <summary>
        /// ErrorMessage 분석을 위해 (Rest API)
        /// SVCTXTSTSMSG, RETN_MSG, ErrorMessage 중 오류가 있을 경우에만 보냄.
        /// </summary>
        [Obsolete]
        public static string SPLUNK_ERRORINFO
        {
            get { return BASE_URL + "services/receivers/simple?index=error_info&sourcetype=error_info&source=error_info"; }
        }

        #endregion
    }
}
