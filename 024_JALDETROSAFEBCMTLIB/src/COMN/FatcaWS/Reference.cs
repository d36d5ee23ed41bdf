#pragma warning disable 1591

namespace JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFatcaIndiCorpInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFatcaIndiCorpInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiInfoCondiVO FatcaIndiInfoCondiVO;
        
        public retrieveFatcaIndiCorpInfoRequest() {
        }
        
        public retrieveFatcaIndiCorpInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiInfoCondiVO FatcaIndiInfoCondiVO) {
            this.FatcaIndiInfoCondiVO = FatcaIndiInfoCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCfmDocSumiDtList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCfmDocSumiDtListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiInfoCondiVO FatcaIndiInfoCondiVO;
        
        public retrieveIndiCfmDocSumiDtListRequest() {
        }
        
        public retrieveIndiCfmDocSumiDtListRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiInfoCondiVO FatcaIndiInfoCondiVO) {
            this.FatcaIndiInfoCondiVO = FatcaIndiInfoCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCfmDocSumiDtListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCfmDocSumiDtListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FatcaIndiCfmDocSumiDtListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiCfmDocSumiDtListVO[] FatcaIndiCfmDocSumiDtListVO;
        
        public retrieveIndiCfmDocSumiDtListResponse() {
        }
        
        public retrieveIndiCfmDocSumiDtListResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiCfmDocSumiDtListVO[] FatcaIndiCfmDocSumiDtListVO) {
            this.FatcaIndiCfmDocSumiDtListVO = FatcaIndiCfmDocSumiDtListVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFatcaIndiCfmDocInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFatcaIndiCfmDocInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiCfmDocInfoCondiVO FatcaIndiCfmDocInfoCondiVO;
        
        public retrieveFatcaIndiCfmDocInfoRequest() {
        }
        
        public retrieveFatcaIndiCfmDocInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaIndiCfmDocInfoCondiVO FatcaIndiCfmDocInfoCondiVO) {
            this.FatcaIndiCfmDocInfoCondiVO = FatcaIndiCfmDocInfoCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFatcaIndiCfmDocInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFatcaIndiCfmDocInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaCfmDocIndiCorpInfoVO FatcaCfmDocIndiCorpInfoVO;
        
        public retrieveFatcaIndiCfmDocInfoResponse() {
        }
        
        public retrieveFatcaIndiCfmDocInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaCfmDocIndiCorpInfoVO FatcaCfmDocIndiCorpInfoVO) {
            this.FatcaCfmDocIndiCorpInfoVO = FatcaCfmDocIndiCorpInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registFatcaIndiCfmDocInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registFatcaIndiCfmDocInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaCfmDocIndiCorpInfoVO FatcaCfmDocIndiCorpInfoVO;
        
        public registFatcaIndiCfmDocInfoRequest() {
        }
        
        public registFatcaIndiCfmDocInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaCfmDocIndiCorpInfoVO FatcaCfmDocIndiCorpInfoVO) {
            this.FatcaCfmDocIndiCorpInfoVO = FatcaCfmDocIndiCorpInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registFatcaIndiCfmDocInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registFatcaIndiCfmDocInfoResponse {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO;

        public registFatcaIndiCfmDocInfoResponse() {
        }

        public registFatcaIndiCfmDocInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCorpCfmAltRsnList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpCfmAltRsnListRequest {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CfmListSchCondiVO CfmListSchCondiVO;

        public retrieveCorpCfmAltRsnListRequest() {
        }

        public retrieveCorpCfmAltRsnListRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CfmListSchCondiVO CfmListSchCondiVO) {
            this.CfmListSchCondiVO = CfmListSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCorpCfmAltRsnListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpCfmAltRsnListResponse {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FatcaSituatAltResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaSituatAltResultVO[] FatcaSituatAltResultVO;

        public retrieveCorpCfmAltRsnListResponse() {
        }

        public retrieveCorpCfmAltRsnListResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.FatcaSituatAltResultVO[] FatcaSituatAltResultVO) {
            this.FatcaSituatAltResultVO = FatcaSituatAltResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFatcaStdYymm", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFatcaStdYymmRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveFatcaStdYymmRequest() {
        }
        
        public retrieveFatcaStdYymmRequest(string String) {
            this.String = String;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFatcaStdYymmResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFatcaStdYymmResponse {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CfmdocSumiDtVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CfmdocSumiDtVO[] CfmdocSumiDtVO;

        public retrieveFatcaStdYymmResponse() {
        }

        public retrieveFatcaStdYymmResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CfmdocSumiDtVO[] CfmdocSumiDtVO) {
            this.CfmdocSumiDtVO = CfmdocSumiDtVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntegCorpCfmdoc", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntegCorpCfmdocRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CorpCfmdocCustInfoVO CorpCfmdocCustInfoVO;
        
        public retrieveIntegCorpCfmdocRequest() {
        }
        
        public retrieveIntegCorpCfmdocRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CorpCfmdocCustInfoVO CorpCfmdocCustInfoVO) {
            this.CorpCfmdocCustInfoVO = CorpCfmdocCustInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntegCorpCfmdocResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntegCorpCfmdocResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO;
        
        public retrieveIntegCorpCfmdocResponse() {
        }
        
        public retrieveIntegCorpCfmdocResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO) {
            this.IntegCorpCfmdocVO = IntegCorpCfmdocVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCorpCfmdocCustInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCorpCfmdocCustInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CorpCfmdocCustInfoVO CorpCfmdocCustInfoVO;
        
        public retrieveCorpCfmdocCustInfoResponse() {
        }
        
        public retrieveCorpCfmdocCustInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.CorpCfmdocCustInfoVO CorpCfmdocCustInfoVO) {
            this.CorpCfmdocCustInfoVO = CorpCfmdocCustInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registCorpCfmDocInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registCorpCfmDocInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO;

        public registCorpCfmDocInfoRequest() {
        }

        public registCorpCfmDocInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO) {
            this.IntegCorpCfmdocVO = IntegCorpCfmdocVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registCorpCfmDocInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registCorpCfmDocInfoResponse {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO;

        public registCorpCfmDocInfoResponse() {
        }

        public registCorpCfmDocInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateCorpCfmDocInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateCorpCfmDocInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO;
        
        public updateCorpCfmDocInfoRequest() {
        }
        
        public updateCorpCfmDocInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegCorpCfmdocVO IntegCorpCfmdocVO) {
            this.IntegCorpCfmdocVO = IntegCorpCfmdocVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCfmdocCustInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCfmdocCustInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IndiCfmdocCustInfoVO IndiCfmdocCustInfoVO;
        
        public retrieveIndiCfmdocCustInfoRequest() {
        }
        
        public retrieveIndiCfmdocCustInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IndiCfmdocCustInfoVO IndiCfmdocCustInfoVO) {
            this.IndiCfmdocCustInfoVO = IndiCfmdocCustInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCfmdocCustInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCfmdocCustInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IndiCfmdocCustInfoVO IndiCfmdocCustInfoVO;
        
        public retrieveIndiCfmdocCustInfoResponse() {
        }
        
        public retrieveIndiCfmdocCustInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IndiCfmdocCustInfoVO IndiCfmdocCustInfoVO) {
            this.IndiCfmdocCustInfoVO = IndiCfmdocCustInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registIndiCfmDocInfo", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registIndiCfmDocInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegIndiCfmdocVO IntegIndiCfmdocVO;
        
        public registIndiCfmDocInfoRequest() {
        }
        
        public registIndiCfmDocInfoRequest(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.IntegIndiCfmdocVO IntegIndiCfmdocVO) {
            this.IntegIndiCfmdocVO = IntegIndiCfmdocVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registIndiCfmDocInfoResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registIndiCfmDocInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO;
        
        public registIndiCfmDocInfoResponse() {
        }
        
        public registIndiCfmDocInfoResponse(JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}

#pragma warning restore 1591
