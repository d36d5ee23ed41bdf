namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoByNtimesDetailsResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveIssucoByNtimesDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssucoByNtimesDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.IssucoByNtimesDetailsVO[] IssucoByNtimesDetailsVO;
        
        public retrieveIssucoByNtimesDetailsResponse() {
        }
        
        public retrieveIssucoByNtimesDetailsResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.IssucoByNtimesDetailsVO[] IssucoByNtimesDetailsVO) {
            this.IssucoByNtimesDetailsVO = IssucoByNtimesDetailsVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schDeriCombiStndBassetCd", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class schDeriCombiStndBassetCdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.BassetCdSchCondiVO BassetCdSchCondiVO;
        
        public schDeriCombiStndBassetCdRequest() {
        }
        
        public schDeriCombiStndBassetCdRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.BassetCdSchCondiVO BassetCdSchCondiVO) {
            this.BassetCdSchCondiVO = BassetCdSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schDeriCombiStndBassetCdResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class schDeriCombiStndBassetCdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ResultBassetCdSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.BassetCdSchCondiVO[] ResultBassetCdSchCondiVO;
        
        public schDeriCombiStndBassetCdResponse() {
        }
        
        public schDeriCombiStndBassetCdResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.BassetCdSchCondiVO[] ResultBassetCdSchCondiVO) {
            this.ResultBassetCdSchCondiVO = ResultBassetCdSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEltscModfAuthChkResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveEltscModfAuthChkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.EltscModfAuthVO EltscModfAuthVO;
        
        public retrieveEltscModfAuthChkResponse() {
        }
        
        public retrieveEltscModfAuthChkResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.EltscModfAuthVO EltscModfAuthVO) {
            this.EltscModfAuthVO = EltscModfAuthVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecIsinInfoLists", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCisecIsinInfoListsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecSecnSchCondiVO CisecSecnSchCondiVO;
        
        public retrieveCisecIsinInfoListsRequest() {
        }
        
        public retrieveCisecIsinInfoListsRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecSecnSchCondiVO CisecSecnSchCondiVO) {
            this.CisecSecnSchCondiVO = CisecSecnSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecIsinInfoListsResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCisecIsinInfoListsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CisecSecnSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecSecnSchResultVO[] CisecSecnSchResultVO;
        
        public retrieveCisecIsinInfoListsResponse() {
        }
        
        public retrieveCisecIsinInfoListsResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecSecnSchResultVO[] CisecSecnSchResultVO) {
            this.CisecSecnSchResultVO = CisecSecnSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="procStkSecnRegiCancelResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class procStkSecnRegiCancelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public procStkSecnRegiCancelResponse() {
        }
        
        public procStkSecnRegiCancelResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="procStkSecnAskAprvResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class procStkSecnAskAprvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public procStkSecnAskAprvResponse() {
        }
        
        public procStkSecnAskAprvResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="returnStkSecnAsk", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class returnStkSecnAskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.StkDetailInfoVO StkDetailInfoVO;
        
        public returnStkSecnAskRequest() {
        }
        
        public returnStkSecnAskRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.StkDetailInfoVO StkDetailInfoVO) {
            this.StkDetailInfoVO = StkDetailInfoVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="returnStkSecnAskResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class returnStkSecnAskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public returnStkSecnAskResponse() {
        }
        
        public returnStkSecnAskResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStkSecnAskInfoResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStkSecnAskInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StkDetailInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnAbcInfoVO[] StkDetailInfoVO;
        
        public retrieveStkSecnAskInfoResponse() {
        }
        
        public retrieveStkSecnAskInfoResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnAbcInfoVO[] StkDetailInfoVO) {
            this.StkDetailInfoVO = StkDetailInfoVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStkSecnAskInfoDetails", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStkSecnAskInfoDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveStkSecnAskInfoDetailsRequest() {
        }
        
        public retrieveStkSecnAskInfoDetailsRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriCombiSecFileDownld", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveDeriCombiSecFileDownldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveDeriCombiSecFileDownldRequest() {
        }
        
        public retrieveDeriCombiSecFileDownldRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriCombiSecFileDownldResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveDeriCombiSecFileDownldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileDownldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO;
        
        public retrieveDeriCombiSecFileDownldResponse() {
        }
        
        public retrieveDeriCombiSecFileDownldResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO) {
            this.DeriCombiSecFileDownldVO = DeriCombiSecFileDownldVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnDtramtPaySimulationResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSecnDtramtPaySimulationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DtramtInfoListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DtramtInfoListVO[] DtramtInfoListVO;
        
        public retrieveSecnDtramtPaySimulationResponse() {
        }
        
        public retrieveSecnDtramtPaySimulationResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DtramtInfoListVO[] DtramtInfoListVO) {
            this.DtramtInfoListVO = DtramtInfoListVO;
        }
    }
}
