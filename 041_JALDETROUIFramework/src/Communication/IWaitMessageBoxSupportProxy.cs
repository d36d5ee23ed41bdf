namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// A web-service client (*_Extended) whose calls run behind its WaitMessageBox when one is
    /// set (EndpointFactory.GetExtendedProxy).
    /// </summary>
    public interface IWaitMessageBoxSupportProxy
    {
        IWaitMessageBox WaitMessageBox { get; set; }
    }
}
