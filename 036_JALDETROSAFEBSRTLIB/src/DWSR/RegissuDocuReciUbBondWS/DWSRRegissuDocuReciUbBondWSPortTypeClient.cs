namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DWSRRegissuDocuReciUbBondWSPortTypeClient : System.ServiceModel.ClientBase<DWSRRegissuDocuReciUbBondWSPortType>, DWSRRegissuDocuReciUbBondWSPortType {
        
        public DWSRRegissuDocuReciUbBondWSPortTypeClient() {
        }
        
        public DWSRRegissuDocuReciUbBondWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DWSRRegissuDocuReciUbBondWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbBondWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbBondWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondEdocWrothistoryResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondEdocWrothistory(retrieveBondEdocWrothistoryRequest request) {
            return base.Channel.retrieveBondEdocWrothistory(request);
        }
        
        public BondDocuWrotHistorySchResultVO[] retrieveBondEdocWrothistory(BondDocuWrotHistorySchCondiVO BondDocuWrotHistorySchCondiVO) {
            retrieveBondEdocWrothistoryRequest inValue = new retrieveBondEdocWrothistoryRequest();
            inValue.BondDocuWrotHistorySchCondiVO = BondDocuWrotHistorySchCondiVO;
            retrieveBondEdocWrothistoryResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondEdocWrothistory(inValue);
            return retVal.BondDocuWrotHistorySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoIntCalcWaySetupListResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIssucoIntCalcWaySetupList(retrieveIssucoIntCalcWaySetupListRequest request) {
            return base.Channel.retrieveIssucoIntCalcWaySetupList(request);
        }
        
        public IssucoIntCalcWaySetupVO[] retrieveIssucoIntCalcWaySetupList(IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO) {
            retrieveIssucoIntCalcWaySetupListRequest inValue = new retrieveIssucoIntCalcWaySetupListRequest();
            inValue.IntCalcWayMngtSchCondiVO = IntCalcWayMngtSchCondiVO;
            retrieveIssucoIntCalcWaySetupListResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIssucoIntCalcWaySetupList(inValue);
            return retVal.IssucoIntCalcWaySetupVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIssucoIntCalcWayResponse DWSRRegissuDocuReciUbBondWSPortType.saveIssucoIntCalcWay(saveIssucoIntCalcWayRequest request) {
            return base.Channel.saveIssucoIntCalcWay(request);
        }
        
        public int saveIssucoIntCalcWay(IssucoIntCalcWaySetupVO[] IssucoIntCalcWaySetupVO) {
            saveIssucoIntCalcWayRequest inValue = new saveIssucoIntCalcWayRequest();
            inValue.IssucoIntCalcWaySetupVO = IssucoIntCalcWaySetupVO;
            saveIssucoIntCalcWayResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).saveIssucoIntCalcWay(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegissuReptgDocuAltDetailsResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegissuReptgDocuAltDetails(retrieveBondRegissuReptgDocuAltDetailsRequest request) {
            return base.Channel.retrieveBondRegissuReptgDocuAltDetails(request);
        }
        
        public RegissuReptgDocuAltDetailsSchResultVO[] retrieveBondRegissuReptgDocuAltDetails(RegissuReptgDocuAltDetailsSchCondiVO RegissuReptgDocuAltDetailsSchCondiVO) {
            retrieveBondRegissuReptgDocuAltDetailsRequest inValue = new retrieveBondRegissuReptgDocuAltDetailsRequest();
            inValue.RegissuReptgDocuAltDetailsSchCondiVO = RegissuReptgDocuAltDetailsSchCondiVO;
            retrieveBondRegissuReptgDocuAltDetailsResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegissuReptgDocuAltDetails(inValue);
            return retVal.RegissuReptgDocuAltDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegissuReptgDocuAltDetailsDetailResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegissuReptgDocuAltDetailsDetail(retrieveBondRegissuReptgDocuAltDetailsDetailRequest request) {
            return base.Channel.retrieveBondRegissuReptgDocuAltDetailsDetail(request);
        }
        
        public RegissuReptgDocuAltDetailDetailsSchResultVO[] retrieveBondRegissuReptgDocuAltDetailsDetail(RegissuReptgDocuAltDetailDetailsSchCondiVO RegissuReptgDocuAltDetailDetailsSchCondiVO) {
            retrieveBondRegissuReptgDocuAltDetailsDetailRequest inValue = new retrieveBondRegissuReptgDocuAltDetailsDetailRequest();
            inValue.RegissuReptgDocuAltDetailDetailsSchCondiVO = RegissuReptgDocuAltDetailDetailsSchCondiVO;
            retrieveBondRegissuReptgDocuAltDetailsDetailResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegissuReptgDocuAltDetailsDetail(inValue);
            return retVal.RegissuReptgDocuAltDetailDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegiProcStatMngtResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegiProcStatMngt(retrieveBondRegiProcStatMngtRequest request) {
            return base.Channel.retrieveBondRegiProcStatMngt(request);
        }
        
        public BondRegiProcStatMngtSchResultVO[] retrieveBondRegiProcStatMngt(BondRegiProcStatMngtSchCondiVO BondRegiProcStatMngtSchCondiVO) {
            retrieveBondRegiProcStatMngtRequest inValue = new retrieveBondRegiProcStatMngtRequest();
            inValue.BondRegiProcStatMngtSchCondiVO = BondRegiProcStatMngtSchCondiVO;
            retrieveBondRegiProcStatMngtResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegiProcStatMngt(inValue);
            return retVal.BondRegiProcStatMngtSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbBondWSPortType.inputBondRegissuDetailsReptg(inputBondRegissuDetailsReptgRequest request) {
            return base.Channel.inputBondRegissuDetailsReptg(request);
        }
        
        public BondRegissuDetailsReptgRegiResultVO inputBondRegissuDetailsReptg(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            inputBondRegissuDetailsReptgRequest inValue = new inputBondRegissuDetailsReptgRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            inputBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).inputBondRegissuDetailsReptg(inValue);
            return retVal.BondRegissuDetailsReptgRegiResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmSecucoInAskInfoResponse DWSRRegissuDocuReciUbBondWSPortType.confirmSecucoInAskInfo(confirmSecucoInAskInfoRequest request) {
            return base.Channel.confirmSecucoInAskInfo(request);
        }
        
        public void confirmSecucoInAskInfo(ref SecucoInAskDetailsVO[] SecucoInAskDetailsVO) {
            confirmSecucoInAskInfoRequest inValue = new confirmSecucoInAskInfoRequest();
            inValue.SecucoInAskDetailsVO = SecucoInAskDetailsVO;
            confirmSecucoInAskInfoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).confirmSecucoInAskInfo(inValue);
            SecucoInAskDetailsVO = retVal.SecucoInAskDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecucoInvstrAcInfoCfmResultResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveSecucoInvstrAcInfoCfmResult(retrieveSecucoInvstrAcInfoCfmResultRequest request) {
            return base.Channel.retrieveSecucoInvstrAcInfoCfmResult(request);
        }
        
        public SecucoInAskDetailsVO[] retrieveSecucoInvstrAcInfoCfmResult(BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO) {
            retrieveSecucoInvstrAcInfoCfmResultRequest inValue = new retrieveSecucoInvstrAcInfoCfmResultRequest();
            inValue.BondRegissuDetailsReptgSchCondiVO = BondRegissuDetailsReptgSchCondiVO;
            retrieveSecucoInvstrAcInfoCfmResultResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveSecucoInvstrAcInfoCfmResult(inValue);
            return retVal.SecucoInAskDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFbondBondSecnInfoResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveFbondBondSecnInfo(retrieveFbondBondSecnInfoRequest request) {
            return base.Channel.retrieveFbondBondSecnInfo(request);
        }
        
        public BondRegissuDetailsReptgVO retrieveFbondBondSecnInfo(SecnInfoAbcSchCondiVO SecnInfoAbcSchCondiVO) {
            retrieveFbondBondSecnInfoRequest inValue = new retrieveFbondBondSecnInfoRequest();
            inValue.SecnInfoAbcSchCondiVO = SecnInfoAbcSchCondiVO;
            retrieveFbondBondSecnInfoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveFbondBondSecnInfo(inValue);
            return retVal.BondRegissuDetailsReptgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveXpiredRateCalcResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveXpiredRateCalc(retrieveXpiredRateCalcRequest request) {
            return base.Channel.retrieveXpiredRateCalc(request);
        }
        
        public XpiredRateCalcPreSchResultVO retrieveXpiredRateCalc(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            retrieveXpiredRateCalcRequest inValue = new retrieveXpiredRateCalcRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            retrieveXpiredRateCalcResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveXpiredRateCalc(inValue);
            return retVal.XpiredRateCalcPreSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askBondRegissuDetailsReptgModfResponse DWSRRegissuDocuReciUbBondWSPortType.askBondRegissuDetailsReptgModf(askBondRegissuDetailsReptgModfRequest request) {
            return base.Channel.askBondRegissuDetailsReptgModf(request);
        }
        
        public EdocReciprocStatusAltResultVO askBondRegissuDetailsReptgModf(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askBondRegissuDetailsReptgModfRequest inValue = new askBondRegissuDetailsReptgModfRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askBondRegissuDetailsReptgModfResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askBondRegissuDetailsReptgModf(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbBondWSPortType.askBondRegissuDetailsReptgAprv(askBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.askBondRegissuDetailsReptgAprv(request);
        }
        
        public BondAprvReqFinishProcResultVO askBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askBondRegissuDetailsReptgAprvRequest inValue = new askBondRegissuDetailsReptgAprvRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askBondRegissuDetailsReptgAprv(inValue);
            return retVal.BondAprvReqFinishProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        returnBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbBondWSPortType.returnBondRegissuDetailsReptgAprv(returnBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.returnBondRegissuDetailsReptgAprv(request);
        }
        
        public EdocReciprocStatusAltResultVO returnBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            returnBondRegissuDetailsReptgAprvRequest inValue = new returnBondRegissuDetailsReptgAprvRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            returnBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).returnBondRegissuDetailsReptgAprv(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteBondRegissuDetailsReptgDocuResponse DWSRRegissuDocuReciUbBondWSPortType.deleteBondRegissuDetailsReptgDocu(deleteBondRegissuDetailsReptgDocuRequest request) {
            return base.Channel.deleteBondRegissuDetailsReptgDocu(request);
        }
        
        public bool deleteBondRegissuDetailsReptgDocu(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            deleteBondRegissuDetailsReptgDocuRequest inValue = new deleteBondRegissuDetailsReptgDocuRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            deleteBondRegissuDetailsReptgDocuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).deleteBondRegissuDetailsReptgDocu(inValue);
            return retVal.boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fixBondRegissuDetailsReptgDocuResponse DWSRRegissuDocuReciUbBondWSPortType.fixBondRegissuDetailsReptgDocu(fixBondRegissuDetailsReptgDocuRequest request) {
            return base.Channel.fixBondRegissuDetailsReptgDocu(request);
        }
        
        public int fixBondRegissuDetailsReptgDocu(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            fixBondRegissuDetailsReptgDocuRequest inValue = new fixBondRegissuDetailsReptgDocuRequest();
            inValue.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
            fixBondRegissuDetailsReptgDocuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).fixBondRegissuDetailsReptgDocu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBondRegissuDetailsReptgDocuFixResponse DWSRRegissuDocuReciUbBondWSPortType.cancelBondRegissuDetailsReptgDocuFix(cancelBondRegissuDetailsReptgDocuFixRequest request) {
            return base.Channel.cancelBondRegissuDetailsReptgDocuFix(request);
        }
        
        public int cancelBondRegissuDetailsReptgDocuFix(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            cancelBondRegissuDetailsReptgDocuFixRequest inValue = new cancelBondRegissuDetailsReptgDocuFixRequest();
            inValue.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
            cancelBondRegissuDetailsReptgDocuFixResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).cancelBondRegissuDetailsReptgDocuFix(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBondRegissuDetailsReptgAprvReqResponse DWSRRegissuDocuReciUbBondWSPortType.cancelBondRegissuDetailsReptgAprvReq(cancelBondRegissuDetailsReptgAprvReqRequest request) {
            return base.Channel.cancelBondRegissuDetailsReptgAprvReq(request);
        }
        
        public EdocReciprocStatusAltResultVO cancelBondRegissuDetailsReptgAprvReq(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            cancelBondRegissuDetailsReptgAprvReqRequest inValue = new cancelBondRegissuDetailsReptgAprvReqRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            cancelBondRegissuDetailsReptgAprvReqResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).cancelBondRegissuDetailsReptgAprvReq(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbBondWSPortType.cancelBondRegissuDetailsReptgAprv(cancelBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.cancelBondRegissuDetailsReptgAprv(request);
        }
        
        public EdocReciprocStatusAltResultVO cancelBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            cancelBondRegissuDetailsReptgAprvRequest inValue = new cancelBondRegissuDetailsReptgAprvRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            cancelBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).cancelBondRegissuDetailsReptgAprv(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegissuDetailsReptgPrinInfoResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegissuDetailsReptgPrinInfo(retrieveBondRegissuDetailsReptgPrinInfoRequest request) {
            return base.Channel.retrieveBondRegissuDetailsReptgPrinInfo(request);
        }
        
        public IssucoIntCalcWaySetupVO retrieveBondRegissuDetailsReptgPrinInfo(IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO) {
            retrieveBondRegissuDetailsReptgPrinInfoRequest inValue = new retrieveBondRegissuDetailsReptgPrinInfoRequest();
            inValue.IntCalcWayMngtSchCondiVO = IntCalcWayMngtSchCondiVO;
            retrieveBondRegissuDetailsReptgPrinInfoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegissuDetailsReptgPrinInfo(inValue);
            return retVal.IssucoIntCalcWaySetupVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIntPayddInfoResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIntPayddInfo(retrieveIntPayddInfoRequest request) {
            return base.Channel.retrieveIntPayddInfo(request);
        }
        
        public IntPayddInfoDetailVO[] retrieveIntPayddInfo(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            retrieveIntPayddInfoRequest inValue = new retrieveIntPayddInfoRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            retrieveIntPayddInfoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIntPayddInfo(inValue);
            return retVal.IntPayddInfoDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBondRegissuDetailsReptgAttcDocuResponse DWSRRegissuDocuReciUbBondWSPortType.updateBondRegissuDetailsReptgAttcDocu(updateBondRegissuDetailsReptgAttcDocuRequest request) {
            return base.Channel.updateBondRegissuDetailsReptgAttcDocu(request);
        }
        
        public EdocReciprocStatusAltResultVO updateBondRegissuDetailsReptgAttcDocu(AttmtDocuAttcfileVO[] AttmtDocuAttcfileVO) {
            updateBondRegissuDetailsReptgAttcDocuRequest inValue = new updateBondRegissuDetailsReptgAttcDocuRequest();
            inValue.AttmtDocuAttcfileVO = AttmtDocuAttcfileVO;
            updateBondRegissuDetailsReptgAttcDocuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).updateBondRegissuDetailsReptgAttcDocu(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BondRegissuResponse DWSRRegissuDocuReciUbBondWSPortType.BondRegissu(BondRegissuRequest request) {
            return base.Channel.BondRegissu(request);
        }
        
        public int BondRegissu(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            BondRegissuRequest inValue = new BondRegissuRequest();
            inValue.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
            BondRegissuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).BondRegissu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveXpiredRateSimulateResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveXpiredRateSimulate(retrieveXpiredRateSimulateRequest request) {
            return base.Channel.retrieveXpiredRateSimulate(request);
        }
        
        public BondOptionXrcVO[] retrieveXpiredRateSimulate(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            retrieveXpiredRateSimulateRequest inValue = new retrieveXpiredRateSimulateRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            retrieveXpiredRateSimulateResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveXpiredRateSimulate(inValue);
            return retVal.BondOptionXrcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegissuDetailsReptg(retrieveBondRegissuDetailsReptgRequest request) {
            return base.Channel.retrieveBondRegissuDetailsReptg(request);
        }
        
        public BondRegissuDetailsReptgVO retrieveBondRegissuDetailsReptg(BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO) {
            retrieveBondRegissuDetailsReptgRequest inValue = new retrieveBondRegissuDetailsReptgRequest();
            inValue.BondRegissuDetailsReptgSchCondiVO = BondRegissuDetailsReptgSchCondiVO;
            retrieveBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegissuDetailsReptg(inValue);
            return retVal.BondRegissuDetailsReptgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbBondWSPortType.updateBondRegissuDetailsReptg(updateBondRegissuDetailsReptgRequest request) {
            return base.Channel.updateBondRegissuDetailsReptg(request);
        }
        
        public BondRegissuDetailsReptgRegiResultVO updateBondRegissuDetailsReptg(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            updateBondRegissuDetailsReptgRequest inValue = new updateBondRegissuDetailsReptgRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            updateBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).updateBondRegissuDetailsReptg(inValue);
            return retVal.BondRegissuDetailsReptgRegiResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askBondRegissuDetailsReptgIssuResponse DWSRRegissuDocuReciUbBondWSPortType.askBondRegissuDetailsReptgIssu(askBondRegissuDetailsReptgIssuRequest request) {
            return base.Channel.askBondRegissuDetailsReptgIssu(request);
        }
        
        public EdocReciprocStatusAltResultVO askBondRegissuDetailsReptgIssu(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askBondRegissuDetailsReptgIssuRequest inValue = new askBondRegissuDetailsReptgIssuRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askBondRegissuDetailsReptgIssuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askBondRegissuDetailsReptgIssu(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSupaCoChargrInfoResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveSupaCoChargrInfo(retrieveSupaCoChargrInfoRequest request) {
            return base.Channel.retrieveSupaCoChargrInfo(request);
        }
        
        public EdocReciRegirInfoSchResultVO retrieveSupaCoChargrInfo(EdocReciRegirInfoSchCondiVO EdocReciRegirInfoSchCondiVO) {
            retrieveSupaCoChargrInfoRequest inValue = new retrieveSupaCoChargrInfoRequest();
            inValue.EdocReciRegirInfoSchCondiVO = EdocReciRegirInfoSchCondiVO;
            retrieveSupaCoChargrInfoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveSupaCoChargrInfo(inValue);
            return retVal.EdocReciRegirInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoSnametrAgOrgResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIssucoSnametrAgOrg(retrieveIssucoSnametrAgOrgRequest request) {
            return base.Channel.retrieveIssucoSnametrAgOrg(request);
        }
        
        public IssucoSnametrAgOrgSchResultVO retrieveIssucoSnametrAgOrg(IssucoSnametrAgOrgSchCondiVO IssucoSnametrAgOrgSchCondiVO) {
            retrieveIssucoSnametrAgOrgRequest inValue = new retrieveIssucoSnametrAgOrgRequest();
            inValue.IssucoSnametrAgOrgSchCondiVO = IssucoSnametrAgOrgSchCondiVO;
            retrieveIssucoSnametrAgOrgResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIssucoSnametrAgOrg(inValue);
            return retVal.IssucoSnametrAgOrgSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoRegiOrgAssiYnCfmResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIssucoRegiOrgAssiYnCfm(retrieveIssucoRegiOrgAssiYnCfmRequest request) {
            return base.Channel.retrieveIssucoRegiOrgAssiYnCfm(request);
        }
        
        public RegiOrgAssiYnCfmSchResultVO retrieveIssucoRegiOrgAssiYnCfm(RegiOrgAssiYnCfmSchCondiVO RegiOrgAssiYnCfmSchCondiVO) {
            retrieveIssucoRegiOrgAssiYnCfmRequest inValue = new retrieveIssucoRegiOrgAssiYnCfmRequest();
            inValue.RegiOrgAssiYnCfmSchCondiVO = RegiOrgAssiYnCfmSchCondiVO;
            retrieveIssucoRegiOrgAssiYnCfmResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIssucoRegiOrgAssiYnCfm(inValue);
            return retVal.RegiOrgAssiYnCfmSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BondRegissuDetailsReptgAprvFinishResponse DWSRRegissuDocuReciUbBondWSPortType.BondRegissuDetailsReptgAprvFinish(BondRegissuDetailsReptgAprvFinishRequest request) {
            return base.Channel.BondRegissuDetailsReptgAprvFinish(request);
        }
        
        public BondAprvReqFinishProcResultVO BondRegissuDetailsReptgAprvFinish(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            BondRegissuDetailsReptgAprvFinishRequest inValue = new BondRegissuDetailsReptgAprvFinishRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            BondRegissuDetailsReptgAprvFinishResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).BondRegissuDetailsReptgAprvFinish(inValue);
            return retVal.BondAprvReqFinishProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestEdocReciBondRegiModfResponse DWSRRegissuDocuReciUbBondWSPortType.requestEdocReciBondRegiModf(requestEdocReciBondRegiModfRequest request) {
            return base.Channel.requestEdocReciBondRegiModf(request);
        }
        
        public BondSecnInfoModfFixPossYnSchResultVO requestEdocReciBondRegiModf(BondRegiModfRqObjVO BondRegiModfRqObjVO) {
            requestEdocReciBondRegiModfRequest inValue = new requestEdocReciBondRegiModfRequest();
            inValue.BondRegiModfRqObjVO = BondRegiModfRqObjVO;
            requestEdocReciBondRegiModfResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).requestEdocReciBondRegiModf(inValue);
            return retVal.BondSecnInfoModfFixPossYnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBondRegissuDetailsReptgRegiResponse DWSRRegissuDocuReciUbBondWSPortType.updateBondRegissuDetailsReptgRegi(updateBondRegissuDetailsReptgRegiRequest request) {
            return base.Channel.updateBondRegissuDetailsReptgRegi(request);
        }
        
        public int updateBondRegissuDetailsReptgRegi(BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            updateBondRegissuDetailsReptgRegiRequest inValue = new updateBondRegissuDetailsReptgRegiRequest();
            inValue.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
            updateBondRegissuDetailsReptgRegiResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).updateBondRegissuDetailsReptgRegi(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askBondRegiModfIssuResponse DWSRRegissuDocuReciUbBondWSPortType.askBondRegiModfIssu(askBondRegiModfIssuRequest request) {
            return base.Channel.askBondRegiModfIssu(request);
        }
        
        public int askBondRegiModfIssu(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askBondRegiModfIssuRequest inValue = new askBondRegiModfIssuRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askBondRegiModfIssuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askBondRegiModfIssu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fixEdocReciBondRegiModfResponse DWSRRegissuDocuReciUbBondWSPortType.fixEdocReciBondRegiModf(fixEdocReciBondRegiModfRequest request) {
            return base.Channel.fixEdocReciBondRegiModf(request);
        }
        
        public int fixEdocReciBondRegiModf(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            fixEdocReciBondRegiModfRequest inValue = new fixEdocReciBondRegiModfRequest();
            inValue.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
            fixEdocReciBondRegiModfResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).fixEdocReciBondRegiModf(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCcfTelgLineOpenAcYnResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveCcfTelgLineOpenAcYn(retrieveCcfTelgLineOpenAcYnRequest request) {
            return base.Channel.retrieveCcfTelgLineOpenAcYn(request);
        }
        
        public CcfTelgLineOpenAcYnSchResultVO retrieveCcfTelgLineOpenAcYn(CcfTelgLineOpenAcYnSchCondiVO CcfTelgLineOpenAcYnSchCondiVO) {
            retrieveCcfTelgLineOpenAcYnRequest inValue = new retrieveCcfTelgLineOpenAcYnRequest();
            inValue.CcfTelgLineOpenAcYnSchCondiVO = CcfTelgLineOpenAcYnSchCondiVO;
            retrieveCcfTelgLineOpenAcYnResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveCcfTelgLineOpenAcYn(inValue);
            return retVal.CcfTelgLineOpenAcYnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStkRlCbondAfxrcSecnListResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveStkRlCbondAfxrcSecnList(retrieveStkRlCbondAfxrcSecnListRequest request) {
            return base.Channel.retrieveStkRlCbondAfxrcSecnList(request);
        }
        
        public AfxrcSecnSchResultVO[] retrieveStkRlCbondAfxrcSecnList(AfxrcSecnSchCondiVO AfxrcSecnSchCondiVO) {
            retrieveStkRlCbondAfxrcSecnListRequest inValue = new retrieveStkRlCbondAfxrcSecnListRequest();
            inValue.AfxrcSecnSchCondiVO = AfxrcSecnSchCondiVO;
            retrieveStkRlCbondAfxrcSecnListResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveStkRlCbondAfxrcSecnList(inValue);
            return retVal.AfxrcSecnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePayinBankCustnoResponse DWSRRegissuDocuReciUbBondWSPortType.retrievePayinBankCustno(retrievePayinBankCustnoRequest request) {
            return base.Channel.retrievePayinBankCustno(request);
        }
        
        public PayinBankCustnoSchResultVO retrievePayinBankCustno(PayinBankCustnoSchCondiVO PayinBankCustnoSchCondiVO) {
            retrievePayinBankCustnoRequest inValue = new retrievePayinBankCustnoRequest();
            inValue.PayinBankCustnoSchCondiVO = PayinBankCustnoSchCondiVO;
            retrievePayinBankCustnoResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrievePayinBankCustno(inValue);
            return retVal.PayinBankCustnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBondSecnFixResponse DWSRRegissuDocuReciUbBondWSPortType.cancelBondSecnFix(cancelBondSecnFixRequest request) {
            return base.Channel.cancelBondSecnFix(request);
        }
        
        public EdocReciprocStatusAltResultVO cancelBondSecnFix(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            cancelBondSecnFixRequest inValue = new cancelBondSecnFixRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            cancelBondSecnFixResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).cancelBondSecnFix(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondRegiFeeCalcResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveBondRegiFeeCalc(retrieveBondRegiFeeCalcRequest request) {
            return base.Channel.retrieveBondRegiFeeCalc(request);
        }
        
        public BondRegiFeeAmtResultVO retrieveBondRegiFeeCalc(BondRegiFeeAmtCondiVO BondRegiFeeAmtCondiVO) {
            retrieveBondRegiFeeCalcRequest inValue = new retrieveBondRegiFeeCalcRequest();
            inValue.BondRegiFeeAmtCondiVO = BondRegiFeeAmtCondiVO;
            retrieveBondRegiFeeCalcResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveBondRegiFeeCalc(inValue);
            return retVal.BondRegiFeeAmtResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestRegissuBondSecnInfoAltResponse DWSRRegissuDocuReciUbBondWSPortType.requestRegissuBondSecnInfoAlt(requestRegissuBondSecnInfoAltRequest request) {
            return base.Channel.requestRegissuBondSecnInfoAlt(request);
        }
        
        public int requestRegissuBondSecnInfoAlt(BondSecnInfoModfObjVO BondSecnInfoModfObjVO) {
            requestRegissuBondSecnInfoAltRequest inValue = new requestRegissuBondSecnInfoAltRequest();
            inValue.BondSecnInfoModfObjVO = BondSecnInfoModfObjVO;
            requestRegissuBondSecnInfoAltResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).requestRegissuBondSecnInfoAlt(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fixEdocReciBondSecnInfoModfResponse DWSRRegissuDocuReciUbBondWSPortType.fixEdocReciBondSecnInfoModf(fixEdocReciBondSecnInfoModfRequest request) {
            return base.Channel.fixEdocReciBondSecnInfoModf(request);
        }
        
        public BondSecnInfoModfFixProcResultVO fixEdocReciBondSecnInfoModf(BondSecnInfoModfFixProcObjVO BondSecnInfoModfFixProcObjVO) {
            fixEdocReciBondSecnInfoModfRequest inValue = new fixEdocReciBondSecnInfoModfRequest();
            inValue.BondSecnInfoModfFixProcObjVO = BondSecnInfoModfFixProcObjVO;
            fixEdocReciBondSecnInfoModfResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).fixEdocReciBondSecnInfoModf(inValue);
            return retVal.BondSecnInfoModfFixProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestBondRegissuResponse DWSRRegissuDocuReciUbBondWSPortType.requestBondRegissu(requestBondRegissuRequest request) {
            return base.Channel.requestBondRegissu(request);
        }
        
        public void requestBondRegissu(ref BondRegissuRqVO BondRegissuRqVO) {
            requestBondRegissuRequest inValue = new requestBondRegissuRequest();
            inValue.BondRegissuRqVO = BondRegissuRqVO;
            requestBondRegissuResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).requestBondRegissu(inValue);
            BondRegissuRqVO = retVal.BondRegissuRqVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmBondPayinFinishPcertiResponse DWSRRegissuDocuReciUbBondWSPortType.confirmBondPayinFinishPcerti(confirmBondPayinFinishPcertiRequest request) {
            return base.Channel.confirmBondPayinFinishPcerti(request);
        }
        
        public int confirmBondPayinFinishPcerti(BondPayinFinishPcertiCfmObjVO BondPayinFinishPcertiCfmObjVO) {
            confirmBondPayinFinishPcertiRequest inValue = new confirmBondPayinFinishPcertiRequest();
            inValue.BondPayinFinishPcertiCfmObjVO = BondPayinFinishPcertiCfmObjVO;
            confirmBondPayinFinishPcertiResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).confirmBondPayinFinishPcerti(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIdtrInputMandYnResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIdtrInputMandYn(retrieveIdtrInputMandYnRequest request) {
            return base.Channel.retrieveIdtrInputMandYn(request);
        }
        
        public IdtrInputMandYnSchResultVO retrieveIdtrInputMandYn(IdtrInputMandYnSchCondiVO IdtrInputMandYnSchCondiVO) {
            retrieveIdtrInputMandYnRequest inValue = new retrieveIdtrInputMandYnRequest();
            inValue.IdtrInputMandYnSchCondiVO = IdtrInputMandYnSchCondiVO;
            retrieveIdtrInputMandYnResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIdtrInputMandYn(inValue);
            return retVal.IdtrInputMandYnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIdtrPossYnResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIdtrPossYn(retrieveIdtrPossYnRequest request) {
            return base.Channel.retrieveIdtrPossYn(request);
        }
        
        public IdtrPossYnSchResultVO retrieveIdtrPossYn(IdtrPossYnSchCondiVO IdtrPossYnSchCondiVO) {
            retrieveIdtrPossYnRequest inValue = new retrieveIdtrPossYnRequest();
            inValue.IdtrPossYnSchCondiVO = IdtrPossYnSchCondiVO;
            retrieveIdtrPossYnResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIdtrPossYn(inValue);
            return retVal.IdtrPossYnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        crowdFundRegDetailCheckResponse DWSRRegissuDocuReciUbBondWSPortType.crowdFundRegDetailCheck(crowdFundRegDetailCheckRequest request) {
            return base.Channel.crowdFundRegDetailCheck(request);
        }
        
        public void crowdFundRegDetailCheck(BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO) {
            crowdFundRegDetailCheckRequest inValue = new crowdFundRegDetailCheckRequest();
            inValue.BondRegissuDetailsReptgSchCondiVO = BondRegissuDetailsReptgSchCondiVO;
            crowdFundRegDetailCheckResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).crowdFundRegDetailCheck(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askDepoPossSaveResponse DWSRRegissuDocuReciUbBondWSPortType.askDepoPossSave(askDepoPossSaveRequest request) {
            return base.Channel.askDepoPossSave(request);
        }
        
        public EdocReciprocStatusAltResultVO askDepoPossSave(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askDepoPossSaveRequest inValue = new askDepoPossSaveRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askDepoPossSaveResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askDepoPossSave(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askRegiProcIssuReqResponse DWSRRegissuDocuReciUbBondWSPortType.askRegiProcIssuReq(askRegiProcIssuReqRequest request) {
            return base.Channel.askRegiProcIssuReq(request);
        }
        
        public EdocReciprocStatusAltResultVO askRegiProcIssuReq(EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            askRegiProcIssuReqRequest inValue = new askRegiProcIssuReqRequest();
            inValue.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
            askRegiProcIssuReqResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).askRegiProcIssuReq(inValue);
            return retVal.EdocReciprocStatusAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveMemoContentResponse DWSRRegissuDocuReciUbBondWSPortType.saveMemoContent(saveMemoContentRequest request) {
            return base.Channel.saveMemoContent(request);
        }
        
        public int saveMemoContent(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            saveMemoContentRequest inValue = new saveMemoContentRequest();
            inValue.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
            saveMemoContentResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).saveMemoContent(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIsinUseYnResponse DWSRRegissuDocuReciUbBondWSPortType.retrieveIsinUseYn(retrieveIsinUseYnRequest request) {
            return base.Channel.retrieveIsinUseYn(request);
        }
        
        public void retrieveIsinUseYn(ref string String) {
            retrieveIsinUseYnRequest inValue = new retrieveIsinUseYnRequest();
            inValue.String = String;
            retrieveIsinUseYnResponse retVal = ((DWSRRegissuDocuReciUbBondWSPortType)(this)).retrieveIsinUseYn(inValue);
            String = retVal.String;
        }
    }
}
