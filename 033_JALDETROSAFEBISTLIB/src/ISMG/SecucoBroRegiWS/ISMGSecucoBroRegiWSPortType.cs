namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecucoBroRegiWS {
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.SecucoBroRegiWSPortType", Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecucoBroRegiWS.ISMGSecucoBroRegiWSPortType")]
    public interface ISMGSecucoBroRegiWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveSecucoBroResponse saveSecucoBro(saveSecucoBroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveSecucoBroResponse retrieveSecucoBro(retrieveSecucoBroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveSecucoBroByDownldResponse retrieveSecucoBroByDownld(retrieveSecucoBroByDownldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecucoBroInfoVO")]
        compareSecucoBroResponse compareSecucoBro(compareSecucoBroRequest request);
    }
}
