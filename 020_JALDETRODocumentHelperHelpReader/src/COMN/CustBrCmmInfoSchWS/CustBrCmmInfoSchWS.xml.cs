namespace JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS {
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveDeptListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;

        public retrieveDeptListResponse() {
        }
        
        public retrieveDeptListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveDeptList2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO;

        public retrieveDeptList2Request() {
        }
        
        public retrieveDeptList2Request(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            this.DeptListSchCondiVO = DeptListSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveDeptList2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;

        public retrieveDeptList2Response() {
        }
        
        public retrieveDeptList2Response(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbAcListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO;

        public retrieveCmmUbAcListRequest() {
        }
        
        public retrieveCmmUbAcListRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            this.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;

        public retrieveCmmUbAcListResponse() {
        }
        
        public retrieveCmmUbAcListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class _retrieveCmmUbAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("_CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO;

        public _retrieveCmmUbAcListResponse() {
        }
        
        public _retrieveCmmUbAcListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO) {
            this._CmmUbAcListSchResultVO = _CmmUbAcListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcIdfiListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO;

        public retrieveAcIdfiListRequest() {
        }
        
        public retrieveAcIdfiListRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO) {
            this.AcIdfiNoSchCondiVO = AcIdfiNoSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcIdfiListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO;

        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveStaffListSchUbCustBrResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;

        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbSvcByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO;

        public retrieveCmmUbSvcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcByAcListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO) {
            this.CmmUbSvcByAcListSchResultVO = CmmUbSvcByAcListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbSvcAcByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO;

        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO) {
            this.CmmUbSvcAcByAcListSchResultVO = CmmUbSvcAcByAcListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSvcRoleByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcRoleByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO;
        
        public retrieveSvcRoleByAcListResponse() {
        }
        
        public retrieveSvcRoleByAcListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO) {
            this.CmmUbSvcRoleByAcListSchResultVO = CmmUbSvcRoleByAcListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCustBrDeptListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO;
        
        public retrieveCustBrDeptListRequest() {
        }
        
        public retrieveCustBrDeptListRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            this.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCustBrDeptListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustBrDeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO;

        public retrieveCustBrDeptListResponse() {
        }
        
        public retrieveCustBrDeptListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO) {
            this.CustBrDeptListSchResultVO = CustBrDeptListSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSvcRoleListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO;

        public retrieveSvcRoleListRequest() {
        }
        
        public retrieveSvcRoleListRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO[] SvcRoleVO;

        public retrieveSvcRoleListResponse() {
        }
        
        public retrieveSvcRoleListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.SvcRoleVO[] SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbAcntbySvcRoleListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO;

        public retrieveCmmUbAcntbySvcRoleListRequest() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbAcntbySvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcntbySvcRoleListSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO;

        public retrieveCmmUbAcntbySvcRoleListResponse() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveUserMenuAuthRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO;

        public retrieveUserMenuAuthRequest() {
        }
        
        public retrieveUserMenuAuthRequest(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO) {
            this.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuthResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveUserMenuAuthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO;

        public retrieveUserMenuAuthResponse() {
        }
        
        public retrieveUserMenuAuthResponse(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveUserMenuAuth_1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO;

        public retrieveUserMenuAuth_1Response() {
        }
        
        public retrieveUserMenuAuth_1Response(JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
} // namespace JALDETRO.Document.Helper.HelpReader.COMN.CustBrCmmInfoSchWS
