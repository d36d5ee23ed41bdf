using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS;
namespace JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.FrgnCisecWSPortType", Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", ConfigurationName="FLED.FrgnCisecWS.FLEDFrgnCisecWSPortType")]
    public interface FLEDFrgnCisecWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.submitFrgnCisecResponse submitFrgnCisec(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.submitFrgnCisecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.deleteAllFrgnCisecResponse deleteAllFrgnCisec(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.deleteAllFrgnCisecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrgnCisecInputInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecResponse retrieveFrgnCisec(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.submitFrgnCisecAskResponse submitFrgnCisecAsk(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.submitFrgnCisecAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrgnCisecSecnSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecSecnSrchResponse retrieveFrgnCisecSecnSrch(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecSecnSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrgnCisecAskSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecAskResponse retrieveFrgnCisecAsk(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFrgnCisecAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.approveFrgnCisecAskResponse approveFrgnCisecAsk(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.approveFrgnCisecAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundspnsrInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFundspnsrListResponse retrieveFundspnsrList(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.retrieveFundspnsrListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.saveFundspnsrListResponse saveFundspnsrList(JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.saveFundspnsrListRequest request);
    }
}
