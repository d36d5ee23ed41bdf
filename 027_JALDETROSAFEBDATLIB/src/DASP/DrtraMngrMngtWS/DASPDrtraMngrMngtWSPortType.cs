namespace JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="DASP.DrtraMngrMngtWSPortType", Namespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/", ConfigurationName="DASP.DrtraMngrMngtWS.DASPDrtraMngrMngtWSPortType")]
    public interface DASPDrtraMngrMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.checkDrtraBizMngrYnResponse checkDrtraBizMngrYn(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.checkDrtraBizMngrYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.checkDrtraBizMngrResponse checkDrtraBizMngr(JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS.checkDrtraBizMngrRequest request);
    }
}
