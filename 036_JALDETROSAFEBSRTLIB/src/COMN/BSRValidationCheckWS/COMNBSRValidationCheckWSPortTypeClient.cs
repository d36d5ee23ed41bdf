namespace JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNBSRValidationCheckWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType>, JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType {
        
        public COMNBSRValidationCheckWSPortTypeClient() {
        }
        
        public COMNBSRValidationCheckWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNBSRValidationCheckWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBSRValidationCheckWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public COMNBSRValidationCheckWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationYnResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveValidationYn(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationYnRequest request) {
            return base.Channel.retrieveValidationYn(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.ValidationCheckListReturnVO retrieveValidationYn(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.ValidationCheckListVO SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationYnRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationYnRequest();
            inValue.SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO = SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationYnResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveValidationYn(inValue);
            return retVal.SRRGUbAccepSubsCdSaveAcnoReptgTelgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoAccountResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveValidationDepoAccount(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoAccountRequest request) {
            return base.Channel.retrieveValidationDepoAccount(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.ValidationCheckListReturnVO retrieveValidationDepoAccount(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.ValidationCheckListVO SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoAccountRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoAccountRequest();
            inValue.SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO = SRRGUbAccepSubsCdSaveAcnoReptgTelgCondiVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoAccountResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveValidationDepoAccount(inValue);
            return retVal.SRRGUbAccepSubsCdSaveAcnoReptgTelgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoIsinResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveValidationDepoIsin(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoIsinRequest request) {
            return base.Channel.retrieveValidationDepoIsin(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.SecnValidationRevVO retrieveValidationDepoIsin(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.SecnValidationReqVO SecnValidationReqVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoIsinRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoIsinRequest();
            inValue.SecnValidationReqVO = SecnValidationReqVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveValidationDepoIsinResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveValidationDepoIsin(inValue);
            return retVal.SecnValidationRevVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveIsinNmFromCode(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeRequest request) {
            return base.Channel.retrieveIsinNmFromCode(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsInCodeListVO retrieveIsinNmFromCode(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsinListVO[] SecnValidationReqVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeRequest();
            inValue.SecnValidationReqVO = SecnValidationReqVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveIsinNmFromCode(inValue);
            return retVal.IsinNmListReturnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeSingleResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveIsinNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeSingleRequest request) {
            return base.Channel.retrieveIsinNmFromCodeSingle(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsinListVO retrieveIsinNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsinListVO SecnValidationReqVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeSingleRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeSingleRequest();
            inValue.SecnValidationReqVO = SecnValidationReqVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIsinNmFromCodeSingleResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveIsinNmFromCodeSingle(inValue);
            return retVal.IsinListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveAcNmFromCodeSingleResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveAcNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveAcNmFromCodeSingleRequest request) {
            return base.Channel.retrieveAcNmFromCodeSingle(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsinListVO retrieveAcNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IsinListVO SecnValidationReqVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveAcNmFromCodeSingleRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveAcNmFromCodeSingleRequest();
            inValue.SecnValidationReqVO = SecnValidationReqVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveAcNmFromCodeSingleResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveAcNmFromCodeSingle(inValue);
            return retVal.IsinListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIssucoCustNmFromCodeSingleResponse JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType.retrieveIssucoCustNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIssucoCustNmFromCodeSingleRequest request) {
            return base.Channel.retrieveIssucoCustNmFromCodeSingle(request);
        }

        public JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IssucoListVO retrieveIssucoCustNmFromCodeSingle(JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.IssucoReqVO IssucoReqVO) {
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIssucoCustNmFromCodeSingleRequest inValue = new JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIssucoCustNmFromCodeSingleRequest();
            inValue.IssucoReqVO = IssucoReqVO;
            JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.retrieveIssucoCustNmFromCodeSingleResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType)(this)).retrieveIssucoCustNmFromCodeSingle(inValue);
            return retVal.IssucoListVO;
        }
    }
}
