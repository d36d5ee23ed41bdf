namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAcoprRegi", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateAcoprRegiRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcoprInfoVO AcoprInfoVO;
        
        public updateAcoprRegiRequest() {
        }
        
        public updateAcoprRegiRequest(AcoprInfoVO AcoprInfoVO) {
            this.AcoprInfoVO = AcoprInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAcoprRegiResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateAcoprRegiResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public MessageVO MessageVO;
        
        public updateAcoprRegiResponse() {
        }
        
        public updateAcoprRegiResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiNoInfo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcIdfiNoInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveAcIdfiNoInfoRequest() {
        }
        
        public retrieveAcIdfiNoInfoRequest(AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiNoInfoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcIdfiNoInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcIdfiNoInfoVO AcIdfiNoInfoVO;
        
        public retrieveAcIdfiNoInfoResponse() {
        }
        
        public retrieveAcIdfiNoInfoResponse(AcIdfiNoInfoVO AcIdfiNoInfoVO) {
            this.AcIdfiNoInfoVO = AcIdfiNoInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupSearchDetailList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcgroupSearchDetailListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcgroupNoNmSearchCondiVO AcgroupNoNmSearchCondiVO;
        
        public retrieveAcgroupSearchDetailListRequest() {
        }
        
        public retrieveAcgroupSearchDetailListRequest(AcgroupNoNmSearchCondiVO AcgroupNoNmSearchCondiVO) {
            this.AcgroupNoNmSearchCondiVO = AcgroupNoNmSearchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupSearchDetailListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcgroupSearchDetailListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupNoNmSearchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcgroupNoNmSearchVO[] AcgroupNoNmSearchVO;
        
        public retrieveAcgroupSearchDetailListResponse() {
        }
        
        public retrieveAcgroupSearchDetailListResponse(AcgroupNoNmSearchVO[] AcgroupNoNmSearchVO) {
            this.AcgroupNoNmSearchVO = AcgroupNoNmSearchVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDepoSafedpUnpayfeeExstYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDepoSafedpUnpayfeeExstYnRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopInfoVO AcopInfoVO;
        
        public retrieveDepoSafedpUnpayfeeExstYnRequest() {
        }
        
        public retrieveDepoSafedpUnpayfeeExstYnRequest(AcopInfoVO AcopInfoVO) {
            this.AcopInfoVO = AcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDepoSafedpUnpayfeeExstYnResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDepoSafedpUnpayfeeExstYnResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public MessageVO MessageVO;
        
        public retrieveDepoSafedpUnpayfeeExstYnResponse() {
        }
        
        public retrieveDepoSafedpUnpayfeeExstYnResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAacntbyRetipensOrIsaSvcApprvYnResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAacntbyRetipensOrIsaSvcApprvYnResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public MessageVO MessageVO;
        
        public retrieveAacntbyRetipensOrIsaSvcApprvYnResponse() {
        }
        
        public retrieveAacntbyRetipensOrIsaSvcApprvYnResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMsetlBankAcListByMgrAprvRqSeqResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMsetlBankAcListByMgrAprvRqSeqResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public MsetlBankAcVO MsetlBankAcVO;
        
        public retrieveMsetlBankAcListByMgrAprvRqSeqResponse() {
        }
        
        public retrieveMsetlBankAcListByMgrAprvRqSeqResponse(MsetlBankAcVO MsetlBankAcVO) {
            this.MsetlBankAcVO = MsetlBankAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcSchByCustNo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcSchByCustNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveIssurMngtAcSchByCustNoRequest() {
        }
        
        public retrieveIssurMngtAcSchByCustNoRequest(AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcSchByCustNoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcSchByCustNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public IssurMngtAcopInfoVO IssurMngtAcopInfoVO;
        
        public retrieveIssurMngtAcSchByCustNoResponse() {
        }
        
        public retrieveIssurMngtAcSchByCustNoResponse(IssurMngtAcopInfoVO IssurMngtAcopInfoVO) {
            this.IssurMngtAcopInfoVO = IssurMngtAcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveIssurMngtAcOnlineBizPartiAsk", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveIssurMngtAcOnlineBizPartiAskRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public saveIssurMngtAcOnlineBizPartiAskRequest() {
        }
        
        public saveIssurMngtAcOnlineBizPartiAskRequest(OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOnlineIssurMngtAcopAsk", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveOnlineIssurMngtAcopAskRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcSchCondiVO AcSchCondiVO;
        
        public retrieveOnlineIssurMngtAcopAskRequest() {
        }
        
        public retrieveOnlineIssurMngtAcopAskRequest(AcSchCondiVO AcSchCondiVO) {
            this.AcSchCondiVO = AcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOnlineIssurMngtAcopAskResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveOnlineIssurMngtAcopAskResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public retrieveOnlineIssurMngtAcopAskResponse() {
        }
        
        public retrieveOnlineIssurMngtAcopAskResponse(OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcOnlineAskCustInfo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcOnlineAskCustInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO;
        
        public retrieveIssurMngtAcOnlineAskCustInfoRequest() {
        }
        
        public retrieveIssurMngtAcOnlineAskCustInfoRequest(IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO) {
            this.IssurMngtAcOnlineAskCustInfoSchCondiVO = IssurMngtAcOnlineAskCustInfoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcOnlineAskCustInfoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcOnlineAskCustInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public retrieveIssurMngtAcOnlineAskCustInfoResponse() {
        }
        
        public retrieveIssurMngtAcOnlineAskCustInfoResponse(OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcopAskDetails", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcopAskDetailsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO;
        
        public retrieveIssurMngtAcopAskDetailsRequest() {
        }
        
        public retrieveIssurMngtAcopAskDetailsRequest(IssurMngtAcOnlineAskCustInfoSchCondiVO IssurMngtAcOnlineAskCustInfoSchCondiVO) {
            this.IssurMngtAcOnlineAskCustInfoSchCondiVO = IssurMngtAcOnlineAskCustInfoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcopAskDetailsResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurMngtAcopAskDetailsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IssurMngtAcopAskResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public IssurMngtAcopAskResultVO[] IssurMngtAcopAskResultVO;
        
        public retrieveIssurMngtAcopAskDetailsResponse() {
        }
        
        public retrieveIssurMngtAcopAskDetailsResponse(IssurMngtAcopAskResultVO[] IssurMngtAcopAskResultVO) {
            this.IssurMngtAcopAskResultVO = IssurMngtAcopAskResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurBizPartiAskPossDetailsList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurBizPartiAskPossDetailsListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public BizPartiDetailsListVO BizPartiDetailsListVO;
        
        public retrieveIssurBizPartiAskPossDetailsListRequest() {
        }
        
        public retrieveIssurBizPartiAskPossDetailsListRequest(BizPartiDetailsListVO BizPartiDetailsListVO) {
            this.BizPartiDetailsListVO = BizPartiDetailsListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurBizPartiAskPossDetailsListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssurBizPartiAskPossDetailsListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("BizPartiDetailsListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public BizPartiDetailsListVO[] BizPartiDetailsListVO;
        
        public retrieveIssurBizPartiAskPossDetailsListResponse() {
        }
        
        public retrieveIssurBizPartiAskPossDetailsListResponse(BizPartiDetailsListVO[] BizPartiDetailsListVO) {
            this.BizPartiDetailsListVO = BizPartiDetailsListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraBizPartiAskPossDetailsList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraBizPartiAskPossDetailsListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public BizPartiDetailsListVO BizPartiDetailsListVO;
        
        public retrieveDrtraBizPartiAskPossDetailsListRequest() {
        }
        
        public retrieveDrtraBizPartiAskPossDetailsListRequest(BizPartiDetailsListVO BizPartiDetailsListVO) {
            this.BizPartiDetailsListVO = BizPartiDetailsListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraBizPartiAskPossDetailsListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraBizPartiAskPossDetailsListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("BizPartiDetailsListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public BizPartiDetailsListVO[] BizPartiDetailsListVO;
        
        public retrieveDrtraBizPartiAskPossDetailsListResponse() {
        }
        
        public retrieveDrtraBizPartiAskPossDetailsListResponse(BizPartiDetailsListVO[] BizPartiDetailsListVO) {
            this.BizPartiDetailsListVO = BizPartiDetailsListVO;
        }
    }
}
