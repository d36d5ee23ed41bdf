namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.IssuSessDdProcRgtCmmWSPortType", Namespace="http://ws.cmm.comn.brm.safe.jaldetro/", ConfigurationName="COMN.IssuSessDdProcRgtCmmWS.COMNIssuSessDdProcRgtCmmWSPortType")]
    public interface COMNIssuSessDdProcRgtCmmWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveIssucoByStddtResponse retrieveIssucoByStddt(retrieveIssucoByStddtRequest request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveBizInfoResponse retrieveBizInfo(retrieveBizInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrmMenuSvcRoleAcVO")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveBrmMenuSvcRoleAcIRCResponse retrieveBrmMenuSvcRoleAcIRC(retrieveBrmMenuSvcRoleAcIRCRequest request);
    }
}
