namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="RMDM.FncecoSchWSPortType", Namespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", ConfigurationName="RMDM.FncecoSchWS.RMDMFncecoSchWSPortType")]
    public interface RMDMFncecoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiBroInfoVO")]
        JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.retrieveFncecoInfoResponse retrieveFncecoInfo(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.retrieveFncecoInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiBroListsVO")]
        JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.retrieveFncecoCmmResponse retrieveFncecoCmm(JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS.retrieveFncecoCmmRequest request);
    }
}
