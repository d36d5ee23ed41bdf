namespace JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.FatcaWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.FatcaWS.COMNFatcaWSPortType")]
    public interface COMNFatcaWSPortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCorpInfoResultVO")]
        retrieveFatcaCorpInfoResponse retrieveFatcaCorpInfo(retrieveFatcaCorpInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CfmdocSumiDtVO")]
        retrieveCorpCfmDocSumiDtListResponse retrieveCorpCfmDocSumiDtList(retrieveCorpCfmDocSumiDtListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        registSbstOwnrInfoResponse registSbstOwnrInfo(registSbstOwnrInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        registFatcaCfmDocCorpInfoResponse registFatcaCfmDocCorpInfo(registFatcaCfmDocCorpInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCfmListResultVO")]
        retrieveFatcaCfmListResponse retrieveFatcaCfmList(retrieveFatcaCfmListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCorpCfmAltResultVO")]
        retrieveFatcaCorpCfmAltListResponse retrieveFatcaCorpCfmAltList(retrieveFatcaCorpCfmAltListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaIndiCfmAltResultVO")]
        retrieveFatcaIndiCfmAltListResponse retrieveFatcaIndiCfmAltList(retrieveFatcaIndiCfmAltListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CfmdocSumiDtVO")]
        retrieveFatcaStdYyResponse retrieveFatcaStdYy(retrieveFatcaStdYyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaIndiInfoVO")]
        retrieveFatcaIndiInfoResponse retrieveFatcaIndiInfo(retrieveFatcaIndiInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaIndiCorpInfoVO")]
        retrieveFatcaIndiCorpInfoResponse retrieveFatcaIndiCorpInfo(retrieveFatcaIndiCorpInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaIndiCfmDocSumiDtListVO")]
        retrieveIndiCfmDocSumiDtListResponse retrieveIndiCfmDocSumiDtList(retrieveIndiCfmDocSumiDtListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCfmDocIndiCorpInfoVO")]
        retrieveFatcaIndiCfmDocInfoResponse retrieveFatcaIndiCfmDocInfo(retrieveFatcaIndiCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        registFatcaIndiCfmDocInfoResponse registFatcaIndiCfmDocInfo(registFatcaIndiCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaSituatAltResultVO")]
        retrieveCorpCfmAltRsnListResponse retrieveCorpCfmAltRsnList(retrieveCorpCfmAltRsnListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CfmdocSumiDtVO")]
        retrieveFatcaStdYymmResponse retrieveFatcaStdYymm(retrieveFatcaStdYymmRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IntegCorpCfmdocVO")]
        retrieveIntegCorpCfmdocResponse retrieveIntegCorpCfmdoc(retrieveIntegCorpCfmdocRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCorpCfmdocCustInfoResponse retrieveCorpCfmdocCustInfo(retrieveCorpCfmdocCustInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        registCorpCfmDocInfoResponse registCorpCfmDocInfo(registCorpCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateCorpCfmDocInfoResponse updateCorpCfmDocInfo(updateCorpCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveIndiCfmdocCustInfoResponse retrieveIndiCfmdocCustInfo(retrieveIndiCfmdocCustInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IntegIndiCfmdocVO")]
        retrieveIntegIndiCfmdocResponse retrieveIntegIndiCfmdoc(retrieveIntegIndiCfmdocRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        registIndiCfmDocInfoResponse registIndiCfmDocInfo(registIndiCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateIndiCfmDocInfoResponse updateIndiCfmDocInfo(updateIndiCfmDocInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NonresiFrgnCorpCustInfo")]
        retrieveNonresiFrgnCorpCustInfoResponse retrieveNonresiFrgnCorpCustInfo(retrieveNonresiFrgnCorpCustInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCorpCfmDocSbstOwnrVO")]
        retrieveFatcaCorpCfmDocSbstOwnrResponse retrieveFatcaCorpCfmDocSbstOwnr(retrieveFatcaCorpCfmDocSbstOwnrRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FatcaCfmDocCorpInfoResultVO")]
        retrieveFatcaCfmDocCorpInfoResultResponse retrieveFatcaCfmDocCorpInfoResult(retrieveFatcaCfmDocCorpInfoResultRequest request);
    }
}
