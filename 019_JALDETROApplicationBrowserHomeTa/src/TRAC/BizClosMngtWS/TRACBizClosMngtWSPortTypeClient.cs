namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TRACBizClosMngtWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType>, JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType {
        
        public TRACBizClosMngtWSPortTypeClient() {
        }
        
        public TRACBizClosMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TRACBizClosMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACBizClosMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACBizClosMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosStatListResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveBizClosStatList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosStatListRequest request) {
            return base.Channel.retrieveBizClosStatList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosVO[] retrieveBizClosStatList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosStatListSchCondiVO BizClosStatListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosStatListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosStatListRequest();
            inValue.BizClosStatListSchCondiVO = BizClosStatListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosStatListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveBizClosStatList(inValue);
            return retVal.BizClosVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveSvcRoleResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveSvcRole(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveSvcRoleRequest request) {
            return base.Channel.retrieveSvcRole(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.SvcRoleVO_1[] retrieveSvcRole(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.SvcRoleSchCondiVO_1 SvcRoleSchCondiVO_1) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveSvcRoleRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveSvcRoleRequest();
            inValue.SvcRoleSchCondiVO_1 = SvcRoleSchCondiVO_1;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveSvcRoleResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveSvcRole(inValue);
            return retVal.SvcRoleVO_1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.updateBizClosMngtObjSupaDeptResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.updateBizClosMngtObjSupaDept(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.updateBizClosMngtObjSupaDeptRequest request) {
            return base.Channel.updateBizClosMngtObjSupaDept(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO updateBizClosMngtObjSupaDept(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] BizClosMngtObjVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.updateBizClosMngtObjSupaDeptRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.updateBizClosMngtObjSupaDeptRequest();
            inValue.BizClosMngtObjVO = BizClosMngtObjVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.updateBizClosMngtObjSupaDeptResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).updateBizClosMngtObjSupaDept(inValue);
            return retVal.BizClosMngtObjSavedResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosMngtObjListResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveBizClosMngtObjList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosMngtObjListRequest request) {
            return base.Channel.retrieveBizClosMngtObjList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] retrieveBizClosMngtObjList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjListSchCondiVO BizClosMngtObjListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosMngtObjListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosMngtObjListRequest();
            inValue.BizClosMngtObjListSchCondiVO = BizClosMngtObjListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosMngtObjListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveBizClosMngtObjList(inValue);
            return retVal.BizClosMngtObjVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtBizByDtailBizResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveClosMngtBizByDtailBiz(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtBizByDtailBizRequest request) {
            return base.Channel.retrieveClosMngtBizByDtailBiz(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.ClosMngtBizVO[] retrieveClosMngtBizByDtailBiz(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.ClosMngtBizByDtailBizSchCondiVO ClosMngtBizByDtailBizSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtBizByDtailBizRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtBizByDtailBizRequest();
            inValue.ClosMngtBizByDtailBizSchCondiVO = ClosMngtBizByDtailBizSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtBizByDtailBizResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveClosMngtBizByDtailBiz(inValue);
            return retVal.ClosMngtBizVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosMngtObjResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.saveBizClosMngtObj(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosMngtObjRequest request) {
            return base.Channel.saveBizClosMngtObj(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO saveBizClosMngtObj(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] BizClosMngtObjVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosMngtObjRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosMngtObjRequest();
            inValue.BizClosMngtObjVO = BizClosMngtObjVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosMngtObjResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).saveBizClosMngtObj(inValue);
            return retVal.BizClosMngtObjSavedResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosYnResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveBizClosYn(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosYnRequest request) {
            return base.Channel.retrieveBizClosYn(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosYnResultVO[] retrieveBizClosYn(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosYnSchCondiVO BizClosYnSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosYnRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosYnRequest();
            inValue.BizClosYnSchCondiVO = BizClosYnSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveBizClosYnResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveBizClosYn(inValue);
            return retVal.BizClosYnResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizListResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveClosMngtDtailBizList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizListRequest request) {
            return base.Channel.retrieveClosMngtDtailBizList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] retrieveClosMngtDtailBizList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.ClosMngtDtailBizListSchCondiVO ClosMngtDtailBizListSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizListRequest();
            inValue.ClosMngtDtailBizListSchCondiVO = ClosMngtDtailBizListSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveClosMngtDtailBizList(inValue);
            return retVal.BizClosMngtObjVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosAndExtnTtmResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.saveBizClosAndExtnTtm(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosAndExtnTtmRequest request) {
            return base.Channel.saveBizClosAndExtnTtm(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosUbExtnTtmSavedResultVO saveBizClosAndExtnTtm(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.BizClosAndExtnTtmVO[] BizClosAndExtnTtmVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosAndExtnTtmRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosAndExtnTtmRequest();
            inValue.BizClosAndExtnTtmVO = BizClosAndExtnTtmVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.saveBizClosAndExtnTtmResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).saveBizClosAndExtnTtm(inValue);
            return retVal.BizClosUbExtnTtmSavedResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrievePrecedBizListResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrievePrecedBizList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrievePrecedBizListRequest request) {
            return base.Channel.retrievePrecedBizList(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.PrecedBizListSchVO[] retrievePrecedBizList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.PrecedBizDtailListSchVO PrecedBizDtailListSchVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrievePrecedBizListRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrievePrecedBizListRequest();
            inValue.PrecedBizDtailListSchVO = PrecedBizDtailListSchVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrievePrecedBizListResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrievePrecedBizList(inValue);
            return retVal.PrecedBizListSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizTypeUbSvcByResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveClosMngtDtailBizTypeUbSvcBy(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizTypeUbSvcByRequest request) {
            return base.Channel.retrieveClosMngtDtailBizTypeUbSvcBy(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcVO[] retrieveClosMngtDtailBizTypeUbSvcBy(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcSchCondiVO ClosMngtSvcSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizTypeUbSvcByRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizTypeUbSvcByRequest();
            inValue.ClosMngtSvcSchCondiVO = ClosMngtSvcSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveClosMngtDtailBizTypeUbSvcByResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveClosMngtDtailBizTypeUbSvcBy(inValue);
            return retVal.ClosMngtSvcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStatResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveIosideUnitbyBizClosStat(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStatRequest request) {
            return base.Channel.retrieveIosideUnitbyBizClosStat(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[] retrieveIosideUnitbyBizClosStat(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO IosideUnitbyBizClosStatSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStatRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStatRequest();
            inValue.IosideUnitbyBizClosStatSchCondiVO = IosideUnitbyBizClosStatSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStatResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveIosideUnitbyBizClosStat(inValue);
            return retVal.IosideUnitbyBizClosStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTabResponse JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType.retrieveIosideUnitbyBizClosStat_hTab(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTabRequest request) {
            return base.Channel.retrieveIosideUnitbyBizClosStat_hTab(request);
        }
        
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[] retrieveIosideUnitbyBizClosStat_hTab(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO IosideUnitbyBizClosStatSchCondiVO) {
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTabRequest inValue = new JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTabRequest();
            inValue.IosideUnitbyBizClosStatSchCondiVO = IosideUnitbyBizClosStatSchCondiVO;
            JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTabResponse retVal = ((JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS.TRACBizClosMngtWSPortType)(this)).retrieveIosideUnitbyBizClosStat_hTab(inValue);
            return retVal.IosideUnitbyBizClosStatSchResultVO;
        }
    }
}
