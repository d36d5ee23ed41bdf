using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS;
namespace JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.OtwatchWrtrptBizBrWSPortType", Namespace="http://ws.relcoBr.fled.bci.safe.jaldetro/", ConfigurationName="FLED.OtwatchWrtrptBizBrWS.FLEDOtwatchWrtrptBizBrWSPortType")]
    public interface FLEDOtwatchWrtrptBizBrWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.applyIssucoCdRegiResponse applyIssucoCdRegi(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.applyIssucoCdRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.approveIssucoCdAskResponse approveIssucoCdAsk(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.approveIssucoCdAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoCdAskAprvDetailsSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdAskAprvDetailsResponse retrieveIssucoCdAskAprvDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdAskAprvDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdSchbyBizerNoResponse retrieveIssucoCdSchbyBizerNo(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdSchbyBizerNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.updateIssucoInfoListResponse updateIssucoInfoList(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.updateIssucoInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdAltDetailsResponse retrieveIssucoCdAltDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoCdAltDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OtwatchWrtrptSumiOrgInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveWrtrptSumiOrgResponse retrieveWrtrptSumiOrg(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveWrtrptSumiOrgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveWrtrptOrgWhlListResponse saveWrtrptOrgWhlList(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveWrtrptOrgWhlListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OtwatchMngtInpartyIssucoRelInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoWithRelResponse retrieveIssucoWithRel(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveIssucoWithRelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveIssucoWithRelResponse saveIssucoWithRel(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveIssucoWithRelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OtwatchMngtInpartyTdBrcoRelInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveTdBrcoWithRelResponse retrieveTdBrcoWithRel(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.retrieveTdBrcoWithRelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveTdBrcoWithRelResponse saveTdBrcoWithRel(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.saveTdBrcoWithRelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.registImptDatsAccsStatResponse registImptDatsAccsStat(JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS.registImptDatsAccsStatRequest request);
    }
}
