namespace JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveUserMenuAuth", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class _retrieveUserMenuAuthRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO;
        
        public _retrieveUserMenuAuthRequest() {
        }
        
        public _retrieveUserMenuAuthRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
            this.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveUserMenuAuthResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class _retrieveUserMenuAuthResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO;
        
        public _retrieveUserMenuAuthResponse() {
        }
        
        public _retrieveUserMenuAuthResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAc", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuSvcRoleAcRequest() {
        }
        
        public retrieveMenuSvcRoleAcRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcResponse() {
        }
        
        public retrieveMenuSvcRoleAcResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcIRC", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcIRCRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsMenuAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuSvcRoleAcIRCRequest() {
        }
        
        public retrieveMenuSvcRoleAcIRCRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsMenuAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcIRCResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcIRCResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcIRCResponse() {
        }
        
        public retrieveMenuSvcRoleAcIRCResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleGoods", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleGoodsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuSvcRoleGoodsRequest() {
        }
        
        public retrieveMenuSvcRoleGoodsRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleGoodsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO;
        
        public retrieveMenuSvcRoleGoodsResponse() {
        }
        
        public retrieveMenuSvcRoleGoodsResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO) {
            this.MenuSvcRoleGoodsVO = MenuSvcRoleGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuDtailBizdivGoods", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuDtailBizdivGoodsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO;
        
        public retrieveMenuDtailBizdivGoodsRequest() {
        }
        
        public retrieveMenuDtailBizdivGoodsRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            this.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuDtailBizdivGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuDtailBizdivGoodsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("MenuDtailBizdivGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO;
        
        public retrieveMenuDtailBizdivGoodsResponse() {
        }
        
        public retrieveMenuDtailBizdivGoodsResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO) {
            this.MenuDtailBizdivGoodsVO = MenuDtailBizdivGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustSvcRole_ByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustSvcRole_ByAcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbCustSvcRole_ByAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO;
        
        public retrieveCustSvcRole_ByAcListResponse() {
        }
        
        public retrieveCustSvcRole_ByAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO) {
            this.CmmUbCustSvcRole_ByAcVO = CmmUbCustSvcRole_ByAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateUserLoginoutResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateUserLoginoutResponse {
        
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizDivKacd", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDtailBizDivKacdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO;
        
        public retrieveDtailBizDivKacdRequest() {
        }
        
        public retrieveDtailBizDivKacdRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            this.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizDivKacdResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDtailBizDivKacdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO DtailBizDivKacdVO;
        
        public retrieveDtailBizDivKacdResponse() {
        }
        
        public retrieveDtailBizDivKacdResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO DtailBizDivKacdVO) {
            this.DtailBizDivKacdVO = DtailBizDivKacdVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserSvcRoleListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO;
        
        public retrieveUserSvcRoleListRequest() {
        }
        
        public retrieveUserSvcRoleListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO) {
            this.UserSvcRoleSchCondiVO = UserSvcRoleSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserSvcRoleListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("UserSvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO;
        
        public retrieveUserSvcRoleListResponse() {
        }
        
        public retrieveUserSvcRoleListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO) {
            this.UserSvcRoleVO = UserSvcRoleVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustCmmUbAcListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO CustCmmUbAcListSchCondiVO;
        
        public retrieveCustCmmUbAcListRequest() {
        }
        
        public retrieveCustCmmUbAcListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO CustCmmUbAcListSchCondiVO) {
            this.CustCmmUbAcListSchCondiVO = CustCmmUbAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustCmmUbAcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        public retrieveCustCmmUbAcListResponse() {
        }
        
        public retrieveCustCmmUbAcListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcntbySvcRoleListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO;
        
        public retrieveCmmUbAcntbySvcRoleListRequest() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcntbySvcRoleListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcntbySvcRoleListSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO;
        
        public retrieveCmmUbAcntbySvcRoleListResponse() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListResponse(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStimeUseImpossRoleGroupNo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStimeUseImpossRoleGroupNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO;
        
        public retrieveStimeUseImpossRoleGroupNoRequest() {
        }
        
        public retrieveStimeUseImpossRoleGroupNoRequest(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
            this.StimeUseImpossRoleGroupNoSchCondiVO = StimeUseImpossRoleGroupNoSchCondiVO;
        }
    }
}
