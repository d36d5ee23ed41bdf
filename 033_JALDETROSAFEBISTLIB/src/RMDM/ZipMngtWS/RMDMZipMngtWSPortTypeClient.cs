namespace JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RMDMZipMngtWSPortTypeClient : System.ServiceModel.ClientBase<RMDMZipMngtWSPortType>, RMDMZipMngtWSPortType {
        
        public RMDMZipMngtWSPortTypeClient() {
        }
        
        public RMDMZipMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RMDMZipMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RMDMZipMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RMDMZipMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddrResponse RMDMZipMngtWSPortType.saveAddr(saveAddrRequest request) {
            return base.Channel.saveAddr(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAddrResponse RMDMZipMngtWSPortType.retrieveAddr(retrieveAddrRequest request) {
            return base.Channel.retrieveAddr(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveZipAddrResponse RMDMZipMngtWSPortType.retrieveZipAddr(retrieveZipAddrRequest request) {
            return base.Channel.retrieveZipAddr(request);
        }
        
        public ZipInfoVO[] retrieveZipAddr(ZipSearchCondiVO ZipSearchCondiVO) {
            retrieveZipAddrRequest inValue = new retrieveZipAddrRequest();
            inValue.ZipSearchCondiVO = ZipSearchCondiVO;
            retrieveZipAddrResponse retVal = ((RMDMZipMngtWSPortType)(this)).retrieveZipAddr(inValue);
            return retVal.ZipInfoVO;
        }
    }
}
