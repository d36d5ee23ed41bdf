namespace JALDETRO.SAFE.BDE.TLIB.COMN.BizNoByDeptWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNBizNoByDeptWSPortTypeClient : System.ServiceModel.ClientBase<COMNBizNoByDeptWSPortType>, COMNBizNoByDeptWSPortType {
        
        public COMNBizNoByDeptWSPortTypeClient() {
        }
        
        public COMNBizNoByDeptWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNBizNoByDeptWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBizNoByDeptWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBizNoByDeptWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizInfoByDeptResponse COMNBizNoByDeptWSPortType.retrieveBizInfoByDept(retrieveBizInfoByDeptRequest request) {
            return base.Channel.retrieveBizInfoByDept(request);
        }
        
        public BizNoByDeptVO retrieveBizInfoByDept(BizNoByDeptSchCondiVO BizNoByDeptSchCondiVO) {
            retrieveBizInfoByDeptRequest inValue = new retrieveBizInfoByDeptRequest();
            inValue.BizNoByDeptSchCondiVO = BizNoByDeptSchCondiVO;
            retrieveBizInfoByDeptResponse retVal = ((COMNBizNoByDeptWSPortType)(this)).retrieveBizInfoByDept(inValue);
            return retVal.BizNoByDeptVO;
        }
    }
}
