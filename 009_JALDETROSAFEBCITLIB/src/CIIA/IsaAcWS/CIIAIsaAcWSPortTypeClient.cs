namespace JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CIIAIsaAcWSPortTypeClient : System.ServiceModel.ClientBase<CIIAIsaAcWSPortType>, CIIAIsaAcWSPortType {
        
        public CIIAIsaAcWSPortTypeClient() {
        }
        
        public CIIAIsaAcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CIIAIsaAcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CIIAIsaAcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CIIAIsaAcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchIsaAcResponse CIIAIsaAcWSPortType.searchIsaAc(searchIsaAcRequest request) {
            return base.Channel.searchIsaAc(request);
        }
        
        public IsaAcSrchResultVO[] searchIsaAc(IsaAcSrchCondiVO IsaAcSrchCondiVO) {
            searchIsaAcRequest inValue = new searchIsaAcRequest();
            inValue.IsaAcSrchCondiVO = IsaAcSrchCondiVO;
            searchIsaAcResponse retVal = ((CIIAIsaAcWSPortType)(this)).searchIsaAc(inValue);
            return retVal.IsaAcSrchResultVO;
        }
    }
}
