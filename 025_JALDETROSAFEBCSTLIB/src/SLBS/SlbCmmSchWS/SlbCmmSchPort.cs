namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbAssiTrOtherResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbAssiTrOtherResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SlbAssiTrOtherSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbAssiTrOtherSchResultVO[] SlbAssiTrOtherSchResultVO;
        
        public retrieveSlbAssiTrOtherResponse() {
        }
        
        public retrieveSlbAssiTrOtherResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbAssiTrOtherSchResultVO[] SlbAssiTrOtherSchResultVO) {
            this.SlbAssiTrOtherSchResultVO = SlbAssiTrOtherSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBasketNoSch", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBasketNoSchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.BasketNoSchCondiVO BasketNoSchCondiVO;
        
        public retrieveBasketNoSchRequest() {
        }
        
        public retrieveBasketNoSchRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.BasketNoSchCondiVO BasketNoSchCondiVO) {
            this.BasketNoSchCondiVO = BasketNoSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBasketNoSchResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBasketNoSchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BasketNoSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.BasketNoSchVO[] BasketNoSchVO;
        
        public retrieveBasketNoSchResponse() {
        }
        
        public retrieveBasketNoSchResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.BasketNoSchVO[] BasketNoSchVO) {
            this.BasketNoSchVO = BasketNoSchVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbXpirdaySch", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbXpirdaySchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbXpirdaySchResultVO SlbXpirdaySchResultVO;
        
        public retrieveSlbXpirdaySchRequest() {
        }
        
        public retrieveSlbXpirdaySchRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbXpirdaySchResultVO SlbXpirdaySchResultVO) {
            this.SlbXpirdaySchResultVO = SlbXpirdaySchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbXpirdaySchResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbXpirdaySchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbXpirdayResultVO SlbXpirdaySchResultVO;
        
        public retrieveSlbXpirdaySchResponse() {
        }
        
        public retrieveSlbXpirdaySchResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbXpirdayResultVO SlbXpirdaySchResultVO) {
            this.SlbXpirdaySchResultVO = SlbXpirdaySchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurColatCustd", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrcurColatCustdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO;
        
        public retrieveFrcurColatCustdRequest() {
        }
        
        public retrieveFrcurColatCustdRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO) {
            this.FrcurColatCustdSchCondiVO = FrcurColatCustdSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurColatCustdResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrcurColatCustdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SlbXpirdaySchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchResultVO[] SlbXpirdaySchResultVO;
        
        public retrieveFrcurColatCustdResponse() {
        }
        
        public retrieveFrcurColatCustdResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchResultVO[] SlbXpirdaySchResultVO) {
            this.SlbXpirdaySchResultVO = SlbXpirdaySchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbRedFeeCalc", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbRedFeeCalcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO;
        
        public retrieveSlbRedFeeCalcRequest() {
        }
        
        public retrieveSlbRedFeeCalcRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO) {
            this.FrcurColatCustdSchCondiVO = FrcurColatCustdSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbRedFeeCalcResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbRedFeeCalcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SlbXpirdaySchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchResultVO[] SlbXpirdaySchResultVO;
        
        public retrieveSlbRedFeeCalcResponse() {
        }
        
        public retrieveSlbRedFeeCalcResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchResultVO[] SlbXpirdaySchResultVO) {
            this.SlbXpirdaySchResultVO = SlbXpirdaySchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRedFeeEstmDetails", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRedFeeEstmDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbRedFeeCalcCondiVo SlbRedFeeCalcCondiVo;
        
        public retrieveRedFeeEstmDetailsRequest() {
        }
        
        public retrieveRedFeeEstmDetailsRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbRedFeeCalcCondiVo SlbRedFeeCalcCondiVo) {
            this.SlbRedFeeCalcCondiVo = SlbRedFeeCalcCondiVo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRedFeeEstmDetailsResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRedFeeEstmDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbRedFeeCalcResultVo SlbRedFeeCalcResultVo;
        
        public retrieveRedFeeEstmDetailsResponse() {
        }
        
        public retrieveRedFeeEstmDetailsResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbRedFeeCalcResultVo SlbRedFeeCalcResultVo) {
            this.SlbRedFeeCalcResultVo = SlbRedFeeCalcResultVo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveKisGroupInfo", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveKisGroupInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbGroupSchCondiVO SlbGroupSchCondiVO;
        
        public retrieveKisGroupInfoRequest() {
        }
        
        public retrieveKisGroupInfoRequest(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbGroupSchCondiVO SlbGroupSchCondiVO) {
            this.SlbGroupSchCondiVO = SlbGroupSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveKisGroupInfoResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveKisGroupInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SlbGroupSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbGroupSchResultVO[] SlbGroupSchResultVO;
        
        public retrieveKisGroupInfoResponse() {
        }
        
        public retrieveKisGroupInfoResponse(JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SlbGroupSchResultVO[] SlbGroupSchResultVO) {
            this.SlbGroupSchResultVO = SlbGroupSchResultVO;
        }
    }
}
