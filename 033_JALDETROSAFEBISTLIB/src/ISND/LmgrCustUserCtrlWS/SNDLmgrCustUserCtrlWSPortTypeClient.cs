namespace JALDETRO.SAFE.BIS.TLIB.ISND.LmgrCustUserCtrlWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SNDLmgrCustUserCtrlWSPortTypeClient : System.ServiceModel.ClientBase<ISNDLmgrCustUserCtrlWSPortType>, ISNDLmgrCustUserCtrlWSPortType {
        
        public SNDLmgrCustUserCtrlWSPortTypeClient() {
        }
        
        public SNDLmgrCustUserCtrlWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SNDLmgrCustUserCtrlWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SNDLmgrCustUserCtrlWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SNDLmgrCustUserCtrlWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustNoListResponse ISNDLmgrCustUserCtrlWSPortType.retrieveCustNoList(retrieveCustNoListRequest request) {
            return base.Channel.retrieveCustNoList(request);
        }
        
        public InfoprCustNoListVO[] retrieveCustNoList(InfoprCustNoListVO InfoprCustNoListVO) {
            retrieveCustNoListRequest inValue = new retrieveCustNoListRequest();
            inValue.InfoprCustNoListVO = InfoprCustNoListVO;
            retrieveCustNoListResponse retVal = ((ISNDLmgrCustUserCtrlWSPortType)(this)).retrieveCustNoList(inValue);
            return retVal.InfoprCustNoListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustNmListResponse ISNDLmgrCustUserCtrlWSPortType.retrieveCustNmList(retrieveCustNmListRequest request) {
            return base.Channel.retrieveCustNmList(request);
        }
        
        public InfoprCustNoListVO[] retrieveCustNmList(InfoprCustNoListVO InfoprCustNoListVO) {
            retrieveCustNmListRequest inValue = new retrieveCustNmListRequest();
            inValue.InfoprCustNoListVO = InfoprCustNoListVO;
            retrieveCustNmListResponse retVal = ((ISNDLmgrCustUserCtrlWSPortType)(this)).retrieveCustNmList(inValue);
            return retVal.InfoprCustNoListVO;
        }
    }
}
