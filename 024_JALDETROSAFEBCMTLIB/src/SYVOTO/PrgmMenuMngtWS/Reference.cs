namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS {
    [System.ServiceModel.MessageContract(WrapperName = "retrieveUserMenuAuth", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveUserMenuAuthRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO;
        
        public retrieveUserMenuAuthRequest() {
        }
        
        public retrieveUserMenuAuthRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            this.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "retrieveUserMenuAuthResponse", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveUserMenuAuthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserMenuAuthResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuAuthResultVO[] UserMenuAuthResultVO;
        
        public retrieveUserMenuAuthResponse() {
        }
        
        public retrieveUserMenuAuthResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuAuthResultVO[] UserMenuAuthResultVO) {
            this.UserMenuAuthResultVO = UserMenuAuthResultVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "retrieveExtUserSvcRoleListResponse", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveExtUserSvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserSvcAuthByAcResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] UserSvcAuthByAcResultVO;
        
        public retrieveExtUserSvcRoleListResponse() {
        }
        
        public retrieveExtUserSvcRoleListResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] UserSvcAuthByAcResultVO) {
            this.UserSvcAuthByAcResultVO = UserSvcAuthByAcResultVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "retrieveMenuAltLogData", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveMenuAltLogDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO;
        
        public retrieveMenuAltLogDataRequest() {
        }
        
        public retrieveMenuAltLogDataRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO UserMenuVO) {
            this.UserMenuVO = UserMenuVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "retrieveMenuAltLogDataResponse", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveMenuAltLogDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserSvcAuthByAcResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserSvcAuthByAcResultVO;
        
        public retrieveMenuAltLogDataResponse() {
        }
        
        public retrieveMenuAltLogDataResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserSvcAuthByAcResultVO) {
            this.UserSvcAuthByAcResultVO = UserSvcAuthByAcResultVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "saveMenuAltLogDataOrMgrAprvRq", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveMenuAltLogDataOrMgrAprvRqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserMenuVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO;
        
        public saveMenuAltLogDataOrMgrAprvRqRequest() {
        }
        
        public saveMenuAltLogDataOrMgrAprvRqRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            this.UserMenuVO = UserMenuVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "deleteMenuAltLogData", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteMenuAltLogDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserMenuVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO;
        
        public deleteMenuAltLogDataRequest() {
        }
        
        public deleteMenuAltLogDataRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            this.UserMenuVO = UserMenuVO;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "deleteMenuAltLogDataResponse", WrapperNamespace = "http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteMenuAltLogDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.MessageVO MessageVO;
        
        public deleteMenuAltLogDataResponse() {
        }
        
        public deleteMenuAltLogDataResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
}
