namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class REPORepoNoSchWSPortTypeClient : System.ServiceModel.ClientBase<REPORepoNoSchWSPortType>, REPORepoNoSchWSPortType {
        
        public REPORepoNoSchWSPortTypeClient() {
        }
        
        public REPORepoNoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public REPORepoNoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoNoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoNoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoNoResponse REPORepoNoSchWSPortType.retrieveRepoNo(retrieveRepoNoRequest request) {
            return base.Channel.retrieveRepoNo(request);
        }
        
        public RepoNoSchResultVO[] retrieveRepoNo(RepoNoSchCondiVO RepoNoSchCondiVO) {
            retrieveRepoNoRequest inValue = new retrieveRepoNoRequest();
            inValue.RepoNoSchCondiVO = RepoNoSchCondiVO;
            retrieveRepoNoResponse retVal = ((REPORepoNoSchWSPortType)(this)).retrieveRepoNo(inValue);
            return retVal.RepoNoSchResultVO;
        }
    }
}
