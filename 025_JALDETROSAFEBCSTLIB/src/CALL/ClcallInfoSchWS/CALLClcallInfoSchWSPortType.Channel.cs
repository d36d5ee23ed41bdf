namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS {
    using System.ServiceModel;
    
    
    /// <summary>
    /// Interface for WCF Service 'CALL_클출정보조회서비스_Type'.
    ///             <br />
    ///             Service Version:0.16.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="CALL.ClcallInfoSchWSPortType", Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", ConfigurationName="CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortType")]
    public interface CALLClcallInfoSchWSPortType {
        
        /// <summary>
        /// Service call 'requestClcallTrnoSrch' for operation 'requestClcallTrnoSrch'. 
        /// </summary>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ClcallTrnoSrchResultVO")]
        requestClcallTrnoSrchResponse requestClcallTrnoSrch(requestClcallTrnoSrchRequest request);
    }
}
