namespace JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNIfmgCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNIfmgCmmWSPortType>, COMNIfmgCmmWSPortType {
        
        public COMNIfmgCmmWSPortTypeClient() {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecInfoIsinListResponse COMNIfmgCmmWSPortType.retrieveFrsecInfoIsinList(retrieveFrsecInfoIsinListRequest request) {
            return base.Channel.retrieveFrsecInfoIsinList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecInfoSecSortListResponse COMNIfmgCmmWSPortType.retrieveFrsecInfoSecSortList(retrieveFrsecInfoSecSortListRequest request) {
            return base.Channel.retrieveFrsecInfoSecSortList(request);
        }
        
        public FrsecInfoSecSortVO[] retrieveFrsecInfoSecSortList(FrsecInfoSecSortSchCondiVO FrsecInfoSecSortSchCondiVO) {
            retrieveFrsecInfoSecSortListRequest inValue = new retrieveFrsecInfoSecSortListRequest();
            inValue.FrsecInfoSecSortSchCondiVO = FrsecInfoSecSortSchCondiVO;
            retrieveFrsecInfoSecSortListResponse retVal = ((COMNIfmgCmmWSPortType)(this)).retrieveFrsecInfoSecSortList(inValue);
            return retVal.FrsecInfoSecSortVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecInfoCommonSchResultListResponse COMNIfmgCmmWSPortType.retrieveFrsecInfoCommonSchResultList(retrieveFrsecInfoCommonSchResultListRequest request) {
            return base.Channel.retrieveFrsecInfoCommonSchResultList(request);
        }
    }
}
