namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// A file transfer that may carry personal data: when HasPrivacyFile is set, each file it
    /// transfers is logged through PrivacyFileLogging.
    /// </summary>
    public interface IPrivacyFile
    {
        bool HasPrivacyFile { get; set; }
    }
}
