namespace JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LBRMLbrmCmmSchWSPortTypeClient : System.ServiceModel.ClientBase<LBRMLbrmCmmSchWSPortType>, LBRMLbrmCmmSchWSPortType {
        
        public LBRMLbrmCmmSchWSPortTypeClient() {
        }
        
        public LBRMLbrmCmmSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LBRMLbrmCmmSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LBRMLbrmCmmSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LBRMLbrmCmmSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePartrCustInfoResponse LBRMLbrmCmmSchWSPortType.retrievePartrCustInfo(retrievePartrCustInfoRequest request) {
            return base.Channel.retrievePartrCustInfo(request);
        }
        
        public LbrmCustSchResultVO[] retrievePartrCustInfo(LbrmCmmSchCondiVO LbrmCmmSchCondiVO) {
            retrievePartrCustInfoRequest inValue = new retrievePartrCustInfoRequest();
            inValue.LbrmCmmSchCondiVO = LbrmCmmSchCondiVO;
            retrievePartrCustInfoResponse retVal = ((LBRMLbrmCmmSchWSPortType)(this)).retrievePartrCustInfo(inValue);
            return retVal.LbrmCustSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcCustInfoResponse LBRMLbrmCmmSchWSPortType.retrieveAcCustInfo(retrieveAcCustInfoRequest request) {
            return base.Channel.retrieveAcCustInfo(request);
        }
        
        public LbrmCustSchResultVO[] retrieveAcCustInfo(LbrmCmmSchCondiVO LbrmCmmSchCondiVO) {
            retrieveAcCustInfoRequest inValue = new retrieveAcCustInfoRequest();
            inValue.LbrmCmmSchCondiVO = LbrmCmmSchCondiVO;
            retrieveAcCustInfoResponse retVal = ((LBRMLbrmCmmSchWSPortType)(this)).retrieveAcCustInfo(inValue);
            return retVal.LbrmCustSchResultVO;
        }
    }
}
