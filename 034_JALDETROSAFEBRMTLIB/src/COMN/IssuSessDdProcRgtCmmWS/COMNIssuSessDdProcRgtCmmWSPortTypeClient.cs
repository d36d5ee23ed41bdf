namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNIssuSessDdProcRgtCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNIssuSessDdProcRgtCmmWSPortType>, COMNIssuSessDdProcRgtCmmWSPortType {
        
        public COMNIssuSessDdProcRgtCmmWSPortTypeClient() {
        }
        
        public COMNIssuSessDdProcRgtCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIssuSessDdProcRgtCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIssuSessDdProcRgtCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIssuSessDdProcRgtCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoByStddtResponse COMNIssuSessDdProcRgtCmmWSPortType.retrieveIssucoByStddt(retrieveIssucoByStddtRequest request) {
            return base.Channel.retrieveIssucoByStddt(request);
        }
        
        public IssucoBySchDetailsVO[] retrieveIssucoByStddt(IssucoBySchDetailsVO IssucoBySchDetailsVO) {
            retrieveIssucoByStddtRequest inValue = new retrieveIssucoByStddtRequest();
            inValue.IssucoBySchDetailsVO = IssucoBySchDetailsVO;
            retrieveIssucoByStddtResponse retVal = ((COMNIssuSessDdProcRgtCmmWSPortType)(this)).retrieveIssucoByStddt(inValue);
            return retVal.IssucoBySchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizInfoResponse COMNIssuSessDdProcRgtCmmWSPortType.retrieveBizInfo(retrieveBizInfoRequest request) {
            return base.Channel.retrieveBizInfo(request);
        }
        
        public void retrieveBizInfo(ref BrmBizInfoVO BrmBizInfoVO) {
            retrieveBizInfoRequest inValue = new retrieveBizInfoRequest();
            inValue.BrmBizInfoVO = BrmBizInfoVO;
            retrieveBizInfoResponse retVal = ((COMNIssuSessDdProcRgtCmmWSPortType)(this)).retrieveBizInfo(inValue);
            BrmBizInfoVO = retVal.BrmBizInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrmMenuSvcRoleAcIRCResponse COMNIssuSessDdProcRgtCmmWSPortType.retrieveBrmMenuSvcRoleAcIRC(retrieveBrmMenuSvcRoleAcIRCRequest request) {
            return base.Channel.retrieveBrmMenuSvcRoleAcIRC(request);
        }
        
        public BrmMenuSvcRoleAcVO[] retrieveBrmMenuSvcRoleAcIRC(GoodsMenuAcSchCondiVO GoodsAcSchCondiVO) {
            retrieveBrmMenuSvcRoleAcIRCRequest inValue = new retrieveBrmMenuSvcRoleAcIRCRequest();
            inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
            retrieveBrmMenuSvcRoleAcIRCResponse retVal = ((COMNIssuSessDdProcRgtCmmWSPortType)(this)).retrieveBrmMenuSvcRoleAcIRC(inValue);
            return retVal.BrmMenuSvcRoleAcVO;
        }
    }
}
