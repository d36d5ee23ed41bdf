namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopInfoByCustno", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcopInfoByCustnoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveAcopInfoByCustnoRequest() {
        }
        
        public retrieveAcopInfoByCustnoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopInfoByCustnoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcopInfoByCustnoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcopDepoAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] AcopDepoAcInfoVO;
        
        public retrieveAcopInfoByCustnoResponse() {
        }
        
        public retrieveAcopInfoByCustnoResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] AcopDepoAcInfoVO) {
            this.AcopDepoAcInfoVO = AcopDepoAcInfoVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopInfoByIndiCustnoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcopInfoByIndiCustnoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcopDepoAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] AcopDepoAcInfoVO;
        
        public retrieveAcopInfoByIndiCustnoResponse() {
        }
        
        public retrieveAcopInfoByIndiCustnoResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDepoAcInfoVO[] AcopDepoAcInfoVO) {
            this.AcopDepoAcInfoVO = AcopDepoAcInfoVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveQIAcYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveQIAcYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveQIAcYnRequest() {
        }
        
        public retrieveQIAcYnRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSafeDpAcExistYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSafeDpAcExistYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveSafeDpAcExistYnRequest() {
        }
        
        public retrieveSafeDpAcExistYnRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="updateOnlineDeptNo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateOnlineDeptNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public updateOnlineDeptNoRequest() {
        }
        
        public updateOnlineDeptNoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIndiCustDrtrAskCancel", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateIndiCustDrtrAskCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public updateIndiCustDrtrAskCancelRequest() {
        }
        
        public updateIndiCustDrtrAskCancelRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrProcDayreptList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCustBrProcDayreptListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO;
        
        public retrieveCustBrProcDayreptListRequest() {
        }
        
        public retrieveCustBrProcDayreptListRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            this.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrProcDayreptListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCustBrProcDayreptListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustBrBizProcDayreptDetailsInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptDetailsInfoVO[] CustBrBizProcDayreptDetailsInfoVO;
        
        public retrieveCustBrProcDayreptListResponse() {
        }
        
        public retrieveCustBrProcDayreptListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptDetailsInfoVO[] CustBrBizProcDayreptDetailsInfoVO) {
            this.CustBrBizProcDayreptDetailsInfoVO = CustBrBizProcDayreptDetailsInfoVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcopStat", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveIssurMngtAcopStatRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchCondiVO IssurMngtAcopStatSchCondiVO;
        
        public retrieveIssurMngtAcopStatRequest() {
        }
        
        public retrieveIssurMngtAcopStatRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchCondiVO IssurMngtAcopStatSchCondiVO) {
            this.IssurMngtAcopStatSchCondiVO = IssurMngtAcopStatSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcopStatResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveIssurMngtAcopStatResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssurMngtAcopStatSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchResultVO[] IssurMngtAcopStatSchResultVO;
        
        public retrieveIssurMngtAcopStatResponse() {
        }
        
        public retrieveIssurMngtAcopStatResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssurMngtAcopStatSchResultVO[] IssurMngtAcopStatSchResultVO) {
            this.IssurMngtAcopStatSchResultVO = IssurMngtAcopStatSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcAgentInfoList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcAgentInfoListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO AcAgentInfoVO;
        
        public retrieveAcAgentInfoListRequest() {
        }
        
        public retrieveAcAgentInfoListRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO AcAgentInfoVO) {
            this.AcAgentInfoVO = AcAgentInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcAgentInfoListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcAgentInfoListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcAgentInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO[] AcAgentInfoVO;
        
        public retrieveAcAgentInfoListResponse() {
        }
        
        public retrieveAcAgentInfoListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcAgentInfoVO[] AcAgentInfoVO) {
            this.AcAgentInfoVO = AcAgentInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbColatAcExstYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSlbColatAcExstYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO;
        
        public retrieveSlbColatAcExstYnRequest() {
        }
        
        public retrieveSlbColatAcExstYnRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            this.AcoprSchCondiVO = AcoprSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbColatAcExstYnResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveSlbColatAcExstYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        public retrieveSlbColatAcExstYnResponse() {
        }
        
        public retrieveSlbColatAcExstYnResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcoprRegi", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcoprRegiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO;
        
        public retrieveAcoprRegiRequest() {
        }
        
        public retrieveAcoprRegiRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            this.AcoprSchCondiVO = AcoprSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcoprRegiResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcoprRegiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO;
        
        public retrieveAcoprRegiResponse() {
        }
        
        public retrieveAcoprRegiResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO) {
            this.AcoprInfoVO = AcoprInfoVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopNoList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcopNoListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO;
        
        public retrieveAcopNoListRequest() {
        }
        
        public retrieveAcopNoListRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            this.AcoprSchCondiVO = AcoprSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopNoListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAcopNoListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO;
        
        public retrieveAcopNoListResponse() {
        }
        
        public retrieveAcopNoListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO) {
            this.AcoprInfoVO = AcoprInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMaxAcoPno", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveMaxAcoPnoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO;
        
        public retrieveMaxAcoPnoRequest() {
        }
        
        public retrieveMaxAcoPnoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO) {
            this.AcoprSchCondiVO = AcoprSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMaxAcoPnoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveMaxAcoPnoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprVO AcoprVO;
        
        public retrieveMaxAcoPnoResponse() {
        }
        
        public retrieveMaxAcoPnoResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprVO AcoprVO) {
            this.AcoprVO = AcoprVO;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="inputAcoprRegi", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class inputAcoprRegiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO;
        
        public inputAcoprRegiRequest() {
        }
        
        public inputAcoprRegiRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprInfoVO AcoprInfoVO) {
            this.AcoprInfoVO = AcoprInfoVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="inputAcoprRegiResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class inputAcoprRegiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        public inputAcoprRegiResponse() {
        }
        
        public inputAcoprRegiResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
}
