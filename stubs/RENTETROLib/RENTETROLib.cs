// Stand-in for RENTETROLib, the interop assembly of a COM certificate and signing control that no machine here has
// registered. It declares the control's dispatch interface and its event interface as 004's AxRenteTro wrapper
// calls them; nothing implements them, since the control itself is absent (AxHost then leaves the wrapper without
// a control and its methods throw InvalidActiveXStateException).
namespace RENTETROLib
{
    /// <summary>
    /// Dispatch interface of the control: certificate management, signing, encryption and device settings.
    /// </summary>
    public interface _DRenteTro
    {
        string VerifyFile(string pSignFilePath, string pOriginFilePath);
        string VerifyFileWithSignature(string pSignFileMsg, string pOriginFilePath);
        bool SetScanByDialogChoiceMode(int mode);
        void DeviceCleanUp();
        bool ClearSessionService(string host, string sevice);
        bool SetKeySaferMode(int mode);
        bool IssueCertExt(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd, int mode);
        bool RenewCertExt(string pszUserID, string pszPasswd, int mode);
        string VerifyCardPin(string pin, int flag);
        int LocalCertPathInclude(int flag);
        string GetToken(string pString, string pToken);
        string SignDataB64(string pPasswd, string pPlainText, int mode);
        string SignDataNextB64(string pPasswd, string pPlainText, int mode);
        string VerifyDataB64(string pB64Signature, int mode);
        string SignData_ne_B64(string pPasswd, string pPlainText, int mode);
        int VerifyData_ne_B64(string pPlainText, string pB64Signature, string pB64CertOrKey, int type);
        string DecryptDataB64(string pB64Key, string pPasswd, string pB64CipherText, int mode);
        string EncryptDataB64(string pB64Cert, string pPlainText, int mode);
        string DecryptB64(string pB64CipherText, int mode);
        string EncryptB64(string pPlainText, int mode);
        int InitAPI();
        string SetMatchedContext(string pszUserID, string pszSuffix);
        int UnsetMatchedContext();
        string SetMatchedContextExt(string pszUserID, string pszSuffix, string pszPasswd, int type);
        string DownloadCertificateExt(string pszUserID, int certType);
        int CertManagerByMatchedContext(string pszUserID, string pszSuffix, int type);
        int Identify(string pszUserID, string pszIDN);
        int SetLanguageMode(int mode);
        int ShowMessage(string msg, int type);
        string SignFileB64(string pPasswd, string pFilePath, int outToFile, int mode);
        string RemoveLF(string pSrc);
        int ShowConfigMenuX(string pCmdLine);
        int SetDeviceOrder(string pOrderStr);
        string X2P(string pXtr);
        string P2X(string pPtr);
        int SetDialogModalMode(int mode);
        int SetPasswordEncMode(int mode);
        int SetLogoFile(string pLogoFile);
        int SetCertNewUrlInfo(string pCertNewUrl);
        int SetExipreCheckSkip(int mode);
        int SetCmpConfig(string ip, int port);
        int About();
        int CertManager_Backup(string pszUserID);
        int CertManager_Recover(string pszUserID);
        int CertManager_Issue(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd);
        int CertManager_Suspend(string pszUserID, string pszPasswd);
        int CertManager_Revoke(string pszUserID, string pszPasswd);
        int CertManager_KeyNew(string pszUserID, string pszPasswd);
        int CertManager_CertNew(string pszUserID, string pszPasswd);
        int CertManager_ChangePassword(string pszUserID, string pszOldPasswd, string pszNewPasswd);
        int CertManager_Status(string pszUserID);
        int ChangeStorageMedia(string pszUserID);
        int RemoveFromMedia(string pszUserID);
        int VerifyPassword(string pszUserID);
        int SetSmartCardPort(int nPort);
        int SetSelectDialogMode(int mode);
        int SetDisketteDrive(int mode);
        int SetMiscMedia(int mode);
        int ShowConfigMenu();
        int ExportP12(string pszUserID, string pPasswd);
        int ImportP12(string pPasswd);
        int SetWrongPasswordLimit(int count);
        int SetCmpPort80();
        int AutoBackup(int mode);
        int SetGlobalCardPin(string pszPin);
        int SetCardApi(string apiName);
        int SetUserId(string pszUserID);
        int SetApiCompatibleMode(int mode);
        int SetServiceMode(string host, string mode);
        int SetSessionServicePort(int port);
        string GetLastErrorMsg();
        int GetLastErrorCode();
        int LocalPathValidationOnOff(int flag);    }

    /// <summary>
    /// Event interface of the control; the wrapper's sink implements it, and no event of it is handled.
    /// </summary>
    public interface _DRenteTroEvents
    {
    }
}
