namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIssurMngtAcOnlineBizPartiAskInfo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIssurMngtAcOnlineBizPartiAskInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public updateIssurMngtAcOnlineBizPartiAskInfoRequest() {
        }
        
        public updateIssurMngtAcOnlineBizPartiAskInfoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO) {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIssurMngtAcOnlineBizPartiAskInfoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIssurMngtAcOnlineBizPartiAskInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        public updateIssurMngtAcOnlineBizPartiAskInfoResponse() {
        }
        
        public updateIssurMngtAcOnlineBizPartiAskInfoResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraAcSchByIndiCustNo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraAcSchByIndiCustNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveDrtraAcSchByIndiCustNoRequest() {
        }
        
        public retrieveDrtraAcSchByIndiCustNoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO) {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraAcSchByIndiCustNoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraAcSchByIndiCustNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDrtraInfoVO AcopDrtraInfoVO;
        
        public retrieveDrtraAcSchByIndiCustNoResponse() {
        }
        
        public retrieveDrtraAcSchByIndiCustNoResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopDrtraInfoVO AcopDrtraInfoVO) {
            this.AcopDrtraInfoVO = AcopDrtraInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRegiPossIssuAgentSvcList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRegiPossIssuAgentSvcListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO IssuAgentRepotDetailsListVO;
        
        public retrieveRegiPossIssuAgentSvcListRequest() {
        }
        
        public retrieveRegiPossIssuAgentSvcListRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO IssuAgentRepotDetailsListVO) {
            this.IssuAgentRepotDetailsListVO = IssuAgentRepotDetailsListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRegiPossIssuAgentSvcListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRegiPossIssuAgentSvcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IssuAgentRepotDetailsListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO[] IssuAgentRepotDetailsListVO;
        
        public retrieveRegiPossIssuAgentSvcListResponse() {
        }
        
        public retrieveRegiPossIssuAgentSvcListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IssuAgentRepotDetailsListVO[] IssuAgentRepotDetailsListVO) {
            this.IssuAgentRepotDetailsListVO = IssuAgentRepotDetailsListVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrProcDayrept", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustBrProcDayreptRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO;
        
        public retrieveCustBrProcDayreptRequest() {
        }
        
        public retrieveCustBrProcDayreptRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            this.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrProcDayreptResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustBrProcDayreptResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptStatsVO CustBrBizProcDayreptStatsVO;
        
        public retrieveCustBrProcDayreptResponse() {
        }
        
        public retrieveCustBrProcDayreptResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcDayreptStatsVO CustBrBizProcDayreptStatsVO) {
            this.CustBrBizProcDayreptStatsVO = CustBrBizProcDayreptStatsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDayreptByPartrCorp", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDayreptByPartrCorpRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO;
        
        public retrieveDayreptByPartrCorpRequest() {
        }
        
        public retrieveDayreptByPartrCorpRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            this.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDayreptByPartrCorpResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDayreptByPartrCorpResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DayreptByPartrCorpVO DayreptByPartrCorpVO;
        
        public retrieveDayreptByPartrCorpResponse() {
        }
        
        public retrieveDayreptByPartrCorpResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.DayreptByPartrCorpVO DayreptByPartrCorpVO) {
            this.DayreptByPartrCorpVO = DayreptByPartrCorpVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrBizProcStats", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustBrBizProcStatsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO;
        
        public retrieveCustBrBizProcStatsRequest() {
        }
        
        public retrieveCustBrBizProcStatsRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcSchCondiVO CustBrBizProcSchCondiVO) {
            this.CustBrBizProcSchCondiVO = CustBrBizProcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrBizProcStatsResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustBrBizProcStatsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcStatsSchResultVO CustBrBizProcStatsSchResultVO;
        
        public retrieveCustBrBizProcStatsResponse() {
        }
        
        public retrieveCustBrBizProcStatsResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.CustBrBizProcStatsSchResultVO CustBrBizProcStatsSchResultVO) {
            this.CustBrBizProcStatsSchResultVO = CustBrBizProcStatsSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTallavikPartiOrgCdList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTallavikPartiOrgCdListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchCondiVO TallavikPartiOrgCdSchCondiVO;
        
        public retrieveTallavikPartiOrgCdListRequest() {
        }
        
        public retrieveTallavikPartiOrgCdListRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchCondiVO TallavikPartiOrgCdSchCondiVO) {
            this.TallavikPartiOrgCdSchCondiVO = TallavikPartiOrgCdSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTallavikPartiOrgCdListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTallavikPartiOrgCdListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("TallavikPartiOrgCdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchResultVO[] TallavikPartiOrgCdSchResultVO;
        
        public retrieveTallavikPartiOrgCdListResponse() {
        }
        
        public retrieveTallavikPartiOrgCdListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.TallavikPartiOrgCdSchResultVO[] TallavikPartiOrgCdSchResultVO) {
            this.TallavikPartiOrgCdSchResultVO = TallavikPartiOrgCdSchResultVO;
        }
    }
}
