namespace JALDETRO.SAFE.BCI.TLIB.FLED.RetrPensAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.RetrPensAcWSPortType", Namespace="http://ws.retrpensac.fled.bcm.safe.jaldetro/", ConfigurationName="FLED.RetrPensAcWS.FLEDRetrPensAcWSPortType")]
    public interface FLEDRetrPensAcWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RetrPensAcSrchResultVO")]
        searchRetrPensAcResponse searchRetrPensAc(searchRetrPensAcRequest request);
    }
}
