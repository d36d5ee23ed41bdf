namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CALLClcallInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortType>, JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortType {
        
        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient() {
        }
        
        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.requestClcallTrnoSrchResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortType.requestClcallTrnoSrch(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.requestClcallTrnoSrchRequest request) {
            return base.Channel.requestClcallTrnoSrch(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.ClcallTrnoSrchResultVO[] requestClcallTrnoSrch(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.ClcallTrnoSrchCondiVO ClcallTrnoSrchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.requestClcallTrnoSrchRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.requestClcallTrnoSrchRequest();
            inValue.ClcallTrnoSrchCondiVO = ClcallTrnoSrchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.requestClcallTrnoSrchResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortType)(this)).requestClcallTrnoSrch(inValue);
            return retVal.ClcallTrnoSrchResultVO;
        }
    }
}
