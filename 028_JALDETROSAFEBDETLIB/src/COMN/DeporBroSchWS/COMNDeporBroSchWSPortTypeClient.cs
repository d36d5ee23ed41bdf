namespace JALDETRO.SAFE.BDE.TLIB.COMN.DeporBroSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNDeporBroSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNDeporBroSchWSPortType>, COMNDeporBroSchWSPortType {
        
        public COMNDeporBroSchWSPortTypeClient() {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeporBroResponse COMNDeporBroSchWSPortType.retrieveDeporBro(retrieveDeporBroRequest request) {
            return base.Channel.retrieveDeporBro(request);
        }
        
        public FncecoBroSchResultVO[] retrieveDeporBro(FncecoBroSchCondiVO FncecoBroSchCondiVO) {
            retrieveDeporBroRequest inValue = new retrieveDeporBroRequest();
            inValue.FncecoBroSchCondiVO = FncecoBroSchCondiVO;
            retrieveDeporBroResponse retVal = ((COMNDeporBroSchWSPortType)(this)).retrieveDeporBro(inValue);
            return retVal.FncecoBroSchResultVO;
        }
    }
}
