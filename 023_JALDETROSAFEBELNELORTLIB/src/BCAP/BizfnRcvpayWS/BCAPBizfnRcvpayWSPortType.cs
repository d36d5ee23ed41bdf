namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="BCAP.BizfnRcvpayWSPortType", Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", ConfigurationName="BCAP.BizfnRcvpayWS.BCAPBizfnRcvpayWSPortType")]
    public interface BCAPBizfnRcvpayWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveStdXrateResponse saveStdXrate(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveStdXrateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnCdListResponse retrieveBizfnCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BankAcNoregiDepoAcSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBankAcNoregiDepoAcListResponse retrieveBankAcNoregiDepoAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBankAcNoregiDepoAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrmonyDatsAfundByListVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWriterGoldByListResponse retrieveTrmonyDatsWriterGoldByList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWriterGoldByListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrmonyDatsBankBySchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWrotBankByTrmonyInfoResponse retrieveTrmonyDatsWrotBankByTrmonyInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWrotBankByTrmonyInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ReqDetailsListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnReqDetailsListResponse retrieveBizfnReqDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnReqDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ReqDetailSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnReqDetailListResponse retrieveBizfnReqDetailList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveBizfnReqDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveReqDetailsFixListResponse saveReqDetailsFixList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveReqDetailsFixListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveReqDetailsFixCancelListResponse saveReqDetailsFixCancelList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveReqDetailsFixCancelListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveAfundTrmonyFinishMprocResponse saveAfundTrmonyFinishMproc(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveAfundTrmonyFinishMprocRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveMartSetlCostCdListResponse retrieveMartSetlCostCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveMartSetlCostCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSetlCostCdMonitorListResponse retrieveSetlCostCdMonitorList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSetlCostCdMonitorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MartSetlCostSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveMartSetlCostListResponse retrieveMartSetlCostList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveMartSetlCostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetlCostMonitorListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveUnSetlCostCdListResponse retrieveUnSetlCostCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveUnSetlCostCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveMartSetlCostListResponse saveMartSetlCostList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveMartSetlCostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpCfmDetailsListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpCfmDetailsListResponse retrieveRcvpCfmDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpCfmDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpCfmDetailListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpCfmDetailListResponse retrieveRcvpCfmDetailList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpCfmDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpCfmListResponse saveRcvpCfmList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpCfmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpayModfInputSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayModfInputListResponse retrieveRcvpayModfInputList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayModfInputListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateRcvpayReqInputResponse updateRcvpayReqInput(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateRcvpayReqInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpayReqDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayManualReqListResponse retrieveRcvpayManualReqList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayManualReqListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayReqListResponse saveRcvpayReqList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayReqListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayReqListByExcelResponse saveRcvpayReqListByExcel(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayReqListByExcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrmonyDatsDetailSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsDetailListResponse retrieveTrmonyDatsDetailList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.deleteTrmonyDatsListResponse deleteTrmonyDatsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.deleteTrmonyDatsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsChargrCfmListResponse updateTrmonyDatsChargrCfmList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsChargrCfmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsExtnReleaseResponse updateTrmonyDatsExtnRelease(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsExtnReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsPayBankResponse updateTrmonyDatsPayBank(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsPayBankRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.savePayFinishListResponse savePayFinishList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.savePayFinishListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.registTrmonyDatsWrotResponse registTrmonyDatsWrot(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.registTrmonyDatsWrotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpaySchdDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpaySchdListResponse retrieveRcvpaySchdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpaySchdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpayStatSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayStatListResponse retrieveRcvpayStatList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRcvpayStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SubsCostDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSubsCostDetailsResponse retrieveSubsCostDetails(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSubsCostDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SubsCostRcvpDetailSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSubsCostDetailResponse retrieveSubsCostDetail(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSubsCostDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SubsCostDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporBySubsCostDetailResponse retrieveDeporBySubsCostDetail(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporBySubsCostDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateSubsCostRcvpCfmListResponse updateSubsCostRcvpCfmList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateSubsCostRcvpCfmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpayStatUbAfundbSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbListResponse retrieveAfundbList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AfundbSlipListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbSlipListResponse retrieveAfundbSlipList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbSlipListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlipDatsWrotYnResponse retrieveSlipDatsWrotYn(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlipDatsWrotYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayStatAfundbResponse saveRcvpayStatAfundb(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveRcvpayStatAfundbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveBizfnSlipProcResponse saveBizfnSlipProc(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveBizfnSlipProcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.procBizfnSlipEtrnsResponse procBizfnSlipEtrns(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.procBizfnSlipEtrnsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AfundbRemSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbRemResponse retrieveAfundbRem(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAfundbRemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FstsheetOutputSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputResponse retrieveFstsheetOutput(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbPayBankCodeResponse retrieveSlbPayBankCode(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbPayBankCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FstsheetOutputSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveManualFstsheetOutputResponse retrieveManualFstsheetOutput(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveManualFstsheetOutputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecsheetOutputReqDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveManualSecsheetOutputResponse retrieveManualSecsheetOutput(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveManualSecsheetOutputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecsheetOutputIdSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSecsheetOutputIdResponse retrieveSecsheetOutputId(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSecsheetOutputIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrievePayPreparationDayYnResponse retrievePayPreparationDayYn(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrievePayPreparationDayYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetlCostInmDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSetlCostListResponse retrieveSetlCostList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSetlCostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveSetlCostListResponse saveSetlCostList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveSetlCostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTallavikClosYnResponse retrieveTallavikClosYn(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTallavikClosYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ReqDetailsListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.registAfundMngResponse registAfundMng(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.registAfundMngRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ReqDetailsListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.deleteAfundMngResponse deleteAfundMng(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.deleteAfundMngRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatRcvpReqReWorkResponse saveGoldVatRcvpReqReWork(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatRcvpReqReWorkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatRcvpRqResponse saveGoldVatRcvpRq(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatRcvpRqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatCancelRqResponse saveGoldVatCancelRq(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.saveGoldVatCancelRqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateGoldVatRcvProcReReptgResponse updateGoldVatRcvProcReReptg(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateGoldVatRcvProcReReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetlCostInmDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRetipensCostListResponse retrieveRetipensCostList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveRetipensCostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StdXrateCheckListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbFrcurColatCheckResponse retrieveSlbFrcurColatCheck(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbFrcurColatCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbFrcurColatListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbFrcurColatDetailsResponse retrieveSlbFrcurColatDetails(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveSlbFrcurColatDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrcurStdXrateListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveStdXrateResponse retrieveStdXrate(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveStdXrateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.reRegistBondTrmonyDatsWrotResponse reRegistBondTrmonyDatsWrot(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.reRegistBondTrmonyDatsWrotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrmonyDatsDetailListVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWrotTrmonyDatsListResponse retrieveTrmonyDatsWrotTrmonyDatsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTrmonyDatsWrotTrmonyDatsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsChargrCfmCancelListResponse updateTrmonyDatsChargrCfmCancelList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.updateTrmonyDatsChargrCfmCancelListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SubsCostRcvpDetailSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporBySubsCostDetailsResponse retrieveDeporBySubsCostDetails(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporBySubsCostDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeporByRcvpayDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporByRcvpayDetailsListResponse retrieveDeporByRcvpayDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveDeporByRcvpayDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AllFeeRcvpayDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAllFeeRcvpayDetailsListResponse retrieveAllFeeRcvpayDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveAllFeeRcvpayDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CostKindByRcvpayVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveCostByRcvpayDetailsListResponse retrieveCostByRcvpayDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveCostByRcvpayDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CostKindByRcvpayDetailSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveCostKindByEtcPayDetailsDetailResponse retrieveCostKindByEtcPayDetailsDetail(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveCostKindByEtcPayDetailsDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdFstsheetVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputBizfnCdListResponse retrieveFstsheetOutputBizfnCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputBizfnCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrievePrinExtnDishonClosStatusResponse retrievePrinExtnDishonClosStatus(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrievePrinExtnDishonClosStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdFstsheetVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputEdmsBizfnCdListResponse retrieveFstsheetOutputEdmsBizfnCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveFstsheetOutputEdmsBizfnCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpCurrentCfmInmDetailsSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveEdmsRcvpCurrentCfmInmDetailsListResponse retrieveEdmsRcvpCurrentCfmInmDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveEdmsRcvpCurrentCfmInmDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvpGoldVatListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveGoldVatRcvpDetailsListResponse retrieveGoldVatRcvpDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveGoldVatRcvpDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTallavikSetlEtcRemaForTrmonyResponse retrieveTallavikSetlEtcRemaForTrmony(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.retrieveTallavikSetlEtcRemaForTrmonyRequest request);
    }
}
