namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ODAAcopWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType>, JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType {
        
        public ODAAcopWSPortTypeClient() {
        }
        
        public ODAAcopWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ODAAcopWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ODAAcopWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ODAAcopWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopRequest request) {
            return base.Channel.retrieveAcop(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO retrieveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcop(inValue);
            return retVal.AcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopRequest request) {
            return base.Channel.saveAcop(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO AcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopRequest();
            inValue.AcopInfoVO = AcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveAcop(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.insertAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskRequest request) {
            return base.Channel.insertAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO insertAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO AcopAskAcMngtInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskRequest();
            inValue.AcopAskAcMngtInfoVO = AcopAskAcMngtInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).insertAcopAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskRequest request) {
            return base.Channel.saveAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO AcopAskAcMngtInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskRequest();
            inValue.AcopAskAcMngtInfoVO = AcopAskAcMngtInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveAcopAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveAcopTmp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpRequest request) {
            return base.Channel.saveAcopTmp(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveAcopTmp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO AcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpRequest();
            inValue.AcopInfoVO = AcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveAcopTmp(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopAskMgrUnapprvExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnRequest request) {
            return base.Channel.retrieveAcopAskMgrUnapprvExstYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveAcopAskMgrUnapprvExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopAskMgrUnapprvExstYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcPrmsGoodsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListRequest request) {
            return base.Channel.retrieveAcPrmsGoodsList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopPrmsGoodsVO[] retrieveAcPrmsGoodsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcPrmsGoodsList(inValue);
            return retVal.AcopPrmsGoodsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcRequest request) {
            return base.Channel.retrieveDormcAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjInfoVO[] retrieveDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjInfoVO DormcObjInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcRequest();
            inValue.DormcObjInfoVO = DormcObjInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDormcAc(inValue);
            return retVal.DormcObjInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveSecnByDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcRequest request) {
            return base.Channel.retrieveSecnByDormcAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjInfoVO[] retrieveSecnByDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjInfoVO DormcObjInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcRequest();
            inValue.DormcObjInfoVO = DormcObjInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveSecnByDormcAc(inValue);
            return retVal.DormcObjInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcoprInfoByCorpCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoRequest request) {
            return base.Channel.retrieveAcoprInfoByCorpCustNo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] retrieveAcoprInfoByCorpCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcoprInfoByCorpCustNo(inValue);
            return retVal.AcopDepoAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcoprCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoRequest request) {
            return base.Channel.retrieveAcoprCustInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO retrieveAcoprCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcoprCustInfo(inValue);
            return retVal.AcopDepoAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListRequest request) {
            return base.Channel.retrieveMsetlBankAcList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MsetlBankAcVO retrieveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveMsetlBankAcList(inValue);
            return retVal.MsetlBankAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcRequest request) {
            return base.Channel.saveMsetlBankAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MsetlBankAcVO MsetlBankAcVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcRequest();
            inValue.MsetlBankAcVO = MsetlBankAcVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveMsetlBankAc(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateMsetlBankAcPstatTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdRequest request) {
            return base.Channel.updateMsetlBankAcPstatTpcd(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateMsetlBankAcPstatTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MsetlBankAcVO MsetlBankAcVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdRequest();
            inValue.MsetlBankAcVO = MsetlBankAcVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateMsetlBankAcPstatTpcd(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListRequest request) {
            return base.Channel.retrieveAcopAskList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO[] retrieveAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskSchCondiVO AcopAskSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListRequest();
            inValue.AcopAskSchCondiVO = AcopAskSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopAskList(inValue);
            return retVal.AcopAskAcMngtInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskRequest request) {
            return base.Channel.retrieveAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO retrieveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskSchCondiVO AcopAskSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskRequest();
            inValue.AcopAskSchCondiVO = AcopAskSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopAsk(inValue);
            return retVal.AcopAskAcMngtInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopAskCorpCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoRequest request) {
            return base.Channel.retrieveAcopAskCorpCustInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskCustInfoVO retrieveAcopAskCorpCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskCorpSchCondiVO AcopAskCorpSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoRequest();
            inValue.AcopAskCorpSchCondiVO = AcopAskCorpSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopAskCorpCustInfo(inValue);
            return retVal.AcopAskCustInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcInfoAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskRequest request) {
            return base.Channel.retrieveAcInfoAndAltAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO retrieveAcInfoAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskSchCondiVO AcopAskSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskRequest();
            inValue.AcopAskSchCondiVO = AcopAskSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcInfoAndAltAsk(inValue);
            return retVal.AcopAskAcMngtInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateAcInfoSchAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskRequest request) {
            return base.Channel.updateAcInfoSchAndAltAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateAcInfoSchAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO AcopAskAcMngtInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskRequest();
            inValue.AcopAskAcMngtInfoVO = AcopAskAcMngtInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateAcInfoSchAndAltAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateCustClAskProcTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdRequest request) {
            return base.Channel.updateCustClAskProcTpcd(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DefaultVO updateCustClAskProcTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopAskAcMngtInfoVO AcopAskAcMngtInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdRequest();
            inValue.AcopAskAcMngtInfoVO = AcopAskAcMngtInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateCustClAskProcTpcd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDormcObjWorkDt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtRequest request) {
            return base.Channel.retrieveDormcObjWorkDt(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjDetailsVO[] retrieveDormcObjWorkDt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjAcMngtSchCondiVO DormcObjAcMngtSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtRequest();
            inValue.DormcObjAcMngtSchCondiVO = DormcObjAcMngtSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDormcObjWorkDt(inValue);
            return retVal.DormcObjDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDormcAcMngtList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListRequest request) {
            return base.Channel.retrieveDormcAcMngtList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjDetailsVO[] retrieveDormcAcMngtList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjAcMngtSchCondiVO DormcObjAcMngtSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListRequest();
            inValue.DormcObjAcMngtSchCondiVO = DormcObjAcMngtSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDormcAcMngtList(inValue);
            return retVal.DormcObjDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateDormcAcMngt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtRequest request) {
            return base.Channel.updateDormcAcMngt(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateDormcAcMngt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DormcObjAcMngtInfoVO DormcObjAcMngtInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtRequest();
            inValue.DormcObjAcMngtInfoVO = DormcObjAcMngtInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateDormcAcMngt(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatRequest request) {
            return base.Channel.retrieveAcopStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopStatInfoVO[] retrieveAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopStatSchCondiVO AcopStatSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatRequest();
            inValue.AcopStatSchCondiVO = AcopStatSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopStat(inValue);
            return retVal.AcopStatInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopStatDeptInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoRequest request) {
            return base.Channel.retrieveAcopStatDeptInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopStatDeptInfoVO[] retrieveAcopStatDeptInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopStatDeptInfoVO AcopStatDeptInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoRequest();
            inValue.AcopStatDeptInfoVO = AcopStatDeptInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopStatDeptInfo(inValue);
            return retVal.AcopStatDeptInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcImptInfoAltList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListRequest request) {
            return base.Channel.retrieveAcImptInfoAltList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcImptAltDetailsVO[] retrieveAcImptInfoAltList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcImptAltDetailsSchCondiVO AcImptAltDetailsSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListRequest();
            inValue.AcImptAltDetailsSchCondiVO = AcImptAltDetailsSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcImptInfoAltList(inValue);
            return retVal.AcImptAltDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcBizPartiStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatRequest request) {
            return base.Channel.retrieveAcBizPartiStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SvcContDetailsInfoVO[] retrieveAcBizPartiStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcBizPartiStatSchCondiVO AcBizPartiStatSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatRequest();
            inValue.AcBizPartiStatSchCondiVO = AcBizPartiStatSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcBizPartiStat(inValue);
            return retVal.SvcContDetailsInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcBizPartiStatHeader(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderRequest request) {
            return base.Channel.retrieveAcBizPartiStatHeader(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SvcContDetailsInfoVO[] retrieveAcBizPartiStatHeader(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcBizPartiStatSchCondiVO AcBizPartiStatSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderRequest();
            inValue.AcBizPartiStatSchCondiVO = AcBizPartiStatSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcBizPartiStatHeader(inValue);
            return retVal.SvcContDetailsInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveRelCoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListRequest request) {
            return base.Channel.retrieveRelCoList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.RelCoVO[] retrieveRelCoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.RelCoVO RelCoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListRequest();
            inValue.RelCoVO = RelCoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveRelCoList(inValue);
            return retVal.RelCoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrievePartrGoldMmStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatRequest request) {
            return base.Channel.retrievePartrGoldMmStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrGoldMmStatStatsVO[] retrievePartrGoldMmStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrGoldMmStatSchCondiVO PartrGoldMmStatSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatRequest();
            inValue.PartrGoldMmStatSchCondiVO = PartrGoldMmStatSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrievePartrGoldMmStat(inValue);
            return retVal.PartrGoldMmStatStatsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrievePartrCorpStatList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListRequest request) {
            return base.Channel.retrievePartrCorpStatList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartiCorpDetailsVO[] retrievePartrCorpStatList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartiCorpSchCondiVO PartiCorpSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListRequest();
            inValue.PartiCorpSchCondiVO = PartiCorpSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrievePartrCorpStatList(inValue);
            return retVal.PartiCorpDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveSafesysAllinStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatRequest request) {
            return base.Channel.retrieveSafesysAllinStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SafesysAllinStatInfoVO[] retrieveSafesysAllinStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SafesysAllinSchCondiVO SafesysAllinSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatRequest();
            inValue.SafesysAllinSchCondiVO = SafesysAllinSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveSafesysAllinStat(inValue);
            return retVal.SafesysAllinStatInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcConvDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsRequest request) {
            return base.Channel.retrieveAcConvDetails(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcConvDetailsVO[] retrieveAcConvDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcConvDetailsVO AcConvDetailsVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsRequest();
            inValue.AcConvDetailsVO = AcConvDetailsVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcConvDetails(inValue);
            return retVal.AcConvDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcRequest request) {
            return base.Channel.retrieveMsetlBankAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoVO[] retrieveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcRequest();
            inValue.PartrAcInfoSchCondiVO = PartrAcInfoSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveMsetlBankAc(inValue);
            return retVal.PartrAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListRequest request) {
            return base.Channel.saveMsetlBankAcList(request);
        }
        
        public int saveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoVO[] PartrAcInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListRequest();
            inValue.PartrAcInfoVO = PartrAcInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveMsetlBankAcList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveMsetlBankAcDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListRequest request) {
            return base.Channel.retrieveMsetlBankAcDetailList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoDetailsVO[] retrieveMsetlBankAcDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListRequest();
            inValue.PartrAcInfoSchCondiVO = PartrAcInfoSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveMsetlBankAcDetailList(inValue);
            return retVal.PartrAcInfoDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcgroupInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoRequest request) {
            return base.Channel.retrieveAcgroupInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.PartrAcInfoSchCondiVO retrieveAcgroupInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcInfoVO AcInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoRequest();
            inValue.AcInfoVO = AcInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcgroupInfo(inValue);
            return retVal.PartrAcInfoSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcKindBizno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoRequest request) {
            return base.Channel.retrieveAcKindBizno(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcKindBiznoInfoVO retrieveAcKindBizno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcKindBizno(inValue);
            return retVal.AcKindBiznoInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveSetredBizAgentYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnRequest request) {
            return base.Channel.retrieveSetredBizAgentYn(request);
        }
        
        public void retrieveSetredBizAgentYn(ref JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcInfoVO AcInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnRequest();
            inValue.AcInfoVO = AcInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveSetredBizAgentYn(inValue);
            AcInfoVO = retVal.AcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.registDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskRequest request) {
            return base.Channel.registDrtraAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO registDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).registDrtraAcopAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDrtraAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchRequest request) {
            return base.Channel.retrieveDrtraAcSch(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO retrieveDrtraAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDrtraAcSch(inValue);
            return retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDrtraAcSchTest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestRequest request) {
            return base.Channel.retrieveDrtraAcSchTest(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO retrieveDrtraAcSchTest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDrtraAcSchTest(inValue);
            return retVal.AcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveOnlineDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskRequest request) {
            return base.Channel.retrieveOnlineDrtraAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO retrieveOnlineDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveOnlineDrtraAcopAsk(inValue);
            return retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveCustAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcRequest request) {
            return base.Channel.retrieveCustAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO retrieveCustAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveCustAc(inValue);
            return retVal.AcopDepoAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveAcopAplcfrmWrot(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotRequest request) {
            return base.Channel.saveAcopAplcfrmWrot(request);
        }
        
        public void saveAcopAplcfrmWrot(ref JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveAcopAplcfrmWrot(inValue);
            OnlineAcopInfoVO = retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.approveDrtraAcopMgr(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrRequest request) {
            return base.Channel.approveDrtraAcopMgr(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO approveDrtraAcopMgr(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDrtraInfoVO AcopDrtraInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrRequest();
            inValue.AcopDrtraInfoVO = AcopDrtraInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).approveDrtraAcopMgr(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.approveDrtraAcopMgrProc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcRequest request) {
            return base.Channel.approveDrtraAcopMgrProc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO approveDrtraAcopMgrProc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).approveDrtraAcopMgrProc(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateDrtraAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopRequest request) {
            return base.Channel.updateDrtraAcop(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateDrtraAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateDrtraAcop(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveOnlineAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListRequest request) {
            return base.Channel.retrieveOnlineAcopAskList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopAskReciInfoVO[] retrieveOnlineAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopAskReciSchCondiVO OnlineAcopAskReciSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListRequest();
            inValue.OnlineAcopAskReciSchCondiVO = OnlineAcopAskReciSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveOnlineAcopAskList(inValue);
            return retVal.OnlineAcopAskReciInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIdentirCfm(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmRequest request) {
            return base.Channel.retrieveIdentirCfm(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IdentirCfmInfoVO retrieveIdentirCfm(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IdentirCfmInfoVO IdentirCfmInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmRequest();
            inValue.IdentirCfmInfoVO = IdentirCfmInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIdentirCfm(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAskReciStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatRequest request) {
            return base.Channel.retrieveAskReciStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] retrieveAskReciStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO SysmExcuBfBizPartiIssurMngtVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatRequest();
            inValue.SysmExcuBfBizPartiIssurMngtVO = SysmExcuBfBizPartiIssurMngtVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAskReciStat(inValue);
            return retVal.SysmExcuBfBizPartiIssurMngtVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.registIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskRequest request) {
            return base.Channel.registIssurMngtAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO registIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).registIssurMngtAcopAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveIssurMngtAcopAplcfrmWrot(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotRequest request) {
            return base.Channel.saveIssurMngtAcopAplcfrmWrot(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveIssurMngtAcopAplcfrmWrot(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveIssurMngtAcopAplcfrmWrot(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.requestAcopAprvRq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqRequest request) {
            return base.Channel.requestAcopAprvRq(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO requestAcopAprvRq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).requestAcopAprvRq(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurMngtAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchRequest request) {
            return base.Channel.retrieveIssurMngtAcSch(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO retrieveIssurMngtAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcSchCondiVO AcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurMngtAcSch(inValue);
            return retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.savePaperSumiYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnRequest request) {
            return base.Channel.savePaperSumiYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO savePaperSumiYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] SysmExcuBfBizPartiIssurMngtVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnRequest();
            inValue.SysmExcuBfBizPartiIssurMngtVO = SysmExcuBfBizPartiIssurMngtVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).savePaperSumiYn(inValue);
            return retVal.SysmExcuBfBizPartiIssurMngtVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveFrcurXuseRepoAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnRequest request) {
            return base.Channel.retrieveFrcurXuseRepoAcExstYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveFrcurXuseRepoAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveFrcurXuseRepoAcExstYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateIssurMngtAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcRequest request) {
            return base.Channel.updateIssurMngtAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateIssurMngtAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateIssurMngtAc(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDrtraAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoRequest request) {
            return base.Channel.retrieveDrtraAcSchByCustNo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDrtraInfoVO retrieveDrtraAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDrtraAcSchByCustNo(inValue);
            return retVal.AcopDrtraInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopInfoByCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoRequest request) {
            return base.Channel.retrieveAcopInfoByCustno(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] retrieveAcopInfoByCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopInfoByCustno(inValue);
            return retVal.AcopDepoAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopInfoByIndiCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoRequest request) {
            return base.Channel.retrieveAcopInfoByIndiCustno(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] retrieveAcopInfoByIndiCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopInfoByIndiCustno(inValue);
            return retVal.AcopDepoAcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveQIAcYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnRequest request) {
            return base.Channel.retrieveQIAcYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveQIAcYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveQIAcYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveSafeDpAcExistYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnRequest request) {
            return base.Channel.retrieveSafeDpAcExistYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveSafeDpAcExistYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveSafeDpAcExistYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateOnlineDeptNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoRequest request) {
            return base.Channel.updateOnlineDeptNo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateOnlineDeptNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateOnlineDeptNo(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateIndiCustDrtrAskCancel(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelRequest request) {
            return base.Channel.updateIndiCustDrtrAskCancel(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateIndiCustDrtrAskCancel(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateIndiCustDrtrAskCancel(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveCustBrProcDayreptList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListRequest request) {
            return base.Channel.retrieveCustBrProcDayreptList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptDetailsInfoVO[] retrieveCustBrProcDayreptList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListRequest();
            inValue.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveCustBrProcDayreptList(inValue);
            return retVal.CustBrBizProcDayreptDetailsInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurMngtAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatRequest request) {
            return base.Channel.retrieveIssurMngtAcopStat(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchResultVO[] retrieveIssurMngtAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchCondiVO IssurMngtAcopStatSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatRequest();
            inValue.IssurMngtAcopStatSchCondiVO = IssurMngtAcopStatSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurMngtAcopStat(inValue);
            return retVal.IssurMngtAcopStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcAgentInfoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListRequest request) {
            return base.Channel.retrieveAcAgentInfoList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO[] retrieveAcAgentInfoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO AcAgentInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListRequest();
            inValue.AcAgentInfoVO = AcAgentInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcAgentInfoList(inValue);
            return retVal.AcAgentInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveSlbColatAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnRequest request) {
            return base.Channel.retrieveSlbColatAcExstYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveSlbColatAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveSlbColatAcExstYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiRequest request) {
            return base.Channel.retrieveAcoprRegi(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO retrieveAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcoprRegi(inValue);
            return retVal.AcoprInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcopNoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListRequest request) {
            return base.Channel.retrieveAcopNoList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO retrieveAcopNoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcopNoList(inValue);
            return retVal.AcoprInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveMaxAcoPno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoRequest request) {
            return base.Channel.retrieveMaxAcoPno(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprVO retrieveMaxAcoPno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoRequest();
            inValue.AcoprSchCondiVO = AcoprSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveMaxAcoPno(inValue);
            return retVal.AcoprVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.inputAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiRequest request) {
            return base.Channel.inputAcoprRegi(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO inputAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiRequest();
            inValue.AcoprInfoVO = AcoprInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).inputAcoprRegi(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiRequest request) {
            return base.Channel.updateAcoprRegi(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiRequest();
            inValue.AcoprInfoVO = AcoprInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateAcoprRegi(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcIdfiNoInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoRequest request) {
            return base.Channel.retrieveAcIdfiNoInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcIdfiNoInfoVO retrieveAcIdfiNoInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcIdfiNoInfo(inValue);
            return retVal.AcIdfiNoInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAcgroupSearchDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListRequest request) {
            return base.Channel.retrieveAcgroupSearchDetailList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcgroupNoNmSearchVO[] retrieveAcgroupSearchDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcgroupNoNmSearchCondiVO AcgroupNoNmSearchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListRequest();
            inValue.AcgroupNoNmSearchCondiVO = AcgroupNoNmSearchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAcgroupSearchDetailList(inValue);
            return retVal.AcgroupNoNmSearchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDepoSafedpUnpayfeeExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnRequest request) {
            return base.Channel.retrieveDepoSafedpUnpayfeeExstYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveDepoSafedpUnpayfeeExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO AcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnRequest();
            inValue.AcopInfoVO = AcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDepoSafedpUnpayfeeExstYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveAacntbyRetipensOrIsaSvcApprvYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnRequest request) {
            return base.Channel.retrieveAacntbyRetipensOrIsaSvcApprvYn(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO retrieveAacntbyRetipensOrIsaSvcApprvYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopInfoVO AcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnRequest();
            inValue.AcopInfoVO = AcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveAacntbyRetipensOrIsaSvcApprvYn(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveMsetlBankAcListByMgrAprvRqSeq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqRequest request) {
            return base.Channel.retrieveMsetlBankAcListByMgrAprvRqSeq(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MsetlBankAcVO retrieveMsetlBankAcListByMgrAprvRqSeq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MgrAprvRqDetailVO MgrAprvRqDetailVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqRequest();
            inValue.MgrAprvRqDetailVO = MgrAprvRqDetailVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveMsetlBankAcListByMgrAprvRqSeq(inValue);
            return retVal.MsetlBankAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurMngtAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoRequest request) {
            return base.Channel.retrieveIssurMngtAcSchByCustNo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopInfoVO retrieveIssurMngtAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurMngtAcSchByCustNo(inValue);
            return retVal.IssurMngtAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.saveIssurMngtAcOnlineBizPartiAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskRequest request) {
            return base.Channel.saveIssurMngtAcOnlineBizPartiAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO saveIssurMngtAcOnlineBizPartiAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).saveIssurMngtAcOnlineBizPartiAsk(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveOnlineIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskRequest request) {
            return base.Channel.retrieveOnlineIssurMngtAcopAsk(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO retrieveOnlineIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcSchCondiVO AcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveOnlineIssurMngtAcopAsk(inValue);
            return retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurMngtAcOnlineAskCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoRequest request) {
            return base.Channel.retrieveIssurMngtAcOnlineAskCustInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO retrieveIssurMngtAcOnlineAskCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoRequest();
            inValue.IssurMngtAcOnlineAskCustInfoSchCondiVO = IssurMngtAcOnlineAskCustInfoSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurMngtAcOnlineAskCustInfo(inValue);
            return retVal.OnlineAcopInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurMngtAcopAskDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsRequest request) {
            return base.Channel.retrieveIssurMngtAcopAskDetails(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopAskResultVO[] retrieveIssurMngtAcopAskDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsRequest();
            inValue.IssurMngtAcOnlineAskCustInfoSchCondiVO = IssurMngtAcOnlineAskCustInfoSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurMngtAcopAskDetails(inValue);
            return retVal.IssurMngtAcopAskResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveIssurBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListRequest request) {
            return base.Channel.retrieveIssurBizPartiAskPossDetailsList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.BizPartiDetailsListVO[] retrieveIssurBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.BizPartiDetailsListVO BizPartiDetailsListVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListRequest();
            inValue.BizPartiDetailsListVO = BizPartiDetailsListVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveIssurBizPartiAskPossDetailsList(inValue);
            return retVal.BizPartiDetailsListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDrtraBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListRequest request) {
            return base.Channel.retrieveDrtraBizPartiAskPossDetailsList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.BizPartiDetailsListVO[] retrieveDrtraBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.BizPartiDetailsListVO BizPartiDetailsListVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListRequest();
            inValue.BizPartiDetailsListVO = BizPartiDetailsListVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDrtraBizPartiAskPossDetailsList(inValue);
            return retVal.BizPartiDetailsListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.updateIssurMngtAcOnlineBizPartiAskInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoRequest request) {
            return base.Channel.updateIssurMngtAcOnlineBizPartiAskInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO updateIssurMngtAcOnlineBizPartiAskInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoRequest();
            inValue.OnlineAcopInfoVO = OnlineAcopInfoVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).updateIssurMngtAcOnlineBizPartiAskInfo(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDrtraAcSchByIndiCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoRequest request) {
            return base.Channel.retrieveDrtraAcSchByIndiCustNo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDrtraInfoVO retrieveDrtraAcSchByIndiCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoRequest();
            inValue.AcopSchCondiVO = AcopSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDrtraAcSchByIndiCustNo(inValue);
            return retVal.AcopDrtraInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveRegiPossIssuAgentSvcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListRequest request) {
            return base.Channel.retrieveRegiPossIssuAgentSvcList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO[] retrieveRegiPossIssuAgentSvcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO IssuAgentRepotDetailsListVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListRequest();
            inValue.IssuAgentRepotDetailsListVO = IssuAgentRepotDetailsListVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveRegiPossIssuAgentSvcList(inValue);
            return retVal.IssuAgentRepotDetailsListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveCustBrProcDayrept(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptRequest request) {
            return base.Channel.retrieveCustBrProcDayrept(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptStatsVO retrieveCustBrProcDayrept(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptRequest();
            inValue.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveCustBrProcDayrept(inValue);
            return retVal.CustBrBizProcDayreptStatsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveDayreptByPartrCorp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpRequest request) {
            return base.Channel.retrieveDayreptByPartrCorp(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DayreptByPartrCorpVO retrieveDayreptByPartrCorp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpRequest();
            inValue.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveDayreptByPartrCorp(inValue);
            return retVal.DayreptByPartrCorpVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveCustBrBizProcStats(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsRequest request) {
            return base.Channel.retrieveCustBrBizProcStats(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcStatsSchResultVO retrieveCustBrBizProcStats(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsRequest();
            inValue.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveCustBrBizProcStats(inValue);
            return retVal.CustBrBizProcStatsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListResponse JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType.retrieveTallavikPartiOrgCdList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListRequest request) {
            return base.Channel.retrieveTallavikPartiOrgCdList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchResultVO[] retrieveTallavikPartiOrgCdList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchCondiVO TallavikPartiOrgCdSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListRequest();
            inValue.TallavikPartiOrgCdSchCondiVO = TallavikPartiOrgCdSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IODAAcopWSPortType)(this)).retrieveTallavikPartiOrgCdList(inValue);
            return retVal.TallavikPartiOrgCdSchResultVO;
        }
    }
}
