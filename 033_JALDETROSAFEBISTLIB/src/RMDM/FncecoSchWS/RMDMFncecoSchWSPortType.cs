namespace JALDETRO.SAFE.BIS.TLIB.RMDM.FncecoSchWS {
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="RMDM.FncecoSchWSPortType", Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", ConfigurationName="RMDM.FncecoSchWS.RMDMFncecoSchWSPortType")]
    public interface RMDMFncecoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiBroInfoVO")]
        retrieveFncecoInfoResponse retrieveFncecoInfo(retrieveFncecoInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiBroListsVO")]
        retrieveFncecoCmmResponse retrieveFncecoCmm(retrieveFncecoCmmRequest request);
    }
}
