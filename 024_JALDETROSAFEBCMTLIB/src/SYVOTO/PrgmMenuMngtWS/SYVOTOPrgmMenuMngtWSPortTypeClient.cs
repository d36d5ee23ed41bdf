namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SYVOTOPrgmMenuMngtWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType>, JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType {
        
        public SYVOTOPrgmMenuMngtWSPortTypeClient() {
        }
        
        public SYVOTOPrgmMenuMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYVOTOPrgmMenuMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOPrgmMenuMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOPrgmMenuMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListRequest request) {
            return base.Channel.retrievePrgmList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmListSchUbSchResultVO[] retrievePrgmList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmListSchUbSchCondiVO PrgmListSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListRequest();
            inValue.PrgmListSchUbSchCondiVO = PrgmListSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmList(inValue);
            return retVal.PrgmListSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.moveUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuRequest request) {
            return base.Channel.moveUserMenu(request);
        }
        
        public int moveUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).moveUserMenu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.updatePrgmSupaDept(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptRequest request) {
            return base.Channel.updatePrgmSupaDept(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.DefaultVO updatePrgmSupaDept(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO[] PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).updatePrgmSupaDept(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmBatSaveResultList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListRequest request) {
            return base.Channel.retrievePrgmBatSaveResultList(request);
        }
        
        public void retrievePrgmBatSaveResultList(ref JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO[] PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmBatSaveResultList(inValue);
            PrgmVO = retVal.PrgmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveMenuBatSaveResultList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListRequest request) {
            return base.Channel.retrieveMenuBatSaveResultList(request);
        }
        
        public void retrieveMenuBatSaveResultList(ref JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListRequest();
            inValue.UserMenuAndLnkBizSvcVO = UserMenuAndLnkBizSvcVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveMenuBatSaveResultList(inValue);
            UserMenuAndLnkBizSvcVO = retVal.UserMenuAndLnkBizSvcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmRegiInfoList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListRequest request) {
            return base.Channel.retrievePrgmRegiInfoList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO[] retrievePrgmRegiInfoList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmListSchUbSchCondiVO PrgmListSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListRequest();
            inValue.PrgmListSchUbSchCondiVO = PrgmListSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmRegiInfoList(inValue);
            return retVal.PrgmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.savePrgmRegiInfoList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListRequest request) {
            return base.Channel.savePrgmRegiInfoList(request);
        }
        
        public void savePrgmRegiInfoList(ref JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO[] PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).savePrgmRegiInfoList(inValue);
            PrgmVO = retVal.PrgmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.saveUserMenuAndLnkBizSvcList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListRequest request) {
            return base.Channel.saveUserMenuAndLnkBizSvcList(request);
        }
        
        public void saveUserMenuAndLnkBizSvcList(ref JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListRequest();
            inValue.UserMenuAndLnkBizSvcVO = UserMenuAndLnkBizSvcVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).saveUserMenuAndLnkBizSvcList(inValue);
            UserMenuAndLnkBizSvcVO = retVal.UserMenuAndLnkBizSvcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmDetailList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListRequest request) {
            return base.Channel.retrievePrgmDetailList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.CondiByPrgmListSchUbSchResultVO[] retrievePrgmDetailList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListRequest();
            inValue.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmDetailList(inValue);
            return retVal.CondiByPrgmListSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmListCondiBy(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByRequest request) {
            return base.Channel.retrievePrgmListCondiBy(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.CondiByPrgmListSchUbSchResultVO[] retrievePrgmListCondiBy(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.CondiByPrgmListSchUbSchCondiVO CondiByPrgmListSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByRequest();
            inValue.CondiByPrgmListSchUbSchCondiVO = CondiByPrgmListSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmListCondiBy(inValue);
            return retVal.CondiByPrgmListSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.savePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoRequest request) {
            return base.Channel.savePrgmRegiInfo(request);
        }
        
        public int savePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).savePrgmRegiInfo(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoRequest request) {
            return base.Channel.retrievePrgmRegiInfo(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO retrievePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.RegiInfoSchUbSchCondiVO RegiInfoSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoRequest();
            inValue.RegiInfoSchUbSchCondiVO = RegiInfoSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmRegiInfo(inValue);
            return retVal.PrgmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.deletePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoRequest request) {
            return base.Channel.deletePrgmRegiInfo(request);
        }
        
        public int deletePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.RegiInfoDelUbDelCondiVO RegiInfoDelUbDelCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoRequest();
            inValue.RegiInfoDelUbDelCondiVO = RegiInfoDelUbDelCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).deletePrgmRegiInfo(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.updatePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoRequest request) {
            return base.Channel.updatePrgmRegiInfo(request);
        }
        
        public int updatePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).updatePrgmRegiInfo(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.registUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuRequest request) {
            return base.Channel.registUserMenu(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO registUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).registUserMenu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.updateUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuRequest request) {
            return base.Channel.updateUserMenu(request);
        }
        
        public int updateUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).updateUserMenu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.deleteUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuRequest request) {
            return base.Channel.deleteUserMenu(request);
        }
        
        public int deleteUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).deleteUserMenu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveUserMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeRequest request) {
            return base.Channel.retrieveUserMenuTree(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveUserMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveUserMenuTree(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveDeptMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeRequest request) {
            return base.Channel.retrieveDeptMenuTree(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveDeptMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveDeptMenuTree(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveDeptMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmRequest request) {
            return base.Channel.retrieveDeptMenuPrgm(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveDeptMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveDeptMenuPrgm(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveSubMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmRequest request) {
            return base.Channel.retrieveSubMenuPrgm(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveSubMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveSubMenuPrgm(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveDtailBizdivMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeRequest request) {
            return base.Channel.retrieveDtailBizdivMenuTree(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveDtailBizdivMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeRequest();
            inValue.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveDtailBizdivMenuTree(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveSvcRoleMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeRequest request) {
            return base.Channel.retrieveSvcRoleMenuTree(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] retrieveSvcRoleMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeRequest();
            inValue.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveSvcRoleMenuTree(inValue);
            return retVal.UserMenuTreeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.saveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmRequest request) {
            return base.Channel.saveBizSvcByPrgm(request);
        }
        
        public int saveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSavedUbSavedCondiVO BizSvcByPrgmSavedUbSavedCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmRequest();
            inValue.BizSvcByPrgmSavedUbSavedCondiVO = BizSvcByPrgmSavedUbSavedCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).saveBizSvcByPrgm(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmRequest request) {
            return base.Channel.retrieveBizSvcByPrgm(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSavedUbSavedCondiVO retrieveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmRequest();
            inValue.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveBizSvcByPrgm(inValue);
            return retVal.BizSvcByPrgmSavedUbSavedCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveDtailBizdivKacdPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmRequest request) {
            return base.Channel.retrieveDtailBizdivKacdPrgm(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] retrieveDtailBizdivKacdPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.DtailBizdivPrgmVO DtailBizdivPrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmRequest();
            inValue.DtailBizdivPrgmVO = DtailBizdivPrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveDtailBizdivKacdPrgm(inValue);
            return retVal.UserMenuVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveBizdivList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListRequest request) {
            return base.Channel.retrieveBizdivList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizdivVO[] retrieveBizdivList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizdivListSchCondiVO BizdivListSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListRequest();
            inValue.BizdivListSchCondiVO = BizdivListSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveBizdivList(inValue);
            return retVal.BizdivVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtRequest request) {
            return base.Channel.retrieveUserByMenuMngt(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] retrieveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchCondiVO UserByMenuMngtSchCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtRequest();
            inValue.UserByMenuMngtSchCondiVO = UserByMenuMngtSchCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveUserByMenuMngt(inValue);
            return retVal.UserByMenuMngtSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.saveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtRequest request) {
            return base.Channel.saveUserByMenuMngt(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.DefaultVO saveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtRequest();
            inValue.UserByMenuMngtSchResultVO = UserByMenuMngtSchResultVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).saveUserByMenuMngt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrievePrgmShotNo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoRequest request) {
            return base.Channel.retrievePrgmShotNo(request);
        }
        
        public string retrievePrgmShotNo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.PrgmVO PrgmVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoRequest();
            inValue.PrgmVO = PrgmVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrievePrgmShotNo(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveUserAcAuthBySvc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcRequest request) {
            return base.Channel.retrieveUserAcAuthBySvc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserAcAuthBySvcResultVO[] retrieveUserAcAuthBySvc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcRequest();
            inValue.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveUserAcAuthBySvc(inValue);
            return retVal.UserAcAuthBySvcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveUserSvcAuthByAc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcRequest request) {
            return base.Channel.retrieveUserSvcAuthByAc(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] retrieveUserSvcAuthByAc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcRequest();
            inValue.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveUserSvcAuthByAc(inValue);
            return retVal.UserSvcAuthByAcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveUserMenuAuth(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthRequest request) {
            return base.Channel.retrieveUserMenuAuth(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuAuthResultVO[] retrieveUserMenuAuth(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthRequest();
            inValue.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveUserMenuAuth(inValue);
            return retVal.UserMenuAuthResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveExtUserSvcRoleList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListRequest request) {
            return base.Channel.retrieveExtUserSvcRoleList(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] retrieveExtUserSvcRoleList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListRequest();
            inValue.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveExtUserSvcRoleList(inValue);
            return retVal.UserSvcAuthByAcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.retrieveMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataRequest request) {
            return base.Channel.retrieveMenuAltLogData(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] retrieveMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).retrieveMenuAltLogData(inValue);
            return retVal.UserSvcAuthByAcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.saveMenuAltLogDataOrMgrAprvRq(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqRequest request) {
            return base.Channel.saveMenuAltLogDataOrMgrAprvRq(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.MessageVO saveMenuAltLogDataOrMgrAprvRq(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).saveMenuAltLogDataOrMgrAprvRq(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataResponse JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType.deleteMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataRequest request) {
            return base.Channel.deleteMenuAltLogData(request);
        }
        
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.MessageVO deleteMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataRequest inValue = new JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataRequest();
            inValue.UserMenuVO = UserMenuVO;
            JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataResponse retVal = ((JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType)(this)).deleteMenuAltLogData(inValue);
            return retVal.MessageVO;
        }
    }
}
