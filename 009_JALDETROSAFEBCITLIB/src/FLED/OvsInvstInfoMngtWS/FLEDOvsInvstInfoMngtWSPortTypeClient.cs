namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FLEDOvsInvstInfoMngtWSPortTypeClient : System.ServiceModel.ClientBase<FLEDOvsInvstInfoMngtWSPortType>, FLEDOvsInvstInfoMngtWSPortType {
        public FLEDOvsInvstInfoMngtWSPortTypeClient() {
        }
        
        public FLEDOvsInvstInfoMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDOvsInvstInfoMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDOvsInvstInfoMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDOvsInvstInfoMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecucoSrchResponse FLEDOvsInvstInfoMngtWSPortType.retrieveSecucoSrch(retrieveSecucoSrchRequest request) {
            return base.Channel.retrieveSecucoSrch(request);
        }
        
        public FrsecSecucoSrchSchResultVO[] retrieveSecucoSrch(FrsecSecucoSrchSchCondiVO FrsecSecucoSrchSchCondiVO) {
            retrieveSecucoSrchRequest inValue = new retrieveSecucoSrchRequest();
            inValue.FrsecSecucoSrchSchCondiVO = FrsecSecucoSrchSchCondiVO;
            retrieveSecucoSrchResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveSecucoSrch(inValue);
            return retVal.FrsecSecucoSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnSrchResponse FLEDOvsInvstInfoMngtWSPortType.retrieveSecnSrch(retrieveSecnSrchRequest request) {
            return base.Channel.retrieveSecnSrch(request);
        }
        
        public FrsecSecnSrchSchResultVO[] retrieveSecnSrch(FrsecSecnSrchSchCondiVO FrsecSecnSrchSchCondiVO) {
            retrieveSecnSrchRequest inValue = new retrieveSecnSrchRequest();
            inValue.FrsecSecnSrchSchCondiVO = FrsecSecnSrchSchCondiVO;
            retrieveSecnSrchResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveSecnSrch(inValue);
            return retVal.FrsecSecnSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnSrchByKeyResponse FLEDOvsInvstInfoMngtWSPortType.retrieveSecnSrchByKey(retrieveSecnSrchByKeyRequest request) {
            return base.Channel.retrieveSecnSrchByKey(request);
        }
        
        public FrsecSecnSrchSchResultVO[] retrieveSecnSrchByKey(FrsecSecnSrchSchCondiVO FrsecSecnSrchSchCondiVO) {
            retrieveSecnSrchByKeyRequest inValue = new retrieveSecnSrchByKeyRequest();
            inValue.FrsecSecnSrchSchCondiVO = FrsecSecnSrchSchCondiVO;
            retrieveSecnSrchByKeyResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveSecnSrchByKey(inValue);
            return retVal.FrsecSecnSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePartiOrgSrchResponse FLEDOvsInvstInfoMngtWSPortType.retrievePartiOrgSrch(retrievePartiOrgSrchRequest request) {
            return base.Channel.retrievePartiOrgSrch(request);
        }
        
        public FrsecPartiOrgSrchSchResultVO[] retrievePartiOrgSrch(FrsecPartiOrgSrchSchCondiVO FrsecPartiOrgSrchSchCondiVO) {
            retrievePartiOrgSrchRequest inValue = new retrievePartiOrgSrchRequest();
            inValue.FrsecPartiOrgSrchSchCondiVO = FrsecPartiOrgSrchSchCondiVO;
            retrievePartiOrgSrchResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrievePartiOrgSrch(inValue);
            return retVal.FrsecPartiOrgSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundInfoDetailsResponse FLEDOvsInvstInfoMngtWSPortType.retrieveFundInfoDetails(retrieveFundInfoDetailsRequest request) {
            return base.Channel.retrieveFundInfoDetails(request);
        }
        
        public FrsecFundInfoSchResultVO[] retrieveFundInfoDetails(FrsecFundInfoSchCondiVO FrsecFundInfoSchCondiVO) {
            retrieveFundInfoDetailsRequest inValue = new retrieveFundInfoDetailsRequest();
            inValue.FrsecFundInfoSchCondiVO = FrsecFundInfoSchCondiVO;
            retrieveFundInfoDetailsResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveFundInfoDetails(inValue);
            return retVal.FrsecFundInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFundAbcInfoOmgeoRegiYnResponse FLEDOvsInvstInfoMngtWSPortType.updateFundAbcInfoOmgeoRegiYn(updateFundAbcInfoOmgeoRegiYnRequest request) {
            return base.Channel.updateFundAbcInfoOmgeoRegiYn(request);
        }
        
        public DefaultVO updateFundAbcInfoOmgeoRegiYn(FrsecFundOmgeoRegiYnModfCondiVO[] FrsecFundOmgeoRegiYnModfCondiVO) {
            updateFundAbcInfoOmgeoRegiYnRequest inValue = new updateFundAbcInfoOmgeoRegiYnRequest();
            inValue.FrsecFundOmgeoRegiYnModfCondiVO = FrsecFundOmgeoRegiYnModfCondiVO;
            updateFundAbcInfoOmgeoRegiYnResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateFundAbcInfoOmgeoRegiYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrcoAccsAuthResponse FLEDOvsInvstInfoMngtWSPortType.retrieveBrcoAccsAuth(retrieveBrcoAccsAuthRequest request) {
            return base.Channel.retrieveBrcoAccsAuth(request);
        }
        
        public BrcoAccsAuthSchResultVO[] retrieveBrcoAccsAuth(BrcoAccsAuthSchCondiVO BrcoAccsAuthSchCondiVO) {
            retrieveBrcoAccsAuthRequest inValue = new retrieveBrcoAccsAuthRequest();
            inValue.BrcoAccsAuthSchCondiVO = BrcoAccsAuthSchCondiVO;
            retrieveBrcoAccsAuthResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveBrcoAccsAuth(inValue);
            return retVal.BrcoAccsAuthSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBrcoAccsAuthResponse FLEDOvsInvstInfoMngtWSPortType.saveBrcoAccsAuth(saveBrcoAccsAuthRequest request) {
            return base.Channel.saveBrcoAccsAuth(request);
        }
        
        public DefaultVO saveBrcoAccsAuth(BrcoAccsAuthInputInfoVO[] BrcoAccsAuthInputInfoVO) {
            saveBrcoAccsAuthRequest inValue = new saveBrcoAccsAuthRequest();
            inValue.BrcoAccsAuthInputInfoVO = BrcoAccsAuthInputInfoVO;
            saveBrcoAccsAuthResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).saveBrcoAccsAuth(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrObjbrokerDetailsResponse FLEDOvsInvstInfoMngtWSPortType.retrieveTrObjbrokerDetails(retrieveTrObjbrokerDetailsRequest request) {
            return base.Channel.retrieveTrObjbrokerDetails(request);
        }
        
        public FrsecTrObjBrokerSchResultVO[] retrieveTrObjbrokerDetails(FrsecTrObjBrokerSchCondiVO FrsecTrObjBrokerSchCondiVO) {
            retrieveTrObjbrokerDetailsRequest inValue = new retrieveTrObjbrokerDetailsRequest();
            inValue.FrsecTrObjBrokerSchCondiVO = FrsecTrObjBrokerSchCondiVO;
            retrieveTrObjbrokerDetailsResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveTrObjbrokerDetails(inValue);
            return retVal.FrsecTrObjBrokerSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTrObjbrokerOmgeoRegiYnResponse FLEDOvsInvstInfoMngtWSPortType.updateTrObjbrokerOmgeoRegiYn(updateTrObjbrokerOmgeoRegiYnRequest request) {
            return base.Channel.updateTrObjbrokerOmgeoRegiYn(request);
        }
        
        public DefaultVO updateTrObjbrokerOmgeoRegiYn(FrsecTrObjBrokerOmgeoRegiYnModfVO[] FrsecTrObjBrokerOmgeoRegiYnModfVO) {
            updateTrObjbrokerOmgeoRegiYnRequest inValue = new updateTrObjbrokerOmgeoRegiYnRequest();
            inValue.FrsecTrObjBrokerOmgeoRegiYnModfVO = FrsecTrObjBrokerOmgeoRegiYnModfVO;
            updateTrObjbrokerOmgeoRegiYnResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateTrObjbrokerOmgeoRegiYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSetlodInfoDetailsResponse FLEDOvsInvstInfoMngtWSPortType.retrieveSetlodInfoDetails(retrieveSetlodInfoDetailsRequest request) {
            return base.Channel.retrieveSetlodInfoDetails(request);
        }
        
        public FrsecSetlodInfoSchResultVO[] retrieveSetlodInfoDetails(FrsecSetlodInfoSchCondiVO FrsecSetlodInfoSchCondiVO) {
            retrieveSetlodInfoDetailsRequest inValue = new retrieveSetlodInfoDetailsRequest();
            inValue.FrsecSetlodInfoSchCondiVO = FrsecSetlodInfoSchCondiVO;
            retrieveSetlodInfoDetailsResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveSetlodInfoDetails(inValue);
            return retVal.FrsecSetlodInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateSetlodInfoOmgeoRegiYnResponse FLEDOvsInvstInfoMngtWSPortType.updateSetlodInfoOmgeoRegiYn(updateSetlodInfoOmgeoRegiYnRequest request) {
            return base.Channel.updateSetlodInfoOmgeoRegiYn(request);
        }
        
        public DefaultVO updateSetlodInfoOmgeoRegiYn(FrsecSetlodInfoRegiYnModfCondiVO[] FrsecSetlodInfoRegiYnModfCondiVO) {
            updateSetlodInfoOmgeoRegiYnRequest inValue = new updateSetlodInfoOmgeoRegiYnRequest();
            inValue.FrsecSetlodInfoRegiYnModfCondiVO = FrsecSetlodInfoRegiYnModfCondiVO;
            updateSetlodInfoOmgeoRegiYnResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateSetlodInfoOmgeoRegiYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSetlodInfoFundSrchResponse FLEDOvsInvstInfoMngtWSPortType.retrieveSetlodInfoFundSrch(retrieveSetlodInfoFundSrchRequest request) {
            return base.Channel.retrieveSetlodInfoFundSrch(request);
        }
        
        public FrsecSetlodInfoSchResultVO[] retrieveSetlodInfoFundSrch(FrsecSetlodInfoFundSrchSchCondiVO FrsecSetlodInfoFundSrchSchCondiVO) {
            retrieveSetlodInfoFundSrchRequest inValue = new retrieveSetlodInfoFundSrchRequest();
            inValue.FrsecSetlodInfoFundSrchSchCondiVO = FrsecSetlodInfoFundSrchSchCondiVO;
            retrieveSetlodInfoFundSrchResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveSetlodInfoFundSrch(inValue);
            return retVal.FrsecSetlodInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOvsTrSecucoInfoEynResponse FLEDOvsInvstInfoMngtWSPortType.retrieveOvsTrSecucoInfoEyn(retrieveOvsTrSecucoInfoEynRequest request) {
            return base.Channel.retrieveOvsTrSecucoInfoEyn(request);
        }
        
        public OvsTrSecucoInfoEynSchResultVO retrieveOvsTrSecucoInfoEyn(OvsTrSecucoInfoEynSchCondiVO OvsTrSecucoInfoEynSchCondiVO) {
            retrieveOvsTrSecucoInfoEynRequest inValue = new retrieveOvsTrSecucoInfoEynRequest();
            inValue.OvsTrSecucoInfoEynSchCondiVO = OvsTrSecucoInfoEynSchCondiVO;
            retrieveOvsTrSecucoInfoEynResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveOvsTrSecucoInfoEyn(inValue);
            return retVal.OvsTrSecucoInfoEynSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOvsMngTrustFundEynResponse FLEDOvsInvstInfoMngtWSPortType.retrieveOvsMngTrustFundEyn(retrieveOvsMngTrustFundEynRequest request) {
            return base.Channel.retrieveOvsMngTrustFundEyn(request);
        }
        
        public OvsMngTrustFundEynSchResultVO retrieveOvsMngTrustFundEyn(OvsMngTrustFundEynSchCondiVO OvsMngTrustFundEynSchCondiVO) {
            retrieveOvsMngTrustFundEynRequest inValue = new retrieveOvsMngTrustFundEynRequest();
            inValue.OvsMngTrustFundEynSchCondiVO = OvsMngTrustFundEynSchCondiVO;
            retrieveOvsMngTrustFundEynResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveOvsMngTrustFundEyn(inValue);
            return retVal.OvsMngTrustFundEynSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecBrcoResponse FLEDOvsInvstInfoMngtWSPortType.retrieveFrsecBrco(retrieveFrsecBrcoRequest request) {
            return base.Channel.retrieveFrsecBrco(request);
        }
        
        public FrsecBrcoSchResultVO[] retrieveFrsecBrco(FrsecBrcoSchCondiVO FrsecBrcoSchCondiVO) {
            retrieveFrsecBrcoRequest inValue = new retrieveFrsecBrcoRequest();
            inValue.FrsecBrcoSchCondiVO = FrsecBrcoSchCondiVO;
            retrieveFrsecBrcoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveFrsecBrco(inValue);
            return retVal.FrsecBrcoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCfiFundResponse FLEDOvsInvstInfoMngtWSPortType.retrieveCfiFund(retrieveCfiFundRequest request) {
            return base.Channel.retrieveCfiFund(request);
        }
        
        public CfiFundSchResultVO[] retrieveCfiFund(CfiFundSchCondiVO CfiFundSchCondiVO) {
            retrieveCfiFundRequest inValue = new retrieveCfiFundRequest();
            inValue.CfiFundSchCondiVO = CfiFundSchCondiVO;
            retrieveCfiFundResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveCfiFund(inValue);
            return retVal.CfiFundSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registFrsecMngcoResponse FLEDOvsInvstInfoMngtWSPortType.registFrsecMngco(registFrsecMngcoRequest request) {
            return base.Channel.registFrsecMngco(request);
        }
        
        public DefaultVO registFrsecMngco(FrsecMngcoInputInfoVO FrsecMngcoInputInfoVO) {
            registFrsecMngcoRequest inValue = new registFrsecMngcoRequest();
            inValue.FrsecMngcoInputInfoVO = FrsecMngcoInputInfoVO;
            registFrsecMngcoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).registFrsecMngco(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registFrsecBrcoResponse FLEDOvsInvstInfoMngtWSPortType.registFrsecBrco(registFrsecBrcoRequest request) {
            return base.Channel.registFrsecBrco(request);
        }
        
        public DefaultVO registFrsecBrco(FrsecBrcoSchResultVO[] FrsecBrcoSchResultVO) {
            registFrsecBrcoRequest inValue = new registFrsecBrcoRequest();
            inValue.FrsecBrcoSchResultVO = FrsecBrcoSchResultVO;
            registFrsecBrcoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).registFrsecBrco(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registOvsMngTrustFundResponse FLEDOvsInvstInfoMngtWSPortType.registOvsMngTrustFund(registOvsMngTrustFundRequest request) {
            return base.Channel.registOvsMngTrustFund(request);
        }
        
        public DefaultVO registOvsMngTrustFund(CfiFundSchResultVO[] CfiFundSchResultVO) {
            registOvsMngTrustFundRequest inValue = new registOvsMngTrustFundRequest();
            inValue.CfiFundSchResultVO = CfiFundSchResultVO;
            registOvsMngTrustFundResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).registOvsMngTrustFund(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecPartrCtmResponse FLEDOvsInvstInfoMngtWSPortType.retrieveFrsecPartrCtm(retrieveFrsecPartrCtmRequest request) {
            return base.Channel.retrieveFrsecPartrCtm(request);
        }
        
        public FrsecPartrCtmSchResultVO[] retrieveFrsecPartrCtm(FrsecPartrCtmSchCondiVO FrsecPartrCtmSchCondiVO) {
            retrieveFrsecPartrCtmRequest inValue = new retrieveFrsecPartrCtmRequest();
            inValue.FrsecPartrCtmSchCondiVO = FrsecPartrCtmSchCondiVO;
            retrieveFrsecPartrCtmResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveFrsecPartrCtm(inValue);
            return retVal.FrsecPartrCtmSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecPartrCfiResponse FLEDOvsInvstInfoMngtWSPortType.retrieveFrsecPartrCfi(retrieveFrsecPartrCfiRequest request) {
            return base.Channel.retrieveFrsecPartrCfi(request);
        }
        
        public FrsecPartrCfiSchResultVO[] retrieveFrsecPartrCfi(FrsecPartrCtmSchCondiVO FrsecPartrCtmSchCondiVO) {
            retrieveFrsecPartrCfiRequest inValue = new retrieveFrsecPartrCfiRequest();
            inValue.FrsecPartrCtmSchCondiVO = FrsecPartrCtmSchCondiVO;
            retrieveFrsecPartrCfiResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveFrsecPartrCfi(inValue);
            return retVal.FrsecPartrCfiSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCtmOmgeoRegiYnResponse FLEDOvsInvstInfoMngtWSPortType.updateCtmOmgeoRegiYn(updateCtmOmgeoRegiYnRequest request) {
            return base.Channel.updateCtmOmgeoRegiYn(request);
        }
        
        public DefaultVO updateCtmOmgeoRegiYn(FrsecPartrCtmRegiInfoVO[] FrsecPartrCtmRegiInfoVO) {
            updateCtmOmgeoRegiYnRequest inValue = new updateCtmOmgeoRegiYnRequest();
            inValue.FrsecPartrCtmRegiInfoVO = FrsecPartrCtmRegiInfoVO;
            updateCtmOmgeoRegiYnResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateCtmOmgeoRegiYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCfiOmgeoRegiYnResponse FLEDOvsInvstInfoMngtWSPortType.updateCfiOmgeoRegiYn(updateCfiOmgeoRegiYnRequest request) {
            return base.Channel.updateCfiOmgeoRegiYn(request);
        }
        
        public DefaultVO updateCfiOmgeoRegiYn(FrsecPartrCfiRegiInfoVO[] FrsecPartrCfiRegiInfoVO) {
            updateCfiOmgeoRegiYnRequest inValue = new updateCfiOmgeoRegiYnRequest();
            inValue.FrsecPartrCfiRegiInfoVO = FrsecPartrCfiRegiInfoVO;
            updateCfiOmgeoRegiYnResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateCfiOmgeoRegiYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputSetlodInfoResponse FLEDOvsInvstInfoMngtWSPortType.inputSetlodInfo(inputSetlodInfoRequest request) {
            return base.Channel.inputSetlodInfo(request);
        }
        
        public DefaultVO inputSetlodInfo(FrsecSetlodInfoVO FrsecSetlodInfoVO) {
            inputSetlodInfoRequest inValue = new inputSetlodInfoRequest();
            inValue.FrsecSetlodInfoVO = FrsecSetlodInfoVO;
            inputSetlodInfoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).inputSetlodInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateSetlodInfoUploadResponse FLEDOvsInvstInfoMngtWSPortType.validateSetlodInfoUpload(validateSetlodInfoUploadRequest request) {
            return base.Channel.validateSetlodInfoUpload(request);
        }
        
        public void validateSetlodInfoUpload(ref FrsecSetlodInfoVO[] FrsecSetlodInfoVO) {
            validateSetlodInfoUploadRequest inValue = new validateSetlodInfoUploadRequest();
            inValue.FrsecSetlodInfoVO = FrsecSetlodInfoVO;
            validateSetlodInfoUploadResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).validateSetlodInfoUpload(inValue);
            FrsecSetlodInfoVO = retVal.FrsecSetlodInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitSetlodInfoResponse FLEDOvsInvstInfoMngtWSPortType.submitSetlodInfo(submitSetlodInfoRequest request) {
            return base.Channel.submitSetlodInfo(request);
        }
        
        public DefaultVO submitSetlodInfo(FrsecSetlodInfoVO[] FrsecSetlodInfoVO) {
            submitSetlodInfoRequest inValue = new submitSetlodInfoRequest();
            inValue.FrsecSetlodInfoVO = FrsecSetlodInfoVO;
            submitSetlodInfoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).submitSetlodInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundAbcInfoDetailsResponse FLEDOvsInvstInfoMngtWSPortType.retrieveFundAbcInfoDetails(retrieveFundAbcInfoDetailsRequest request) {
            return base.Channel.retrieveFundAbcInfoDetails(request);
        }
        
        public FrsecAlertAbcInputInfoVO[] retrieveFundAbcInfoDetails(FrsecFundInfoSchCondiVO FrsecFundInfoSchCondiVO) {
            retrieveFundAbcInfoDetailsRequest inValue = new retrieveFundAbcInfoDetailsRequest();
            inValue.FrsecFundInfoSchCondiVO = FrsecFundInfoSchCondiVO;
            retrieveFundAbcInfoDetailsResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).retrieveFundAbcInfoDetails(inValue);
            return retVal.FrsecAlertAbcInputInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFundAbcInfoResponse FLEDOvsInvstInfoMngtWSPortType.updateFundAbcInfo(updateFundAbcInfoRequest request) {
            return base.Channel.updateFundAbcInfo(request);
        }
        
        public DefaultVO updateFundAbcInfo(FrsecAlertAbcInputInfoVO[] FrsecAlertAbcInputInfoVO) {
            updateFundAbcInfoRequest inValue = new updateFundAbcInfoRequest();
            inValue.FrsecAlertAbcInputInfoVO = FrsecAlertAbcInputInfoVO;
            updateFundAbcInfoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).updateFundAbcInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateFundInfouploadResponse FLEDOvsInvstInfoMngtWSPortType.validateFundInfoupload(validateFundInfouploadRequest request) {
            return base.Channel.validateFundInfoupload(request);
        }
        
        public void validateFundInfoupload(ref FrsecAlertAbcInputInfoVO[] FrsecAlertAbcInputInfoVO) {
            validateFundInfouploadRequest inValue = new validateFundInfouploadRequest();
            inValue.FrsecAlertAbcInputInfoVO = FrsecAlertAbcInputInfoVO;
            validateFundInfouploadResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).validateFundInfoupload(inValue);
            FrsecAlertAbcInputInfoVO = retVal.FrsecAlertAbcInputInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateBrcouploadResponse FLEDOvsInvstInfoMngtWSPortType.validateBrcoupload(validateBrcouploadRequest request) {
            return base.Channel.validateBrcoupload(request);
        }
        
        public void validateBrcoupload(ref BrcoAccsAuthInputInfoVO[] BrcoAccsAuthInputInfoVO) {
            validateBrcouploadRequest inValue = new validateBrcouploadRequest();
            inValue.BrcoAccsAuthInputInfoVO = BrcoAccsAuthInputInfoVO;
            validateBrcouploadResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).validateBrcoupload(inValue);
            BrcoAccsAuthInputInfoVO = retVal.BrcoAccsAuthInputInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBrokerInfoResponse FLEDOvsInvstInfoMngtWSPortType.saveBrokerInfo(saveBrokerInfoRequest request) {
            return base.Channel.saveBrokerInfo(request);
        }
        
        public DefaultVO saveBrokerInfo(FrsecMngBrokerInfoVO FrsecMngBrokerInfoVO) {
            saveBrokerInfoRequest inValue = new saveBrokerInfoRequest();
            inValue.FrsecMngBrokerInfoVO = FrsecMngBrokerInfoVO;
            saveBrokerInfoResponse retVal = ((FLEDOvsInvstInfoMngtWSPortType)(this)).saveBrokerInfo(inValue);
            return retVal.DefaultVO;
        }
    }
}
