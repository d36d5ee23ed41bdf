/*
 * Defines key strings under the "mail." prefix for the server, port, address fields, subject and
 * body, login, target and attachment name. Each is a const read through the class name.
 */
using System.Linq;

namespace oz.viewer.param
{
    class Mail
    {
        public const string N_SERVER = "mail.server";
        public const string N_PORT = "mail.port";
        public const string N_FROM = "mail.from";
        public const string N_TO = "mail.to";
        public const string N_CC = "mail.cc";
        public const string N_BCC = "mail.bcc";
        public const string N_SUBJECT = "mail.subject";
        public const string N_BODY = "mail.body";
        public const string N_AUTH = "mail.auth";        
        /// <summary>
        /// "mail.id" and "mail.password" are only the names of entries; the values stored under
        /// them are not defined here.
        /// </summary>
        public const string N_ID = "mail.id";
        public const string N_PASSWORD = "mail.password";
        public const string N_MODE = "mail.mode";			
		public const string N_BODYTYPE="mail.bodytype";
		public const string N_SHOWBODYEDITOR="mail.showbodyeditor";
		public const string N_TARGET="mail.target";
		public const string N_ATTACHNAME="mail.attachname";
		
        /**
         * SSL/TLS 사용여부 설정.
         */
		public const string N_ENCRYPTED_CONNECTION_TYPE = "mail.encrypted_connection_type";
    }
}
