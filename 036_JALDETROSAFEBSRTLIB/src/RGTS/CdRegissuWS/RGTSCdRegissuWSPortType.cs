namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="RGTS.CdRegissuWSPortType", Namespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", ConfigurationName="RGTS.CdRegissuWS.RGTSCdRegissuWSPortType")]
    public interface RGTSCdRegissuWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecregRgtrVO")]
        JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.retrieveAgentJownChildInfoInputRgtrResponse retrieveAgentJownChildInfoInputRgtr(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.retrieveAgentJownChildInfoInputRgtrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecregRgtrVO")]
        JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.retrieveAgentJownChildInfoInputRgtrRealNumberResponse retrieveAgentJownChildInfoInputRgtrRealNumber(JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS.retrieveAgentJownChildInfoInputRgtrRealNumberRequest request);
    }
}
