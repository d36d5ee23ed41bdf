/*
 * Turns a file into a System.Net.Mail.Attachment under a given display name and passes it to the
 * shared connection. The content is read either from disk or from an in-memory map of exported
 * bytes.
 */
namespace oz.viewer.mail {

    using System.Collections;
    using System.IO;
    
    internal class CSMTPAttachment {
        private CSMTPConnection conn;
        public CSMTPAttachment(CSMTPConnection smtp) {
            conn = smtp;
        }
        public void Attach(string filePath, string strAttach) {
            Attach(filePath, strAttach, null);
        }
        public void Attach(string filePath, string strAttach, Hashtable memExportFileMap) {
            if (memExportFileMap == null) {
                System.Net.Mail.Attachment attach = new System.Net.Mail.Attachment(filePath);
                attach.Name = strAttach;
                conn.addBody(attach);
            } else {
                // With a map, only a key equal to filePath is attached; a missing key adds nothing
                // and raises no error, and the stored value must be a byte array.
                if (memExportFileMap.ContainsKey(filePath)) {
                    System.Net.Mail.Attachment attach2 = new System.Net.Mail.Attachment(new MemoryStream((byte[])memExportFileMap[filePath]), strAttach);
                    conn.addBody(attach2);
                }
            }
        }
    }
}
