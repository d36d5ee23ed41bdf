/*
 * Hosts a COM ActiveX control as a Windows Forms control, so a form can place it and call its
 * methods from managed code. AxHost creates the control from the CLSID given to the base
 * constructor. It then calls AttachInterfaces, which stores the _DRenteTro interface in ocx, and
 * CreateSink, which connects an event sink. Each public method checks ocx, forwards its arguments
 * in their given order to the method of the same name on _DRenteTro, and returns the control's
 * result unchanged. The companion sink class only holds a reference back to the hosting control.
 */
namespace AxRENTETROLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using RENTETROLib;

    /// <summary>
    /// The GUID in this attribute and the string passed to the base constructor are the same value,
    /// so a change to one has to be made to the other as well.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{ec5d5118-9fde-4a3e-84f3-c2b711740e70}")]
    public class AxRenteTro : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every public method checks it before the
        /// call goes to the control.
        /// </summary>
        private _DRenteTro  ocx;

        /// <summary>
        /// Created in CreateSink and handed to the connection point cookie there, so its lifetime
        /// follows the event connection.
        /// </summary>
        private AxRenteTroEventMulticaster eventMulticaster;

        /// <summary>
        /// Set only when the ConnectionPointCookie constructor in CreateSink succeeds; DetachSink
        /// calls Disconnect on it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Creates nothing itself: the CLSID string, given here without braces, is what AxHost uses
        /// later to create the control, and ocx stays null until then.
        /// </summary>
        public AxRenteTro() : base("ec5d5118-9fde-4a3e-84f3-c2b711740e70")
        {
        }

        /// <summary>
        /// Passes the two path strings straight to the control, without checking or changing them,
        /// and returns the control's string.
        /// </summary>
        public virtual string VerifyFile(string pSignFilePath, string pOriginFilePath)
        {
            // The same guard opens every method below. A call made before the control is created,
            // or after AttachInterfaces could not obtain _DRenteTro, throws
            // InvalidActiveXStateException naming the method rather than a NullReferenceException.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The returned string is not inspected here, so the meaning of an empty or error-like
            // result is for the caller to read.
            string str = this.ocx.VerifyFile(pSignFilePath, pOriginFilePath);
            return str;
        }

        /// <summary>
        /// Built the same way as VerifyFile, except that the first argument is named as a message
        /// rather than a path; both strings go to the control unchanged.
        /// </summary>
        public virtual string VerifyFileWithSignature(string pSignFileMsg, string pOriginFilePath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyFileWithSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.VerifyFileWithSignature(pSignFileMsg, pOriginFilePath);
            return str;
        }

        /// <summary>
        /// The control's bool comes back as is; a false result raises nothing in this wrapper.
        /// </summary>
        public virtual bool SetScanByDialogChoiceMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetScanByDialogChoiceMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.SetScanByDialogChoiceMode(mode);
            return flag;
        }

        /// <summary>
        /// The only method in the class with no return value, so the caller gets no result from it
        /// through this wrapper.
        /// </summary>
        public virtual void DeviceCleanUp()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeviceCleanUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeviceCleanUp();
        }

        /// <summary>
        /// The second parameter keeps its spelling sevice; callers that use named arguments must
        /// use that exact name.
        /// </summary>
        public virtual bool ClearSessionService(string host, string sevice)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearSessionService", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.ClearSessionService(host, sevice);
            return flag;
        }

        /// <summary>
        /// The int mode goes to the control without a range check; what values are allowed is
        /// decided by the control alone.
        /// </summary>
        public virtual bool SetKeySaferMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetKeySaferMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.SetKeySaferMode(mode);
            return flag;
        }

        /// <summary>
        /// All four string parameters share one type, so passing them in the wrong order still
        /// compiles; they reach the control in exactly the order listed here.
        /// </summary>
        public virtual bool IssueCertExt(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IssueCertExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.IssueCertExt(pszRefNo, pszAuthCode, pszUserID, pszPasswd, mode);
            return flag;
        }

        /// <summary>
        /// Same pattern as IssueCertExt: two strings and an int mode, forwarded in order, with the
        /// control's bool returned.
        /// </summary>
        public virtual bool RenewCertExt(string pszUserID, string pszPasswd, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RenewCertExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.RenewCertExt(pszUserID, pszPasswd, mode);
            return flag;
        }

        /// <summary>
        /// The int argument is named flag but is simply forwarded; the result is the control's
        /// string, not a bool.
        /// </summary>
        public virtual string VerifyCardPin(string pin, int flag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyCardPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.VerifyCardPin(pin, flag);
            return str;
        }

        /// <summary>
        /// Forwards flag and returns the control's int as is.
        /// </summary>
        public virtual int LocalCertPathInclude(int flag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LocalCertPathInclude", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.LocalCertPathInclude(flag);
            return num;
        }

        /// <summary>
        /// Both strings go to the control unchanged; this wrapper does not split or parse anything
        /// itself.
        /// </summary>
        public virtual string GetToken(string pString, string pToken)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetToken", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.GetToken(pString, pToken);
            return str;
        }

        /// <summary>
        /// SignDataB64, SignDataNextB64 and SignData_ne_B64 have the same signature and identical
        /// wrapper code, so which one is called decides everything about the result.
        /// </summary>
        public virtual string SignDataB64(string pPasswd, string pPlainText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignDataB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SignDataB64(pPasswd, pPlainText, mode);
            return str;
        }

        /// <summary>
        /// Same argument order as SignDataB64: password, text, then mode.
        /// </summary>
        public virtual string SignDataNextB64(string pPasswd, string pPlainText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignDataNextB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SignDataNextB64(pPasswd, pPlainText, mode);
            return str;
        }

        /// <summary>
        /// Returns a string, unlike VerifyData_ne_B64, which returns an int for its result.
        /// </summary>
        public virtual string VerifyDataB64(string pB64Signature, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyDataB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.VerifyDataB64(pB64Signature, mode);
            return str;
        }

        /// <summary>
        /// Differs from SignDataB64 only in the control method it reaches.
        /// </summary>
        public virtual string SignData_ne_B64(string pPasswd, string pPlainText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignData_ne_B64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SignData_ne_B64(pPasswd, pPlainText, mode);
            return str;
        }

        /// <summary>
        /// Takes four arguments, with type last, and returns the control's int; no mapping from int
        /// to success or failure is done here.
        /// </summary>
        public virtual int VerifyData_ne_B64(string pPlainText, string pB64Signature, string pB64CertOrKey, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyData_ne_B64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.VerifyData_ne_B64(pPlainText, pB64Signature, pB64CertOrKey, type);
            return num;
        }

        /// <summary>
        /// The two base-64 strings come first and second and the ciphertext third; all pass through
        /// in that order.
        /// </summary>
        public virtual string DecryptDataB64(string pB64Key, string pPasswd, string pB64CipherText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptDataB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.DecryptDataB64(pB64Key, pPasswd, pB64CipherText, mode);
            return str;
        }

        /// <summary>
        /// Takes a certificate string as its first argument, while DecryptDataB64 takes a key
        /// string first.
        /// </summary>
        public virtual string EncryptDataB64(string pB64Cert, string pPlainText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptDataB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.EncryptDataB64(pB64Cert, pPlainText, mode);
            return str;
        }

        /// <summary>
        /// A shorter form with only ciphertext and mode; the wrapper adds no key or password of its
        /// own.
        /// </summary>
        public virtual string DecryptB64(string pB64CipherText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.DecryptB64(pB64CipherText, mode);
            return str;
        }

        /// <summary>
        /// The counterpart of DecryptB64, with the same two-argument shape.
        /// </summary>
        public virtual string EncryptB64(string pPlainText, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.EncryptB64(pPlainText, mode);
            return str;
        }

        /// <summary>
        /// The wrapper does not require this call before any other method; the only precondition it
        /// checks is that ocx is set.
        /// </summary>
        public virtual int InitAPI()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InitAPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.InitAPI();
            return num;
        }

        /// <summary>
        /// Returns a string, while UnsetMatchedContext returns an int; this wrapper keeps none of
        /// that context itself, so any context lives inside the control.
        /// </summary>
        public virtual string SetMatchedContext(string pszUserID, string pszSuffix)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMatchedContext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SetMatchedContext(pszUserID, pszSuffix);
            return str;
        }

        /// <summary>
        /// Takes no arguments; it reaches the same control instance held in ocx as the Set methods
        /// do.
        /// </summary>
        public virtual int UnsetMatchedContext()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UnsetMatchedContext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.UnsetMatchedContext();
            return num;
        }

        /// <summary>
        /// Adds a password and an int type to the two arguments of SetMatchedContext, forwarded in
        /// that order.
        /// </summary>
        public virtual string SetMatchedContextExt(string pszUserID, string pszSuffix, string pszPasswd, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMatchedContextExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SetMatchedContextExt(pszUserID, pszSuffix, pszPasswd, type);
            return str;
        }

        /// <summary>
        /// The int certType is forwarded unchecked, and the control's string is returned.
        /// </summary>
        public virtual string DownloadCertificateExt(string pszUserID, int certType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DownloadCertificateExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.DownloadCertificateExt(pszUserID, certType);
            return str;
        }

        /// <summary>
        /// Takes the same user ID and suffix as SetMatchedContext, plus an int type, and returns an
        /// int.
        /// </summary>
        public virtual int CertManagerByMatchedContext(string pszUserID, string pszSuffix, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManagerByMatchedContext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManagerByMatchedContext(pszUserID, pszSuffix, type);
            return num;
        }

        /// <summary>
        /// Both string arguments are forwarded unchanged and the control's int is returned.
        /// </summary>
        public virtual int Identify(string pszUserID, string pszIDN)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Identify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Identify(pszUserID, pszIDN);
            return num;
        }

        /// <summary>
        /// The wrapper keeps no copy of the mode, so the setting lasts only as long as the control
        /// does.
        /// </summary>
        public virtual int SetLanguageMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetLanguageMode(mode);
            return num;
        }

        /// <summary>
        /// The message text and int type go to the control, and its int result is returned.
        /// </summary>
        public virtual int ShowMessage(string msg, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ShowMessage(msg, type);
            return num;
        }

        /// <summary>
        /// outToFile is an int rather than a bool and is forwarded exactly as the caller gives it.
        /// </summary>
        public virtual string SignFileB64(string pPasswd, string pFilePath, int outToFile, int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignFileB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.SignFileB64(pPasswd, pFilePath, outToFile, mode);
            return str;
        }

        /// <summary>
        /// The string goes to the control and comes back from it; no text handling is done in
        /// managed code.
        /// </summary>
        public virtual string RemoveLF(string pSrc)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveLF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.RemoveLF(pSrc);
            return str;
        }

        /// <summary>
        /// The command-line string is forwarded unchanged, while ShowConfigMenu takes no arguments.
        /// </summary>
        public virtual int ShowConfigMenuX(string pCmdLine)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowConfigMenuX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ShowConfigMenuX(pCmdLine);
            return num;
        }

        /// <summary>
        /// The order string is not parsed here; the control receives it exactly as given.
        /// </summary>
        public virtual int SetDeviceOrder(string pOrderStr)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceOrder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetDeviceOrder(pOrderStr);
            return num;
        }

        /// <summary>
        /// X2P and P2X each forward one string and return the control's string, with no checking in
        /// the wrapper.
        /// </summary>
        public virtual string X2P(string pXtr)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("X2P", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.X2P(pXtr);
            return str;
        }

        /// <summary>
        /// Built the same way as X2P, with pPtr as its only argument.
        /// </summary>
        public virtual string P2X(string pPtr)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("P2X", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.P2X(pPtr);
            return str;
        }

        /// <summary>
        /// The mode is forwarded and the control's int is returned.
        /// </summary>
        public virtual int SetDialogModalMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDialogModalMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetDialogModalMode(mode);
            return num;
        }

        /// <summary>
        /// No mode value is stored here; a later call depends on the control's own state.
        /// </summary>
        public virtual int SetPasswordEncMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPasswordEncMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetPasswordEncMode(mode);
            return num;
        }

        /// <summary>
        /// The logo file path is forwarded without any file-existence check in the wrapper.
        /// </summary>
        public virtual int SetLogoFile(string pLogoFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLogoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetLogoFile(pLogoFile);
            return num;
        }

        /// <summary>
        /// The string is handed to the control unchanged.
        /// </summary>
        public virtual int SetCertNewUrlInfo(string pCertNewUrl)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCertNewUrlInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetCertNewUrlInfo(pCertNewUrl);
            return num;
        }

        /// <summary>
        /// The name keeps its spelling as SetExipreCheckSkip, both here and on the interface it
        /// calls.
        /// </summary>
        public virtual int SetExipreCheckSkip(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetExipreCheckSkip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetExipreCheckSkip(mode);
            return num;
        }

        /// <summary>
        /// The port is an int passed without a range check, so a zero, negative or too-large value
        /// reaches the control as is.
        /// </summary>
        public virtual int SetCmpConfig(string ip, int port)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCmpConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetCmpConfig(ip, port);
            return num;
        }

        /// <summary>
        /// Takes no arguments and returns the control's int.
        /// </summary>
        public virtual int About()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.About();
            return num;
        }

        /// <summary>
        /// The CertManager_ methods each take a user ID string and return an int; the wrapper keeps
        /// no per-user state between them.
        /// </summary>
        public virtual int CertManager_Backup(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Backup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Backup(pszUserID);
            return num;
        }

        /// <summary>
        /// Built the same way as CertManager_Backup.
        /// </summary>
        public virtual int CertManager_Recover(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Recover", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Recover(pszUserID);
            return num;
        }

        /// <summary>
        /// Has the same four leading strings as IssueCertExt but no mode, and returns an int
        /// instead of a bool.
        /// </summary>
        public virtual int CertManager_Issue(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Issue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Issue(pszRefNo, pszAuthCode, pszUserID, pszPasswd);
            return num;
        }

        /// <summary>
        /// CertManager_Suspend, CertManager_Revoke, CertManager_KeyNew and CertManager_CertNew all
        /// take a user ID and a password in that order.
        /// </summary>
        public virtual int CertManager_Suspend(string pszUserID, string pszPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Suspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Suspend(pszUserID, pszPasswd);
            return num;
        }

        /// <summary>
        /// Built the same way as CertManager_Suspend.
        /// </summary>
        public virtual int CertManager_Revoke(string pszUserID, string pszPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Revoke", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Revoke(pszUserID, pszPasswd);
            return num;
        }

        /// <summary>
        /// Built the same way as CertManager_Suspend.
        /// </summary>
        public virtual int CertManager_KeyNew(string pszUserID, string pszPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_KeyNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_KeyNew(pszUserID, pszPasswd);
            return num;
        }

        /// <summary>
        /// Built the same way as CertManager_Suspend.
        /// </summary>
        public virtual int CertManager_CertNew(string pszUserID, string pszPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_CertNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_CertNew(pszUserID, pszPasswd);
            return num;
        }

        /// <summary>
        /// The old password comes before the new one, and both are strings, so swapping them at the
        /// call site still compiles.
        /// </summary>
        public virtual int CertManager_ChangePassword(string pszUserID, string pszOldPasswd, string pszNewPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_ChangePassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_ChangePassword(pszUserID, pszOldPasswd, pszNewPasswd);
            return num;
        }

        /// <summary>
        /// Takes only the user ID and returns the control's int.
        /// </summary>
        public virtual int CertManager_Status(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CertManager_Status", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.CertManager_Status(pszUserID);
            return num;
        }

        /// <summary>
        /// Forwards the user ID and returns the control's int.
        /// </summary>
        public virtual int ChangeStorageMedia(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeStorageMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ChangeStorageMedia(pszUserID);
            return num;
        }

        /// <summary>
        /// Forwards the user ID unchanged.
        /// </summary>
        public virtual int RemoveFromMedia(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveFromMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.RemoveFromMedia(pszUserID);
            return num;
        }

        /// <summary>
        /// Takes only a user ID, with no password argument, and returns an int.
        /// </summary>
        public virtual int VerifyPassword(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.VerifyPassword(pszUserID);
            return num;
        }

        /// <summary>
        /// nPort is forwarded without a range check.
        /// </summary>
        public virtual int SetSmartCardPort(int nPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSmartCardPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetSmartCardPort(nPort);
            return num;
        }

        /// <summary>
        /// The mode is forwarded and the control's int is returned.
        /// </summary>
        public virtual int SetSelectDialogMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectDialogMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetSelectDialogMode(mode);
            return num;
        }

        /// <summary>
        /// The int mode is passed on as is.
        /// </summary>
        public virtual int SetDisketteDrive(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDisketteDrive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetDisketteDrive(mode);
            return num;
        }

        /// <summary>
        /// Built the same way as SetDisketteDrive.
        /// </summary>
        public virtual int SetMiscMedia(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMiscMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetMiscMedia(mode);
            return num;
        }

        /// <summary>
        /// Takes no arguments, unlike ShowConfigMenuX, which forwards a command-line string.
        /// </summary>
        public virtual int ShowConfigMenu()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowConfigMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ShowConfigMenu();
            return num;
        }

        /// <summary>
        /// The user ID comes first and the password second.
        /// </summary>
        public virtual int ExportP12(string pszUserID, string pPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportP12", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ExportP12(pszUserID, pPasswd);
            return num;
        }

        /// <summary>
        /// Takes only a password string; no file path passes through this wrapper.
        /// </summary>
        public virtual int ImportP12(string pPasswd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportP12", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.ImportP12(pPasswd);
            return num;
        }

        /// <summary>
        /// The count is not checked here for zero or negative values; the control alone decides how
        /// it reads them.
        /// </summary>
        public virtual int SetWrongPasswordLimit(int count)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetWrongPasswordLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetWrongPasswordLimit(count);
            return num;
        }

        /// <summary>
        /// Takes no arguments, while SetCmpConfig takes an explicit ip and port.
        /// </summary>
        public virtual int SetCmpPort80()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCmpPort80", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetCmpPort80();
            return num;
        }

        /// <summary>
        /// The mode is forwarded and the control's int is returned.
        /// </summary>
        public virtual int AutoBackup(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AutoBackup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.AutoBackup(mode);
            return num;
        }

        /// <summary>
        /// The pin string is passed to the control, and the wrapper keeps no field holding it after
        /// the call.
        /// </summary>
        public virtual int SetGlobalCardPin(string pszPin)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetGlobalCardPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetGlobalCardPin(pszPin);
            return num;
        }

        /// <summary>
        /// The API name string is forwarded unchanged.
        /// </summary>
        public virtual int SetCardApi(string apiName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCardApi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetCardApi(apiName);
            return num;
        }

        /// <summary>
        /// Forwards the user ID; the wrapper does not store it for later calls.
        /// </summary>
        public virtual int SetUserId(string pszUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetUserId(pszUserID);
            return num;
        }

        /// <summary>
        /// The int mode goes to the control unchecked.
        /// </summary>
        public virtual int SetApiCompatibleMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetApiCompatibleMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetApiCompatibleMode(mode);
            return num;
        }

        /// <summary>
        /// Both arguments are strings here, including mode, unlike the int modes elsewhere in this
        /// class.
        /// </summary>
        public virtual int SetServiceMode(string host, string mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetServiceMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetServiceMode(host, mode);
            return num;
        }

        /// <summary>
        /// The port is an int passed without a range check.
        /// </summary>
        public virtual int SetSessionServicePort(int port)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSessionServicePort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.SetSessionServicePort(port);
            return num;
        }

        /// <summary>
        /// Reads the message straight from the control; nothing in this wrapper records or changes
        /// it.
        /// </summary>
        public virtual string GetLastErrorMsg()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLastErrorMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.GetLastErrorMsg();
            return str;
        }

        /// <summary>
        /// Returns the control's int unchanged; the wrapper methods above do not call it
        /// themselves.
        /// </summary>
        public virtual int GetLastErrorCode()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLastErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.GetLastErrorCode();
            return num;
        }

        /// <summary>
        /// The flag is forwarded and the control's int is returned.
        /// </summary>
        public virtual int LocalPathValidationOnOff(int flag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LocalPathValidationOnOff", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.LocalPathValidationOnOff(flag);
            return num;
        }

        /// <summary>
        /// AxHost calls this after the control is created. The multicaster must exist before the
        /// cookie, because the ConnectionPointCookie constructor registers that object with the
        /// control's connection point for _DRenteTroEvents. Any failure here is swallowed, so method
        /// calls still work when event wiring fails; only event delivery is lost.
        /// </summary>
        protected override void CreateSink()
        {
            // Both steps share one try block; if the multicaster is built but the cookie
            // constructor throws, eventMulticaster is set while cookie stays null.
            try
            {
                this.eventMulticaster = new AxRenteTroEventMulticaster(this);
                // ocx is the source whose connection point is opened, and the multicaster is the
                // object registered with it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DRenteTroEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost when it tears down the event connection; any exception is swallowed, so
        /// teardown goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed and left cookie null, this line throws a
                // NullReferenceException, which the catch below absorbs.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying COM object exists. If the object does not
        /// implement _DRenteTro, the cast throws InvalidCastException, and the empty catch swallows
        /// it. The control then still appears on the form, but ocx stays null, so every wrapper
        /// method throws InvalidActiveXStateException instead of reaching the control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the object AxHost created from the CLSID; the cast is where the
                // InvalidCastException can arise.
                this.ocx = (_DRenteTro) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is exposed to COM, so the control sees this
    /// sink only through _DRenteTroEvents, the interface the connection point in CreateSink is
    /// opened for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRenteTroEventMulticaster : _DRenteTroEvents
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so each sink stays tied to the one
        /// control that created it.
        /// </summary>
        private AxRenteTro parent;

        /// <summary>
        /// CreateSink passes this with the hosting AxRenteTro, before the cookie is made.
        /// </summary>
        public AxRenteTroEventMulticaster(AxRenteTro parent)
        {
            this.parent = parent;
        }
    }
}
