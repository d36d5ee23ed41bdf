namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SLBSPartrDetailAcRegiWSPortTypeClient : System.ServiceModel.ClientBase<SLBSPartrDetailAcRegiWSPortType>, SLBSPartrDetailAcRegiWSPortType {
        
        public SLBSPartrDetailAcRegiWSPortTypeClient() {
        }
        
        public SLBSPartrDetailAcRegiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SLBSPartrDetailAcRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SLBSPartrDetailAcRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SLBSPartrDetailAcRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAprvPartrAccListResponse SLBSPartrDetailAcRegiWSPortType.retrieveAprvPartrAccList(retrieveAprvPartrAccListRequest request) {
            return base.Channel.retrieveAprvPartrAccList(request);
        }
        
        public PartrAccRegiSchResultVO[] retrieveAprvPartrAccList(PartrAccRegiSchCondiVO PartrAccRegiSchCondiVO) {
            retrieveAprvPartrAccListRequest inValue = new retrieveAprvPartrAccListRequest();
            inValue.PartrAccRegiSchCondiVO = PartrAccRegiSchCondiVO;
            retrieveAprvPartrAccListResponse retVal = ((SLBSPartrDetailAcRegiWSPortType)(this)).retrieveAprvPartrAccList(inValue);
            return retVal.PartrAccRegiSchResultVO;
        }
    }
}
