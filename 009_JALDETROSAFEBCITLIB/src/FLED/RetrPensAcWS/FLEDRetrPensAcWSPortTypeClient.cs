namespace JALDETRO.SAFE.BCI.TLIB.FLED.RetrPensAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FLEDRetrPensAcWSPortTypeClient : System.ServiceModel.ClientBase<FLEDRetrPensAcWSPortType>, FLEDRetrPensAcWSPortType {
        
        public FLEDRetrPensAcWSPortTypeClient() {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchRetrPensAcResponse FLEDRetrPensAcWSPortType.searchRetrPensAc(searchRetrPensAcRequest request) {
            return base.Channel.searchRetrPensAc(request);
        }
        
        public RetrPensAcSrchResultVO[] searchRetrPensAc(RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO) {
            searchRetrPensAcRequest inValue = new searchRetrPensAcRequest();
            inValue.RetrPensAcSrchCondiVO = RetrPensAcSrchCondiVO;
            searchRetrPensAcResponse retVal = ((FLEDRetrPensAcWSPortType)(this)).searchRetrPensAc(inValue);
            return retVal.RetrPensAcSrchResultVO;
        }
    }
}
