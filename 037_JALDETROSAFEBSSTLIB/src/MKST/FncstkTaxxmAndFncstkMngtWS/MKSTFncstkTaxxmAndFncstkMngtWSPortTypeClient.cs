namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveRiskAvoidTradeDeclarationResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class saveRiskAvoidTradeDeclarationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.DefaultVO DefaultVO;
        
        public saveRiskAvoidTradeDeclarationResponse() {
        }
        
        public saveRiskAvoidTradeDeclarationResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType>, JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType {
        
        public MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient() {
        }
        
        public MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncr(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrRequest request) {
            return base.Channel.retrieveFncr(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrDetailsVO[] retrieveFncr(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrSchSchCondiVO FncrSchSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrRequest();
            inValue.FncrSchSchCondiVO = FncrSchSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncr(inValue);
            return retVal.FncrDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkRequest request) {
            return base.Channel.retrieveFncstk(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO retrieveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkRequest();
            inValue.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncstk(inValue);
            return retVal.TaxxmObjRegiInputVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveTaxxmRegiDetailsCorec(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecRequest request) {
            return base.Channel.retrieveTaxxmRegiDetailsCorec(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsCorecSchResultVO retrieveTaxxmRegiDetailsCorec(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecRequest();
            inValue.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveTaxxmRegiDetailsCorec(inValue);
            return retVal.TaxxmObjRegiDetailsCorecSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncstkDetailHistList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListRequest request) {
            return base.Channel.retrieveFncstkDetailHistList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsCorecSchResultVO retrieveFncstkDetailHistList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListRequest();
            inValue.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncstkDetailHistList(inValue);
            return retVal.TaxxmObjRegiDetailsCorecSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkRequest request) {
            return base.Channel.saveFncstk(request);
        }
        
        public bool saveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO TaxxmObjRegiInputVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkRequest();
            inValue.TaxxmObjRegiInputVO = TaxxmObjRegiInputVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveFncstk(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveFncstkDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListRequest request) {
            return base.Channel.saveFncstkDetailList(request);
        }
        
        public bool saveFncstkDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiCorecInputDetailsVO TaxxmObjRegiCorecInputDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListRequest();
            inValue.TaxxmObjRegiCorecInputDetailsVO = TaxxmObjRegiCorecInputDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveFncstkDetailList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveNotxTrsac(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacRequest request) {
            return base.Channel.retrieveNotxTrsac(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacSchResultJVO[] retrieveNotxTrsac(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacSchCondiVO NotxTrsacSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacRequest();
            inValue.NotxTrsacSchCondiVO = NotxTrsacSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveNotxTrsac(inValue);
            return retVal.NotxTrsacSchResultJVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListRequest request) {
            return base.Channel.retrieveNotxTrsacDetailList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] retrieveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO NotxTrsacDetailVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListRequest();
            inValue.NotxTrsacDetailVO = NotxTrsacDetailVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveNotxTrsacDetailList(inValue);
            return retVal.NotxTrsacDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncrMngt(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtRequest request) {
            return base.Channel.retrieveFncrMngt(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrMngtSchResultVO retrieveFncrMngt(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrVO FncrVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtRequest();
            inValue.FncrVO = FncrVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncrMngt(inValue);
            return retVal.FncrMngtSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveFncrList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListRequest request) {
            return base.Channel.saveFncrList(request);
        }
        
        public bool saveFncrList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkMngtTrsacVO[] FncstkMngtTrsacVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListRequest();
            inValue.FncstkMngtTrsacVO = FncstkMngtTrsacVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveFncrList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListRequest request) {
            return base.Channel.saveNotxTrsacDetailList(request);
        }
        
        public bool saveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] NotxTrsacDetailVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListRequest();
            inValue.NotxTrsacDetailVO = NotxTrsacDetailVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveNotxTrsacDetailList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveFncrIntegRepNo(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoRequest request) {
            return base.Channel.saveFncrIntegRepNo(request);
        }
        
        public bool saveFncrIntegRepNo(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoRequest();
            inValue.FncstkTaxxmCorecObjDetailsSavedDetailsVO = FncstkTaxxmCorecObjDetailsSavedDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveFncrIntegRepNo(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveXtaxtlList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListRequest request) {
            return base.Channel.retrieveXtaxtlList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcXtaxtlDetailsVO[] retrieveXtaxtlList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListRequest();
            inValue.FncstkTaxxmProcSchCondiVO = FncstkTaxxmProcSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveXtaxtlList(inValue);
            return retVal.FncstkTaxxmProcXtaxtlDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveTaxxmObjRegiDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsRequest request) {
            return base.Channel.retrieveTaxxmObjRegiDetails(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsSchResultVO retrieveTaxxmObjRegiDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsSchCondiVO TaxxmObjRegiDetailsSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsRequest();
            inValue.TaxxmObjRegiDetailsSchCondiVO = TaxxmObjRegiDetailsSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveTaxxmObjRegiDetails(inValue);
            return retVal.TaxxmObjRegiDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListRequest request) {
            return base.Channel.saveFncstkTaxxmCorecObjList(request);
        }
        
        public bool saveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListRequest();
            inValue.FncstkTaxxmCorecObjDetailsSavedDetailsVO = FncstkTaxxmCorecObjDetailsSavedDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveFncstkTaxxmCorecObjList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListRequest request) {
            return base.Channel.retrieveFncstkTaxxmCorecObjList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmCorecObjDetailsVO[] retrieveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListRequest();
            inValue.FncstkTaxxmProcSchCondiVO = FncstkTaxxmProcSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncstkTaxxmCorecObjList(inValue);
            return retVal.FncstkTaxxmCorecObjDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveXtaxtlXmptProc(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcRequest request) {
            return base.Channel.saveXtaxtlXmptProc(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcXtaxtlDetailsVO[] saveXtaxtlXmptProc(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcRequest();
            inValue.FncstkTaxxmProcCancelSavedDetailsVO = FncstkTaxxmProcCancelSavedDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveXtaxtlXmptProc(inValue);
            return retVal.FncstkTaxxmProcXtaxtlDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveXtaxtlXmptCancel(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelRequest request) {
            return base.Channel.saveXtaxtlXmptCancel(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcXtaxtlDetailsVO[] saveXtaxtlXmptCancel(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcCancelSavedDetailsVO FncstkTaxxmProcCancelSavedDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelRequest();
            inValue.FncstkTaxxmProcCancelSavedDetailsVO = FncstkTaxxmProcCancelSavedDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveXtaxtlXmptCancel(inValue);
            return retVal.FncstkTaxxmProcXtaxtlDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveTaxxmProcAndCorecList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListRequest request) {
            return base.Channel.retrieveTaxxmProcAndCorecList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmProcAndCorecDetailsVO[] retrieveTaxxmProcAndCorecList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListRequest();
            inValue.FncstkTaxxmProcSchCondiVO = FncstkTaxxmProcSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveTaxxmProcAndCorecList(inValue);
            return retVal.TaxxmProcAndCorecDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveFncrCaseby(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyRequest request) {
            return base.Channel.retrieveFncrCaseby(request);
        }
        
        public void retrieveFncrCaseby(ref JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkMngtTrsacVO FncstkMngtTrsacVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyRequest();
            inValue.FncstkMngtTrsacVO = FncstkMngtTrsacVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveFncrCaseby(inValue);
            FncstkMngtTrsacVO = retVal.FncstkMngtTrsacVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveMartMakerXmptLmtRecvYn(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnRequest request) {
            return base.Channel.retrieveMartMakerXmptLmtRecvYn(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MartMakerXmptLmtRecvYnResultVO retrieveMartMakerXmptLmtRecvYn(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MartMakerXmptLmtRecvYnSchCondiVO MartMakerXmptLmtRecvYnSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnRequest();
            inValue.MartMakerXmptLmtRecvYnSchCondiVO = MartMakerXmptLmtRecvYnSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveMartMakerXmptLmtRecvYn(inValue);
            return retVal.MartMakerXmptLmtRecvYnResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveMartMakerXmptLmtDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsRequest request) {
            return base.Channel.retrieveMartMakerXmptLmtDetails(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MartMakerXmptLmtDetailsResultVO[] retrieveMartMakerXmptLmtDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MartMakerXmptLmtDetailsSchCondiVO MartMakerXmptLmtDetailsSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsRequest();
            inValue.MartMakerXmptLmtDetailsSchCondiVO = MartMakerXmptLmtDetailsSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveMartMakerXmptLmtDetails(inValue);
            return retVal.MartMakerXmptLmtDetailsResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveMartMakerXmptLmtVerfClos(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosRequest request) {
            return base.Channel.saveMartMakerXmptLmtVerfClos(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.DefaultVO saveMartMakerXmptLmtVerfClos(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MartMakerXmptLmtDetailsResultVO[] MartMakerXmptLmtDetailsResultVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosRequest();
            inValue.MartMakerXmptLmtDetailsResultVO = MartMakerXmptLmtDetailsResultVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveMartMakerXmptLmtVerfClos(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.retrieveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationRequest request) {
            return base.Channel.retrieveRiskAvoidTradeDeclaration(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.RiskAvoidTradeDeclarationResultVO[] retrieveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.RiskAvoidTradeDeclarationSchCondiVO RiskAvoidTradeDeclarationSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationRequest();
            inValue.RiskAvoidTradeDeclarationSchCondiVO = RiskAvoidTradeDeclarationSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).retrieveRiskAvoidTradeDeclaration(inValue);
            return retVal.RiskAvoidTradeDeclarationResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationResponse JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType.saveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationRequest request) {
            return base.Channel.saveRiskAvoidTradeDeclaration(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.DefaultVO saveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.RiskAvoidTradeDeclarationResultVO[] RiskAvoidTradeDeclarationResultVO) {
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationRequest inValue = new JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationRequest();
            inValue.RiskAvoidTradeDeclarationResultVO = RiskAvoidTradeDeclarationResultVO;
            JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType)(this)).saveRiskAvoidTradeDeclaration(inValue);
            return retVal.DefaultVO;
        }
    }
}
