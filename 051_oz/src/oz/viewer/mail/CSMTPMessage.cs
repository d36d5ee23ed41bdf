/*
 * Writes sender, subject, reply-to, recipients and body straight onto the message object held by
 * the shared connection. AddBodyType must come before AddBody, because the HTML flag is decided
 * from bodyType at the moment the body is set.
 */
namespace oz.viewer.mail {
    internal class CSMTPMessage {
        public const int TO = 0;
        public const int FROM = 1;
        public const int CC = 2;
        public const int BCC = 3;
        private CSMTPConnection conn;
        private string bodyType = "";
        public CSMTPMessage(CSMTPConnection smtp) {
            conn = smtp;
        }
        public void setFrom(CSMTPAddress from) {
            // Only the first parsed address is used, and a FROM-type CSMTPAddress always holds
            // exactly one.
            conn.getMessage().From=from.getAddress()[0];
        }
        public void setSubject(string subject) {
            conn.getMessage().Subject=subject;
        }
        public void setReplyTo(CSMTPAddress reply) {
            conn.getMessage().ReplyTo=reply.getAddress()[0];
        }
        /// <summary>
        /// Each parsed address goes into the To, CC or Bcc list matching type; FROM or any other
        /// value adds nothing.
        /// </summary>
        public void AddRecipient(CSMTPAddress addr, int type) {
            System.Net.Mail.MailAddress[] addrs=addr.getAddress();
            for(int i=0; i<addrs.Length; i++) {
                if(type==TO) {
                    conn.getMessage().To.Add(addrs[i]);
                }
                if(type==CC) {
                    conn.getMessage().CC.Add(addrs[i]);
                }
                if(type==BCC) {
                    conn.getMessage().Bcc.Add(addrs[i]);
                }
            }
        }
        public void  AddBody(string text) {
            conn.getMessage().BodyEncoding = System.Text.Encoding.UTF8;
            // With the default empty bodyType, the body is sent as plain text.
            if (zyuZ.equalsIgnoreCase("html", bodyType)) {
                conn.getMessage().IsBodyHtml = true;
            } else {
                conn.getMessage().IsBodyHtml = false;
            }
            conn.getMessage().Body = text;
        }
        public void AddBodyType(string bodyType) {
            this.bodyType = bodyType;
        }
    }
}
