using RMDMFncecoSchWS = JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS;
namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public partial class RMDMFncecoSchWSPortTypeClient : System.ServiceModel.ClientBase<RMDMFncecoSchWS.RMDMFncecoSchWSPortType>, RMDMFncecoSchWS.RMDMFncecoSchWSPortType {
		
		public RMDMFncecoSchWSPortTypeClient() {
		}

		public RMDMFncecoSchWSPortTypeClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public RMDMFncecoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public RMDMFncecoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public RMDMFncecoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		RMDMFncecoSchWS.retrieveFncecoInfoResponse RMDMFncecoSchWS.RMDMFncecoSchWSPortType.retrieveFncecoInfo(RMDMFncecoSchWS.retrieveFncecoInfoRequest request) {
			return base.Channel.retrieveFncecoInfo(request);
		}
		
		public RMDMFncecoSchWS.FncecoMoffiBroInfoVO[] retrieveFncecoInfo(RMDMFncecoSchWS.FncecoSchCondiVO FncecoSchCondiVO) {
			RMDMFncecoSchWS.retrieveFncecoInfoRequest inValue = new RMDMFncecoSchWS.retrieveFncecoInfoRequest();
			inValue.FncecoSchCondiVO = FncecoSchCondiVO;
			RMDMFncecoSchWS.retrieveFncecoInfoResponse retVal = ((RMDMFncecoSchWS.RMDMFncecoSchWSPortType)(this)).retrieveFncecoInfo(inValue);
			return retVal.FncecoMoffiBroInfoVO;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		RMDMFncecoSchWS.retrieveFncecoCmmResponse RMDMFncecoSchWS.RMDMFncecoSchWSPortType.retrieveFncecoCmm(RMDMFncecoSchWS.retrieveFncecoCmmRequest request) {
			return base.Channel.retrieveFncecoCmm(request);
		}
		
		public RMDMFncecoSchWS.FncecoMoffiBroListsVO[] retrieveFncecoCmm(RMDMFncecoSchWS.FncecoSchCondiVO FncecoSchCondiVO) {
			RMDMFncecoSchWS.retrieveFncecoCmmRequest inValue = new RMDMFncecoSchWS.retrieveFncecoCmmRequest();
			inValue.FncecoSchCondiVO = FncecoSchCondiVO;
			RMDMFncecoSchWS.retrieveFncecoCmmResponse retVal = ((RMDMFncecoSchWS.RMDMFncecoSchWSPortType)(this)).retrieveFncecoCmm(inValue);
			return retVal.FncecoMoffiBroListsVO;
		}
	}
}
