namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveExtUserSvcRoleGoodsResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveExtUserSvcRoleGoodsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("ExtUserSvcRoleGoodsUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public ExtUserSvcRoleGoodsUbSchResultVO[] ExtUserSvcRoleGoodsUbSchResultVO;
        
        public retrieveExtUserSvcRoleGoodsResponse() {
        }
        
        public retrieveExtUserSvcRoleGoodsResponse(ExtUserSvcRoleGoodsUbSchResultVO[] ExtUserSvcRoleGoodsUbSchResultVO) {
            this.ExtUserSvcRoleGoodsUbSchResultVO = ExtUserSvcRoleGoodsUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserList", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserListsSchCondiVO UserListsSchCondiVO;
        
        public retrieveUserListRequest() {
        }
        
        public retrieveUserListRequest(UserListsSchCondiVO UserListsSchCondiVO) {
            this.UserListsSchCondiVO = UserListsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserListResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserListsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserListsSchResultVO[] UserListsSchResultVO;
        
        public retrieveUserListResponse() {
        }
        
        public retrieveUserListResponse(UserListsSchResultVO[] UserListsSchResultVO) {
            this.UserListsSchResultVO = UserListsSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="applyUserRegiAskResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class applyUserRegiAskResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public applyUserRegiAskResponse() {
        }
        
        public applyUserRegiAskResponse(AskProcResultVO AskProcResultVO) {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMsg", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMsgRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMsgUbSchCondiVO UserMsgUbSchCondiVO;
        
        public retrieveUserMsgRequest() {
        }
        
        public retrieveUserMsgRequest(UserMsgUbSchCondiVO UserMsgUbSchCondiVO) {
            this.UserMsgUbSchCondiVO = UserMsgUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMsgResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMsgResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMsgUbSchResultVO UserMsgUbSchResultVO;
        
        public retrieveUserMsgResponse() {
        }
        
        public retrieveUserMsgResponse(UserMsgUbSchResultVO UserMsgUbSchResultVO) {
            this.UserMsgUbSchResultVO = UserMsgUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserDetailsResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserDetailsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserDetailInqUbSchResultVO UserDetailInqUbSchResultVO;
        
        public retrieveUserDetailsResponse() {
        }
        
        public retrieveUserDetailsResponse(UserDetailInqUbSchResultVO UserDetailInqUbSchResultVO) {
            this.UserDetailInqUbSchResultVO = UserDetailInqUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="issueCertificateResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class issueCertificateResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public issueCertificateResponse() {
        }
        
        public issueCertificateResponse(AskProcResultVO AskProcResultVO) {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteCertificate", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteCertificateRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public CertificateDelUbCondiVO CertificateDelUbCondiVO;
        
        public deleteCertificateRequest() {
        }
        
        public deleteCertificateRequest(CertificateDelUbCondiVO CertificateDelUbCondiVO) {
            this.CertificateDelUbCondiVO = CertificateDelUbCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCertificateResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCertificateResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserCertiAskUbSchResultVO UserCertiAskUbSchResultVO;
        
        public retrieveCertificateResponse() {
        }
        
        public retrieveCertificateResponse(UserCertiAskUbSchResultVO UserCertiAskUbSchResultVO) {
            this.UserCertiAskUbSchResultVO = UserCertiAskUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMgtLists", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMgtListsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMgtListsSchCondiVO UserMgtListsSchCondiVO;
        
        public retrieveUserMgtListsRequest() {
        }
        
        public retrieveUserMgtListsRequest(UserMgtListsSchCondiVO UserMgtListsSchCondiVO) {
            this.UserMgtListsSchCondiVO = UserMgtListsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMgtListsResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMgtListsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMgtListsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMgtListsSchResultVO[] UserMgtListsSchResultVO;
        
        public retrieveUserMgtListsResponse() {
        }
        
        public retrieveUserMgtListsResponse(UserMgtListsSchResultVO[] UserMgtListsSchResultVO) {
            this.UserMgtListsSchResultVO = UserMgtListsSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserListJALDETRO", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListJALDETRORequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO;
        
        public retrieveUserListJALDETRORequest() {
        }
        
        public retrieveUserListJALDETRORequest(UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO) {
            this.UserListsJALDETROSchCondiVO = UserListsJALDETROSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserListJALDETROResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListJALDETROResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserListsJALDETROSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserListsJALDETROSchResultVO[] UserListsJALDETROSchResultVO;
        
        public retrieveUserListJALDETROResponse() {
        }
        
        public retrieveUserListJALDETROResponse(UserListsJALDETROSchResultVO[] UserListsJALDETROSchResultVO) {
            this.UserListsJALDETROSchResultVO = UserListsJALDETROSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCertiList", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCertiListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserCertiListsSchCondiVO UserCertiListsSchCondiVO;
        
        public retrieveCertiListRequest() {
        }
        
        public retrieveCertiListRequest(UserCertiListsSchCondiVO UserCertiListsSchCondiVO) {
            this.UserCertiListsSchCondiVO = UserCertiListsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCertiListResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCertiListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserCertiListsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserCertiListsSchResultVO[] UserCertiListsSchResultVO;
        
        public retrieveCertiListResponse() {
        }
        
        public retrieveCertiListResponse(UserCertiListsSchResultVO[] UserCertiListsSchResultVO) {
            this.UserCertiListsSchResultVO = UserCertiListsSchResultVO;
        }
    }
}
