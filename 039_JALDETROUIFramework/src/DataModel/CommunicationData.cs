/*
 * Holds communication and session values as static state that every caller shares, so there is
 * nothing to instantiate or pass around. Most members are plain auto-properties or setters that
 * write straight through to a private static field. The session key and SSID setters ignore null
 * or empty input, so they keep their last non-empty value. Each value stays at its field
 * initializer until something assigns it.
 */
using System;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Common Data로 취급할 값들을 처리
    /// 날짜, 시간 부분
    /// </summary>
    public class CommunicationData
    {
        #region Communication 에 성공 했을 때 설정해야할 값 설정
        /// <summary>
        /// Starts as true, so web service use is assumed until something sets it to false.
        /// </summary>
        static private bool isWebServiceEnabled = true;
        /// <summary>
        /// Keeps this initial value until a non-empty key is assigned through ServerEnSessionKey.
        /// </summary>
        static private string _serverEnSessionKey = "<SERVER_EN_SESSION_KEY>";
        static private string _serverSSID = "<SERVER_SSID>";
        /// <summary>
        /// Starts as Normal, so the account-switch state reads as Normal until set.
        /// </summary>
        static private ChangeAuthorityDiv _switchUserAccs = ChangeAuthorityDiv.Normal;
        /// <summary>
        /// Starts as Unknown until a login type is assigned.
        /// </summary>
        static private LoginType _userLoginType = LoginType.Unknown;
        /// <summary>
        /// Both default to 0 until assigned through M11 and M22.
        /// </summary>
        static private double m11 , m22; 

        static public string AppBrowserGuid { get; set; }
        public static DateTime AppDateTime { get; set; }
        public static string DN { get; set; }
        public static bool IsWebDebugMode { get; set; }
        public static string SharedCookie { get; set; }
        public static string UserEqNum { get; set; }
        public static bool IsTransSplunk { get; set; }
        public static string HostName { get; set; }

        /// <summary>
        /// Communication 연결에 성공하면, 보존키를 변경 합니다.
        /// </summary>
        public static string ServerEnSessionKey
        {
            get
            {
                return _serverEnSessionKey;
            }
            set
            {
                // A null or empty value is dropped without error, so the previous key remains and
                // cannot be cleared through this setter.
                if (!string.IsNullOrEmpty(value))
                {
                    _serverEnSessionKey = value;
                }
            }
        }

        /// <summary>
        /// Communication 연결에 성공하면, 보존키를 변경 합니다.
        /// </summary>
        public static string ServerSSID
        {
            get
            {
                return _serverSSID;
            }
            set
            {
                // Like the session key, null or empty input leaves the stored SSID unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    _serverSSID = value;
                }
            }
        }

        /// <summary>
        /// 사용자 접속시 변경계정정보를 남겨 둔다.
        /// </summary>
        public static ChangeAuthorityDiv SwitchUserAccs
        {
            get
            {
                return _switchUserAccs;
            }
            set
            {
                _switchUserAccs = value;
            }
        }
        #endregion

        /// <summary>
        /// Iwca 로그 작성을 위함, WS를 지원하지 못하면 False임.
        /// </summary>
        public static bool IsWebServiceEnabled
        {
            get
            {
                return isWebServiceEnabled;
            }
            set
            {
                isWebServiceEnabled = value;
            }
        }

        /// <summary>
        /// 로그인 타입을 저장 한다.
        /// </summary>
        public static LoginType UserLoginType
        {
            get
            {
                return _userLoginType;
            }
            set
            {
                _userLoginType = value;
            }
        }
        /// <summary>
        /// 해상도 M11구분
        /// </summary>
        public static double M11
        {
            get
            {
                return m11;
            }
            set
            {
                m11 = value;
            }
        }
        /// <summary>
        /// 해상도 M22 구분
        /// </summary>
        public static double M22
        {
            get
            {
                return m22;
            }
            set
            {
                m22 = value;
            }
        }


    }
}
