namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveXtaxtlList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveXtaxtlListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO;
        
        public retrieveXtaxtlListRequest() {
        }
        
        public retrieveXtaxtlListRequest(FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO) {
            this.FncstkTaxxmProcSchCondiVO = FncstkTaxxmProcSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveXtaxtlListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveXtaxtlListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncstkTaxxmProcXtaxtlDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO;
        
        public retrieveXtaxtlListResponse() {
        }
        
        public retrieveXtaxtlListResponse(FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO) {
            this.FncstkTaxxmProcXtaxtlDetailsVO = FncstkTaxxmProcXtaxtlDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTaxxmObjRegiDetails", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTaxxmObjRegiDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxxmObjRegiDetailsSchCondiVO TaxxmObjRegiDetailsSchCondiVO;
        
        public retrieveTaxxmObjRegiDetailsRequest() {
        }
        
        public retrieveTaxxmObjRegiDetailsRequest(TaxxmObjRegiDetailsSchCondiVO TaxxmObjRegiDetailsSchCondiVO) {
            this.TaxxmObjRegiDetailsSchCondiVO = TaxxmObjRegiDetailsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTaxxmObjRegiDetailsResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTaxxmObjRegiDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxxmObjRegiDetailsSchResultVO TaxxmObjRegiDetailsSchResultVO;
        
        public retrieveTaxxmObjRegiDetailsResponse() {
        }
        
        public retrieveTaxxmObjRegiDetailsResponse(TaxxmObjRegiDetailsSchResultVO TaxxmObjRegiDetailsSchResultVO) {
            this.TaxxmObjRegiDetailsSchResultVO = TaxxmObjRegiDetailsSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTaxxmProcAndCorecListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTaxxmProcAndCorecListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TaxxmProcAndCorecDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxxmProcAndCorecDetailsVO[] TaxxmProcAndCorecDetailsVO;
        
        public retrieveTaxxmProcAndCorecListResponse() {
        }
        
        public retrieveTaxxmProcAndCorecListResponse(TaxxmProcAndCorecDetailsVO[] TaxxmProcAndCorecDetailsVO) {
            this.TaxxmProcAndCorecDetailsVO = TaxxmProcAndCorecDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstkTaxxmCorecObjList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkTaxxmCorecObjListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO;
        
        public saveFncstkTaxxmCorecObjListRequest() {
        }
        
        public saveFncstkTaxxmCorecObjListRequest(FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO) {
            this.FncstkTaxxmCorecObjDetailsSavedDetailsVO = FncstkTaxxmCorecObjDetailsSavedDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstkTaxxmCorecObjListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkTaxxmCorecObjListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool boolean;
        
        public saveFncstkTaxxmCorecObjListResponse() {
        }
        
        public saveFncstkTaxxmCorecObjListResponse(bool boolean) {
            this.boolean = boolean;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncstkTaxxmCorecObjListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncstkTaxxmCorecObjListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncstkTaxxmCorecObjDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmCorecObjDetailsVO[] FncstkTaxxmCorecObjDetailsVO;
        
        public retrieveFncstkTaxxmCorecObjListResponse() {
        }
        
        public retrieveFncstkTaxxmCorecObjListResponse(FncstkTaxxmCorecObjDetailsVO[] FncstkTaxxmCorecObjDetailsVO) {
            this.FncstkTaxxmCorecObjDetailsVO = FncstkTaxxmCorecObjDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveXtaxtlXmptProc", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveXtaxtlXmptProcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO;
        
        public saveXtaxtlXmptProcRequest() {
        }
        
        public saveXtaxtlXmptProcRequest(FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO) {
            this.FncstkTaxxmProcCancelSavedDetailsVO = FncstkTaxxmProcCancelSavedDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveXtaxtlXmptProcResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveXtaxtlXmptProcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncstkTaxxmProcXtaxtlDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO;
        
        public saveXtaxtlXmptProcResponse() {
        }
        
        public saveXtaxtlXmptProcResponse(FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO) {
            this.FncstkTaxxmProcXtaxtlDetailsVO = FncstkTaxxmProcXtaxtlDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveXtaxtlXmptCancel", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveXtaxtlXmptCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO;
        
        public saveXtaxtlXmptCancelRequest() {
        }
        
        public saveXtaxtlXmptCancelRequest(FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO) {
            this.FncstkTaxxmProcCancelSavedDetailsVO = FncstkTaxxmProcCancelSavedDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveXtaxtlXmptCancelResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveXtaxtlXmptCancelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncstkTaxxmProcXtaxtlDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO;
        
        public saveXtaxtlXmptCancelResponse() {
        }
        
        public saveXtaxtlXmptCancelResponse(FncstkTaxxmProcXtaxtlDetailsVO[] FncstkTaxxmProcXtaxtlDetailsVO) {
            this.FncstkTaxxmProcXtaxtlDetailsVO = FncstkTaxxmProcXtaxtlDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncrCasebyResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncrCasebyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FncstkMngtTrsacVO FncstkMngtTrsacVO;
        
        public retrieveFncrCasebyResponse() {
        }
        
        public retrieveFncrCasebyResponse(FncstkMngtTrsacVO FncstkMngtTrsacVO) {
            this.FncstkMngtTrsacVO = FncstkMngtTrsacVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMartMakerXmptLmtRecvYn", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMartMakerXmptLmtRecvYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MartMakerXmptLmtRecvYnSchCondiVO MartMakerXmptLmtRecvYnSchCondiVO;
        
        public retrieveMartMakerXmptLmtRecvYnRequest() {
        }
        
        public retrieveMartMakerXmptLmtRecvYnRequest(MartMakerXmptLmtRecvYnSchCondiVO MartMakerXmptLmtRecvYnSchCondiVO) {
            this.MartMakerXmptLmtRecvYnSchCondiVO = MartMakerXmptLmtRecvYnSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMartMakerXmptLmtDetails", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMartMakerXmptLmtDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MartMakerXmptLmtDetailsSchCondiVO MartMakerXmptLmtDetailsSchCondiVO;
        
        public retrieveMartMakerXmptLmtDetailsRequest() {
        }
        
        public retrieveMartMakerXmptLmtDetailsRequest(MartMakerXmptLmtDetailsSchCondiVO MartMakerXmptLmtDetailsSchCondiVO) {
            this.MartMakerXmptLmtDetailsSchCondiVO = MartMakerXmptLmtDetailsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMartMakerXmptLmtDetailsResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMartMakerXmptLmtDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MartMakerXmptLmtDetailsResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MartMakerXmptLmtDetailsResultVO[] MartMakerXmptLmtDetailsResultVO;
        
        public retrieveMartMakerXmptLmtDetailsResponse() {
        }
        
        public retrieveMartMakerXmptLmtDetailsResponse(MartMakerXmptLmtDetailsResultVO[] MartMakerXmptLmtDetailsResultVO) {
            this.MartMakerXmptLmtDetailsResultVO = MartMakerXmptLmtDetailsResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveMartMakerXmptLmtVerfClos", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveMartMakerXmptLmtVerfClosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MartMakerXmptLmtDetailsResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MartMakerXmptLmtDetailsResultVO[] MartMakerXmptLmtDetailsResultVO;
        
        public saveMartMakerXmptLmtVerfClosRequest() {
        }
        
        public saveMartMakerXmptLmtVerfClosRequest(MartMakerXmptLmtDetailsResultVO[] MartMakerXmptLmtDetailsResultVO) {
            this.MartMakerXmptLmtDetailsResultVO = MartMakerXmptLmtDetailsResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveMartMakerXmptLmtVerfClosResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveMartMakerXmptLmtVerfClosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveMartMakerXmptLmtVerfClosResponse() {
        }
        
        public saveMartMakerXmptLmtVerfClosResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRiskAvoidTradeDeclaration", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRiskAvoidTradeDeclarationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiskAvoidTradeDeclarationSchCondiVO RiskAvoidTradeDeclarationSchCondiVO;
        
        public retrieveRiskAvoidTradeDeclarationRequest() {
        }
        
        public retrieveRiskAvoidTradeDeclarationRequest(RiskAvoidTradeDeclarationSchCondiVO RiskAvoidTradeDeclarationSchCondiVO) {
            this.RiskAvoidTradeDeclarationSchCondiVO = RiskAvoidTradeDeclarationSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRiskAvoidTradeDeclarationResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRiskAvoidTradeDeclarationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RiskAvoidTradeDeclarationResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiskAvoidTradeDeclarationResultVO[] RiskAvoidTradeDeclarationResultVO;
        
        public retrieveRiskAvoidTradeDeclarationResponse() {
        }
        
        public retrieveRiskAvoidTradeDeclarationResponse(RiskAvoidTradeDeclarationResultVO[] RiskAvoidTradeDeclarationResultVO) {
            this.RiskAvoidTradeDeclarationResultVO = RiskAvoidTradeDeclarationResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveRiskAvoidTradeDeclaration", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveRiskAvoidTradeDeclarationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RiskAvoidTradeDeclarationResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiskAvoidTradeDeclarationResultVO[] RiskAvoidTradeDeclarationResultVO;
        
        public saveRiskAvoidTradeDeclarationRequest() {
        }
        
        public saveRiskAvoidTradeDeclarationRequest(RiskAvoidTradeDeclarationResultVO[] RiskAvoidTradeDeclarationResultVO) {
            this.RiskAvoidTradeDeclarationResultVO = RiskAvoidTradeDeclarationResultVO;
        }
    }
}
