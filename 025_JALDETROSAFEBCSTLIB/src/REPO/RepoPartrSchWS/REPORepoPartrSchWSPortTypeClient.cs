namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class REPORepoPartrSchWSPortTypeClient : System.ServiceModel.ClientBase<REPORepoPartrSchWSPortType>, REPORepoPartrSchWSPortType {
        
        public REPORepoPartrSchWSPortTypeClient() {
        }
        
        public REPORepoPartrSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public REPORepoPartrSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoPartrSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoPartrSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOwnerAcResponse REPORepoPartrSchWSPortType.retrieveOwnerAc(retrieveOwnerAcRequest request) {
            return base.Channel.retrieveOwnerAc(request);
        }
        
        public AcListSchResultVO[] retrieveOwnerAc(AcListSchCondiVO AcListSchCondiVO) {
            retrieveOwnerAcRequest inValue = new retrieveOwnerAcRequest();
            inValue.AcListSchCondiVO = AcListSchCondiVO;
            retrieveOwnerAcResponse retVal = ((REPORepoPartrSchWSPortType)(this)).retrieveOwnerAc(inValue);
            return retVal.AcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoSetlagtResponse REPORepoPartrSchWSPortType.retrieveRepoSetlagt(retrieveRepoSetlagtRequest request) {
            return base.Channel.retrieveRepoSetlagt(request);
        }
        
        public RepoSetlagtResultVO[] retrieveRepoSetlagt(RepoSetlagtCondiVO RepoSetlagtCondiVO) {
            retrieveRepoSetlagtRequest inValue = new retrieveRepoSetlagtRequest();
            inValue.RepoSetlagtCondiVO = RepoSetlagtCondiVO;
            retrieveRepoSetlagtResponse retVal = ((REPORepoPartrSchWSPortType)(this)).retrieveRepoSetlagt(inValue);
            return retVal.RepoSetlagtResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoTrOtherResponse REPORepoPartrSchWSPortType.retrieveRepoTrOther(retrieveRepoTrOtherRequest request) {
            return base.Channel.retrieveRepoTrOther(request);
        }
        
        public RepoTrOtherSchResultVO[] retrieveRepoTrOther(RepoTrOtherSchCondiVO RepoTrOtherSchCondiVO) {
            retrieveRepoTrOtherRequest inValue = new retrieveRepoTrOtherRequest();
            inValue.RepoTrOtherSchCondiVO = RepoTrOtherSchCondiVO;
            retrieveRepoTrOtherResponse retVal = ((REPORepoPartrSchWSPortType)(this)).retrieveRepoTrOther(inValue);
            return retVal.RepoTrOtherSchResultVO;
        }
    }
}
