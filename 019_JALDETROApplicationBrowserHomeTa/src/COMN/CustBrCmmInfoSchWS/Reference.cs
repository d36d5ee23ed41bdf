namespace JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveDeptListResponse {
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;
        
        public retrieveDeptListResponse() {
        }
        
        public retrieveDeptListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveDeptList2Request {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO;
        
        public retrieveDeptList2Request() {
        }
        
        public retrieveDeptList2Request(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            this.DeptListSchCondiVO = DeptListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveDeptList2Response {
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;
        
        public retrieveDeptList2Response() {
        }
        
        public retrieveDeptList2Response(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbAcListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO;
        
        public retrieveCmmUbAcListRequest() {
        }
        
        public retrieveCmmUbAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            this.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbAcListResponse {
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        public retrieveCmmUbAcListResponse() {
        }
        
        public retrieveCmmUbAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class _retrieveCmmUbAcListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO;
        
        public _retrieveCmmUbAcListRequest() {
        }
        
        public _retrieveCmmUbAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO) {
            this._CmmUbAcListSchCondiVO = _CmmUbAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class _retrieveCmmUbAcListResponse {
        [System.Xml.Serialization.XmlElementAttribute("_CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO;
        
        public _retrieveCmmUbAcListResponse() {
        }
        
        public _retrieveCmmUbAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO) {
            this._CmmUbAcListSchResultVO = _CmmUbAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcIdfiListResponse {
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO;
        
        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBr", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffListSchUbCustBrRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;
        
        public retrieveStaffListSchUbCustBrRequest() {
        }
        
        public retrieveStaffListSchUbCustBrRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffListSchUbCustBrResponse {
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;
        
        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContent", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffAddDutiesContentRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;
        
        public retrieveStaffAddDutiesContentRequest() {
        }
        
        public retrieveStaffAddDutiesContentRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContentResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffAddDutiesContentResponse {
        [System.Xml.Serialization.XmlElementAttribute("StaffAddDutiesContentSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO;
        
        public retrieveStaffAddDutiesContentResponse() {
        }
        
        public retrieveStaffAddDutiesContentResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO) {
            this.StaffAddDutiesContentSchResultVO = StaffAddDutiesContentSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcByAcListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO;
        
        public retrieveCmmUbSvcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcByAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            this.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcByAcListResponse {
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO;
        
        public retrieveCmmUbSvcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcByAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO) {
            this.CmmUbSvcByAcListSchResultVO = CmmUbSvcByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcAcByAcListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO;
        
        public retrieveCmmUbSvcAcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcAcByAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            this.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcAcByAcListResponse {
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO;
        
        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO) {
            this.CmmUbSvcAcByAcListSchResultVO = CmmUbSvcAcByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleByAcListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO;
        
        public retrieveSvcRoleByAcListRequest() {
        }
        
        public retrieveSvcRoleByAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO) {
            this.CmmUbSvcRoleByAcListSchCondiVO = CmmUbSvcRoleByAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleByAcListResponse {
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcRoleByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO;
        
        public retrieveSvcRoleByAcListResponse() {
        }
        
        public retrieveSvcRoleByAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO) {
            this.CmmUbSvcRoleByAcListSchResultVO = CmmUbSvcRoleByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCustBrDeptListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO;
        
        public retrieveCustBrDeptListRequest() {
        }
        
        public retrieveCustBrDeptListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            this.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCustBrDeptListResponse {
        [System.Xml.Serialization.XmlElementAttribute("CustBrDeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO;
        
        public retrieveCustBrDeptListResponse() {
        }
        
        public retrieveCustBrDeptListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO) {
            this.CustBrDeptListSchResultVO = CustBrDeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleListRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO;
        
        public retrieveSvcRoleListRequest() {
        }
        
        public retrieveSvcRoleListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleListResponse {
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.SvcRoleVO[] SvcRoleVO;
        
        public retrieveSvcRoleListResponse() {
        }
        
        public retrieveSvcRoleListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.SvcRoleVO[] SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveUserMenuAuth_1Request {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1;
        
        public retrieveUserMenuAuth_1Request() {
        }
        
        public retrieveUserMenuAuth_1Request(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
            this.UserMenuAuthSchCondiVO_1 = UserMenuAuthSchCondiVO_1;
        }
    }
}
