namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BCAPBizfnRcvpayWSPortTypeClient : System.ServiceModel.ClientBase<BCAPBizfnRcvpayWSPortType>, BCAPBizfnRcvpayWSPortType {
        
        public BCAPBizfnRcvpayWSPortTypeClient() {
        }
        
        public BCAPBizfnRcvpayWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BCAPBizfnRcvpayWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPBizfnRcvpayWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPBizfnRcvpayWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveStdXrateResponse BCAPBizfnRcvpayWSPortType.saveStdXrate(saveStdXrateRequest request) {
            return base.Channel.saveStdXrate(request);
        }
        
        public int saveStdXrate(FrcurStdXrateListSchResultVO[] FrcurStdXrateListSchResultVO) {
            saveStdXrateRequest inValue = new saveStdXrateRequest();
            inValue.FrcurStdXrateListSchResultVO = FrcurStdXrateListSchResultVO;
            saveStdXrateResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveStdXrate(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnCdListResponse BCAPBizfnRcvpayWSPortType.retrieveBizfnCdList(retrieveBizfnCdListRequest request) {
            return base.Channel.retrieveBizfnCdList(request);
        }
        
        public BizfnFeeCdVO[] retrieveBizfnCdList(BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO) {
            retrieveBizfnCdListRequest inValue = new retrieveBizfnCdListRequest();
            inValue.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
            retrieveBizfnCdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveBizfnCdList(inValue);
            return retVal.BizfnFeeCdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBankAcNoregiDepoAcListResponse BCAPBizfnRcvpayWSPortType.retrieveBankAcNoregiDepoAcList(retrieveBankAcNoregiDepoAcListRequest request) {
            return base.Channel.retrieveBankAcNoregiDepoAcList(request);
        }
        
        public BankAcNoregiDepoAcSchResultVO[] retrieveBankAcNoregiDepoAcList(BankAcNoregiDepoAcSchCondiVO BankAcNoregiDepoAcSchCondiVO) {
            retrieveBankAcNoregiDepoAcListRequest inValue = new retrieveBankAcNoregiDepoAcListRequest();
            inValue.BankAcNoregiDepoAcSchCondiVO = BankAcNoregiDepoAcSchCondiVO;
            retrieveBankAcNoregiDepoAcListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveBankAcNoregiDepoAcList(inValue);
            return retVal.BankAcNoregiDepoAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrmonyDatsWriterGoldByListResponse BCAPBizfnRcvpayWSPortType.retrieveTrmonyDatsWriterGoldByList(retrieveTrmonyDatsWriterGoldByListRequest request) {
            return base.Channel.retrieveTrmonyDatsWriterGoldByList(request);
        }
        
        public TrmonyDatsAfundByListVO[] retrieveTrmonyDatsWriterGoldByList(TrmonyDatsAfundByListSchCondiVO TrmonyDatsAfundByListSchCondiVO) {
            retrieveTrmonyDatsWriterGoldByListRequest inValue = new retrieveTrmonyDatsWriterGoldByListRequest();
            inValue.TrmonyDatsAfundByListSchCondiVO = TrmonyDatsAfundByListSchCondiVO;
            retrieveTrmonyDatsWriterGoldByListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTrmonyDatsWriterGoldByList(inValue);
            return retVal.TrmonyDatsAfundByListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrmonyDatsWrotBankByTrmonyInfoResponse BCAPBizfnRcvpayWSPortType.retrieveTrmonyDatsWrotBankByTrmonyInfo(retrieveTrmonyDatsWrotBankByTrmonyInfoRequest request) {
            return base.Channel.retrieveTrmonyDatsWrotBankByTrmonyInfo(request);
        }
        
        public TrmonyDatsBankBySchResultVO retrieveTrmonyDatsWrotBankByTrmonyInfo(TrmonyDatsDetailListSchCondiVO TrmonyDatsDetailListSchCondiVO) {
            retrieveTrmonyDatsWrotBankByTrmonyInfoRequest inValue = new retrieveTrmonyDatsWrotBankByTrmonyInfoRequest();
            inValue.TrmonyDatsDetailListSchCondiVO = TrmonyDatsDetailListSchCondiVO;
            retrieveTrmonyDatsWrotBankByTrmonyInfoResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTrmonyDatsWrotBankByTrmonyInfo(inValue);
            return retVal.TrmonyDatsBankBySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnReqDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveBizfnReqDetailsList(retrieveBizfnReqDetailsListRequest request) {
            return base.Channel.retrieveBizfnReqDetailsList(request);
        }
        
        public ReqDetailsListSchResultVO[] retrieveBizfnReqDetailsList(ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO) {
            retrieveBizfnReqDetailsListRequest inValue = new retrieveBizfnReqDetailsListRequest();
            inValue.ReqDetailsListSchCondiVO = ReqDetailsListSchCondiVO;
            retrieveBizfnReqDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveBizfnReqDetailsList(inValue);
            return retVal.ReqDetailsListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnReqDetailListResponse BCAPBizfnRcvpayWSPortType.retrieveBizfnReqDetailList(retrieveBizfnReqDetailListRequest request) {
            return base.Channel.retrieveBizfnReqDetailList(request);
        }
        
        public ReqDetailSchResultVO[] retrieveBizfnReqDetailList(ReqDetailSchCondiVO ReqDetailSchCondiVO) {
            retrieveBizfnReqDetailListRequest inValue = new retrieveBizfnReqDetailListRequest();
            inValue.ReqDetailSchCondiVO = ReqDetailSchCondiVO;
            retrieveBizfnReqDetailListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveBizfnReqDetailList(inValue);
            return retVal.ReqDetailSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveReqDetailsFixListResponse BCAPBizfnRcvpayWSPortType.saveReqDetailsFixList(saveReqDetailsFixListRequest request) {
            return base.Channel.saveReqDetailsFixList(request);
        }
        
        public int saveReqDetailsFixList(ReqFixProcInfoVO[] ReqFixProcInfoVO) {
            saveReqDetailsFixListRequest inValue = new saveReqDetailsFixListRequest();
            inValue.ReqFixProcInfoVO = ReqFixProcInfoVO;
            saveReqDetailsFixListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveReqDetailsFixList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveReqDetailsFixCancelListResponse BCAPBizfnRcvpayWSPortType.saveReqDetailsFixCancelList(saveReqDetailsFixCancelListRequest request) {
            return base.Channel.saveReqDetailsFixCancelList(request);
        }
        
        public int saveReqDetailsFixCancelList(ReqFixProcInfoVO[] ReqFixProcInfoVO) {
            saveReqDetailsFixCancelListRequest inValue = new saveReqDetailsFixCancelListRequest();
            inValue.ReqFixProcInfoVO = ReqFixProcInfoVO;
            saveReqDetailsFixCancelListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveReqDetailsFixCancelList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAfundTrmonyFinishMprocResponse BCAPBizfnRcvpayWSPortType.saveAfundTrmonyFinishMproc(saveAfundTrmonyFinishMprocRequest request) {
            return base.Channel.saveAfundTrmonyFinishMproc(request);
        }
        
        public int saveAfundTrmonyFinishMproc(ReqFixProcInfoVO[] ReqFixProcInfoVO) {
            saveAfundTrmonyFinishMprocRequest inValue = new saveAfundTrmonyFinishMprocRequest();
            inValue.ReqFixProcInfoVO = ReqFixProcInfoVO;
            saveAfundTrmonyFinishMprocResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveAfundTrmonyFinishMproc(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMartSetlCostCdListResponse BCAPBizfnRcvpayWSPortType.retrieveMartSetlCostCdList(retrieveMartSetlCostCdListRequest request) {
            return base.Channel.retrieveMartSetlCostCdList(request);
        }
        
        public BizfnFeeCdVO[] retrieveMartSetlCostCdList(DefaultVO DefaultVO) {
            retrieveMartSetlCostCdListRequest inValue = new retrieveMartSetlCostCdListRequest();
            inValue.DefaultVO = DefaultVO;
            retrieveMartSetlCostCdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveMartSetlCostCdList(inValue);
            return retVal.BizfnFeeCdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSetlCostCdMonitorListResponse BCAPBizfnRcvpayWSPortType.retrieveSetlCostCdMonitorList(retrieveSetlCostCdMonitorListRequest request) {
            return base.Channel.retrieveSetlCostCdMonitorList(request);
        }
        
        public BizfnFeeCdVO[] retrieveSetlCostCdMonitorList(DefaultVO DefaultVO) {
            retrieveSetlCostCdMonitorListRequest inValue = new retrieveSetlCostCdMonitorListRequest();
            inValue.DefaultVO = DefaultVO;
            retrieveSetlCostCdMonitorListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSetlCostCdMonitorList(inValue);
            return retVal.BizfnFeeCdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMartSetlCostListResponse BCAPBizfnRcvpayWSPortType.retrieveMartSetlCostList(retrieveMartSetlCostListRequest request) {
            return base.Channel.retrieveMartSetlCostList(request);
        }
        
        public MartSetlCostSchResultVO[] retrieveMartSetlCostList(MartSetlCostListSchCondiVO MartSetlCostListSchCondiVO) {
            retrieveMartSetlCostListRequest inValue = new retrieveMartSetlCostListRequest();
            inValue.MartSetlCostListSchCondiVO = MartSetlCostListSchCondiVO;
            retrieveMartSetlCostListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveMartSetlCostList(inValue);
            return retVal.MartSetlCostSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUnSetlCostCdListResponse BCAPBizfnRcvpayWSPortType.retrieveUnSetlCostCdList(retrieveUnSetlCostCdListRequest request) {
            return base.Channel.retrieveUnSetlCostCdList(request);
        }
        
        public SetlCostMonitorListSchResultVO[] retrieveUnSetlCostCdList(SetlCostMonitorListSchCondiVO SetlCostMonitorListSchCondiVO) {
            retrieveUnSetlCostCdListRequest inValue = new retrieveUnSetlCostCdListRequest();
            inValue.SetlCostMonitorListSchCondiVO = SetlCostMonitorListSchCondiVO;
            retrieveUnSetlCostCdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveUnSetlCostCdList(inValue);
            return retVal.SetlCostMonitorListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveMartSetlCostListResponse BCAPBizfnRcvpayWSPortType.saveMartSetlCostList(saveMartSetlCostListRequest request) {
            return base.Channel.saveMartSetlCostList(request);
        }
        
        public int saveMartSetlCostList(MartSetlCostInmInfoVO[] MartSetlCostInmInfoVO) {
            saveMartSetlCostListRequest inValue = new saveMartSetlCostListRequest();
            inValue.MartSetlCostInmInfoVO = MartSetlCostInmInfoVO;
            saveMartSetlCostListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveMartSetlCostList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpCfmDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpCfmDetailsList(retrieveRcvpCfmDetailsListRequest request) {
            return base.Channel.retrieveRcvpCfmDetailsList(request);
        }
        
        public RcvpCfmDetailsListSchResultVO[] retrieveRcvpCfmDetailsList(RcvpCfmDetailsListSchCondiVO RcvpCfmDetailsListSchCondiVO) {
            retrieveRcvpCfmDetailsListRequest inValue = new retrieveRcvpCfmDetailsListRequest();
            inValue.RcvpCfmDetailsListSchCondiVO = RcvpCfmDetailsListSchCondiVO;
            retrieveRcvpCfmDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpCfmDetailsList(inValue);
            return retVal.RcvpCfmDetailsListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpCfmDetailListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpCfmDetailList(retrieveRcvpCfmDetailListRequest request) {
            return base.Channel.retrieveRcvpCfmDetailList(request);
        }
        
        public RcvpCfmDetailListSchResultVO[] retrieveRcvpCfmDetailList(RcvpCfmDetailListSchCondiVO RcvpCfmDetailListSchCondiVO) {
            retrieveRcvpCfmDetailListRequest inValue = new retrieveRcvpCfmDetailListRequest();
            inValue.RcvpCfmDetailListSchCondiVO = RcvpCfmDetailListSchCondiVO;
            retrieveRcvpCfmDetailListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpCfmDetailList(inValue);
            return retVal.RcvpCfmDetailListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveRcvpCfmListResponse BCAPBizfnRcvpayWSPortType.saveRcvpCfmList(saveRcvpCfmListRequest request) {
            return base.Channel.saveRcvpCfmList(request);
        }
        
        public int saveRcvpCfmList(RcvpCfmProcVO[] RcvpCfmProcVO) {
            saveRcvpCfmListRequest inValue = new saveRcvpCfmListRequest();
            inValue.RcvpCfmProcVO = RcvpCfmProcVO;
            saveRcvpCfmListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveRcvpCfmList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpayModfInputListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpayModfInputList(retrieveRcvpayModfInputListRequest request) {
            return base.Channel.retrieveRcvpayModfInputList(request);
        }
        
        public RcvpayModfInputSchResultVO[] retrieveRcvpayModfInputList(RcvpayModfInputSchCondiVO RcvpayModfInputSchCondiVO) {
            retrieveRcvpayModfInputListRequest inValue = new retrieveRcvpayModfInputListRequest();
            inValue.RcvpayModfInputSchCondiVO = RcvpayModfInputSchCondiVO;
            retrieveRcvpayModfInputListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpayModfInputList(inValue);
            return retVal.RcvpayModfInputSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateRcvpayReqInputResponse BCAPBizfnRcvpayWSPortType.updateRcvpayReqInput(updateRcvpayReqInputRequest request) {
            return base.Channel.updateRcvpayReqInput(request);
        }
        
        public int updateRcvpayReqInput(RcvpayModfInputSavedCondiVO RcvpayModfInputSavedCondiVO) {
            updateRcvpayReqInputRequest inValue = new updateRcvpayReqInputRequest();
            inValue.RcvpayModfInputSavedCondiVO = RcvpayModfInputSavedCondiVO;
            updateRcvpayReqInputResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateRcvpayReqInput(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpayManualReqListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpayManualReqList(retrieveRcvpayManualReqListRequest request) {
            return base.Channel.retrieveRcvpayManualReqList(request);
        }
        
        public RcvpayReqDetailsVO[] retrieveRcvpayManualReqList(RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO) {
            retrieveRcvpayManualReqListRequest inValue = new retrieveRcvpayManualReqListRequest();
            inValue.RcvpayReqInputSchCondiVO = RcvpayReqInputSchCondiVO;
            retrieveRcvpayManualReqListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpayManualReqList(inValue);
            return retVal.RcvpayReqDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveRcvpayReqListResponse BCAPBizfnRcvpayWSPortType.saveRcvpayReqList(saveRcvpayReqListRequest request) {
            return base.Channel.saveRcvpayReqList(request);
        }
        
        public int saveRcvpayReqList(RcvpayReqDetailsVO[] RcvpayReqDetailsVO) {
            saveRcvpayReqListRequest inValue = new saveRcvpayReqListRequest();
            inValue.RcvpayReqDetailsVO = RcvpayReqDetailsVO;
            saveRcvpayReqListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveRcvpayReqList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveRcvpayReqListByExcelResponse BCAPBizfnRcvpayWSPortType.saveRcvpayReqListByExcel(saveRcvpayReqListByExcelRequest request) {
            return base.Channel.saveRcvpayReqListByExcel(request);
        }
        
        public int saveRcvpayReqListByExcel(RcvpayReqDetailsVO[] RcvpayReqDetailsVO) {
            saveRcvpayReqListByExcelRequest inValue = new saveRcvpayReqListByExcelRequest();
            inValue.RcvpayReqDetailsVO = RcvpayReqDetailsVO;
            saveRcvpayReqListByExcelResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveRcvpayReqListByExcel(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrmonyDatsDetailListResponse BCAPBizfnRcvpayWSPortType.retrieveTrmonyDatsDetailList(retrieveTrmonyDatsDetailListRequest request) {
            return base.Channel.retrieveTrmonyDatsDetailList(request);
        }
        
        public TrmonyDatsDetailSchResultVO[] retrieveTrmonyDatsDetailList(TrmonyDatsDetailSchCondiVO TrmonyDatsDetailSchCondiVO) {
            retrieveTrmonyDatsDetailListRequest inValue = new retrieveTrmonyDatsDetailListRequest();
            inValue.TrmonyDatsDetailSchCondiVO = TrmonyDatsDetailSchCondiVO;
            retrieveTrmonyDatsDetailListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTrmonyDatsDetailList(inValue);
            return retVal.TrmonyDatsDetailSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTrmonyDatsListResponse BCAPBizfnRcvpayWSPortType.deleteTrmonyDatsList(deleteTrmonyDatsListRequest request) {
            return base.Channel.deleteTrmonyDatsList(request);
        }
        
        public int deleteTrmonyDatsList(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            deleteTrmonyDatsListRequest inValue = new deleteTrmonyDatsListRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            deleteTrmonyDatsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).deleteTrmonyDatsList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTrmonyDatsChargrCfmListResponse BCAPBizfnRcvpayWSPortType.updateTrmonyDatsChargrCfmList(updateTrmonyDatsChargrCfmListRequest request) {
            return base.Channel.updateTrmonyDatsChargrCfmList(request);
        }
        
        public int updateTrmonyDatsChargrCfmList(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            updateTrmonyDatsChargrCfmListRequest inValue = new updateTrmonyDatsChargrCfmListRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            updateTrmonyDatsChargrCfmListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateTrmonyDatsChargrCfmList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTrmonyDatsExtnReleaseResponse BCAPBizfnRcvpayWSPortType.updateTrmonyDatsExtnRelease(updateTrmonyDatsExtnReleaseRequest request) {
            return base.Channel.updateTrmonyDatsExtnRelease(request);
        }
        
        public int updateTrmonyDatsExtnRelease(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            updateTrmonyDatsExtnReleaseRequest inValue = new updateTrmonyDatsExtnReleaseRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            updateTrmonyDatsExtnReleaseResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateTrmonyDatsExtnRelease(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTrmonyDatsPayBankResponse BCAPBizfnRcvpayWSPortType.updateTrmonyDatsPayBank(updateTrmonyDatsPayBankRequest request) {
            return base.Channel.updateTrmonyDatsPayBank(request);
        }
        
        public int updateTrmonyDatsPayBank(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            updateTrmonyDatsPayBankRequest inValue = new updateTrmonyDatsPayBankRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            updateTrmonyDatsPayBankResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateTrmonyDatsPayBank(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        savePayFinishListResponse BCAPBizfnRcvpayWSPortType.savePayFinishList(savePayFinishListRequest request) {
            return base.Channel.savePayFinishList(request);
        }
        
        public int savePayFinishList(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            savePayFinishListRequest inValue = new savePayFinishListRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            savePayFinishListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).savePayFinishList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registTrmonyDatsWrotResponse BCAPBizfnRcvpayWSPortType.registTrmonyDatsWrot(registTrmonyDatsWrotRequest request) {
            return base.Channel.registTrmonyDatsWrot(request);
        }
        
        public int registTrmonyDatsWrot(TrmonyDatsAfundByListVO[] TrmonyDatsAfundByListVO) {
            registTrmonyDatsWrotRequest inValue = new registTrmonyDatsWrotRequest();
            inValue.TrmonyDatsAfundByListVO = TrmonyDatsAfundByListVO;
            registTrmonyDatsWrotResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).registTrmonyDatsWrot(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpaySchdListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpaySchdList(retrieveRcvpaySchdListRequest request) {
            return base.Channel.retrieveRcvpaySchdList(request);
        }
        
        public RcvpaySchdDetailsSchResultVO[] retrieveRcvpaySchdList(RcvpaySchdDetailsSchCondiVO RcvpaySchdDetailsSchCondiVO) {
            retrieveRcvpaySchdListRequest inValue = new retrieveRcvpaySchdListRequest();
            inValue.RcvpaySchdDetailsSchCondiVO = RcvpaySchdDetailsSchCondiVO;
            retrieveRcvpaySchdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpaySchdList(inValue);
            return retVal.RcvpaySchdDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvpayStatListResponse BCAPBizfnRcvpayWSPortType.retrieveRcvpayStatList(retrieveRcvpayStatListRequest request) {
            return base.Channel.retrieveRcvpayStatList(request);
        }
        
        public RcvpayStatSchResultVO[] retrieveRcvpayStatList(RcvpayStatSchCondiVO RcvpayStatSchCondiVO) {
            retrieveRcvpayStatListRequest inValue = new retrieveRcvpayStatListRequest();
            inValue.RcvpayStatSchCondiVO = RcvpayStatSchCondiVO;
            retrieveRcvpayStatListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRcvpayStatList(inValue);
            return retVal.RcvpayStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSubsCostDetailsResponse BCAPBizfnRcvpayWSPortType.retrieveSubsCostDetails(retrieveSubsCostDetailsRequest request) {
            return base.Channel.retrieveSubsCostDetails(request);
        }
        
        public SubsCostDetailsSchResultVO[] retrieveSubsCostDetails(SubsCostDetailsSchCondiVO SubsCostDetailsSchCondiVO) {
            retrieveSubsCostDetailsRequest inValue = new retrieveSubsCostDetailsRequest();
            inValue.SubsCostDetailsSchCondiVO = SubsCostDetailsSchCondiVO;
            retrieveSubsCostDetailsResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSubsCostDetails(inValue);
            return retVal.SubsCostDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSubsCostDetailResponse BCAPBizfnRcvpayWSPortType.retrieveSubsCostDetail(retrieveSubsCostDetailRequest request) {
            return base.Channel.retrieveSubsCostDetail(request);
        }
        
        public SubsCostRcvpDetailSchResultVO[] retrieveSubsCostDetail(SubsCostRcvpDetailSchCondiVO SubsCostRcvpDetailSchCondiVO) {
            retrieveSubsCostDetailRequest inValue = new retrieveSubsCostDetailRequest();
            inValue.SubsCostRcvpDetailSchCondiVO = SubsCostRcvpDetailSchCondiVO;
            retrieveSubsCostDetailResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSubsCostDetail(inValue);
            return retVal.SubsCostRcvpDetailSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeporBySubsCostDetailResponse BCAPBizfnRcvpayWSPortType.retrieveDeporBySubsCostDetail(retrieveDeporBySubsCostDetailRequest request) {
            return base.Channel.retrieveDeporBySubsCostDetail(request);
        }
        
        public SubsCostDetailsSchResultVO[] retrieveDeporBySubsCostDetail(SubsCostRcvpDetailSchResultVO SubsCostRcvpDetailSchResultVO) {
            retrieveDeporBySubsCostDetailRequest inValue = new retrieveDeporBySubsCostDetailRequest();
            inValue.SubsCostRcvpDetailSchResultVO = SubsCostRcvpDetailSchResultVO;
            retrieveDeporBySubsCostDetailResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveDeporBySubsCostDetail(inValue);
            return retVal.SubsCostDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateSubsCostRcvpCfmListResponse BCAPBizfnRcvpayWSPortType.updateSubsCostRcvpCfmList(updateSubsCostRcvpCfmListRequest request) {
            return base.Channel.updateSubsCostRcvpCfmList(request);
        }
        
        public int updateSubsCostRcvpCfmList(SubsCostDetailsSchResultVO[] SubsCostDetailsSchResultVO) {
            updateSubsCostRcvpCfmListRequest inValue = new updateSubsCostRcvpCfmListRequest();
            inValue.SubsCostDetailsSchResultVO = SubsCostDetailsSchResultVO;
            updateSubsCostRcvpCfmListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateSubsCostRcvpCfmList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAfundbListResponse BCAPBizfnRcvpayWSPortType.retrieveAfundbList(retrieveAfundbListRequest request) {
            return base.Channel.retrieveAfundbList(request);
        }
        
        public RcvpayStatUbAfundbSchResultVO retrieveAfundbList(AfundbSchCondiVO AfundbSchCondiVO) {
            retrieveAfundbListRequest inValue = new retrieveAfundbListRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            retrieveAfundbListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveAfundbList(inValue);
            return retVal.RcvpayStatUbAfundbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAfundbSlipListResponse BCAPBizfnRcvpayWSPortType.retrieveAfundbSlipList(retrieveAfundbSlipListRequest request) {
            return base.Channel.retrieveAfundbSlipList(request);
        }
        
        public AfundbSlipListSchResultVO[] retrieveAfundbSlipList(AfundbSchCondiVO AfundbSchCondiVO) {
            retrieveAfundbSlipListRequest inValue = new retrieveAfundbSlipListRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            retrieveAfundbSlipListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveAfundbSlipList(inValue);
            return retVal.AfundbSlipListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlipDatsWrotYnResponse BCAPBizfnRcvpayWSPortType.retrieveSlipDatsWrotYn(retrieveSlipDatsWrotYnRequest request) {
            return base.Channel.retrieveSlipDatsWrotYn(request);
        }
        
        public int retrieveSlipDatsWrotYn(AfundbSchCondiVO AfundbSchCondiVO) {
            retrieveSlipDatsWrotYnRequest inValue = new retrieveSlipDatsWrotYnRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            retrieveSlipDatsWrotYnResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSlipDatsWrotYn(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveRcvpayStatAfundbResponse BCAPBizfnRcvpayWSPortType.saveRcvpayStatAfundb(saveRcvpayStatAfundbRequest request) {
            return base.Channel.saveRcvpayStatAfundb(request);
        }
        
        public int saveRcvpayStatAfundb(RcvpayStatUbAfundbSchResultVO RcvpayStatUbAfundbSchResultVO) {
            saveRcvpayStatAfundbRequest inValue = new saveRcvpayStatAfundbRequest();
            inValue.RcvpayStatUbAfundbSchResultVO = RcvpayStatUbAfundbSchResultVO;
            saveRcvpayStatAfundbResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveRcvpayStatAfundb(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBizfnSlipProcResponse BCAPBizfnRcvpayWSPortType.saveBizfnSlipProc(saveBizfnSlipProcRequest request) {
            return base.Channel.saveBizfnSlipProc(request);
        }
        
        public int saveBizfnSlipProc(AfundbSchCondiVO AfundbSchCondiVO) {
            saveBizfnSlipProcRequest inValue = new saveBizfnSlipProcRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            saveBizfnSlipProcResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveBizfnSlipProc(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procBizfnSlipEtrnsResponse BCAPBizfnRcvpayWSPortType.procBizfnSlipEtrns(procBizfnSlipEtrnsRequest request) {
            return base.Channel.procBizfnSlipEtrns(request);
        }
        
        public int procBizfnSlipEtrns(AfundbSchCondiVO AfundbSchCondiVO) {
            procBizfnSlipEtrnsRequest inValue = new procBizfnSlipEtrnsRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            procBizfnSlipEtrnsResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).procBizfnSlipEtrns(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAfundbRemResponse BCAPBizfnRcvpayWSPortType.retrieveAfundbRem(retrieveAfundbRemRequest request) {
            return base.Channel.retrieveAfundbRem(request);
        }
        
        public AfundbRemSchResultVO retrieveAfundbRem(AfundbSchCondiVO AfundbSchCondiVO) {
            retrieveAfundbRemRequest inValue = new retrieveAfundbRemRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            retrieveAfundbRemResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveAfundbRem(inValue);
            return retVal.AfundbRemSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFstsheetOutputResponse BCAPBizfnRcvpayWSPortType.retrieveFstsheetOutput(retrieveFstsheetOutputRequest request) {
            return base.Channel.retrieveFstsheetOutput(request);
        }
        
        public FstsheetOutputSchResultVO retrieveFstsheetOutput(FstsheetOutputSchCondiVO FstsheetOutputSchCondiVO) {
            retrieveFstsheetOutputRequest inValue = new retrieveFstsheetOutputRequest();
            inValue.FstsheetOutputSchCondiVO = FstsheetOutputSchCondiVO;
            retrieveFstsheetOutputResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveFstsheetOutput(inValue);
            return retVal.FstsheetOutputSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbPayBankCodeResponse BCAPBizfnRcvpayWSPortType.retrieveSlbPayBankCode(retrieveSlbPayBankCodeRequest request) {
            return base.Channel.retrieveSlbPayBankCode(request);
        }
        
        public void retrieveSlbPayBankCode(ref string String) {
            retrieveSlbPayBankCodeRequest inValue = new retrieveSlbPayBankCodeRequest();
            inValue.String = String;
            retrieveSlbPayBankCodeResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSlbPayBankCode(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveManualFstsheetOutputResponse BCAPBizfnRcvpayWSPortType.retrieveManualFstsheetOutput(retrieveManualFstsheetOutputRequest request) {
            return base.Channel.retrieveManualFstsheetOutput(request);
        }
        
        public FstsheetOutputSchResultVO retrieveManualFstsheetOutput(RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO) {
            retrieveManualFstsheetOutputRequest inValue = new retrieveManualFstsheetOutputRequest();
            inValue.RcvpayReqInputSchCondiVO = RcvpayReqInputSchCondiVO;
            retrieveManualFstsheetOutputResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveManualFstsheetOutput(inValue);
            return retVal.FstsheetOutputSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveManualSecsheetOutputResponse BCAPBizfnRcvpayWSPortType.retrieveManualSecsheetOutput(retrieveManualSecsheetOutputRequest request) {
            return base.Channel.retrieveManualSecsheetOutput(request);
        }
        
        public SecsheetOutputReqDetailsVO[] retrieveManualSecsheetOutput(RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO) {
            retrieveManualSecsheetOutputRequest inValue = new retrieveManualSecsheetOutputRequest();
            inValue.RcvpayReqInputSchCondiVO = RcvpayReqInputSchCondiVO;
            retrieveManualSecsheetOutputResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveManualSecsheetOutput(inValue);
            return retVal.SecsheetOutputReqDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecsheetOutputIdResponse BCAPBizfnRcvpayWSPortType.retrieveSecsheetOutputId(retrieveSecsheetOutputIdRequest request) {
            return base.Channel.retrieveSecsheetOutputId(request);
        }
        
        public SecsheetOutputIdSchResultVO[] retrieveSecsheetOutputId(SecsheetOutputIdSchCondiVO SecsheetOutputIdSchCondiVO) {
            retrieveSecsheetOutputIdRequest inValue = new retrieveSecsheetOutputIdRequest();
            inValue.SecsheetOutputIdSchCondiVO = SecsheetOutputIdSchCondiVO;
            retrieveSecsheetOutputIdResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSecsheetOutputId(inValue);
            return retVal.SecsheetOutputIdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePayPreparationDayYnResponse BCAPBizfnRcvpayWSPortType.retrievePayPreparationDayYn(retrievePayPreparationDayYnRequest request) {
            return base.Channel.retrievePayPreparationDayYn(request);
        }
        
        public void retrievePayPreparationDayYn(ref string String) {
            retrievePayPreparationDayYnRequest inValue = new retrievePayPreparationDayYnRequest();
            inValue.String = String;
            retrievePayPreparationDayYnResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrievePayPreparationDayYn(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSetlCostListResponse BCAPBizfnRcvpayWSPortType.retrieveSetlCostList(retrieveSetlCostListRequest request) {
            return base.Channel.retrieveSetlCostList(request);
        }
        
        public SetlCostInmDetailsVO[] retrieveSetlCostList(SetlCostRcvpCfmInqiCondiVO SetlCostRcvpCfmInqiCondiVO) {
            retrieveSetlCostListRequest inValue = new retrieveSetlCostListRequest();
            inValue.SetlCostRcvpCfmInqiCondiVO = SetlCostRcvpCfmInqiCondiVO;
            retrieveSetlCostListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSetlCostList(inValue);
            return retVal.SetlCostInmDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveSetlCostListResponse BCAPBizfnRcvpayWSPortType.saveSetlCostList(saveSetlCostListRequest request) {
            return base.Channel.saveSetlCostList(request);
        }
        
        public int saveSetlCostList(SetlCostInmInfoVO[] SetlCostInmInfoVO) {
            saveSetlCostListRequest inValue = new saveSetlCostListRequest();
            inValue.SetlCostInmInfoVO = SetlCostInmInfoVO;
            saveSetlCostListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveSetlCostList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTallavikClosYnResponse BCAPBizfnRcvpayWSPortType.retrieveTallavikClosYn(retrieveTallavikClosYnRequest request) {
            return base.Channel.retrieveTallavikClosYn(request);
        }
        
        public string retrieveTallavikClosYn(AfundbSchCondiVO AfundbSchCondiVO) {
            retrieveTallavikClosYnRequest inValue = new retrieveTallavikClosYnRequest();
            inValue.AfundbSchCondiVO = AfundbSchCondiVO;
            retrieveTallavikClosYnResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTallavikClosYn(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registAfundMngResponse BCAPBizfnRcvpayWSPortType.registAfundMng(registAfundMngRequest request)
        {
            return base.Channel.registAfundMng(request);
        }

        public int registAfundMng(ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO)
        {
            registAfundMngRequest inValue = new registAfundMngRequest();
            inValue.ReqDetailsListSchCondiVO = ReqDetailsListSchCondiVO;
            registAfundMngResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).registAfundMng(inValue);
            return retVal.ReqDetailsListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAfundMngResponse BCAPBizfnRcvpayWSPortType.deleteAfundMng(deleteAfundMngRequest request)
        {
            return base.Channel.deleteAfundMng(request);
        }

        public int deleteAfundMng(ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO)
        {
            deleteAfundMngRequest inValue = new deleteAfundMngRequest();
            inValue.ReqDetailsListSchCondiVO = ReqDetailsListSchCondiVO;
            deleteAfundMngResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).deleteAfundMng(inValue);
            return retVal.ReqDetailsListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveGoldVatRcvpReqReWorkResponse BCAPBizfnRcvpayWSPortType.saveGoldVatRcvpReqReWork(saveGoldVatRcvpReqReWorkRequest request)
        {
            return base.Channel.saveGoldVatRcvpReqReWork(request);
        }

        public int saveGoldVatRcvpReqReWork(RcvpGoldVatListSchCondiVO RcvpGoldVatListSchCondiVO)
        {
            saveGoldVatRcvpReqReWorkRequest inValue = new saveGoldVatRcvpReqReWorkRequest();
            inValue.RcvpGoldVatListSchCondiVO = RcvpGoldVatListSchCondiVO;
            saveGoldVatRcvpReqReWorkResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveGoldVatRcvpReqReWork(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveGoldVatRcvpRqResponse BCAPBizfnRcvpayWSPortType.saveGoldVatRcvpRq(saveGoldVatRcvpRqRequest request)
        {
            return base.Channel.saveGoldVatRcvpRq(request);
        }

        public int saveGoldVatRcvpRq(RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO)
        {
            saveGoldVatRcvpRqRequest inValue = new saveGoldVatRcvpRqRequest();
            inValue.RcvpGoldVatListSchResultVO = RcvpGoldVatListSchResultVO;
            saveGoldVatRcvpRqResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveGoldVatRcvpRq(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveGoldVatCancelRqResponse BCAPBizfnRcvpayWSPortType.saveGoldVatCancelRq(saveGoldVatCancelRqRequest request)
        {
            return base.Channel.saveGoldVatCancelRq(request);
        }

        public int saveGoldVatCancelRq(RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO)
        {
            saveGoldVatCancelRqRequest inValue = new saveGoldVatCancelRqRequest();
            inValue.RcvpGoldVatListSchResultVO = RcvpGoldVatListSchResultVO;
            saveGoldVatCancelRqResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).saveGoldVatCancelRq(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateGoldVatRcvProcReReptgResponse BCAPBizfnRcvpayWSPortType.updateGoldVatRcvProcReReptg(updateGoldVatRcvProcReReptgRequest request)
        {
            return base.Channel.updateGoldVatRcvProcReReptg(request);
        }

        public int updateGoldVatRcvProcReReptg(RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO)
        {
            updateGoldVatRcvProcReReptgRequest inValue = new updateGoldVatRcvProcReReptgRequest();
            inValue.RcvpGoldVatListSchResultVO = RcvpGoldVatListSchResultVO;
            updateGoldVatRcvProcReReptgResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateGoldVatRcvProcReReptg(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRetipensCostListResponse BCAPBizfnRcvpayWSPortType.retrieveRetipensCostList(retrieveRetipensCostListRequest request)
        {
            return base.Channel.retrieveRetipensCostList(request);
        }

        public SetlCostInmDetailsVO[] retrieveRetipensCostList(SetlCostRcvpCfmInqiCondiVO SetlCostRcvpCfmInqiCondiVO)
        {
            retrieveRetipensCostListRequest inValue = new retrieveRetipensCostListRequest();
            inValue.SetlCostRcvpCfmInqiCondiVO = SetlCostRcvpCfmInqiCondiVO;
            retrieveRetipensCostListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveRetipensCostList(inValue);
            return retVal.SetlCostInmDetailsVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbFrcurColatCheckResponse BCAPBizfnRcvpayWSPortType.retrieveSlbFrcurColatCheck(retrieveSlbFrcurColatCheckRequest request)
        {
            return base.Channel.retrieveSlbFrcurColatCheck(request);
        }

        public StdXrateCheckListSchResultVO retrieveSlbFrcurColatCheck(StdXrateCheckListSchCondiVO StdXrateCheckListSchCondiVO)
        {
            retrieveSlbFrcurColatCheckRequest inValue = new retrieveSlbFrcurColatCheckRequest();
            inValue.StdXrateCheckListSchCondiVO = StdXrateCheckListSchCondiVO;
            retrieveSlbFrcurColatCheckResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSlbFrcurColatCheck(inValue);
            return retVal.StdXrateCheckListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbFrcurColatDetailsResponse BCAPBizfnRcvpayWSPortType.retrieveSlbFrcurColatDetails(retrieveSlbFrcurColatDetailsRequest request)
        {
            return base.Channel.retrieveSlbFrcurColatDetails(request);
        }

        public SlbFrcurColatListSchResultVO[] retrieveSlbFrcurColatDetails(SlbFrcurColatListSchCondiVO SlbFrcurColatListSchCondiVO)
        {
            retrieveSlbFrcurColatDetailsRequest inValue = new retrieveSlbFrcurColatDetailsRequest();
            inValue.SlbFrcurColatListSchCondiVO = SlbFrcurColatListSchCondiVO;
            retrieveSlbFrcurColatDetailsResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveSlbFrcurColatDetails(inValue);
            return retVal.SlbFrcurColatListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStdXrateResponse BCAPBizfnRcvpayWSPortType.retrieveStdXrate(retrieveStdXrateRequest request)
        {
            return base.Channel.retrieveStdXrate(request);
        }

        public FrcurStdXrateListSchResultVO[] retrieveStdXrate(FrcurStdXrateListSchCondiVO FrcurStdXrateListSchCondiVO)
        {
            retrieveStdXrateRequest inValue = new retrieveStdXrateRequest();
            inValue.FrcurStdXrateListSchCondiVO = FrcurStdXrateListSchCondiVO;
            retrieveStdXrateResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveStdXrate(inValue);
            return retVal.FrcurStdXrateListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        reRegistBondTrmonyDatsWrotResponse BCAPBizfnRcvpayWSPortType.reRegistBondTrmonyDatsWrot(reRegistBondTrmonyDatsWrotRequest request)
        {
            return base.Channel.reRegistBondTrmonyDatsWrot(request);
        }

        public int reRegistBondTrmonyDatsWrot(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            reRegistBondTrmonyDatsWrotRequest inValue = new reRegistBondTrmonyDatsWrotRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            reRegistBondTrmonyDatsWrotResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).reRegistBondTrmonyDatsWrot(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrmonyDatsWrotTrmonyDatsListResponse BCAPBizfnRcvpayWSPortType.retrieveTrmonyDatsWrotTrmonyDatsList(retrieveTrmonyDatsWrotTrmonyDatsListRequest request)
        {
            return base.Channel.retrieveTrmonyDatsWrotTrmonyDatsList(request);
        }

        public TrmonyDatsDetailListSchResultVO[] retrieveTrmonyDatsWrotTrmonyDatsList(TrmonyDatsDetailListSchCondiVO TrmonyDatsDetailListSchCondiVO)
        {
            retrieveTrmonyDatsWrotTrmonyDatsListRequest inValue = new retrieveTrmonyDatsWrotTrmonyDatsListRequest();
            inValue.TrmonyDatsDetailListSchCondiVO = TrmonyDatsDetailListSchCondiVO;
            retrieveTrmonyDatsWrotTrmonyDatsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTrmonyDatsWrotTrmonyDatsList(inValue);
            return retVal.TrmonyDatsDetailListVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTrmonyDatsChargrCfmCancelListResponse BCAPBizfnRcvpayWSPortType.updateTrmonyDatsChargrCfmCancelList(updateTrmonyDatsChargrCfmCancelListRequest request)
        {
            return base.Channel.updateTrmonyDatsChargrCfmCancelList(request);
        }

        public int updateTrmonyDatsChargrCfmCancelList(TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            updateTrmonyDatsChargrCfmCancelListRequest inValue = new updateTrmonyDatsChargrCfmCancelListRequest();
            inValue.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
            updateTrmonyDatsChargrCfmCancelListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).updateTrmonyDatsChargrCfmCancelList(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeporBySubsCostDetailsResponse BCAPBizfnRcvpayWSPortType.retrieveDeporBySubsCostDetails(retrieveDeporBySubsCostDetailsRequest request)
        {
            return base.Channel.retrieveDeporBySubsCostDetails(request);
        }

        public SubsCostRcvpDetailSchResultVO[] retrieveDeporBySubsCostDetails(SubsCostDetailsSchCondiVO SubsCostDetailsSchCondiVO)
        {
            retrieveDeporBySubsCostDetailsRequest inValue = new retrieveDeporBySubsCostDetailsRequest();
            inValue.SubsCostDetailsSchCondiVO = SubsCostDetailsSchCondiVO;
            retrieveDeporBySubsCostDetailsResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveDeporBySubsCostDetails(inValue);
            return retVal.SubsCostRcvpDetailSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeporByRcvpayDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveDeporByRcvpayDetailsList(retrieveDeporByRcvpayDetailsListRequest request)
        {
            return base.Channel.retrieveDeporByRcvpayDetailsList(request);
        }

        public DeporByRcvpayDetailsSchResultVO[] retrieveDeporByRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            retrieveDeporByRcvpayDetailsListRequest inValue = new retrieveDeporByRcvpayDetailsListRequest();
            inValue.RcvpayDetailsOutputSchCondiVO = RcvpayDetailsOutputSchCondiVO;
            retrieveDeporByRcvpayDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveDeporByRcvpayDetailsList(inValue);
            return retVal.DeporByRcvpayDetailsSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAllFeeRcvpayDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveAllFeeRcvpayDetailsList(retrieveAllFeeRcvpayDetailsListRequest request)
        {
            return base.Channel.retrieveAllFeeRcvpayDetailsList(request);
        }

        public AllFeeRcvpayDetailsSchResultVO[] retrieveAllFeeRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            retrieveAllFeeRcvpayDetailsListRequest inValue = new retrieveAllFeeRcvpayDetailsListRequest();
            inValue.RcvpayDetailsOutputSchCondiVO = RcvpayDetailsOutputSchCondiVO;
            retrieveAllFeeRcvpayDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveAllFeeRcvpayDetailsList(inValue);
            return retVal.AllFeeRcvpayDetailsSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCostByRcvpayDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveCostByRcvpayDetailsList(retrieveCostByRcvpayDetailsListRequest request)
        {
            return base.Channel.retrieveCostByRcvpayDetailsList(request);
        }

        public CostKindByRcvpayVO[] retrieveCostByRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            retrieveCostByRcvpayDetailsListRequest inValue = new retrieveCostByRcvpayDetailsListRequest();
            inValue.RcvpayDetailsOutputSchCondiVO = RcvpayDetailsOutputSchCondiVO;
            retrieveCostByRcvpayDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveCostByRcvpayDetailsList(inValue);
            return retVal.CostKindByRcvpayVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCostKindByEtcPayDetailsDetailResponse BCAPBizfnRcvpayWSPortType.retrieveCostKindByEtcPayDetailsDetail(retrieveCostKindByEtcPayDetailsDetailRequest request)
        {
            return base.Channel.retrieveCostKindByEtcPayDetailsDetail(request);
        }

        public CostKindByRcvpayDetailSchResultVO[] retrieveCostKindByEtcPayDetailsDetail(CostKindByRcvpayDetailSchCondiVO CostKindByRcvpayDetailSchCondiVO)
        {
            retrieveCostKindByEtcPayDetailsDetailRequest inValue = new retrieveCostKindByEtcPayDetailsDetailRequest();
            inValue.CostKindByRcvpayDetailSchCondiVO = CostKindByRcvpayDetailSchCondiVO;
            retrieveCostKindByEtcPayDetailsDetailResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveCostKindByEtcPayDetailsDetail(inValue);
            return retVal.CostKindByRcvpayDetailSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFstsheetOutputBizfnCdListResponse BCAPBizfnRcvpayWSPortType.retrieveFstsheetOutputBizfnCdList(retrieveFstsheetOutputBizfnCdListRequest request)
        {
            return base.Channel.retrieveFstsheetOutputBizfnCdList(request);
        }

        public BizfnFeeCdFstsheetVO[] retrieveFstsheetOutputBizfnCdList(ReqDetailsListSchResultVO[] ReqDetailsListSchResultVO)
        {
            retrieveFstsheetOutputBizfnCdListRequest inValue = new retrieveFstsheetOutputBizfnCdListRequest();
            inValue.ReqDetailsListSchResultVO = ReqDetailsListSchResultVO;
            retrieveFstsheetOutputBizfnCdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveFstsheetOutputBizfnCdList(inValue);
            return retVal.BizfnFeeCdFstsheetVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePrinExtnDishonClosStatusResponse BCAPBizfnRcvpayWSPortType.retrievePrinExtnDishonClosStatus(retrievePrinExtnDishonClosStatusRequest request)
        {
            return base.Channel.retrievePrinExtnDishonClosStatus(request);
        }

        public long retrievePrinExtnDishonClosStatus(string String)
        {
            retrievePrinExtnDishonClosStatusRequest inValue = new retrievePrinExtnDishonClosStatusRequest();
            inValue.String = String;
            retrievePrinExtnDishonClosStatusResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrievePrinExtnDishonClosStatus(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFstsheetOutputEdmsBizfnCdListResponse BCAPBizfnRcvpayWSPortType.retrieveFstsheetOutputEdmsBizfnCdList(retrieveFstsheetOutputEdmsBizfnCdListRequest request)
        {
            return base.Channel.retrieveFstsheetOutputEdmsBizfnCdList(request);
        }

        public BizfnFeeCdFstsheetVO[] retrieveFstsheetOutputEdmsBizfnCdList(BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO)
        {
            retrieveFstsheetOutputEdmsBizfnCdListRequest inValue = new retrieveFstsheetOutputEdmsBizfnCdListRequest();
            inValue.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
            retrieveFstsheetOutputEdmsBizfnCdListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveFstsheetOutputEdmsBizfnCdList(inValue);
            return retVal.BizfnFeeCdFstsheetVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveEdmsRcvpCurrentCfmInmDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveEdmsRcvpCurrentCfmInmDetailsList(retrieveEdmsRcvpCurrentCfmInmDetailsListRequest request)
        {
            return base.Channel.retrieveEdmsRcvpCurrentCfmInmDetailsList(request);
        }

        public RcvpCurrentCfmInmDetailsSchResultVO[] retrieveEdmsRcvpCurrentCfmInmDetailsList(RcvpCurrentCfmInmDetailsSchCondiVO RcvpCurrentCfmInmDetailsSchCondiVO)
        {
            retrieveEdmsRcvpCurrentCfmInmDetailsListRequest inValue = new retrieveEdmsRcvpCurrentCfmInmDetailsListRequest();
            inValue.RcvpCurrentCfmInmDetailsSchCondiVO = RcvpCurrentCfmInmDetailsSchCondiVO;
            retrieveEdmsRcvpCurrentCfmInmDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveEdmsRcvpCurrentCfmInmDetailsList(inValue);
            return retVal.RcvpCurrentCfmInmDetailsSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveGoldVatRcvpDetailsListResponse BCAPBizfnRcvpayWSPortType.retrieveGoldVatRcvpDetailsList(retrieveGoldVatRcvpDetailsListRequest request)
        {
            return base.Channel.retrieveGoldVatRcvpDetailsList(request);
        }

        public RcvpGoldVatListSchResultVO[] retrieveGoldVatRcvpDetailsList(RcvpGoldVatListSchCondiVO RcvpGoldVatListSchCondiVO)
        {
            retrieveGoldVatRcvpDetailsListRequest inValue = new retrieveGoldVatRcvpDetailsListRequest();
            inValue.RcvpGoldVatListSchCondiVO = RcvpGoldVatListSchCondiVO;
            retrieveGoldVatRcvpDetailsListResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveGoldVatRcvpDetailsList(inValue);
            return retVal.RcvpGoldVatListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTallavikSetlEtcRemaForTrmonyResponse BCAPBizfnRcvpayWSPortType.retrieveTallavikSetlEtcRemaForTrmony(retrieveTallavikSetlEtcRemaForTrmonyRequest request)
        {
            return base.Channel.retrieveTallavikSetlEtcRemaForTrmony(request);
        }

        public long retrieveTallavikSetlEtcRemaForTrmony(string String)
        {
            retrieveTallavikSetlEtcRemaForTrmonyRequest inValue = new retrieveTallavikSetlEtcRemaForTrmonyRequest();
            inValue.String = String;
            retrieveTallavikSetlEtcRemaForTrmonyResponse retVal = ((BCAPBizfnRcvpayWSPortType)(this)).retrieveTallavikSetlEtcRemaForTrmony(inValue);
            return retVal.String;
        }
    }
}
