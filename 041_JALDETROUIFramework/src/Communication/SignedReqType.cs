namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// How a screen's web-service request is to be sent (TaskView.GetWSParameter): a plain SOAP
    /// request, a signed one, or one signed with the user's certificate.
    /// </summary>
    public enum SignedReqType
    {
        Soap,
        Signed,
        SignedWithCert
    }
}
