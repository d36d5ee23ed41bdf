namespace JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.ImptInfoHandlLoggingWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.ImptInfoHandlLoggingWS.COMNImptInfoHandlLoggingWSPortType")]
    public interface COMNImptInfoHandlLoggingWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        processFileLogResponse processFileLog(processFileLogRequest request);
    }
}
