namespace JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDFrgnCisecWSPortTypeClient : System.ServiceModel.ClientBase<FLEDFrgnCisecWSPortType>, FLEDFrgnCisecWSPortType {
        
        public FLEDFrgnCisecWSPortTypeClient() {
        }
        
        public FLEDFrgnCisecWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDFrgnCisecWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDFrgnCisecWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDFrgnCisecWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitFrgnCisecResponse FLEDFrgnCisecWSPortType.submitFrgnCisec(submitFrgnCisecRequest request) {
            return base.Channel.submitFrgnCisec(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAllFrgnCisecResponse FLEDFrgnCisecWSPortType.deleteAllFrgnCisec(deleteAllFrgnCisecRequest request) {
            return base.Channel.deleteAllFrgnCisec(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrgnCisecResponse FLEDFrgnCisecWSPortType.retrieveFrgnCisec(retrieveFrgnCisecRequest request) {
            return base.Channel.retrieveFrgnCisec(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitFrgnCisecAskResponse FLEDFrgnCisecWSPortType.submitFrgnCisecAsk(submitFrgnCisecAskRequest request) {
            return base.Channel.submitFrgnCisecAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrgnCisecSecnSrchResponse FLEDFrgnCisecWSPortType.retrieveFrgnCisecSecnSrch(retrieveFrgnCisecSecnSrchRequest request) {
            return base.Channel.retrieveFrgnCisecSecnSrch(request);
        }
        
        public FrgnCisecSecnSrchSchResultVO[] retrieveFrgnCisecSecnSrch(FrgnCisecSecnSrchSchCondiVO FrgnCisecSecnSrchSchCondiVO) {
            retrieveFrgnCisecSecnSrchRequest inValue = new retrieveFrgnCisecSecnSrchRequest();
            inValue.FrgnCisecSecnSrchSchCondiVO = FrgnCisecSecnSrchSchCondiVO;
            retrieveFrgnCisecSecnSrchResponse retVal = ((FLEDFrgnCisecWSPortType)(this)).retrieveFrgnCisecSecnSrch(inValue);
            return retVal.FrgnCisecSecnSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrgnCisecAskResponse FLEDFrgnCisecWSPortType.retrieveFrgnCisecAsk(retrieveFrgnCisecAskRequest request) {
            return base.Channel.retrieveFrgnCisecAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        approveFrgnCisecAskResponse FLEDFrgnCisecWSPortType.approveFrgnCisecAsk(approveFrgnCisecAskRequest request) {
            return base.Channel.approveFrgnCisecAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundspnsrListResponse FLEDFrgnCisecWSPortType.retrieveFundspnsrList(retrieveFundspnsrListRequest request) {
            return base.Channel.retrieveFundspnsrList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFundspnsrListResponse FLEDFrgnCisecWSPortType.saveFundspnsrList(saveFundspnsrListRequest request) {
            return base.Channel.saveFundspnsrList(request);
        }
    }
}
