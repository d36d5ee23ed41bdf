/*
 * Hands a set of exported files to the system's default mail client through Simple MAPI, so the
 * user can review and send them. SendMail first checks that a default mail client is registered
 * and that MAPI32.DLL can be loaded. It then builds native arrays of MapiFileDesc and
 * MapiRecipDesc in unmanaged memory, points a MapiMessage at them and calls MAPISendMail with the
 * logon and dialog flags. The subject, body and the To, Cc and Bcc strings come from the mail
 * options of the OZCViewerOptAll passed in. Both unmanaged blocks are freed after the call, and
 * the MAPI result code is reduced to a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.IO;
using oz.viewer.error;
using oz.viewer.opt;

namespace oz.viewer.mail
{
    class OZSendMail
    {
        public int  SUCCESS_SUCCESS = 0;
        /// <summary>
        /// Declared as a class rather than a struct, so passing it by value to MAPISendMail
        /// marshals a pointer to its sequential layout, which the native call expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class MapiMessage
        {
            public int ulReserved;
            public String lpszSubject;
            public String lpszNoteText;
            public String lpszMessageType;
            public String lpszDateReceived;
            public String lpszConversationID;
            public int flFlags;
            public IntPtr lpOriginator;
            public int nRecipCount;
            public IntPtr lpRecips;
            public int nFileCount;
            public IntPtr lpFiles;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct MapiFileDesc
        {
            public int ulReserved;
            public int flFlags;
            public int nPosition;
            public String lpszPathName;
            public String lpszFileName;
            public IntPtr lpFileType;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct MapiRecipDesc
        {
            public int ulReserved;
            public int ulRecipClass;
            public String lpszName;
            public String lpszAddress;
            public int ulEIDSize;
            public IntPtr lpEntryID;
        }
        [DllImport("MAPI32.DLL")]
        public static extern int MAPISendMail(IntPtr lhSession, IntPtr hwnd, MapiMessage message, int flg, int rsv);

        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// SendMail ORs these two flags together, which lets MAPI prompt for logon and show the
        /// compose dialog before anything is sent.
        /// </summary>
        public int MAPI_LOGON_UI       = 0x00000001;
        public int MAPI_DIALOG         = 0x00000008;

        /// <summary>
        /// Return codes that SendMail still reports as success: a user cancel and code 3.
        /// </summary>
        public int MAPI_USER_ABORT     = 1;
        public int MAPI_E_LOGON_FAILURE = 3;
        public int MAPI_E_LOGIN_FAILURE = 3;
        private OZCViewerOptAll m_pOptAll;
        //! mail名を取得
        string GetMailName()
        {
            // Reads the unnamed default value of HKLM\SOFTWARE\Clients\Mail, the name of the
            // registered default mail client; returns null when the key is missing.
            Microsoft.Win32.RegistryKey rbase = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey authKey = rbase.OpenSubKey(@"SOFTWARE\Clients\Mail");
            if (authKey == null)
            {
                return null;
            }
            String sql = (String)authKey.GetValue("");
            authKey.Close();

            return sql;

        }
        public int MAPI_OLE = 1;
        public int MAPI_OLE_STATIC = 0x00000002;


        public int MAPI_TO  =1;
        public int MAPI_CC = 2;
        public int MAPI_BCC  =3;


        //! メール サーバーを呼出します。
        public bool SendMail(OZCViewerOptAll pOptAll, OZList<String> fileList)
        {
            // The two-argument form always passes true, so the files are attached just as for a
            // call from a memory export.
            return SendMail(pOptAll, fileList,  true);
        }

        /*
         * isNullMemExportFileMap　メモリ出しした、オブジェクトから呼ばれた場合は true
         */
        public bool SendMail(OZCViewerOptAll pOptAll, OZList<String> fileList, bool isNullMemExportFileMap)
        {
            // With an empty list nothing is sent and false is returned before any registry or DLL
            // access.
            int iSendFileCnt = fileList.GetCount();
            if (iSendFileCnt < 1) {
                return false;
            }
            String strMailName = GetMailName();
            if (zyuZ.IsEmpty(strMailName))
            {
                 //標準メールに設定されていない場合は、エラーを出して終了する
                OZCMessage.Showerrmsg(1020280000, 1020280002);//標準メールに設定されていません。
                return false;
            }
            // This only probes whether MAPI32.DLL can be loaded; the handle is released right
            // away, and the MAPISendMail import loads the DLL on its own when called.
            IntPtr hMapiDll = LoadLibrary("MAPI32.DLL");
            if (hMapiDll == IntPtr.Zero) {
                return false;
            }
            FreeLibrary( hMapiDll );

            string subject = pOptAll.GetOptMail().GetSubject();
            // When no subject is configured, the connection's tree display name becomes the
            // subject.
            if (zyuZ.isEmpty(subject)) {
                subject = pOptAll.GetOptConnection().GetDisplayNameForTree();
            }

            long count = 0;
            int size = 0;
            String aFileName;
            MapiFileDesc fileDescData;
            IntPtr pFiles = IntPtr.Zero;
            // Attachments are built only when isNullMemExportFileMap is true or the export is
            // zipped; otherwise the file count is forced to 0, pFiles stays IntPtr.Zero and the
            // message goes out without attachments.
            if(isNullMemExportFileMap || pOptAll.GetOptExport().IsZip()){
                size = Marshal.SizeOf(typeof(MapiFileDesc));
                pFiles = Marshal.AllocHGlobal(iSendFileCnt * size);
                // count is a running native address: with 3 files and struct size s, the entries
                // land at pFiles, pFiles+s and pFiles+2s.
                count = (long)pFiles;
            } else {
                iSendFileCnt = 0;
            }
            int i;
            int fPoz;
            for (i = 0; i < iSendFileCnt; i++) {
                    fileDescData = new MapiFileDesc();
                    aFileName =fileList.GetAt(i);
                    // Backslashes become forward slashes before the path is stored in
                    // lpszPathName.
                    aFileName = zyuZ.Replace(aFileName,'\\','/');
                    fPoz = aFileName.LastIndexOf('/');
                    JavaStringMethods.substring(aFileName,0,fPoz+1);
                    JavaStringMethods.substring(aFileName,fPoz+1, JavaStringMethods.length(aFileName));
                    fileDescData.flFlags = MAPI_OLE_STATIC;
                    // An nPosition of -1 tells MAPI that the attachment has no set position inside
                    // the body text.
                    fileDescData.nPosition = -1;
                    fileDescData.lpszFileName = Path.GetFileName(aFileName);;
                    fileDescData.lpszPathName = aFileName;
                    fileDescData.lpszFileName = "";
                    // fDeleteOld is false because the block was just allocated and holds no
                    // earlier structure to release.
                    Marshal.StructureToPtr(fileDescData,(IntPtr)count, false);
                    count += size;
            }
            IntPtr sess = new IntPtr(0);
            IntPtr hwnd = new IntPtr(0);

            MapiMessage msg = new MapiMessage();

            msg.nFileCount = iSendFileCnt;
            msg.lpFiles = pFiles;
            msg.lpszSubject = subject;
            msg.lpszNoteText = pOptAll.GetOptMail().GetBody();

            // Each of To, Cc and Bcc adds at most one recipient, and its whole string serves as
            // both the name and the address.
            int iTo= 0;
            int iCc=0;
            int iBcc= 0;
            String mailTo = pOptAll.GetOptMail().GetMailTo();
            if (!(zyuZ.isEmpty(mailTo))) {
                iTo = 1;
            }
            String cc = pOptAll.GetOptMail().GetCc();
            if (!(zyuZ.isEmpty(cc))) {
                iCc = 1;
            }
            String bcc = pOptAll.GetOptMail().GetBcc();
            if (!(zyuZ.isEmpty(bcc))) {
                iBcc = 1;
            }
            // For example, To and Bcc set with Cc empty gives iMailCnt 2, written as [TO, BCC];
            // the Cc loop runs zero times because its range from iTo to iTo+iCc is empty.
            int iMailCnt  = iTo + iCc + iBcc;

            size = Marshal.SizeOf(typeof(MapiRecipDesc));
            IntPtr pReceipt = Marshal.AllocHGlobal(iMailCnt * size);
            count = (long)pReceipt;

            MapiRecipDesc recptDesc;
            for (int mailCnt = 0; mailCnt < iTo; mailCnt++) {
                recptDesc = new MapiRecipDesc();
                recptDesc.ulRecipClass = MAPI_TO;
                recptDesc.lpszAddress = mailTo;
                recptDesc.lpszName = mailTo;
                Marshal.StructureToPtr( recptDesc, (IntPtr)count, false );
                count += size;
            }
            for (int mailCnt = iTo; mailCnt < iTo + iCc; mailCnt++) {
                recptDesc = new MapiRecipDesc();
                recptDesc.ulRecipClass = MAPI_CC;
                recptDesc.lpszAddress = cc;
                recptDesc.lpszName = cc;
                Marshal.StructureToPtr( recptDesc, (IntPtr)count, false );
                count += size;
            }
            for (int mailCnt = iTo + iCc; mailCnt < iMailCnt; mailCnt++) {
                recptDesc = new MapiRecipDesc();
                recptDesc.ulRecipClass = MAPI_BCC;
                recptDesc.lpszAddress = bcc;
                recptDesc.lpszName = bcc;
                Marshal.StructureToPtr( recptDesc, (IntPtr)count, false );
                count += size;
            }
            msg.nRecipCount = iMailCnt;

            msg.lpRecips = pReceipt;
            // A zero session makes MAPI set up its own session, and a zero hwnd leaves the dialog
            // with no parent window.
            int mailError = MAPISendMail(sess, hwnd, msg, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            // Both blocks are freed only after MAPISendMail returns, because the message points
            // into them.
            Marshal.FreeHGlobal(pFiles);
            Marshal.FreeHGlobal(pReceipt);
            sess = IntPtr.Zero;
            hwnd = IntPtr.Zero;
            msg = null;
            // Success, a user cancel (1) and code 3 all return true; any other nonzero code
            // returns false.
            if (mailError != SUCCESS_SUCCESS) {
                if (mailError != MAPI_USER_ABORT && mailError != MAPI_E_LOGIN_FAILURE) {
                     return false;
                }
            }
            return true;
        }
    }
}
