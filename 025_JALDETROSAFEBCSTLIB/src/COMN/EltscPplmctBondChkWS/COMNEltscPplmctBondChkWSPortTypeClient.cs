namespace JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNEltscPplmctBondChkWSPortTypeClient : System.ServiceModel.ClientBase<COMNEltscPplmctBondChkWSPortType>, COMNEltscPplmctBondChkWSPortType {
        
        public COMNEltscPplmctBondChkWSPortTypeClient() {
        }
        
        public COMNEltscPplmctBondChkWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNEltscPplmctBondChkWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNEltscPplmctBondChkWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNEltscPplmctBondChkWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        chkEltscPplmctBondInputByRegiInfoResponse COMNEltscPplmctBondChkWSPortType.chkEltscPplmctBondInputByRegiInfo(chkEltscPplmctBondInputByRegiInfoRequest request) {
            return base.Channel.chkEltscPplmctBondInputByRegiInfo(request);
        }
        
        public EltscPplmctBondChkSchResultVO chkEltscPplmctBondInputByRegiInfo(EltscPplmctBondChkSchCondiVO EltscPplmctBondChkSchCondiVO) {
            chkEltscPplmctBondInputByRegiInfoRequest inValue = new chkEltscPplmctBondInputByRegiInfoRequest();
            inValue.EltscPplmctBondChkSchCondiVO = EltscPplmctBondChkSchCondiVO;
            chkEltscPplmctBondInputByRegiInfoResponse retVal = ((COMNEltscPplmctBondChkWSPortType)(this)).chkEltscPplmctBondInputByRegiInfo(inValue);
            return retVal.EltscPplmctBondChkSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        chkEltscPplmctBondAcnttrLimitByAcbookResponse COMNEltscPplmctBondChkWSPortType.chkEltscPplmctBondAcnttrLimitByAcbook(chkEltscPplmctBondAcnttrLimitByAcbookRequest request) {
            return base.Channel.chkEltscPplmctBondAcnttrLimitByAcbook(request);
        }
        
        public EltscPplcmtBondAcnttrLimitChkSchResultVO chkEltscPplmctBondAcnttrLimitByAcbook(EltscPplcmtBondAcnttrLimitChkSchCondiVO EltscPplcmtBondAcnttrLimitChkSchCondiVO) {
            chkEltscPplmctBondAcnttrLimitByAcbookRequest inValue = new chkEltscPplmctBondAcnttrLimitByAcbookRequest();
            inValue.EltscPplcmtBondAcnttrLimitChkSchCondiVO = EltscPplcmtBondAcnttrLimitChkSchCondiVO;
            chkEltscPplmctBondAcnttrLimitByAcbookResponse retVal = ((COMNEltscPplmctBondChkWSPortType)(this)).chkEltscPplmctBondAcnttrLimitByAcbook(inValue);
            return retVal.EltscPplcmtBondAcnttrLimitChkSchResultVO;
        }
    }
}
