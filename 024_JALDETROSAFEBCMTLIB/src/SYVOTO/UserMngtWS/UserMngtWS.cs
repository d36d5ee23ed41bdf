namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveMgrALLAuthRegiNew", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMgrALLAuthRegiNewRequest {
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO;
        
        public retrieveMgrALLAuthRegiNewRequest() {
        }
        
        public retrieveMgrALLAuthRegiNewRequest(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            this.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveMgrALLAuthRegiNewResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMgrALLAuthRegiNewResponse {
        [XmlElementAttribute("UserAuthAskDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserAuthAskDetailVO[] UserAuthAskDetailVO;
        
        public retrieveMgrALLAuthRegiNewResponse() {
        }
        
        public retrieveMgrALLAuthRegiNewResponse(UserAuthAskDetailVO[] UserAuthAskDetailVO) {
            this.UserAuthAskDetailVO = UserAuthAskDetailVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateCorpUserRole", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateCorpUserRoleRequest {
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public CorpUserRoleVO CorpUserRoleVO;
        
        public updateCorpUserRoleRequest() {
        }
        
        public updateCorpUserRoleRequest(CorpUserRoleVO CorpUserRoleVO) {
            this.CorpUserRoleVO = CorpUserRoleVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCorpUserOtpTransPossResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpUserOtpTransPossResponse {
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAskVO UserAskVO;
        
        public retrieveCorpUserOtpTransPossResponse() {
        }
        
        public retrieveCorpUserOtpTransPossResponse(UserAskVO UserAskVO) {
            this.UserAskVO = UserAskVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserCertidnListResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserCertidnListResponse {
        [XmlElementAttribute("UserDetailInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserDetailInfoVO[] UserDetailInfoVO;
        
        public retrieveUserCertidnListResponse() {
        }
        
        public retrieveUserCertidnListResponse(UserDetailInfoVO[] UserDetailInfoVO) {
            this.UserDetailInfoVO = UserDetailInfoVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserHistListResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserHistListResponse {
        [XmlElementAttribute("UserHistUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserHistUbSchResultVO[] UserHistUbSchResultVO;
        
        public retrieveUserHistListResponse() {
        }
        
        public retrieveUserHistListResponse(UserHistUbSchResultVO[] UserHistUbSchResultVO) {
            this.UserHistUbSchResultVO = UserHistUbSchResultVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveUserRoleCmmAuthResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveUserRoleCmmAuthResponse {
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveUserRoleCmmAuthResponse() {
        }
        
        public saveUserRoleCmmAuthResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserAltBfAfUserSvcResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserAltBfAfUserSvcResponse {
        [XmlElementAttribute("UserAltBfAfUserSvcSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserAltBfAfUserSvcSchResultVO[] UserAltBfAfUserSvcSchResultVO;
        
        public retrieveUserAltBfAfUserSvcResponse() {
        }
        
        public retrieveUserAltBfAfUserSvcResponse(UserAltBfAfUserSvcSchResultVO[] UserAltBfAfUserSvcSchResultVO) {
            this.UserAltBfAfUserSvcSchResultVO = UserAltBfAfUserSvcSchResultVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveIdCertiRockInfoMngtResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveIdCertiRockInfoMngtResponse {
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserDetailInfoVO UserDetailInfoVO;
        
        public saveIdCertiRockInfoMngtResponse() {
        }
        
        public saveIdCertiRockInfoMngtResponse(UserDetailInfoVO UserDetailInfoVO) {
            this.UserDetailInfoVO = UserDetailInfoVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCorpCustInfo", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpCustInfoRequest {
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public CorpCustInfoModfUbSchCondiVO CorpCustInfoModfUbSchCondiVO;
        
        public retrieveCorpCustInfoRequest() {
        }
        
        public retrieveCorpCustInfoRequest(CorpCustInfoModfUbSchCondiVO CorpCustInfoModfUbSchCondiVO) {
            this.CorpCustInfoModfUbSchCondiVO = CorpCustInfoModfUbSchCondiVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCorpCustInfoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpCustInfoResponse {
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public CorpCustInfoModfUbSchResultVO CorpCustInfoModfUbSchResultVO;
        
        public retrieveCorpCustInfoResponse() {
        }
        
        public retrieveCorpCustInfoResponse(CorpCustInfoModfUbSchResultVO CorpCustInfoModfUbSchResultVO) {
            this.CorpCustInfoModfUbSchResultVO = CorpCustInfoModfUbSchResultVO;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserAcopResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserAcopResponse {
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserAcopDetailUbSchResultVO UserAcopDetailUbSchResultVO;
        
        public retrieveUserAcopResponse() {
        }
        
        public retrieveUserAcopResponse(UserAcopDetailUbSchResultVO UserAcopDetailUbSchResultVO) {
            this.UserAcopDetailUbSchResultVO = UserAcopDetailUbSchResultVO;
        }
    }
}
