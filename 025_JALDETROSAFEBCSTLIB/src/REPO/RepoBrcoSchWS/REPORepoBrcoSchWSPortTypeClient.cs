namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class REPORepoBrcoSchWSPortTypeClient : System.ServiceModel.ClientBase<REPORepoBrcoSchWSPortType>, REPORepoBrcoSchWSPortType {
        
        public REPORepoBrcoSchWSPortTypeClient() {
        }
        
        public REPORepoBrcoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public REPORepoBrcoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoBrcoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoBrcoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoPartrBrcoResponse REPORepoBrcoSchWSPortType.retrieveRepoPartrBrco(retrieveRepoPartrBrcoRequest request) {
            return base.Channel.retrieveRepoPartrBrco(request);
        }
        
        public RepoBrcoSchResultVO[] retrieveRepoPartrBrco(RepoBrcoSchCondiVO RepoBrcoSchCondiVO) {
            retrieveRepoPartrBrcoRequest inValue = new retrieveRepoPartrBrcoRequest();
            inValue.RepoBrcoSchCondiVO = RepoBrcoSchCondiVO;
            retrieveRepoPartrBrcoResponse retVal = ((REPORepoBrcoSchWSPortType)(this)).retrieveRepoPartrBrco(inValue);
            return retVal.RepoBrcoSchResultVO;
        }
    }
}
