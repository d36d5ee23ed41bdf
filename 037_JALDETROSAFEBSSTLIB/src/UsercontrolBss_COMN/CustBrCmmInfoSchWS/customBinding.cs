namespace JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAcIdfiListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public AcIdfiListSchResultVO[] AcIdfiListSchResultVO;

        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStaffListSchUbCustBrResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;

        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContent", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStaffAddDutiesContentRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;

        public retrieveStaffAddDutiesContentRequest() {
        }
        
        public retrieveStaffAddDutiesContentRequest(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContentResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStaffAddDutiesContentResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("StaffAddDutiesContentSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO;

        public retrieveStaffAddDutiesContentResponse() {
        }
        
        public retrieveStaffAddDutiesContentResponse(StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO) {
            this.StaffAddDutiesContentSchResultVO = StaffAddDutiesContentSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbSvcByAcListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO;

        public retrieveCmmUbSvcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcByAcListRequest(CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            this.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbSvcByAcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO;

        public retrieveCmmUbSvcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcByAcListResponse(CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO) {
            this.CmmUbSvcByAcListSchResultVO = CmmUbSvcByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbSvcAcByAcListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO;

        public retrieveCmmUbSvcAcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcAcByAcListRequest(CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            this.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbSvcAcByAcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO;

        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO) {
            this.CmmUbSvcAcByAcListSchResultVO = CmmUbSvcAcByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSvcRoleByAcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcRoleByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO;

        public retrieveSvcRoleByAcListResponse() {
        }
        
        public retrieveSvcRoleByAcListResponse(CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO) {
            this.CmmUbSvcRoleByAcListSchResultVO = CmmUbSvcRoleByAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustBrDeptListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO;

        public retrieveCustBrDeptListRequest() {
        }
        
        public retrieveCustBrDeptListRequest(CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            this.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustBrDeptListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CustBrDeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO;

        public retrieveCustBrDeptListResponse() {
        }
        
        public retrieveCustBrDeptListResponse(CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO) {
            this.CustBrDeptListSchResultVO = CustBrDeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSvcRoleListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public SvcRoleVO SvcRoleVO;

        public retrieveSvcRoleListRequest() {
        }
        
        public retrieveSvcRoleListRequest(SvcRoleVO SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSvcRoleListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public SvcRoleVO[] SvcRoleVO;

        public retrieveSvcRoleListResponse() {
        }
        
        public retrieveSvcRoleListResponse(SvcRoleVO[] SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbAcntbySvcRoleListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO;

        public retrieveCmmUbAcntbySvcRoleListRequest() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListRequest(CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmmUbAcntbySvcRoleListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcntbySvcRoleListSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO;

        public retrieveCmmUbAcntbySvcRoleListResponse() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListResponse(CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserMenuAuth_1Request {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1;

        public retrieveUserMenuAuth_1Request() {
        }
        
        public retrieveUserMenuAuth_1Request(UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
            this.UserMenuAuthSchCondiVO_1 = UserMenuAuthSchCondiVO_1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserMenuAuth_1Response {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;

        public retrieveUserMenuAuth_1Response() {
        }
        
        public retrieveUserMenuAuth_1Response(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_webResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserMenuAuth_webResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;

        public retrieveUserMenuAuth_webResponse() {
        }
        
        public retrieveUserMenuAuth_webResponse(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveUserMenuAuth", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class _retrieveUserMenuAuthRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO;

        public _retrieveUserMenuAuthRequest() {
        }
        
        public _retrieveUserMenuAuthRequest(UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
            this.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAc", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuSvcRoleAcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public GoodsAcSchCondiVO GoodsAcSchCondiVO;

        public retrieveMenuSvcRoleAcRequest() {
        }
        
        public retrieveMenuSvcRoleAcRequest(GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuSvcRoleAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public MenuSvcRoleAcVO[] MenuSvcRoleAcVO;

        public retrieveMenuSvcRoleAcResponse() {
        }
        
        public retrieveMenuSvcRoleAcResponse(MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
}
