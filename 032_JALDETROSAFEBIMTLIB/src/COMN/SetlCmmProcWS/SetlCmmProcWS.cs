namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAcList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAcListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchCondiVO AcSchCondiVO;
        
        public retrieveAcListRequest() {
        }
        
        public retrieveAcListRequest(AcSchCondiVO AcSchCondiVO) {
            this.AcSchCondiVO = AcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAcListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAcListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("AcSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO[] AcSchVO;
        
        public retrieveAcListResponse() {
        }
        
        public retrieveAcListResponse(AcSchVO[] AcSchVO) {
            this.AcSchVO = AcSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSetlmemNoSearchList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSetlmemNoSearchListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcgroupNoNmCondiVO AcgroupNoNmCondiVO;
        
        public retrieveSetlmemNoSearchListRequest() {
        }
        
        public retrieveSetlmemNoSearchListRequest(AcgroupNoNmCondiVO AcgroupNoNmCondiVO) {
            this.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSetlmemNoSearchListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSetlmemNoSearchListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("AcgroupNoNmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcgroupNoNmVO[] AcgroupNoNmVO;
        
        public retrieveSetlmemNoSearchListResponse() {
        }
        
        public retrieveSetlmemNoSearchListResponse(AcgroupNoNmVO[] AcgroupNoNmVO) {
            this.AcgroupNoNmVO = AcgroupNoNmVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveOrgTrsacList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveOrgTrsacListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OrgTrsacSchCondiVO OrgTrsacSchCondiVO;
        
        public retrieveOrgTrsacListRequest() {
        }
        
        public retrieveOrgTrsacListRequest(OrgTrsacSchCondiVO OrgTrsacSchCondiVO) {
            this.OrgTrsacSchCondiVO = OrgTrsacSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveOrgTrsacListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveOrgTrsacListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("OrgTrsacSchListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OrgTrsacSchListVO[] OrgTrsacSchListVO;
        
        public retrieveOrgTrsacListResponse() {
        }
        
        public retrieveOrgTrsacListResponse(OrgTrsacSchListVO[] OrgTrsacSchListVO) {
            this.OrgTrsacSchListVO = OrgTrsacSchListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveTaxaSecSchList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveTaxaSecSchListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxaSecSchSchCondiVO TaxaSecSchSchCondiVO;
        
        public retrieveTaxaSecSchListRequest() {
        }
        
        public retrieveTaxaSecSchListRequest(TaxaSecSchSchCondiVO TaxaSecSchSchCondiVO) {
            this.TaxaSecSchSchCondiVO = TaxaSecSchSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveTaxaSecSchListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveTaxaSecSchListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("TaxaSecSchSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxaSecSchSchResultVO[] TaxaSecSchSchResultVO;
        
        public retrieveTaxaSecSchListResponse() {
        }
        
        public retrieveTaxaSecSchListResponse(TaxaSecSchSchResultVO[] TaxaSecSchSchResultVO) {
            this.TaxaSecSchSchResultVO = TaxaSecSchSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSecnInfoResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSecnInfoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnInfoSchResultVO SecnInfoSchResultVO;
        
        public retrieveSecnInfoResponse() {
        }
        
        public retrieveSecnInfoResponse(SecnInfoSchResultVO SecnInfoSchResultVO) {
            this.SecnInfoSchResultVO = SecnInfoSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrievePostagtYn", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrievePostagtYnRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostagtAcSchCondiVO PostagtAcSchCondiVO;
        
        public retrievePostagtYnRequest() {
        }
        
        public retrievePostagtYnRequest(PostagtAcSchCondiVO PostagtAcSchCondiVO) {
            this.PostagtAcSchCondiVO = PostagtAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveFundCustInfo", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundCustInfoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FundCdAcSchCondiVO FundCdAcSchCondiVO;
        
        public retrieveFundCustInfoRequest() {
        }
        
        public retrieveFundCustInfoRequest(FundCdAcSchCondiVO FundCdAcSchCondiVO) {
            this.FundCdAcSchCondiVO = FundCdAcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveFundCustInfoResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundCustInfoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        public retrieveFundCustInfoResponse() {
        }
        
        public retrieveFundCustInfoResponse(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSvcAcByAcList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSvcAcByAcListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchCondiVO AcSchCondiVO;
        
        public retrieveSvcAcByAcListRequest() {
        }
        
        public retrieveSvcAcByAcListRequest(AcSchCondiVO AcSchCondiVO) {
            this.AcSchCondiVO = AcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveIssuSecnTpcdEtfYnList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIssuSecnTpcdEtfYnListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAndSecKindLinkSchCondiVO SecnAndSecKindLinkSchCondiVO;
        
        public retrieveIssuSecnTpcdEtfYnListRequest() {
        }
        
        public retrieveIssuSecnTpcdEtfYnListRequest(SecnAndSecKindLinkSchCondiVO SecnAndSecKindLinkSchCondiVO) {
            this.SecnAndSecKindLinkSchCondiVO = SecnAndSecKindLinkSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveIssuSecnTpcdEtfYnListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIssuSecnTpcdEtfYnListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("SecnAndSecKindLinkSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAndSecKindLinkSchCondiVO[] SecnAndSecKindLinkSchCondiVO;
        
        public retrieveIssuSecnTpcdEtfYnListResponse() {
        }
        
        public retrieveIssuSecnTpcdEtfYnListResponse(SecnAndSecKindLinkSchCondiVO[] SecnAndSecKindLinkSchCondiVO) {
            this.SecnAndSecKindLinkSchCondiVO = SecnAndSecKindLinkSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAcnoValidationChk", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAcnoValidationChkRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO AcSchVO;
        
        public retrieveAcnoValidationChkRequest() {
        }
        
        public retrieveAcnoValidationChkRequest(AcSchVO AcSchVO) {
            this.AcSchVO = AcSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSorPartrType", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSorPartrTypeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO AcSchVO;
        
        public retrieveSorPartrTypeRequest() {
        }
        
        public retrieveSorPartrTypeRequest(AcSchVO AcSchVO) {
            this.AcSchVO = AcSchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveSorPartrTypeResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSorPartrTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("AcSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO[] AcSchVO;
        
        public retrieveSorPartrTypeResponse() {
        }
        
        public retrieveSorPartrTypeResponse(AcSchVO[] AcSchVO) {
            this.AcSchVO = AcSchVO;
        }
    }
}
