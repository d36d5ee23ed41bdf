namespace JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.IndiInfoHandlLoggingWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.IndiInfoHandlLoggingWS.COMNIndiInfoHandlLoggingWSPortType")]
    public interface COMNIndiInfoHandlLoggingWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        processDataDownLogResponse processDataDownLog(processDataDownLogRequest request);
    }
}
