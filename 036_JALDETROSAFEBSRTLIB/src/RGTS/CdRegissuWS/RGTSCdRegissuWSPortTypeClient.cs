namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RGTSCdRegissuWSPortTypeClient : System.ServiceModel.ClientBase<RGTSCdRegissuWSPortType>, RGTSCdRegissuWSPortType {
        
        public RGTSCdRegissuWSPortTypeClient() {
        }
        
        public RGTSCdRegissuWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RGTSCdRegissuWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RGTSCdRegissuWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RGTSCdRegissuWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAgentJownChildInfoInputRgtrResponse RGTSCdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtr(retrieveAgentJownChildInfoInputRgtrRequest request) {
            return base.Channel.retrieveAgentJownChildInfoInputRgtr(request);
        }
        
        public SecregRgtrVO retrieveAgentJownChildInfoInputRgtr(string String) {
            retrieveAgentJownChildInfoInputRgtrRequest inValue = new retrieveAgentJownChildInfoInputRgtrRequest();
            inValue.String = String;
            retrieveAgentJownChildInfoInputRgtrResponse retVal = ((RGTSCdRegissuWSPortType)(this)).retrieveAgentJownChildInfoInputRgtr(inValue);
            return retVal.SecregRgtrVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAgentJownChildInfoInputRgtrRealNumberResponse RGTSCdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtrRealNumber(retrieveAgentJownChildInfoInputRgtrRealNumberRequest request) {
            return base.Channel.retrieveAgentJownChildInfoInputRgtrRealNumber(request);
        }
        
        public SecregRgtrVO retrieveAgentJownChildInfoInputRgtrRealNumber(string String) {
            retrieveAgentJownChildInfoInputRgtrRealNumberRequest inValue = new retrieveAgentJownChildInfoInputRgtrRealNumberRequest();
            inValue.String = String;
            retrieveAgentJownChildInfoInputRgtrRealNumberResponse retVal = ((RGTSCdRegissuWSPortType)(this)).retrieveAgentJownChildInfoInputRgtrRealNumber(inValue);
            return retVal.SecregRgtrVO;
        }
    }
}
