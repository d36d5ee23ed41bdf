namespace JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNDrtraCmmBizWSPortTypeClient : System.ServiceModel.ClientBase<COMNDrtraCmmBizWSPortType>, COMNDrtraCmmBizWSPortType {
        
        public COMNDrtraCmmBizWSPortTypeClient() {
        }
        
        public COMNDrtraCmmBizWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNDrtraCmmBizWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDrtraCmmBizWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDrtraCmmBizWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeptApprStaffResponse COMNDrtraCmmBizWSPortType.retrieveDeptApprStaff(retrieveDeptApprStaffRequest request) {
            return base.Channel.retrieveDeptApprStaff(request);
        }
        
        public JaldetroEmpInfoVO[] retrieveDeptApprStaff(DeptEmpSchCondiVO DeptEmpSchCondiVO) {
            retrieveDeptApprStaffRequest inValue = new retrieveDeptApprStaffRequest();
            inValue.DeptEmpSchCondiVO = DeptEmpSchCondiVO;
            retrieveDeptApprStaffResponse retVal = ((COMNDrtraCmmBizWSPortType)(this)).retrieveDeptApprStaff(inValue);
            return retVal.JaldetroEmpInfoVO;
        }
    }
}
