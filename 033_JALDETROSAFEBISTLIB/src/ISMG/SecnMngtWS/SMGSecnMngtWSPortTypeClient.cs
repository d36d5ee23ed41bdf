namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SMGSecnMngtWSPortTypeClient : System.ServiceModel.ClientBase<ISMGSecnMngtWSPortType>, ISMGSecnMngtWSPortType {
        
        public SMGSecnMngtWSPortTypeClient() {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCdSecnResponse ISMGSecnMngtWSPortType.saveCdSecn(saveCdSecnRequest request) {
            return base.Channel.saveCdSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveGoodsSecnResponse ISMGSecnMngtWSPortType.saveGoodsSecn(saveGoodsSecnRequest request) {
            return base.Channel.saveGoodsSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWrtbResponse ISMGSecnMngtWSPortType.deleteWrtb(deleteWrtbRequest request) {
            return base.Channel.deleteWrtb(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTrstBnResponse ISMGSecnMngtWSPortType.deleteTrstBn(deleteTrstBnRequest request) {
            return base.Channel.deleteTrstBn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveWrtbSecnResponse ISMGSecnMngtWSPortType.saveWrtbSecn(saveWrtbSecnRequest request) {
            return base.Channel.saveWrtbSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWrtsResponse ISMGSecnMngtWSPortType.deleteWrts(deleteWrtsRequest request) {
            return base.Channel.deleteWrts(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveWrtsSecnResponse ISMGSecnMngtWSPortType.saveWrtsSecn(saveWrtsSecnRequest request) {
            return base.Channel.saveWrtsSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCisecSecnResponse ISMGSecnMngtWSPortType.saveCisecSecn(saveCisecSecnRequest request) {
            return base.Channel.saveCisecSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registBondAskResponse ISMGSecnMngtWSPortType.registBondAsk(registBondAskRequest request) {
            return base.Channel.registBondAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBondSecnResponse ISMGSecnMngtWSPortType.saveBondSecn(saveBondSecnRequest request) {
            return base.Channel.saveBondSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteStkSecnResponse ISMGSecnMngtWSPortType.deleteStkSecn(deleteStkSecnRequest request) {
            return base.Channel.deleteStkSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registStkSecnResponse ISMGSecnMngtWSPortType.registStkSecn(registStkSecnRequest request) {
            return base.Channel.registStkSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePostagtAcInfoResponse ISMGSecnMngtWSPortType.retrievePostagtAcInfo(retrievePostagtAcInfoRequest request) {
            return base.Channel.retrievePostagtAcInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecAcDetailsResponse ISMGSecnMngtWSPortType.retrieveCisecAcDetails(retrieveCisecAcDetailsRequest request) {
            return base.Channel.retrieveCisecAcDetails(request);
        }
        
        public CisecAcDetailsVO[] retrieveCisecAcDetails(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveCisecAcDetailsRequest inValue = new retrieveCisecAcDetailsRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveCisecAcDetailsResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveCisecAcDetails(inValue);
            return retVal.CisecAcDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecSetupAcResponse ISMGSecnMngtWSPortType.retrieveCisecSetupAc(retrieveCisecSetupAcRequest request) {
            return base.Channel.retrieveCisecSetupAc(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveGoodsSecnResponse ISMGSecnMngtWSPortType.retrieveGoodsSecn(retrieveGoodsSecnRequest request) {
            return base.Channel.retrieveGoodsSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCdSecnListResponse ISMGSecnMngtWSPortType.retrieveCdSecnList(retrieveCdSecnListRequest request) {
            return base.Channel.retrieveCdSecnList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrtbRlBondXrcInfoResponse ISMGSecnMngtWSPortType.retrieveWrtbRlBondXrcInfo(retrieveWrtbRlBondXrcInfoRequest request) {
            return base.Channel.retrieveWrtbRlBondXrcInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrstBnSecnResponse ISMGSecnMngtWSPortType.retrieveTrstBnSecn(retrieveTrstBnSecnRequest request) {
            return base.Channel.retrieveTrstBnSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveTrstBnSecnResponse ISMGSecnMngtWSPortType.saveTrstBnSecn(saveTrstBnSecnRequest request) {
            return base.Channel.saveTrstBnSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrtbSecnResponse ISMGSecnMngtWSPortType.retrieveWrtbSecn(retrieveWrtbSecnRequest request) {
            return base.Channel.retrieveWrtbSecn(request);
        }
        
        public WrtbDetailInfoVO retrieveWrtbSecn(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveWrtbSecnRequest inValue = new retrieveWrtbSecnRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveWrtbSecnResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveWrtbSecn(inValue);
            return retVal.WrtbDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrtsRissuSkedulResponse ISMGSecnMngtWSPortType.retrieveWrtsRissuSkedul(retrieveWrtsRissuSkedulRequest request) {
            return base.Channel.retrieveWrtsRissuSkedul(request);
        }
        
        public RissuSkedulDetailsVO[] retrieveWrtsRissuSkedul(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveWrtsRissuSkedulRequest inValue = new retrieveWrtsRissuSkedulRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveWrtsRissuSkedulResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveWrtsRissuSkedul(inValue);
            return retVal.RissuSkedulDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrtsSecnResponse ISMGSecnMngtWSPortType.retrieveWrtsSecn(retrieveWrtsSecnRequest request) {
            return base.Channel.retrieveWrtsSecn(request);
        }
        
        public WrtsDetailInfoVO retrieveWrtsSecn(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveWrtsSecnRequest inValue = new retrieveWrtsSecnRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveWrtsSecnResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveWrtsSecn(inValue);
            return retVal.WrtsDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNoissuDnomObjResponse ISMGSecnMngtWSPortType.retrieveNoissuDnomObj(retrieveNoissuDnomObjRequest request) {
            return base.Channel.retrieveNoissuDnomObj(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecAcResponse ISMGSecnMngtWSPortType.retrieveCisecAc(retrieveCisecAcRequest request) {
            return base.Channel.retrieveCisecAc(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCisecSecnResponse ISMGSecnMngtWSPortType.deleteCisecSecn(deleteCisecSecnRequest request) {
            return base.Channel.deleteCisecSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundSecnChkGathrResponse ISMGSecnMngtWSPortType.retrieveFundSecnChkGathr(retrieveFundSecnChkGathrRequest request) {
            return base.Channel.retrieveFundSecnChkGathr(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecSecnResponse ISMGSecnMngtWSPortType.retrieveCisecSecn(retrieveCisecSecnRequest request) {
            return base.Channel.retrieveCisecSecn(request);
        }
        
        public CisecDetailInfoVO retrieveCisecSecn(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveCisecSecnRequest inValue = new retrieveCisecSecnRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveCisecSecnResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveCisecSecn(inValue);
            return retVal.CisecDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAssetInfoResponse ISMGSecnMngtWSPortType.retrieveAssetInfo(retrieveAssetInfoRequest request) {
            return base.Channel.retrieveAssetInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeriCombiSecFileUpldResponse ISMGSecnMngtWSPortType.saveDeriCombiSecFileUpld(saveDeriCombiSecFileUpldRequest request) {
            return base.Channel.saveDeriCombiSecFileUpld(request);
        }
        
        public DeriCombiSecFileDownldVO[] saveDeriCombiSecFileUpld(DeriCombiSecFileUpldVO[] DeriCombiSecFileUpldVO) {
            saveDeriCombiSecFileUpldRequest inValue = new saveDeriCombiSecFileUpldRequest();
            inValue.DeriCombiSecFileUpldVO = DeriCombiSecFileUpldVO;
            saveDeriCombiSecFileUpldResponse retVal = ((ISMGSecnMngtWSPortType)(this)).saveDeriCombiSecFileUpld(inValue);
            return retVal.DeriCombiSecFileDownldVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeriCombiSecRegiAskResponse ISMGSecnMngtWSPortType.saveDeriCombiSecRegiAsk(saveDeriCombiSecRegiAskRequest request) {
            return base.Channel.saveDeriCombiSecRegiAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeriCombiSecAskResponse ISMGSecnMngtWSPortType.retrieveDeriCombiSecAsk(retrieveDeriCombiSecAskRequest request) {
            return base.Channel.retrieveDeriCombiSecAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDeriCombiSecSecnResponse ISMGSecnMngtWSPortType.deleteDeriCombiSecSecn(deleteDeriCombiSecSecnRequest request) {
            return base.Channel.deleteDeriCombiSecSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeriCombiSecSecnResponse ISMGSecnMngtWSPortType.saveDeriCombiSecSecn(saveDeriCombiSecSecnRequest request) {
            return base.Channel.saveDeriCombiSecSecn(request);
        }
        
        public DefaultVO saveDeriCombiSecSecn(DeriCombiSecDetailInfoVO DeriCombiSecDetailInfoVO) {
            saveDeriCombiSecSecnRequest inValue = new saveDeriCombiSecSecnRequest();
            inValue.DeriCombiSecDetailInfoVO = DeriCombiSecDetailInfoVO;
            saveDeriCombiSecSecnResponse retVal = ((ISMGSecnMngtWSPortType)(this)).saveDeriCombiSecSecn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeriCombiSecSecnResponse ISMGSecnMngtWSPortType.retrieveDeriCombiSecSecn(retrieveDeriCombiSecSecnRequest request) {
            return base.Channel.retrieveDeriCombiSecSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOdayRefNationObjListsResponse ISMGSecnMngtWSPortType.retrieveOdayRefNationObjLists(retrieveOdayRefNationObjListsRequest request) {
            return base.Channel.retrieveOdayRefNationObjLists(request);
        }
        
        public OdayRefNationVO[] retrieveOdayRefNationObjLists(DefaultVO DefaultVO) {
            retrieveOdayRefNationObjListsRequest inValue = new retrieveOdayRefNationObjListsRequest();
            inValue.DefaultVO = DefaultVO;
            retrieveOdayRefNationObjListsResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveOdayRefNationObjLists(inValue);
            return retVal.OdayRefNationVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondSecnAskResponse ISMGSecnMngtWSPortType.retrieveBondSecnAsk(retrieveBondSecnAskRequest request) {
            return base.Channel.retrieveBondSecnAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondSecnDupYnResponse ISMGSecnMngtWSPortType.retrieveBondSecnDupYn(retrieveBondSecnDupYnRequest request) {
            return base.Channel.retrieveBondSecnDupYn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteBondSecnResponse ISMGSecnMngtWSPortType.deleteBondSecn(deleteBondSecnRequest request) {
            return base.Channel.deleteBondSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondSecnResponse ISMGSecnMngtWSPortType.retrieveBondSecn(retrieveBondSecnRequest request) {
            return base.Channel.retrieveBondSecn(request);
        }
        
        public BondDetailInfoVO retrieveBondSecn(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveBondSecnRequest inValue = new retrieveBondSecnRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveBondSecnResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveBondSecn(inValue);
            return retVal.BondDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnAutoCreateInfoResponse ISMGSecnMngtWSPortType.retrieveSecnAutoCreateInfo(retrieveSecnAutoCreateInfoRequest request) {
            return base.Channel.retrieveSecnAutoCreateInfo(request);
        }
        
        public SecnAbcInfoVO retrieveSecnAutoCreateInfo(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveSecnAutoCreateInfoRequest inValue = new retrieveSecnAutoCreateInfoRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveSecnAutoCreateInfoResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveSecnAutoCreateInfo(inValue);
            return retVal.SecnAbcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStkSecnResponse ISMGSecnMngtWSPortType.retrieveStkSecn(retrieveStkSecnRequest request) {
            return base.Channel.retrieveStkSecn(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcAbcInfoResponse ISMGSecnMngtWSPortType.retrieveAcAbcInfo(retrieveAcAbcInfoRequest request) {
            return base.Channel.retrieveAcAbcInfo(request);
        }
        
        public CorpCustInfoVO retrieveAcAbcInfo(CorpCustCondiVO CorpCustCondiVO) {
            retrieveAcAbcInfoRequest inValue = new retrieveAcAbcInfoRequest();
            inValue.CorpCustCondiVO = CorpCustCondiVO;
            retrieveAcAbcInfoResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveAcAbcInfo(inValue);
            return retVal.CorpCustInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWhBondResponse ISMGSecnMngtWSPortType.retrieveWhBond(retrieveWhBondRequest request) {
            return base.Channel.retrieveWhBond(request);
        }
        
        public WbBondSecnDetailsVO[] retrieveWhBond(WbBondSchCondiVO WbBondSchCondiVO) {
            retrieveWhBondRequest inValue = new retrieveWhBondRequest();
            inValue.WbBondSchCondiVO = WbBondSchCondiVO;
            retrieveWhBondResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveWhBond(inValue);
            return retVal.WbBondSecnDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCondtConvDocuResponse ISMGSecnMngtWSPortType.retrieveCondtConvDocu(retrieveCondtConvDocuRequest request) {
            return base.Channel.retrieveCondtConvDocu(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDtramtInfoListResponse ISMGSecnMngtWSPortType.retrieveDtramtInfoList(retrieveDtramtInfoListRequest request) {
            return base.Channel.retrieveDtramtInfoList(request);
        }
        
        public DtramtInfoListVO[] retrieveDtramtInfoList(DtramtSchSecnbyCondiVO DtramtSchSecnbyCondiVO) {
            retrieveDtramtInfoListRequest inValue = new retrieveDtramtInfoListRequest();
            inValue.DtramtSchSecnbyCondiVO = DtramtSchSecnbyCondiVO;
            retrieveDtramtInfoListResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveDtramtInfoList(inValue);
            return retVal.DtramtInfoListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDtramtInfoListResponse ISMGSecnMngtWSPortType.saveDtramtInfoList(saveDtramtInfoListRequest request) {
            return base.Channel.saveDtramtInfoList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoByNtimesDetailsResponse ISMGSecnMngtWSPortType.retrieveIssucoByNtimesDetails(retrieveIssucoByNtimesDetailsRequest request) {
            return base.Channel.retrieveIssucoByNtimesDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        schDeriCombiStndBassetCdResponse ISMGSecnMngtWSPortType.schDeriCombiStndBassetCd(schDeriCombiStndBassetCdRequest request) {
            return base.Channel.schDeriCombiStndBassetCd(request);
        }
        
        public BassetCdSchCondiVO[] schDeriCombiStndBassetCd(BassetCdSchCondiVO BassetCdSchCondiVO) {
            schDeriCombiStndBassetCdRequest inValue = new schDeriCombiStndBassetCdRequest();
            inValue.BassetCdSchCondiVO = BassetCdSchCondiVO;
            schDeriCombiStndBassetCdResponse retVal = ((ISMGSecnMngtWSPortType)(this)).schDeriCombiStndBassetCd(inValue);
            return retVal.ResultBassetCdSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveEltscModfAuthChkResponse ISMGSecnMngtWSPortType.retrieveEltscModfAuthChk(retrieveEltscModfAuthChkRequest request) {
            return base.Channel.retrieveEltscModfAuthChk(request);
        }
        
        public EltscModfAuthVO retrieveEltscModfAuthChk(EltscModfAuthSchCondiVO EltscModfAuthSchCondiVO) {
            retrieveEltscModfAuthChkRequest inValue = new retrieveEltscModfAuthChkRequest();
            inValue.EltscModfAuthSchCondiVO = EltscModfAuthSchCondiVO;
            retrieveEltscModfAuthChkResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveEltscModfAuthChk(inValue);
            return retVal.EltscModfAuthVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecIsinInfoListsResponse ISMGSecnMngtWSPortType.retrieveCisecIsinInfoLists(retrieveCisecIsinInfoListsRequest request) {
            return base.Channel.retrieveCisecIsinInfoLists(request);
        }
        
        public CisecSecnSchResultVO[] retrieveCisecIsinInfoLists(CisecSecnSchCondiVO CisecSecnSchCondiVO) {
            retrieveCisecIsinInfoListsRequest inValue = new retrieveCisecIsinInfoListsRequest();
            inValue.CisecSecnSchCondiVO = CisecSecnSchCondiVO;
            retrieveCisecIsinInfoListsResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveCisecIsinInfoLists(inValue);
            return retVal.CisecSecnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveInvstadCustInfoResponse ISMGSecnMngtWSPortType.retrieveInvstadCustInfo(retrieveInvstadCustInfoRequest request) {
            return base.Channel.retrieveInvstadCustInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRealPayDtValidResponse ISMGSecnMngtWSPortType.retrieveRealPayDtValid(retrieveRealPayDtValidRequest request) {
            return base.Channel.retrieveRealPayDtValid(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askStkSecnInfoResponse ISMGSecnMngtWSPortType.askStkSecnInfo(askStkSecnInfoRequest request) {
            return base.Channel.askStkSecnInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procStkSecnRegiCancelResponse ISMGSecnMngtWSPortType.procStkSecnRegiCancel(procStkSecnRegiCancelRequest request) {
            return base.Channel.procStkSecnRegiCancel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procStkSecnAskAprvResponse ISMGSecnMngtWSPortType.procStkSecnAskAprv(procStkSecnAskAprvRequest request) {
            return base.Channel.procStkSecnAskAprv(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        returnStkSecnAskResponse ISMGSecnMngtWSPortType.returnStkSecnAsk(returnStkSecnAskRequest request) {
            return base.Channel.returnStkSecnAsk(request);
        }
        
        public DefaultVO returnStkSecnAsk(StkDetailInfoVO StkDetailInfoVO) {
            returnStkSecnAskRequest inValue = new returnStkSecnAskRequest();
            inValue.StkDetailInfoVO = StkDetailInfoVO;
            returnStkSecnAskResponse retVal = ((ISMGSecnMngtWSPortType)(this)).returnStkSecnAsk(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStkSecnAskInfoResponse ISMGSecnMngtWSPortType.retrieveStkSecnAskInfo(retrieveStkSecnAskInfoRequest request) {
            return base.Channel.retrieveStkSecnAskInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStkSecnAskInfoDetailsResponse ISMGSecnMngtWSPortType.retrieveStkSecnAskInfoDetails(retrieveStkSecnAskInfoDetailsRequest request) {
            return base.Channel.retrieveStkSecnAskInfoDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeriCombiSecFileDownldResponse ISMGSecnMngtWSPortType.retrieveDeriCombiSecFileDownld(retrieveDeriCombiSecFileDownldRequest request) {
            return base.Channel.retrieveDeriCombiSecFileDownld(request);
        }
        
        public DeriCombiSecFileDownldVO[] retrieveDeriCombiSecFileDownld(SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            retrieveDeriCombiSecFileDownldRequest inValue = new retrieveDeriCombiSecFileDownldRequest();
            inValue.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
            retrieveDeriCombiSecFileDownldResponse retVal = ((ISMGSecnMngtWSPortType)(this)).retrieveDeriCombiSecFileDownld(inValue);
            return retVal.DeriCombiSecFileDownldVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnDtramtPaySimulationResponse ISMGSecnMngtWSPortType.retrieveSecnDtramtPaySimulation(retrieveSecnDtramtPaySimulationRequest request) {
            return base.Channel.retrieveSecnDtramtPaySimulation(request);
        }
    }
}
