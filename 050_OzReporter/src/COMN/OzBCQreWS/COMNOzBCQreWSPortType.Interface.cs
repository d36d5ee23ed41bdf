namespace OzReporter.COMN.OzBCQreWS {
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.OzBCQreWSPortType", Namespace="http://ws.common.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.OzBCQreWS.COMNOzBCQreWSPortType")]
    public interface COMNOzBCQreWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::OzReporter.COMN.OzBCQreWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateBCQreLogResponse updateBCQreLog(updateBCQreLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::OzReporter.COMN.OzBCQreWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        getBCQreDocSerialResponse getBCQreDocSerial(getBCQreDocSerialRequest request);
    }
}
