/*
 * Parses a mail address string into System.Net.Mail.MailAddress objects. A sender is kept as one
 * address, and any other recipient type is split on semicolons.
 */
namespace oz.viewer.mail  {
    internal class CSMTPAddress {
        private System.Net.Mail.MailAddress[] address;
        public CSMTPAddress(string addr, int type) {
            if (addr == null || JavaStringMethods.length(addr) == 0) {
                throw new System.Exception("Invalid Mail address");
            }
            if (type == CSMTPMessage.FROM) {
                address = new System.Net.Mail.MailAddress[1];
                address[0] = new System.Net.Mail.MailAddress(addr);
            } else {
                string[] addresses = addr.Split(';');
                address = new System.Net.Mail.MailAddress[addresses.Length];
                for (int i = 0; i < addresses.Length; i++) {
                    address[i] = new System.Net.Mail.MailAddress(addresses[i]);
                }
            }
        }
        public System.Net.Mail.MailAddress[] getAddress() {
            return address;
        }
    }
}
