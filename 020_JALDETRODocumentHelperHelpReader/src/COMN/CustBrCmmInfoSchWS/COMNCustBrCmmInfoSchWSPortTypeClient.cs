namespace JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNCustBrCmmInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType>, JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType {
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
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest request) {
            return base.Channel.retrieveUserList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserListSchResultVO[] retrieveUserList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserListSchCondiVO UserListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest();
            inValue.UserListSchCondiVO = UserListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserList(inValue);
            return retVal.UserListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveIndiCust(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustRequest request) {
            return base.Channel.retrieveIndiCust(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[] retrieveIndiCust(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserCustListSchCondiVO UserCustListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustRequest();
            inValue.UserCustListSchCondiVO = UserCustListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveIndiCust(inValue);
            return retVal.UserCustListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveIndiCustList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustListRequest request) {
            return base.Channel.retrieveIndiCustList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[] retrieveIndiCustList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.IndiCustListSchCondiVO IndiCustListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustListRequest();
            inValue.IndiCustListSchCondiVO = IndiCustListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveIndiCustListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveIndiCustList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcListRequest request) {
            return base.Channel.retrieveAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcListSchResultVO[] retrieveAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcListSchCondiVO AcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcListRequest();
            inValue.AcListSchCondiVO = AcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveAcList(inValue);
            return retVal.AcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest request) {
            return base.Channel.retrieveUserMenuList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO retrieveUserMenuList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuListSchCondiVO UserMenuListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest();
            inValue.UserMenuListSchCondiVO = UserMenuListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuList(inValue);
            return retVal.UserMenuListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStaffList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest request) {
            return base.Channel.retrieveStaffList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[] retrieveStaffList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchCondiVO StaffListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest();
            inValue.StaffListSchCondiVO = StaffListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffList(inValue);
            return retVal.StaffListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDeptList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest request) {
            return base.Channel.retrieveDeptList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest();
            inValue.DeptListSchCondiVO = DeptListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDeptList(inValue);
            return retVal.DeptListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptList2Response JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDeptList2(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptList2Request request) {
            return base.Channel.retrieveDeptList2(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList2(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptList2Request inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptList2Request();
            inValue.DeptListSchCondiVO = DeptListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDeptList2Response retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDeptList2(inValue);
            return retVal.DeptListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest request) {
            return base.Channel.retrieveCmmUbAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] retrieveCmmUbAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest();
            inValue.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcList(inValue);
            return retVal.CmmUbAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveCmmUbAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType._retrieveCmmUbAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveCmmUbAcListRequest request) {
            return base.Channel._retrieveCmmUbAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _retrieveCmmUbAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveCmmUbAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveCmmUbAcListRequest();
            inValue._CmmUbAcListSchCondiVO = _CmmUbAcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveCmmUbAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this))._retrieveCmmUbAcList(inValue);
            return retVal._CmmUbAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcIdfiListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveAcIdfiList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcIdfiListRequest request) {
            return base.Channel.retrieveAcIdfiList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] retrieveAcIdfiList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcIdfiListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcIdfiListRequest();
            inValue.AcIdfiNoSchCondiVO = AcIdfiNoSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveAcIdfiListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveAcIdfiList(inValue);
            return retVal.AcIdfiListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStaffListSchUbCustBr(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest request) {
            return base.Channel.retrieveStaffListSchUbCustBr(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] retrieveStaffListSchUbCustBr(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest();
            inValue.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffListSchUbCustBr(inValue);
            return retVal.StaffListSchResultUbCustBrVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcByAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] retrieveCmmUbSvcByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest();
            inValue.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcByAcList(inValue);
            return retVal.CmmUbSvcByAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcAcByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcAcByAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest();
            inValue.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcAcByAcList(inValue);
            return retVal.CmmUbSvcAcByAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleByAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSvcRoleByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest request) {
            return base.Channel.retrieveSvcRoleByAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] retrieveSvcRoleByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest();
            inValue.CmmUbSvcRoleByAcListSchCondiVO = CmmUbSvcRoleByAcListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleByAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSvcRoleByAcList(inValue);
            return retVal.CmmUbSvcRoleByAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustBrDeptListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCustBrDeptList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustBrDeptListRequest request) {
            return base.Channel.retrieveCustBrDeptList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] retrieveCustBrDeptList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustBrDeptListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustBrDeptListRequest();
            inValue.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustBrDeptListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustBrDeptList(inValue);
            return retVal.CustBrDeptListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleListRequest request) {
            return base.Channel.retrieveSvcRoleList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO[] retrieveSvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleListRequest();
            inValue.SvcRoleVO = SvcRoleVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSvcRoleListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSvcRoleList(inValue);
            return retVal.SvcRoleVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcntbySvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest request) {
            return base.Channel.retrieveCmmUbAcntbySvcRoleList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] retrieveCmmUbAcntbySvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest();
            inValue.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcntbySvcRoleList(inValue);
            return retVal.CmmUbAcntbySvcRoleListSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuthResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuthRequest request) {
            return base.Channel.retrieveUserMenuAuth(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuthRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuthRequest();
            inValue.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuthResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth(inValue);
            return retVal.UserMenuAuthSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_1Response JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth_1(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request request) {
            return base.Channel.retrieveUserMenuAuth_1(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_1(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request();
            inValue.UserMenuAuthSchCondiVO_1 = UserMenuAuthSchCondiVO_1;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_1Response retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth_1(inValue);
            return retVal.UserMenuAuthSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_webResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth_web(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest request) {
            return base.Channel.retrieveUserMenuAuth_web(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_web(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondi_WebVO UserMenuAuthSchCondi_WebVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest();
            inValue.UserMenuAuthSchCondi_WebVO = UserMenuAuthSchCondi_WebVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserMenuAuth_webResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth_web(inValue);
            return retVal.UserMenuAuthSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveUserMenuAuthResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType._retrieveUserMenuAuth(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveUserMenuAuthRequest request) {
            return base.Channel._retrieveUserMenuAuth(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO _retrieveUserMenuAuth(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveUserMenuAuthRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveUserMenuAuthRequest();
            inValue.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._retrieveUserMenuAuthResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this))._retrieveUserMenuAuth(inValue);
            return retVal.UserMenuAuthSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuSvcRoleAc(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest request) {
            return base.Channel.retrieveMenuSvcRoleAc(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] retrieveMenuSvcRoleAc(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest();
            inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuSvcRoleAc(inValue);
            return retVal.MenuSvcRoleAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcIRCResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuSvcRoleAcIRC(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcIRCRequest request) {
            return base.Channel.retrieveMenuSvcRoleAcIRC(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] retrieveMenuSvcRoleAcIRC(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.GoodsMenuAcSchCondiVO GoodsAcSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcIRCRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcIRCRequest();
            inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleAcIRCResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuSvcRoleAcIRC(inValue);
            return retVal.MenuSvcRoleAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuSvcRoleGoods(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest request) {
            return base.Channel.retrieveMenuSvcRoleGoods(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] retrieveMenuSvcRoleGoods(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest();
            inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuSvcRoleGoods(inValue);
            return retVal.MenuSvcRoleGoodsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuDtailBizdivGoods(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest request) {
            return base.Channel.retrieveMenuDtailBizdivGoods(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] retrieveMenuDtailBizdivGoods(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest();
            inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuDtailBizdivGoods(inValue);
            return retVal.MenuDtailBizdivGoodsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCustSvcRole_ByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest request) {
            return base.Channel.retrieveCustSvcRole_ByAcList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] retrieveCustSvcRole_ByAcList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest();
            inValue.CmmUbCustSvcRole_ByAcSchCondiVO = CmmUbCustSvcRole_ByAcSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustSvcRole_ByAcList(inValue);
            return retVal.CmmUbCustSvcRole_ByAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMngrUseYnResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMngrUseYn(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMngrUseYnRequest request) {
            return base.Channel.retrieveMngrUseYn(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MngrUseYnVO retrieveMngrUseYn(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMngrUseYnRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMngrUseYnRequest();
            inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveMngrUseYnResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMngrUseYn(inValue);
            return retVal.MngrUseYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStimeUseImpossRoleGroupNo(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest request) {
            return base.Channel.retrieveStimeUseImpossRoleGroupNo(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] retrieveStimeUseImpossRoleGroupNo(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest();
            inValue.StimeUseImpossRoleGroupNoSchCondiVO = StimeUseImpossRoleGroupNoSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStimeUseImpossRoleGroupNo(inValue);
            return retVal.StimeUseImpossRoleGroupNoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.updateUserLoginoutResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.updateUserLoginout(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.updateUserLoginoutRequest request) {
            return base.Channel.updateUserLoginout(request);
        }
        
        public int updateUserLoginout(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserLoginoutVO UserLoginoutVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.updateUserLoginoutRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.updateUserLoginoutRequest();
            inValue.UserLoginoutVO = UserLoginoutVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.updateUserLoginoutResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).updateUserLoginout(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSchXuseYn(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnRequest request) {
            return base.Channel.retrieveSchXuseYn(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SchXuseYnVO retrieveSchXuseYn(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SchXuseYnCondiVO SchXuseYnCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnRequest();
            inValue.SchXuseYnCondiVO = SchXuseYnCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSchXuseYn(inValue);
            return retVal.SchXuseYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDtailBizDivKacdResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDtailBizDivKacd(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest request) {
            return base.Channel.retrieveDtailBizDivKacd(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO retrieveDtailBizDivKacd(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest();
            inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveDtailBizDivKacdResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDtailBizDivKacd(inValue);
            return retVal.DtailBizDivKacdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleListResponse JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserSvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleListRequest request) {
            return base.Channel.retrieveUserSvcRoleList(request);
        }
        
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] retrieveUserSvcRoleList(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO) {
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleListRequest inValue = new JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleListRequest();
            inValue.UserSvcRoleSchCondiVO = UserSvcRoleSchCondiVO;
            JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleListResponse retVal = ((JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserSvcRoleList(inValue);
            return retVal.UserSvcRoleVO;
        }
    }
}
