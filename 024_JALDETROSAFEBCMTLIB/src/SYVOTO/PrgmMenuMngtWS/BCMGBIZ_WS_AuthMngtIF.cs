namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizSvcByPrgmResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizSvcByPrgmResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSavedUbSavedCondiVO BizSvcByPrgmSavedUbSavedCondiVO;
        
        public retrieveBizSvcByPrgmResponse() {
        }
        
        public retrieveBizSvcByPrgmResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSavedUbSavedCondiVO BizSvcByPrgmSavedUbSavedCondiVO) {
            this.BizSvcByPrgmSavedUbSavedCondiVO = BizSvcByPrgmSavedUbSavedCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleMenuTreeResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSvcRoleMenuTreeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuTreeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO;
        
        public retrieveSvcRoleMenuTreeResponse() {
        }
        
        public retrieveSvcRoleMenuTreeResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO) {
            this.UserMenuTreeVO = UserMenuTreeVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserAcAuthBySvcResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserAcAuthBySvcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserAcAuthBySvcResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserAcAuthBySvcResultVO[] UserAcAuthBySvcResultVO;
        
        public retrieveUserAcAuthBySvcResponse() {
        }
        
        public retrieveUserAcAuthBySvcResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserAcAuthBySvcResultVO[] UserAcAuthBySvcResultVO) {
            this.UserAcAuthBySvcResultVO = UserAcAuthBySvcResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserByMenuMngtResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserByMenuMngtResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserByMenuMngtSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO;
        
        public retrieveUserByMenuMngtResponse() {
        }
        
        public retrieveUserByMenuMngtResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO) {
            this.UserByMenuMngtSchResultVO = UserByMenuMngtSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcAuthByAcResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserSvcAuthByAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserSvcAuthByAcResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] UserSvcAuthByAcResultVO;
        
        public retrieveUserSvcAuthByAcResponse() {
        }
        
        public retrieveUserSvcAuthByAcResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserSvcAuthByAcResultVO[] UserSvcAuthByAcResultVO) {
            this.UserSvcAuthByAcResultVO = UserSvcAuthByAcResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizdivListResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizdivListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("BizdivVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizdivVO[] BizdivVO;
        
        public retrieveBizdivListResponse() {
        }
        
        public retrieveBizdivListResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizdivVO[] BizdivVO) {
            this.BizdivVO = BizdivVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizdivMenuTree", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtailBizdivMenuTreeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO;
        
        public retrieveDtailBizdivMenuTreeRequest() {
        }
        
        public retrieveDtailBizdivMenuTreeRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            this.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptMenuTreeResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptMenuTreeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuTreeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO;
        
        public retrieveDeptMenuTreeResponse() {
        }
        
        public retrieveDeptMenuTreeResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO) {
            this.UserMenuTreeVO = UserMenuTreeVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUserByMenuMngt", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveUserByMenuMngtRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("UserByMenuMngtSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO;
        
        public saveUserByMenuMngtRequest() {
        }
        
        public saveUserByMenuMngtRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO) {
            this.UserByMenuMngtSchResultVO = UserByMenuMngtSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizdivKacdPrgmResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtailBizdivKacdPrgmResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO;
        
        public retrieveDtailBizdivKacdPrgmResponse() {
        }
        
        public retrieveDtailBizdivKacdPrgmResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuVO[] UserMenuVO) {
            this.UserMenuVO = UserMenuVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizSvcByPrgm", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizSvcByPrgmRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO;
        
        public retrieveBizSvcByPrgmRequest() {
        }
        
        public retrieveBizSvcByPrgmRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO) {
            this.BizSvcByPrgmSchUbSchCondiVO = BizSvcByPrgmSchUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizSvcByPrgmResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveBizSvcByPrgmResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public int @int;
        
        public saveBizSvcByPrgmResponse() {
        }
        
        public saveBizSvcByPrgmResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmShotNoResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmShotNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrievePrgmShotNoResponse() {
        }
        
        public retrievePrgmShotNoResponse(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserAcAuthBySvc", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserAcAuthBySvcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO;
        
        public retrieveUserAcAuthBySvcRequest() {
        }
        
        public retrieveUserAcAuthBySvcRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO) {
            this.SvcRoleMenuListCondiVO = SvcRoleMenuListCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizdivMenuTreeResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtailBizdivMenuTreeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuTreeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO;
        
        public retrieveDtailBizdivMenuTreeResponse() {
        }
        
        public retrieveDtailBizdivMenuTreeResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO) {
            this.UserMenuTreeVO = UserMenuTreeVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptMenuPrgmResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptMenuPrgmResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuTreeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO;
        
        public retrieveDeptMenuPrgmResponse() {
        }
        
        public retrieveDeptMenuPrgmResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO) {
            this.UserMenuTreeVO = UserMenuTreeVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSubMenuPrgmResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSubMenuPrgmResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserMenuTreeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO;
        
        public retrieveSubMenuPrgmResponse() {
        }
        
        public retrieveSubMenuPrgmResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.UserMenuTreeVO[] UserMenuTreeVO) {
            this.UserMenuTreeVO = UserMenuTreeVO;
        }
    }
}
