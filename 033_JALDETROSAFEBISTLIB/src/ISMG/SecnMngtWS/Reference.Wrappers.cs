namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTrstBnSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTrstBnSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.TrstBnDetailInfoVO TrstBnDetailInfoVO;
        
        public retrieveTrstBnSecnResponse() {
        }
        
        public retrieveTrstBnSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.TrstBnDetailInfoVO TrstBnDetailInfoVO) {
            this.TrstBnDetailInfoVO = TrstBnDetailInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveTrstBnSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class saveTrstBnSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public saveTrstBnSecnResponse() {
        }
        
        public saveTrstBnSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtbSecn", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtbSecnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveWrtbSecnRequest() {
        }
        
        public retrieveWrtbSecnRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtbSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtbSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.WrtbDetailInfoVO WrtbDetailInfoVO;
        
        public retrieveWrtbSecnResponse() {
        }
        
        public retrieveWrtbSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.WrtbDetailInfoVO WrtbDetailInfoVO) {
            this.WrtbDetailInfoVO = WrtbDetailInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtsRissuSkedul", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtsRissuSkedulRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveWrtsRissuSkedulRequest() {
        }
        
        public retrieveWrtsRissuSkedulRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtsRissuSkedulResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtsRissuSkedulResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RissuSkedulDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.RissuSkedulDetailsVO[] RissuSkedulDetailsVO;
        
        public retrieveWrtsRissuSkedulResponse() {
        }
        
        public retrieveWrtsRissuSkedulResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.RissuSkedulDetailsVO[] RissuSkedulDetailsVO) {
            this.RissuSkedulDetailsVO = RissuSkedulDetailsVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtsSecn", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtsSecnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveWrtsSecnRequest() {
        }
        
        public retrieveWrtsSecnRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtsSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtsSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.WrtsDetailInfoVO WrtsDetailInfoVO;
        
        public retrieveWrtsSecnResponse() {
        }
        
        public retrieveWrtsSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.WrtsDetailInfoVO WrtsDetailInfoVO) {
            this.WrtsDetailInfoVO = WrtsDetailInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNoissuDnomObjResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNoissuDnomObjResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssucoNoissuDnomVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.IssucoNoissuDnomVO[] IssucoNoissuDnomVO;
        
        public retrieveNoissuDnomObjResponse() {
        }
        
        public retrieveNoissuDnomObjResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.IssucoNoissuDnomVO[] IssucoNoissuDnomVO) {
            this.IssucoNoissuDnomVO = IssucoNoissuDnomVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecAc", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCisecAcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public retrieveCisecAcRequest() {
        }
        
        public retrieveCisecAcRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteCisecSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteCisecSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO;
        
        public deleteCisecSecnResponse() {
        }
        
        public deleteCisecSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFundSecnChkGathr", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFundSecnChkGathrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundSecnInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.FundSecnInfoVO[] FundSecnInfoVO;
        
        public retrieveFundSecnChkGathrRequest() {
        }
        
        public retrieveFundSecnChkGathrRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.FundSecnInfoVO[] FundSecnInfoVO) {
            this.FundSecnInfoVO = FundSecnInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecSecn", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCisecSecnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveCisecSecnRequest() {
        }
        
        public retrieveCisecSecnRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCisecSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecDetailInfoVO CisecDetailInfoVO;
        
        public retrieveCisecSecnResponse() {
        }
        
        public retrieveCisecSecnResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.CisecDetailInfoVO CisecDetailInfoVO) {
            this.CisecDetailInfoVO = CisecDetailInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAssetInfoResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAssetInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnAbcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnAbcInfoVO[] SecnAbcInfoVO;
        
        public retrieveAssetInfoResponse() {
        }
        
        public retrieveAssetInfoResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnAbcInfoVO[] SecnAbcInfoVO) {
            this.SecnAbcInfoVO = SecnAbcInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeriCombiSecFileUpld", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class saveDeriCombiSecFileUpldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileUpldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileUpldVO[] DeriCombiSecFileUpldVO;
        
        public saveDeriCombiSecFileUpldRequest() {
        }
        
        public saveDeriCombiSecFileUpldRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileUpldVO[] DeriCombiSecFileUpldVO) {
            this.DeriCombiSecFileUpldVO = DeriCombiSecFileUpldVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeriCombiSecFileUpldResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class saveDeriCombiSecFileUpldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileDownldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO;
        
        public saveDeriCombiSecFileUpldResponse() {
        }
        
        public saveDeriCombiSecFileUpldResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO) {
            this.DeriCombiSecFileDownldVO = DeriCombiSecFileDownldVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeriCombiSecRegiAsk", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class saveDeriCombiSecRegiAskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecDetailInfoVO DeriCombiSecDetailInfoVO;
        
        public saveDeriCombiSecRegiAskRequest() {
        }
        
        public saveDeriCombiSecRegiAskRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.DeriCombiSecDetailInfoVO DeriCombiSecDetailInfoVO) {
            this.DeriCombiSecDetailInfoVO = DeriCombiSecDetailInfoVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriCombiSecAsk", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeriCombiSecAskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO;
        
        public retrieveDeriCombiSecAskRequest() {
        }
        
        public retrieveDeriCombiSecAskRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS.SecnRegiSchCondiVO SecnRegiSchCondiVO) {
            this.SecnRegiSchCondiVO = SecnRegiSchCondiVO;
        }
    }
}
