namespace JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ERIC.RegiAskBizIntegrityCfmWSPortType", Namespace="http://ws.regiAskBizIntegrityCfm.eric.ber.safe.jaldetro/", ConfigurationName="ERIC.RegiAskBizIntegrityCfmWS.ERICRegiAskBizIntegrityCfmWSPortType")]
    public interface ERICRegiAskBizIntegrityCfmWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundPossAcResultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS.checkFundPossAcResponse checkFundPossAc(JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS.checkFundPossAcRequest request);
    }
}
