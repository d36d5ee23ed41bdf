#pragma warning disable 1591

namespace JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uploadFundParticulInfoObjFundResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class uploadFundParticulInfoObjFundResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundParticulInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoVO[] FundParticulInfoVO;
        
        /// <remarks/>
        public uploadFundParticulInfoObjFundResponse() {
        }
        
        /// <remarks/>
        public uploadFundParticulInfoObjFundResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoVO[] FundParticulInfoVO) {
            this.FundParticulInfoVO = FundParticulInfoVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFundParticulInfoObjFund", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundParticulInfoObjFundRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO;
        
        /// <remarks/>
        public retrieveFundParticulInfoObjFundRequest() {
        }
        
        /// <remarks/>
        public retrieveFundParticulInfoObjFundRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO) {
            this.FundParticulInfoSchCondiVO = FundParticulInfoSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFundParticulInfoObjFundResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundParticulInfoObjFundResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundParticulInfoObjFundVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoObjFundVO[] FundParticulInfoObjFundVO;
        
        /// <remarks/>
        public retrieveFundParticulInfoObjFundResponse() {
        }
        
        /// <remarks/>
        public retrieveFundParticulInfoObjFundResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.FundParticulInfoObjFundVO[] FundParticulInfoObjFundVO) {
            this.FundParticulInfoObjFundVO = FundParticulInfoObjFundVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecSecnAltAskFileList", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCisecSecnAltAskFileListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.CisecSecnAltAskFileSchCondiVO CisecSecnAltAskFileSchCondiVO;
        
        /// <remarks/>
        public retrieveCisecSecnAltAskFileListRequest() {
        }
        
        /// <remarks/>
        public retrieveCisecSecnAltAskFileListRequest(JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.CisecSecnAltAskFileSchCondiVO CisecSecnAltAskFileSchCondiVO) {
            this.CisecSecnAltAskFileSchCondiVO = CisecSecnAltAskFileSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecSecnAltAskFileListResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCisecSecnAltAskFileListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CisecSecnAltAskFileSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.CisecSecnAltAskFileSchResultVO[] CisecSecnAltAskFileSchResultVO;
        
        /// <remarks/>
        public retrieveCisecSecnAltAskFileListResponse() {
        }
        
        /// <remarks/>
        public retrieveCisecSecnAltAskFileListResponse(JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS.CisecSecnAltAskFileSchResultVO[] CisecSecnAltAskFileSchResultVO) {
            this.CisecSecnAltAskFileSchResultVO = CisecSecnAltAskFileSchResultVO;
        }
    }
}

#pragma warning restore 1591
