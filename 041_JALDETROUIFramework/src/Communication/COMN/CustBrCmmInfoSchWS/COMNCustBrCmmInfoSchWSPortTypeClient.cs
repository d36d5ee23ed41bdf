namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNCustBrCmmInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNCustBrCmmInfoSchWSPortType>, COMNCustBrCmmInfoSchWSPortType {
        
        public COMNCustBrCmmInfoSchWSPortTypeClient() {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCmmUbSvcByAcListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcByAcList(retrieveCmmUbSvcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcByAcList(request);
        }
        
        public CmmUbSvcByAcListSchResultVO[] retrieveCmmUbSvcByAcList(CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            retrieveCmmUbSvcByAcListRequest inValue = new retrieveCmmUbSvcByAcListRequest();
            inValue.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
            retrieveCmmUbSvcByAcListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcByAcList(inValue);
            return retVal.CmmUbSvcByAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCmmUbSvcAcByAcListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcAcByAcList(retrieveCmmUbSvcAcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcAcByAcList(request);
        }
        
        public CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            retrieveCmmUbSvcAcByAcListRequest inValue = new retrieveCmmUbSvcAcByAcListRequest();
            inValue.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
            retrieveCmmUbSvcAcByAcListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcAcByAcList(inValue);
            return retVal.CmmUbSvcAcByAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMngrUseYnResponse COMNCustBrCmmInfoSchWSPortType.retrieveMngrUseYn(retrieveMngrUseYnRequest request) {
            return base.Channel.retrieveMngrUseYn(request);
        }
        
        public MngrUseYnVO retrieveMngrUseYn(MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            retrieveMngrUseYnRequest inValue = new retrieveMngrUseYnRequest();
            inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
            retrieveMngrUseYnResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMngrUseYn(inValue);
            return retVal.MngrUseYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSchXuseYnResponse COMNCustBrCmmInfoSchWSPortType.retrieveSchXuseYn(retrieveSchXuseYnRequest request) {
            return base.Channel.retrieveSchXuseYn(request);
        }
        
        public SchXuseYnVO retrieveSchXuseYn(SchXuseYnCondiVO SchXuseYnCondiVO) {
            retrieveSchXuseYnRequest inValue = new retrieveSchXuseYnRequest();
            inValue.SchXuseYnCondiVO = SchXuseYnCondiVO;
            retrieveSchXuseYnResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSchXuseYn(inValue);
            return retVal.SchXuseYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDtailBizDivKacdResponse COMNCustBrCmmInfoSchWSPortType.retrieveDtailBizDivKacd(retrieveDtailBizDivKacdRequest request) {
            return base.Channel.retrieveDtailBizDivKacd(request);
        }
        
        public DtailBizDivKacdVO retrieveDtailBizDivKacd(MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            retrieveDtailBizDivKacdRequest inValue = new retrieveDtailBizDivKacdRequest();
            inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
            retrieveDtailBizDivKacdResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDtailBizDivKacd(inValue);
            return retVal.DtailBizDivKacdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCmmUbAcListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcList(retrieveCmmUbAcListRequest request) {
            return base.Channel.retrieveCmmUbAcList(request);
        }
        
        public CmmUbAcListSchResultVO[] retrieveCmmUbAcList(CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            retrieveCmmUbAcListRequest inValue = new retrieveCmmUbAcListRequest();
            inValue.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
            retrieveCmmUbAcListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcList(inValue);
            return retVal.CmmUbAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSvcRoleListResponse COMNCustBrCmmInfoSchWSPortType.retrieveSvcRoleList(retrieveSvcRoleListRequest request) {
            return base.Channel.retrieveSvcRoleList(request);
        }
        
        public SvcRoleVO[] retrieveSvcRoleList(SvcRoleVO SvcRoleVO) {
            retrieveSvcRoleListRequest inValue = new retrieveSvcRoleListRequest();
            inValue.SvcRoleVO = SvcRoleVO;
            retrieveSvcRoleListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSvcRoleList(inValue);
            return retVal.SvcRoleVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserSvcRoleListResponse COMNCustBrCmmInfoSchWSPortType.retrieveUserSvcRoleList(retrieveUserSvcRoleListRequest request) {
            return base.Channel.retrieveUserSvcRoleList(request);
        }
        
        public UserSvcRoleVO[] retrieveUserSvcRoleList(UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO) {
            retrieveUserSvcRoleListRequest inValue = new retrieveUserSvcRoleListRequest();
            inValue.UserSvcRoleSchCondiVO = UserSvcRoleSchCondiVO;
            retrieveUserSvcRoleListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserSvcRoleList(inValue);
            return retVal.UserSvcRoleVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCmmUbAcntbySvcRoleListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcntbySvcRoleList(retrieveCmmUbAcntbySvcRoleListRequest request) {
            return base.Channel.retrieveCmmUbAcntbySvcRoleList(request);
        }
        
        public CmmUbAcntbySvcRoleListSchVO[] retrieveCmmUbAcntbySvcRoleList(CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            retrieveCmmUbAcntbySvcRoleListRequest inValue = new retrieveCmmUbAcntbySvcRoleListRequest();
            inValue.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
            retrieveCmmUbAcntbySvcRoleListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcntbySvcRoleList(inValue);
            return retVal.CmmUbAcntbySvcRoleListSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustBrDeptListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCustBrDeptList(retrieveCustBrDeptListRequest request) {
            return base.Channel.retrieveCustBrDeptList(request);
        }
        
        public CustBrDeptListSchResultVO[] retrieveCustBrDeptList(CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            retrieveCustBrDeptListRequest inValue = new retrieveCustBrDeptListRequest();
            inValue.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
            retrieveCustBrDeptListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustBrDeptList(inValue);
            return retVal.CustBrDeptListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustCmmUbAcListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCustCmmUbAcList(retrieveCustCmmUbAcListRequest request) {
            return base.Channel.retrieveCustCmmUbAcList(request);
        }
        
        public CmmUbAcListSchResultVO[] retrieveCustCmmUbAcList(CustCmmUbAcListSchCondiVO CustCmmUbAcListSchCondiVO) {
            retrieveCustCmmUbAcListRequest inValue = new retrieveCustCmmUbAcListRequest();
            inValue.CustCmmUbAcListSchCondiVO = CustCmmUbAcListSchCondiVO;
            retrieveCustCmmUbAcListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustCmmUbAcList(inValue);
            return retVal.CmmUbAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveStaffAddDutiesContentResponse COMNCustBrCmmInfoSchWSPortType.retrieveStaffAddDutiesContent(retrieveStaffAddDutiesContentRequest request) {
            return base.Channel.retrieveStaffAddDutiesContent(request);
        }
        
        public StaffAddDutiesContentSchResultVO[] retrieveStaffAddDutiesContent(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            retrieveStaffAddDutiesContentRequest inValue = new retrieveStaffAddDutiesContentRequest();
            inValue.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
            retrieveStaffAddDutiesContentResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffAddDutiesContent(inValue);
            return retVal.StaffAddDutiesContentSchResultVO;
        }
    }
}
