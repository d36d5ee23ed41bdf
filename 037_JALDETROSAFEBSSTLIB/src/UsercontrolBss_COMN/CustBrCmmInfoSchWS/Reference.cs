namespace JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcIRCResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuSvcRoleAcIRCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcIRCResponse() {
        }
        
        public retrieveMenuSvcRoleAcIRCResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleGoods", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuSvcRoleGoodsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuSvcRoleGoodsRequest() {
        }
        
        public retrieveMenuSvcRoleGoodsRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuSvcRoleGoodsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO;
        
        public retrieveMenuSvcRoleGoodsResponse() {
        }
        
        public retrieveMenuSvcRoleGoodsResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO) {
            this.MenuSvcRoleGoodsVO = MenuSvcRoleGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuDtailBizdivGoods", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuDtailBizdivGoodsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuDtailBizdivGoodsRequest() {
        }
        
        public retrieveMenuDtailBizdivGoodsRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuDtailBizdivGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMenuDtailBizdivGoodsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuDtailBizdivGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO;
        
        public retrieveMenuDtailBizdivGoodsResponse() {
        }
        
        public retrieveMenuDtailBizdivGoodsResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO) {
            this.MenuDtailBizdivGoodsVO = MenuDtailBizdivGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustSvcRole_ByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustSvcRole_ByAcListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO;
        
        public retrieveCustSvcRole_ByAcListRequest() {
        }
        
        public retrieveCustSvcRole_ByAcListRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO) {
            this.CmmUbCustSvcRole_ByAcSchCondiVO = CmmUbCustSvcRole_ByAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustSvcRole_ByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustSvcRole_ByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbCustSvcRole_ByAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO;
        
        public retrieveCustSvcRole_ByAcListResponse() {
        }
        
        public retrieveCustSvcRole_ByAcListResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO) {
            this.CmmUbCustSvcRole_ByAcVO = CmmUbCustSvcRole_ByAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStimeUseImpossRoleGroupNo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStimeUseImpossRoleGroupNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO;
        
        public retrieveStimeUseImpossRoleGroupNoRequest() {
        }
        
        public retrieveStimeUseImpossRoleGroupNoRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
            this.StimeUseImpossRoleGroupNoSchCondiVO = StimeUseImpossRoleGroupNoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStimeUseImpossRoleGroupNoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStimeUseImpossRoleGroupNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StimeUseImpossRoleGroupNoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO;
        
        public retrieveStimeUseImpossRoleGroupNoResponse() {
        }
        
        public retrieveStimeUseImpossRoleGroupNoResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO) {
            this.StimeUseImpossRoleGroupNoVO = StimeUseImpossRoleGroupNoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateUserLoginout", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateUserLoginoutRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.UserLoginoutVO UserLoginoutVO;
        
        public updateUserLoginoutRequest() {
        }
        
        public updateUserLoginoutRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.UserLoginoutVO UserLoginoutVO) {
            this.UserLoginoutVO = UserLoginoutVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateUserLoginoutResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateUserLoginoutResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public int @int;
        
        public updateUserLoginoutResponse() {
        }
        
        public updateUserLoginoutResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSchXuseYnResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSchXuseYnResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.SchXuseYnVO SchXuseYnVO;
        
        public retrieveSchXuseYnResponse() {
        }
        
        public retrieveSchXuseYnResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.SchXuseYnVO SchXuseYnVO) {
            this.SchXuseYnVO = SchXuseYnVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizDivKacd", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtailBizDivKacdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO;
        
        public retrieveDtailBizDivKacdRequest() {
        }
        
        public retrieveDtailBizDivKacdRequest(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            this.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizDivKacdResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtailBizDivKacdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO DtailBizDivKacdVO;
        
        public retrieveDtailBizDivKacdResponse() {
        }
        
        public retrieveDtailBizDivKacdResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO DtailBizDivKacdVO) {
            this.DtailBizDivKacdVO = DtailBizDivKacdVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserSvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserSvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO;
        
        public retrieveUserSvcRoleListResponse() {
        }
        
        public retrieveUserSvcRoleListResponse(JALDETRO.SAFE.BSS.TLIB.UsercontrolBss_COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO) {
            this.UserSvcRoleVO = UserSvcRoleVO;
        }
    }
}
