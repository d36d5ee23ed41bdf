namespace JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNCustBrCmmInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNCustBrCmmInfoSchWSPortType>, COMNCustBrCmmInfoSchWSPortType {
        
        public COMNCustBrCmmInfoSchWSPortTypeClient() {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustCmmUbAcListResponse COMNCustBrCmmInfoSchWSPortType.retrieveCustCmmUbAcList(retrieveCustCmmUbAcListRequest request) {
            return base.Channel.retrieveCustCmmUbAcList(request);
        }
        
        public CmmUbAcListSchResultVO[] retrieveCustCmmUbAcList(CustCmmUbAcListSchCondiVO CustCmmUbAcListSchCondiVO) {
            retrieveCustCmmUbAcListRequest inValue = new retrieveCustCmmUbAcListRequest();
            inValue.CustCmmUbAcListSchCondiVO = CustCmmUbAcListSchCondiVO;
            retrieveCustCmmUbAcListResponse retVal = ((COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustCmmUbAcList(inValue);
            return retVal.CmmUbAcListSchResultVO;
        }
    }
}
