namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DWSRRegissuDocuReciUbPcboWSPortTypeClient : System.ServiceModel.ClientBase<DWSRRegissuDocuReciUbPcboWSPortType>, DWSRRegissuDocuReciUbPcboWSPortType {
        
        public DWSRRegissuDocuReciUbPcboWSPortTypeClient() {
        }
        
        public DWSRRegissuDocuReciUbPcboWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DWSRRegissuDocuReciUbPcboWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbPcboWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbPcboWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoResponse DWSRRegissuDocuReciUbPcboWSPortType.retrieveIssuco(retrieveIssucoRequest request) {
            return base.Channel.retrieveIssuco(request);
        }
        
        public IssucoSchResultVO[] retrieveIssuco(IssucoSchCondiVO IssucoSchCondiVO) {
            retrieveIssucoRequest inValue = new retrieveIssucoRequest();
            inValue.IssucoSchCondiVO = IssucoSchCondiVO;
            retrieveIssucoResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrieveIssuco(inValue);
            return retVal.IssucoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboBondAbcInfoMngtResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboBondAbcInfoMngt(retrievePcboBondAbcInfoMngtRequest request) {
            return base.Channel.retrievePcboBondAbcInfoMngt(request);
        }
        
        public PcboBondSecnAndIssucoInfoDetailsVO[] retrievePcboBondAbcInfoMngt(PcboBondAbcInfoMngtSchCondiVO PcboBondAbcInfoMngtSchCondiVO) {
            retrievePcboBondAbcInfoMngtRequest inValue = new retrievePcboBondAbcInfoMngtRequest();
            inValue.PcboBondAbcInfoMngtSchCondiVO = PcboBondAbcInfoMngtSchCondiVO;
            retrievePcboBondAbcInfoMngtResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboBondAbcInfoMngt(inValue);
            return retVal.PcboBondSecnAndIssucoInfoDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboBondAbcInfoMngtDetailDetailsResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboBondAbcInfoMngtDetailDetails(retrievePcboBondAbcInfoMngtDetailDetailsRequest request) {
            return base.Channel.retrievePcboBondAbcInfoMngtDetailDetails(request);
        }
        
        public PcboIssuDnomInfoDetailsVO[] retrievePcboBondAbcInfoMngtDetailDetails(PcboBondAbcInfoMngtDetailDetailsSchCondiVO PcboBondAbcInfoMngtDetailDetailsSchCondiVO) {
            retrievePcboBondAbcInfoMngtDetailDetailsRequest inValue = new retrievePcboBondAbcInfoMngtDetailDetailsRequest();
            inValue.PcboBondAbcInfoMngtDetailDetailsSchCondiVO = PcboBondAbcInfoMngtDetailDetailsSchCondiVO;
            retrievePcboBondAbcInfoMngtDetailDetailsResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboBondAbcInfoMngtDetailDetails(inValue);
            return retVal.PcboIssuDnomInfoDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputPcboBondAbcInfoMngtResponse DWSRRegissuDocuReciUbPcboWSPortType.inputPcboBondAbcInfoMngt(inputPcboBondAbcInfoMngtRequest request) {
            return base.Channel.inputPcboBondAbcInfoMngt(request);
        }
        
        public int inputPcboBondAbcInfoMngt(PcboBondAbcInfoRiMngtInputDetailsVO PcboBondAbcInfoRiMngtInputDetailsVO) {
            inputPcboBondAbcInfoMngtRequest inValue = new inputPcboBondAbcInfoMngtRequest();
            inValue.PcboBondAbcInfoRiMngtInputDetailsVO = PcboBondAbcInfoRiMngtInputDetailsVO;
            inputPcboBondAbcInfoMngtResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).inputPcboBondAbcInfoMngt(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputPcboBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbPcboWSPortType.inputPcboBondRegissuDetailsReptg(inputPcboBondRegissuDetailsReptgRequest request) {
            return base.Channel.inputPcboBondRegissuDetailsReptg(request);
        }
        
        public PcboBondRegissuDetailsReptgRegiResultVO inputPcboBondRegissuDetailsReptg(PcboBondVO PcboBondVO) {
            inputPcboBondRegissuDetailsReptgRequest inValue = new inputPcboBondRegissuDetailsReptgRequest();
            inValue.PcboBondVO = PcboBondVO;
            inputPcboBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).inputPcboBondRegissuDetailsReptg(inValue);
            return retVal.PcboBondRegissuDetailsReptgRegiResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePcboBondAttcDocuResponse DWSRRegissuDocuReciUbPcboWSPortType.updatePcboBondAttcDocu(updatePcboBondAttcDocuRequest request) {
            return base.Channel.updatePcboBondAttcDocu(request);
        }
        
        public int updatePcboBondAttcDocu(PcboBondAttcDocuModfObjVO PcboBondAttcDocuModfObjVO) {
            updatePcboBondAttcDocuRequest inValue = new updatePcboBondAttcDocuRequest();
            inValue.PcboBondAttcDocuModfObjVO = PcboBondAttcDocuModfObjVO;
            updatePcboBondAttcDocuResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).updatePcboBondAttcDocu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboBondRegissuDetailsReptg(retrievePcboBondRegissuDetailsReptgRequest request) {
            return base.Channel.retrievePcboBondRegissuDetailsReptg(request);
        }
        
        public PcboBondVO retrievePcboBondRegissuDetailsReptg(PcboBondRegissuDetailsReptgSchCondiVO PcboBondRegissuDetailsReptgSchCondiVO) {
            retrievePcboBondRegissuDetailsReptgRequest inValue = new retrievePcboBondRegissuDetailsReptgRequest();
            inValue.PcboBondRegissuDetailsReptgSchCondiVO = PcboBondRegissuDetailsReptgSchCondiVO;
            retrievePcboBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboBondRegissuDetailsReptg(inValue);
            return retVal.PcboBondVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePcboBondRegissuDetailsReptgResponse DWSRRegissuDocuReciUbPcboWSPortType.updatePcboBondRegissuDetailsReptg(updatePcboBondRegissuDetailsReptgRequest request) {
            return base.Channel.updatePcboBondRegissuDetailsReptg(request);
        }
        
        public PcboBondRegissuDetailsReptgRegiResultVO updatePcboBondRegissuDetailsReptg(PcboBondVO PcboBondVO) {
            updatePcboBondRegissuDetailsReptgRequest inValue = new updatePcboBondRegissuDetailsReptgRequest();
            inValue.PcboBondVO = PcboBondVO;
            updatePcboBondRegissuDetailsReptgResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).updatePcboBondRegissuDetailsReptg(inValue);
            return retVal.PcboBondRegissuDetailsReptgRegiResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askPcboBondRegissuDetailsReptgIssuResponse DWSRRegissuDocuReciUbPcboWSPortType.askPcboBondRegissuDetailsReptgIssu(askPcboBondRegissuDetailsReptgIssuRequest request) {
            return base.Channel.askPcboBondRegissuDetailsReptgIssu(request);
        }
        
        public PcboBondPstatAltResultVO askPcboBondRegissuDetailsReptgIssu(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            askPcboBondRegissuDetailsReptgIssuRequest inValue = new askPcboBondRegissuDetailsReptgIssuRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            askPcboBondRegissuDetailsReptgIssuResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).askPcboBondRegissuDetailsReptgIssu(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askPcboBondRegissuDetailsReptgModfResponse DWSRRegissuDocuReciUbPcboWSPortType.askPcboBondRegissuDetailsReptgModf(askPcboBondRegissuDetailsReptgModfRequest request) {
            return base.Channel.askPcboBondRegissuDetailsReptgModf(request);
        }
        
        public PcboBondPstatAltResultVO askPcboBondRegissuDetailsReptgModf(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            askPcboBondRegissuDetailsReptgModfRequest inValue = new askPcboBondRegissuDetailsReptgModfRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            askPcboBondRegissuDetailsReptgModfResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).askPcboBondRegissuDetailsReptgModf(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        returnPcboBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbPcboWSPortType.returnPcboBondRegissuDetailsReptgAprv(returnPcboBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.returnPcboBondRegissuDetailsReptgAprv(request);
        }
        
        public PcboBondPstatAltResultVO returnPcboBondRegissuDetailsReptgAprv(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            returnPcboBondRegissuDetailsReptgAprvRequest inValue = new returnPcboBondRegissuDetailsReptgAprvRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            returnPcboBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).returnPcboBondRegissuDetailsReptgAprv(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askPcboBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbPcboWSPortType.askPcboBondRegissuDetailsReptgAprv(askPcboBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.askPcboBondRegissuDetailsReptgAprv(request);
        }
        
        public PcboBondAprvReqFinishProcResultVO askPcboBondRegissuDetailsReptgAprv(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            askPcboBondRegissuDetailsReptgAprvRequest inValue = new askPcboBondRegissuDetailsReptgAprvRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            askPcboBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).askPcboBondRegissuDetailsReptgAprv(inValue);
            return retVal.PcboBondAprvReqFinishProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPcboBondRegissuDetailsReptgAprvResponse DWSRRegissuDocuReciUbPcboWSPortType.cancelPcboBondRegissuDetailsReptgAprv(cancelPcboBondRegissuDetailsReptgAprvRequest request) {
            return base.Channel.cancelPcboBondRegissuDetailsReptgAprv(request);
        }
        
        public PcboBondPstatAltResultVO cancelPcboBondRegissuDetailsReptgAprv(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            cancelPcboBondRegissuDetailsReptgAprvRequest inValue = new cancelPcboBondRegissuDetailsReptgAprvRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            cancelPcboBondRegissuDetailsReptgAprvResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).cancelPcboBondRegissuDetailsReptgAprv(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPcboBondSecnFixResponse DWSRRegissuDocuReciUbPcboWSPortType.cancelPcboBondSecnFix(cancelPcboBondSecnFixRequest request) {
            return base.Channel.cancelPcboBondSecnFix(request);
        }
        
        public PcboBondPstatAltResultVO cancelPcboBondSecnFix(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            cancelPcboBondSecnFixRequest inValue = new cancelPcboBondSecnFixRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            cancelPcboBondSecnFixResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).cancelPcboBondSecnFix(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletePcboBondRegissuDetailsReptgDocuResponse DWSRRegissuDocuReciUbPcboWSPortType.deletePcboBondRegissuDetailsReptgDocu(deletePcboBondRegissuDetailsReptgDocuRequest request) {
            return base.Channel.deletePcboBondRegissuDetailsReptgDocu(request);
        }
        
        public PcboBondPstatAltResultVO deletePcboBondRegissuDetailsReptgDocu(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            deletePcboBondRegissuDetailsReptgDocuRequest inValue = new deletePcboBondRegissuDetailsReptgDocuRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            deletePcboBondRegissuDetailsReptgDocuResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).deletePcboBondRegissuDetailsReptgDocu(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletePcboBondEdocReciByDocuResponse DWSRRegissuDocuReciUbPcboWSPortType.deletePcboBondEdocReciByDocu(deletePcboBondEdocReciByDocuRequest request) {
            return base.Channel.deletePcboBondEdocReciByDocu(request);
        }
        
        public PcboBondPstatAltResultVO deletePcboBondEdocReciByDocu(PcboBondChgDocuDelObjVO[] PcboBondChgDocuDelObjVO) {
            deletePcboBondEdocReciByDocuRequest inValue = new deletePcboBondEdocReciByDocuRequest();
            inValue.PcboBondChgDocuDelObjVO = PcboBondChgDocuDelObjVO;
            deletePcboBondEdocReciByDocuResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).deletePcboBondEdocReciByDocu(inValue);
            return retVal.PcboBondPstatAltResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PcboBondAprvFinishResponse DWSRRegissuDocuReciUbPcboWSPortType.PcboBondAprvFinish(PcboBondAprvFinishRequest request) {
            return base.Channel.PcboBondAprvFinish(request);
        }
        
        public PcboBondAprvReqFinishProcResultVO PcboBondAprvFinish(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            PcboBondAprvFinishRequest inValue = new PcboBondAprvFinishRequest();
            inValue.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
            PcboBondAprvFinishResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).PcboBondAprvFinish(inValue);
            return retVal.PcboBondAprvReqFinishProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboBondSecnInfoAltObjCondiResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboBondSecnInfoAltObjCondi(retrievePcboBondSecnInfoAltObjCondiRequest request) {
            return base.Channel.retrievePcboBondSecnInfoAltObjCondi(request);
        }
        
        public PcboBondSecnInfoAltObjCondiVO retrievePcboBondSecnInfoAltObjCondi(PcboBondSecnInfoModfFixPossYnSchCondiVO PcboBondSecnInfoModfFixPossYnSchCondiVO) {
            retrievePcboBondSecnInfoAltObjCondiRequest inValue = new retrievePcboBondSecnInfoAltObjCondiRequest();
            inValue.PcboBondSecnInfoModfFixPossYnSchCondiVO = PcboBondSecnInfoModfFixPossYnSchCondiVO;
            retrievePcboBondSecnInfoAltObjCondiResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboBondSecnInfoAltObjCondi(inValue);
            return retVal.PcboBondSecnInfoAltObjCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registPcboBondSecnInfoAltObjResponse DWSRRegissuDocuReciUbPcboWSPortType.registPcboBondSecnInfoAltObj(registPcboBondSecnInfoAltObjRequest request) {
            return base.Channel.registPcboBondSecnInfoAltObj(request);
        }
        
        public int registPcboBondSecnInfoAltObj(PcboBondSecnInfoAltObjCondiVO PcboBondSecnInfoAltObjCondiVO) {
            registPcboBondSecnInfoAltObjRequest inValue = new registPcboBondSecnInfoAltObjRequest();
            inValue.PcboBondSecnInfoAltObjCondiVO = PcboBondSecnInfoAltObjCondiVO;
            registPcboBondSecnInfoAltObjResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).registPcboBondSecnInfoAltObj(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboIntPayddInfoResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboIntPayddInfo(retrievePcboIntPayddInfoRequest request) {
            return base.Channel.retrievePcboIntPayddInfo(request);
        }
        
        public PcboIntPayddInfoDetailVO[] retrievePcboIntPayddInfo(PcboBondVO PcboBondVO) {
            retrievePcboIntPayddInfoRequest inValue = new retrievePcboIntPayddInfoRequest();
            inValue.PcboBondVO = PcboBondVO;
            retrievePcboIntPayddInfoResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboIntPayddInfo(inValue);
            return retVal.PcboIntPayddInfoDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboXpiredRateCalcResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboXpiredRateCalc(retrievePcboXpiredRateCalcRequest request) {
            return base.Channel.retrievePcboXpiredRateCalc(request);
        }
        
        public PcboXpiredRateCalcPreSchResultVO retrievePcboXpiredRateCalc(PcboBondVO PcboBondVO) {
            retrievePcboXpiredRateCalcRequest inValue = new retrievePcboXpiredRateCalcRequest();
            inValue.PcboBondVO = PcboBondVO;
            retrievePcboXpiredRateCalcResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboXpiredRateCalc(inValue);
            return retVal.PcboXpiredRateCalcPreSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePcboXpiredRateSimulateResponse DWSRRegissuDocuReciUbPcboWSPortType.retrievePcboXpiredRateSimulate(retrievePcboXpiredRateSimulateRequest request) {
            return base.Channel.retrievePcboXpiredRateSimulate(request);
        }
        
        public PcboBondOptionXrcVO[] retrievePcboXpiredRateSimulate(PcboBondVO PcboBondVO) {
            retrievePcboXpiredRateSimulateRequest inValue = new retrievePcboXpiredRateSimulateRequest();
            inValue.PcboBondVO = PcboBondVO;
            retrievePcboXpiredRateSimulateResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).retrievePcboXpiredRateSimulate(inValue);
            return retVal.PcboBondOptionXrcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestPcboBondRegiModfResponse DWSRRegissuDocuReciUbPcboWSPortType.requestPcboBondRegiModf(requestPcboBondRegiModfRequest request) {
            return base.Channel.requestPcboBondRegiModf(request);
        }
        
        public BondRegiModfRqResultVO requestPcboBondRegiModf(PcboBondRegiModfRqObjVO PcboBondRegiModfRqObjVO) {
            requestPcboBondRegiModfRequest inValue = new requestPcboBondRegiModfRequest();
            inValue.PcboBondRegiModfRqObjVO = PcboBondRegiModfRqObjVO;
            requestPcboBondRegiModfResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).requestPcboBondRegiModf(inValue);
            return retVal.BondRegiModfRqResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestPcboBondRegiModfDocuDelResponse DWSRRegissuDocuReciUbPcboWSPortType.requestPcboBondRegiModfDocuDel(requestPcboBondRegiModfDocuDelRequest request) {
            return base.Channel.requestPcboBondRegiModfDocuDel(request);
        }
        
        public int requestPcboBondRegiModfDocuDel(PcboBondRegiModfRqObjVO PcboBondRegiModfRqObjVO) {
            requestPcboBondRegiModfDocuDelRequest inValue = new requestPcboBondRegiModfDocuDelRequest();
            inValue.PcboBondRegiModfRqObjVO = PcboBondRegiModfRqObjVO;
            requestPcboBondRegiModfDocuDelResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).requestPcboBondRegiModfDocuDel(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestPcboBondSecnInfoAltResponse DWSRRegissuDocuReciUbPcboWSPortType.requestPcboBondSecnInfoAlt(requestPcboBondSecnInfoAltRequest request) {
            return base.Channel.requestPcboBondSecnInfoAlt(request);
        }
        
        public PcboBondSecnInfoAltRqResultVO requestPcboBondSecnInfoAlt(PcboBondSecnInfoAltRqVO PcboBondSecnInfoAltRqVO) {
            requestPcboBondSecnInfoAltRequest inValue = new requestPcboBondSecnInfoAltRequest();
            inValue.PcboBondSecnInfoAltRqVO = PcboBondSecnInfoAltRqVO;
            requestPcboBondSecnInfoAltResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).requestPcboBondSecnInfoAlt(inValue);
            return retVal.PcboBondSecnInfoAltRqResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fixPcboBondSecnInfoModfResponse DWSRRegissuDocuReciUbPcboWSPortType.fixPcboBondSecnInfoModf(fixPcboBondSecnInfoModfRequest request) {
            return base.Channel.fixPcboBondSecnInfoModf(request);
        }
        
        public PcboBondSecnInfoAltRqResultVO fixPcboBondSecnInfoModf(PcboBondSecnInfoAltRqVO PcboBondSecnInfoAltRqVO) {
            fixPcboBondSecnInfoModfRequest inValue = new fixPcboBondSecnInfoModfRequest();
            inValue.PcboBondSecnInfoAltRqVO = PcboBondSecnInfoAltRqVO;
            fixPcboBondSecnInfoModfResponse retVal = ((DWSRRegissuDocuReciUbPcboWSPortType)(this)).fixPcboBondSecnInfoModf(inValue);
            return retVal.PcboBondSecnInfoAltRqResultVO;
        }
    }
}
