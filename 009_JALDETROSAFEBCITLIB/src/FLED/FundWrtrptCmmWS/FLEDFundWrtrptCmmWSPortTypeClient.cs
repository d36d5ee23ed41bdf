namespace JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDFundWrtrptCmmWSPortTypeClient : System.ServiceModel.ClientBase<FLEDFundWrtrptCmmWSPortType>, FLEDFundWrtrptCmmWSPortType {
        
        public FLEDFundWrtrptCmmWSPortTypeClient() {
        }
        
        public FLEDFundWrtrptCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDFundWrtrptCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDFundWrtrptCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDFundWrtrptCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSendEntprListResponse FLEDFundWrtrptCmmWSPortType.retrieveSendEntprList(retrieveSendEntprListRequest request) {
            return base.Channel.retrieveSendEntprList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDlineDtListResponse FLEDFundWrtrptCmmWSPortType.retrieveDlineDtList(retrieveDlineDtListRequest request) {
            return base.Channel.retrieveDlineDtList(request);
        }
        
        public FundWrtrptGenSchResultVO[] retrieveDlineDtList(FundWrtrptGenSchCondiVO FundWrtrptGenSchCondiVO) {
            retrieveDlineDtListRequest inValue = new retrieveDlineDtListRequest();
            inValue.FundWrtrptGenSchCondiVO = FundWrtrptGenSchCondiVO;
            retrieveDlineDtListResponse retVal = ((FLEDFundWrtrptCmmWSPortType)(this)).retrieveDlineDtList(inValue);
            return retVal.FundWrtrptGenSchResultVO;
        }
    }
}
