namespace JALDETRO.SAFE.BIM.TLIB.COMN.MgrAprvWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNMgrAprvWSPortTypeClient : System.ServiceModel.ClientBase<COMNMgrAprvWSPortType>, COMNMgrAprvWSPortType {
        
        public COMNMgrAprvWSPortTypeClient() {
        }
        
        public COMNMgrAprvWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNMgrAprvWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNMgrAprvWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNMgrAprvWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAprvRqDetailsResponse COMNMgrAprvWSPortType.retrieveMgrAprvRqDetails(retrieveMgrAprvRqDetailsRequest request) {
            return base.Channel.retrieveMgrAprvRqDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procMgrAprvResponse COMNMgrAprvWSPortType.procMgrAprv(procMgrAprvRequest request) {
            return base.Channel.procMgrAprv(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAprvRqDetailsDetailResponse COMNMgrAprvWSPortType.retrieveMgrAprvRqDetailsDetail(retrieveMgrAprvRqDetailsDetailRequest request) {
            return base.Channel.retrieveMgrAprvRqDetailsDetail(request);
        }
        
        public DepoAcRefNoSchCondiVO retrieveMgrAprvRqDetailsDetail(MgrAprvResultVO MgrAprvResultVO) {
            retrieveMgrAprvRqDetailsDetailRequest inValue = new retrieveMgrAprvRqDetailsDetailRequest();
            inValue.MgrAprvResultVO = MgrAprvResultVO;
            retrieveMgrAprvRqDetailsDetailResponse retVal = ((COMNMgrAprvWSPortType)(this)).retrieveMgrAprvRqDetailsDetail(inValue);
            return retVal.DepoAcRefNoSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        returnMgrAprvRqResponse COMNMgrAprvWSPortType.returnMgrAprvRq(returnMgrAprvRqRequest request) {
            return base.Channel.returnMgrAprvRq(request);
        }
    }
}
