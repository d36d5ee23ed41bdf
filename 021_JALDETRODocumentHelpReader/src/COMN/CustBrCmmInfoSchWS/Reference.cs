namespace JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcResponse() {
        }
        
        public retrieveMenuSvcRoleAcResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcIRCResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleAcIRCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcIRCResponse() {
        }
        
        public retrieveMenuSvcRoleAcIRCResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuSvcRoleGoodsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO;
        
        public retrieveMenuSvcRoleGoodsResponse() {
        }
        
        public retrieveMenuSvcRoleGoodsResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] MenuSvcRoleGoodsVO) {
            this.MenuSvcRoleGoodsVO = MenuSvcRoleGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuDtailBizdivGoodsResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMenuDtailBizdivGoodsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuDtailBizdivGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO;
        
        public retrieveMenuDtailBizdivGoodsResponse() {
        }
        
        public retrieveMenuDtailBizdivGoodsResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] MenuDtailBizdivGoodsVO) {
            this.MenuDtailBizdivGoodsVO = MenuDtailBizdivGoodsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustSvcRole_ByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustSvcRole_ByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbCustSvcRole_ByAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO;
        
        public retrieveCustSvcRole_ByAcListResponse() {
        }
        
        public retrieveCustSvcRole_ByAcListResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO) {
            this.CmmUbCustSvcRole_ByAcVO = CmmUbCustSvcRole_ByAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStimeUseImpossRoleGroupNoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStimeUseImpossRoleGroupNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StimeUseImpossRoleGroupNoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO;
        
        public retrieveStimeUseImpossRoleGroupNoResponse() {
        }
        
        public retrieveStimeUseImpossRoleGroupNoResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO) {
            this.StimeUseImpossRoleGroupNoVO = StimeUseImpossRoleGroupNoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserSvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserSvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO;
        
        public retrieveUserSvcRoleListResponse() {
        }
        
        public retrieveUserSvcRoleListResponse(JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] UserSvcRoleVO) {
            this.UserSvcRoleVO = UserSvcRoleVO;
        }
    }
}
