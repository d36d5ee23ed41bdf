namespace JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CURECustCounsProcWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType>, JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType {
        
        public CURECustCounsProcWSPortTypeClient() {
        }

        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public CURECustCounsProcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.saveVoc(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocRequest request) {
            return base.Channel.saveVoc(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO saveVoc(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocVO VocVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocRequest();
            inValue.VocVO = VocVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).saveVoc(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteVocResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.deleteVoc(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteVocRequest request) {
            return base.Channel.deleteVoc(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO deleteVoc(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocListSchCondiVO VocListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteVocRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteVocRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteVocResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).deleteVoc(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveNotientAttcfileResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveNotientAttcfile(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.NotientAttcfileVO[] retrieveNotientAttcfile(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CustConfrontPlanVO CustConfrontPlanVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveNotientAttcfileRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveNotientAttcfileRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveNotientAttcfileResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotientAttcfileVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.updateSafesysImprvmntObjCopeStatResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.updateSafesysImprvmntObjCopeStat(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.updateSafesysImprvmntObjCopeStatRequest request) {
            return base.Channel.updateSafesysImprvmntObjCopeStat(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO updateSafesysImprvmntObjCopeStat(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocVO VocVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.updateSafesysImprvmntObjCopeStatRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.updateSafesysImprvmntObjCopeStatRequest();
            inValue.VocVO = VocVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.updateSafesysImprvmntObjCopeStatResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).updateSafesysImprvmntObjCopeStat(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCopeCustSatisftnStatResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocCopeCustSatisftnStat(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCopeCustSatisftnStatRequest request) {
            return base.Channel.retrieveVocCopeCustSatisftnStat(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocCaltotVO retrieveVocCopeCustSatisftnStat(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocListSchCondiVO VocListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCopeCustSatisftnStatRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCopeCustSatisftnStatRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCopeCustSatisftnStatResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocCopeCustSatisftnStat(inValue);
            return retVal.VocCaltotVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocViewResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocView(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocViewRequest request) {
            return base.Channel.retrieveVocView(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocVO retrieveVocView(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocListSchCondiVO VocListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocViewRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocViewRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocViewResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocView(inValue);
            return retVal.VocVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocListResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocListRequest request) {
            return base.Channel.retrieveVocList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocVO[] retrieveVocList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocListSchCondiVO VocListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocListRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocList(inValue);
            return retVal.VocVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocTranscoResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.saveVocTransco(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocTranscoRequest request) {
            return base.Channel.saveVocTransco(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO saveVocTransco(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocTranscoVO VocTranscoVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocTranscoRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocTranscoRequest();
            inValue.VocTranscoVO = VocTranscoVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveVocTranscoResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).saveVocTransco(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocTranscoResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocTransco(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocTranscoRequest request) {
            return base.Channel.retrieveVocTransco(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocTranscoVO[] retrieveVocTransco(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocTranscoVO VocTranscoVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocTranscoRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocTranscoRequest();
            inValue.VocTranscoVO = VocTranscoVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocTranscoResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocTransco(inValue);
            return retVal.VocTranscoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanListResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveCustConfrontPlanList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanListRequest request) {
            return base.Channel.retrieveCustConfrontPlanList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CustConfrontPlanVO[] retrieveCustConfrontPlanList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CustConfrontPlanVO CustConfrontPlanVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanListRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveCustConfrontPlanList(inValue);
            return retVal.CustConfrontPlanVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCustConfrontPlanResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.saveCustConfrontPlan(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCustConfrontPlanRequest request) {
            return base.Channel.saveCustConfrontPlan(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO saveCustConfrontPlan(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.NotientVO NotientVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCustConfrontPlanRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCustConfrontPlanRequest();
            inValue.NotientVO = NotientVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCustConfrontPlanResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).saveCustConfrontPlan(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteCustConfrontPlanResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.deleteCustConfrontPlan(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteCustConfrontPlanRequest request) {
            return base.Channel.deleteCustConfrontPlan(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO deleteCustConfrontPlan(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.NotientVO NotientVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteCustConfrontPlanRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteCustConfrontPlanRequest();
            inValue.NotientVO = NotientVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.deleteCustConfrontPlanResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).deleteCustConfrontPlan(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanViewResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveCustConfrontPlanView(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanViewRequest request) {
            return base.Channel.retrieveCustConfrontPlanView(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.NotientVO retrieveCustConfrontPlanView(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CustConfrontPlanVO CustConfrontPlanVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanViewRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanViewRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCustConfrontPlanViewResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveCustConfrontPlanView(inValue);
            return retVal.NotientVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCaltotListResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocCaltotList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCaltotListRequest request) {
            return base.Channel.retrieveVocCaltotList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocCaltotVO[] retrieveVocCaltotList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocCaltotListSchCondiVO VocCaltotListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCaltotListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCaltotListRequest();
            inValue.VocCaltotListSchCondiVO = VocCaltotListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocCaltotListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocCaltotList(inValue);
            return retVal.VocCaltotVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocProcStatByDeptListResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveVocProcStatByDeptList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocProcStatByDeptListRequest request) {
            return base.Channel.retrieveVocProcStatByDeptList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocCaltotVO[] retrieveVocProcStatByDeptList(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocCaltotListSchCondiVO VocCaltotListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocProcStatByDeptListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocProcStatByDeptListRequest();
            inValue.VocCaltotListSchCondiVO = VocCaltotListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveVocProcStatByDeptListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveVocProcStatByDeptList(inValue);
            return retVal.VocCaltotVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCvcmpReciDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.retrieveCvcmpReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCvcmpReciDetailsRequest request) {
            return base.Channel.retrieveCvcmpReciDetails(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CvcmpBiznMngtVO retrieveCvcmpReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CvcmpReciSchCondiVO CvcmpReciSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCvcmpReciDetailsRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCvcmpReciDetailsRequest();
            inValue.CvcmpReciSchCondiVO = CvcmpReciSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.retrieveCvcmpReciDetailsResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).retrieveCvcmpReciDetails(inValue);
            return retVal.CvcmpBiznMngtVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCvcmpReciDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.saveCvcmpReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCvcmpReciDetailsRequest request) {
            return base.Channel.saveCvcmpReciDetails(request);
        }
        
        public void saveCvcmpReciDetails(ref JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CvcmpBiznMngtVO CvcmpBiznMngtVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCvcmpReciDetailsRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCvcmpReciDetailsRequest();
            inValue.CvcmpBiznMngtVO = CvcmpBiznMngtVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveCvcmpReciDetailsResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).saveCvcmpReciDetails(inValue);
            CvcmpBiznMngtVO = retVal.CvcmpBiznMngtVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.cancelCvcmpReciDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.cancelCvcmpReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.cancelCvcmpReciDetailsRequest request) {
            return base.Channel.cancelCvcmpReciDetails(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO cancelCvcmpReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CvcmpBiznMngtVO CvcmpBiznMngtVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.cancelCvcmpReciDetailsRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.cancelCvcmpReciDetailsRequest();
            inValue.CvcmpBiznMngtVO = CvcmpBiznMngtVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.cancelCvcmpReciDetailsResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).cancelCvcmpReciDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveContactCenterReciDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType.saveContactCenterReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveContactCenterReciDetailsRequest request) {
            return base.Channel.saveContactCenterReciDetails(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.DefaultVO saveContactCenterReciDetails(JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.VocVO[] VocVO) {
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveContactCenterReciDetailsRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveContactCenterReciDetailsRequest();
            inValue.VocVO = VocVO;
            JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.saveContactCenterReciDetailsResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS.CURECustCounsProcWSPortType)(this)).saveContactCenterReciDetails(inValue);
            return retVal.DefaultVO;
        }
    }
}
