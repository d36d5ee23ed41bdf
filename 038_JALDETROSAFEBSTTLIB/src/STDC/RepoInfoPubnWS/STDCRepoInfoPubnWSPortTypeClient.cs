namespace JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class STDCRepoInfoPubnWSPortTypeClient : System.ServiceModel.ClientBase<STDCRepoInfoPubnWSPortType>, STDCRepoInfoPubnWSPortType {
        
        public STDCRepoInfoPubnWSPortTypeClient() {
        }
        
        public STDCRepoInfoPubnWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public STDCRepoInfoPubnWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public STDCRepoInfoPubnWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public STDCRepoInfoPubnWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCasebyTrDetailsResponse STDCRepoInfoPubnWSPortType.retrieveCasebyTrDetails(retrieveCasebyTrDetailsRequest request) {
            return base.Channel.retrieveCasebyTrDetails(request);
        }
        
        public RepoCasebyTrPubnVO[] retrieveCasebyTrDetails(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            retrieveCasebyTrDetailsRequest inValue = new retrieveCasebyTrDetailsRequest();
            inValue.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
            retrieveCasebyTrDetailsResponse retVal = ((STDCRepoInfoPubnWSPortType)(this)).retrieveCasebyTrDetails(inValue);
            return retVal.RepoCasebyTrPubnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrScaleDetailsResponse STDCRepoInfoPubnWSPortType.retrieveTrScaleDetails(retrieveTrScaleDetailsRequest request) {
            return base.Channel.retrieveTrScaleDetails(request);
        }
        
        public RepoTrPubnVO[] retrieveTrScaleDetails(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            retrieveTrScaleDetailsRequest inValue = new retrieveTrScaleDetailsRequest();
            inValue.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
            retrieveTrScaleDetailsResponse retVal = ((STDCRepoInfoPubnWSPortType)(this)).retrieveTrScaleDetails(inValue);
            return retVal.RepoTrPubnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTdRemaDetailsResponse STDCRepoInfoPubnWSPortType.retrieveTdRemaDetails(retrieveTdRemaDetailsRequest request) {
            return base.Channel.retrieveTdRemaDetails(request);
        }
        
        public RepoTrPubnVO[] retrieveTdRemaDetails(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            retrieveTdRemaDetailsRequest inValue = new retrieveTdRemaDetailsRequest();
            inValue.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
            retrieveTdRemaDetailsResponse retVal = ((STDCRepoInfoPubnWSPortType)(this)).retrieveTdRemaDetails(inValue);
            return retVal.RepoTrPubnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMrInfoDetailsResponse STDCRepoInfoPubnWSPortType.retrieveMrInfoDetails(retrieveMrInfoDetailsRequest request) {
            return base.Channel.retrieveMrInfoDetails(request);
        }
        
        public RepoMrInfoVO[] retrieveMrInfoDetails(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            retrieveMrInfoDetailsRequest inValue = new retrieveMrInfoDetailsRequest();
            inValue.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
            retrieveMrInfoDetailsResponse retVal = ((STDCRepoInfoPubnWSPortType)(this)).retrieveMrInfoDetails(inValue);
            return retVal.RepoMrInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveInputNosListsResponse STDCRepoInfoPubnWSPortType.retrieveInputNosLists(retrieveInputNosListsRequest request) {
            return base.Channel.retrieveInputNosLists(request);
        }
        
        public RepoPubnSchCondiVO[] retrieveInputNosLists(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            retrieveInputNosListsRequest inValue = new retrieveInputNosListsRequest();
            inValue.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
            retrieveInputNosListsResponse retVal = ((STDCRepoInfoPubnWSPortType)(this)).retrieveInputNosLists(inValue);
            return retVal.RepoPubnSchCondiVO;
        }
    }
}
