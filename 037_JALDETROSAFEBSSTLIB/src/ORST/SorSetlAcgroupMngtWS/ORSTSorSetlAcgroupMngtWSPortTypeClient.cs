namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORSTSorSetlAcgroupMngtWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType>, JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType {
        
        public ORSTSorSetlAcgroupMngtWSPortTypeClient() {
        }
        
        public ORSTSorSetlAcgroupMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ORSTSorSetlAcgroupMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ORSTSorSetlAcgroupMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ORSTSorSetlAcgroupMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListRequest request) {
            return base.Channel.retrieveAcgroupRegiList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] retrieveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiSchCondiVO AcgroupRegiSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListRequest();
            inValue.AcgroupRegiSchCondiVO = AcgroupRegiSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupRegiList(inValue);
            return retVal.AcgroupRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.saveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListRequest request) {
            return base.Channel.saveAcgroupRegiList(request);
        }
        
        public bool saveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] AcgroupRegiDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListRequest();
            inValue.AcgroupRegiDetailsVO = AcgroupRegiDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).saveAcgroupRegiList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListRequest request) {
            return base.Channel.retrieveAcgroupMngtList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupMngtDetailsVO[] retrieveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupMngtSchCondiVO AcgroupMngtSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListRequest();
            inValue.AcgroupMngtSchCondiVO = AcgroupMngtSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupMngtList(inValue);
            return retVal.AcgroupMngtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.saveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListRequest request) {
            return base.Channel.saveAcgroupMngtList(request);
        }
        
        public bool saveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupMngtDetailsVO[] AcgroupMngtDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListRequest();
            inValue.AcgroupMngtDetailsVO = AcgroupMngtDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).saveAcgroupMngtList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupStatList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListRequest request) {
            return base.Channel.retrieveAcgroupStatList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupStatVO[] retrieveAcgroupStatList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupStatSchCondiVO AcgroupStatSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListRequest();
            inValue.AcgroupStatSchCondiVO = AcgroupStatSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupStatList(inValue);
            return retVal.AcgroupStatVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupDtailList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListRequest request) {
            return base.Channel.retrieveAcgroupDtailList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupDtailDetailsVO[] retrieveAcgroupDtailList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupStatVO AcgroupStatVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListRequest();
            inValue.AcgroupStatVO = AcgroupStatVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupDtailList(inValue);
            return retVal.AcgroupDtailDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListRequest request) {
            return base.Channel.retrieveNetDebtLmtInputList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtInputDetailsVO[] retrieveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtInputSchCondiVO NetDebtLmtInputSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListRequest();
            inValue.NetDebtLmtInputSchCondiVO = NetDebtLmtInputSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveNetDebtLmtInputList(inValue);
            return retVal.NetDebtLmtInputDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.saveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListRequest request) {
            return base.Channel.saveNetDebtLmtInputList(request);
        }
        
        public bool saveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtInputDetailsVO[] NetDebtLmtInputDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListRequest();
            inValue.NetDebtLmtInputDetailsVO = NetDebtLmtInputDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).saveNetDebtLmtInputList(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveNetDebtLmtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListRequest request) {
            return base.Channel.retrieveNetDebtLmtList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtDetailsVO[] retrieveNetDebtLmtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtDetailsSchCondiVO NetDebtLmtDetailsSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListRequest();
            inValue.NetDebtLmtDetailsSchCondiVO = NetDebtLmtDetailsSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveNetDebtLmtList(inValue);
            return retVal.NetDebtLmtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveNetDebtLmtAltList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListRequest request) {
            return base.Channel.retrieveNetDebtLmtAltList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtAltDetailsVO[] retrieveNetDebtLmtAltList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.NetDebtLmtDetailsVO NetDebtLmtDetailsVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListRequest();
            inValue.NetDebtLmtDetailsVO = NetDebtLmtDetailsVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveNetDebtLmtAltList(inValue);
            return retVal.NetDebtLmtAltDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupSearchDetails(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsRequest request) {
            return base.Channel.retrieveAcgroupSearchDetails(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] retrieveAcgroupSearchDetails(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO AcgroupNoNmCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsRequest();
            inValue.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupSearchDetails(inValue);
            return retVal.AcgroupNoNmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveSetlmemNoSearchList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListRequest request) {
            return base.Channel.retrieveSetlmemNoSearchList(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] retrieveSetlmemNoSearchList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO AcgroupNoNmCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListRequest();
            inValue.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveSetlmemNoSearchList(inValue);
            return retVal.AcgroupNoNmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupSearchPopup(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupRequest request) {
            return base.Channel.retrieveAcgroupSearchPopup(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] retrieveAcgroupSearchPopup(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO AcgroupNoNmCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupRequest();
            inValue.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupSearchPopup(inValue);
            return retVal.AcgroupNoNmVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgRequest request) {
            return base.Channel.retrieveAcgroupListForChg(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] retrieveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiSchCondiVO AcgroupRegiSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgRequest();
            inValue.AcgroupRegiSchCondiVO = AcgroupRegiSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupListForChg(inValue);
            return retVal.AcgroupRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.saveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgRequest request) {
            return base.Channel.saveAcgroupListForChg(request);
        }
        
        public bool saveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupChgAskVO AcgroupChgAskVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgRequest();
            inValue.AcgroupChgAskVO = AcgroupChgAskVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).saveAcgroupListForChg(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsRequest request) {
            return base.Channel.retrieveAcgroupAskLists(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO[] retrieveAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiSchCondiVO AcgroupRegiSchCondiVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsRequest();
            inValue.AcgroupRegiSchCondiVO = AcgroupRegiSchCondiVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupAskLists(inValue);
            return retVal.AcgroupAskListsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.reciAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsRequest request) {
            return base.Channel.reciAcgroupAskLists(request);
        }
        
        public bool reciAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupChgReciVO AcgroupChgReciVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsRequest();
            inValue.AcgroupChgReciVO = AcgroupChgReciVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).reciAcgroupAskLists(inValue);
            return retVal.@boolean;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsResponse JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType.retrieveAcgroupAskDetailLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsRequest request) {
            return base.Channel.retrieveAcgroupAskDetailLists(request);
        }
        
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] retrieveAcgroupAskDetailLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO AcgroupAskListsVO) {
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsRequest inValue = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsRequest();
            inValue.AcgroupAskListsVO = AcgroupAskListsVO;
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsResponse retVal = ((JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType)(this)).retrieveAcgroupAskDetailLists(inValue);
            return retVal.AcgroupRegiDetailsVO;
        }
    }
}
