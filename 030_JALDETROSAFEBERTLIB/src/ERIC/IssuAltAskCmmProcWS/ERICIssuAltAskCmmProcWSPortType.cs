namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ERIC.IssuAltAskCmmProcWSPortType", Namespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", ConfigurationName="ERIC.IssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType")]
    public interface ERICIssuAltAskCmmProcWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PayinBankCustnoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePayinBankCustnoResponse retrievePayinBankCustno(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePayinBankCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JudgResultNotcInfoVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoResponse retrieveJudgResultNotcObjerInfo(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondNewnIssuObjSecnResultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnResponse retrieveIssuRegiNewnIssuObjSecn(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.createIssuRegiAttcfileResponse createIssuRegiAttcfile(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.createIssuRegiAttcfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnbyPqAskInfoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoResponse retrieveSecnbyPqAskInfo(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PqAskDetailsVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePqAskInfoResponse retrievePqAskInfo(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePqAskInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuRegiAttcfileListVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveIssuRegiAttcfileResponse retrieveIssuRegiAttcfile(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrieveIssuRegiAttcfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PayinCfmAltVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePayinCfmAltYnResponse retrievePayinCfmAltYn(JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS.retrievePayinCfmAltYnRequest request);
    }
}
