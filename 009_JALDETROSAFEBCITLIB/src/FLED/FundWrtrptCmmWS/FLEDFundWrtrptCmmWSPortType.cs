using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS;
namespace JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.FundWrtrptCmmWSPortType", Namespace="http://ws.fundWrtrpt.fled.bci.safe.jaldetro/", ConfigurationName="FLED.FundWrtrptCmmWS.FLEDFundWrtrptCmmWSPortType")]
    public interface FLEDFundWrtrptCmmWSPortType {
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundWrtrptGenSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.retrieveSendEntprListResponse retrieveSendEntprList(JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.retrieveSendEntprListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundWrtrptGenSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.retrieveDlineDtListResponse retrieveDlineDtList(JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.retrieveDlineDtListRequest request);
    }
}
