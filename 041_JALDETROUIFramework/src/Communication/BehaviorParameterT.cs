namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// The calling screen's parameters for a web-service client that EndpointFactory makes
    /// (TaskView.GetWSParameter); a new instance is a plain SOAP request.
    /// </summary>
    public class BehaviorParameterT
    {
        public SignedReqType SignedReqType { get; set; }
    }
}
