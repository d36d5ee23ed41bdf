namespace JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class STRPIssuBankClsfInfoWSPortTypeClient : System.ServiceModel.ClientBase<STRPIssuBankClsfInfoWSPortType>, STRPIssuBankClsfInfoWSPortType {
        
        public STRPIssuBankClsfInfoWSPortTypeClient() {
        }
        
        public STRPIssuBankClsfInfoWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public STRPIssuBankClsfInfoWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public STRPIssuBankClsfInfoWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public STRPIssuBankClsfInfoWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssuBankClsfDetailsResponse STRPIssuBankClsfInfoWSPortType.retrieveIssuBankClsfDetails(retrieveIssuBankClsfDetailsRequest request) {
            return base.Channel.retrieveIssuBankClsfDetails(request);
        }
        
        public IssuBankClsfSchResultVO[] retrieveIssuBankClsfDetails(IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO) {
            retrieveIssuBankClsfDetailsRequest inValue = new retrieveIssuBankClsfDetailsRequest();
            inValue.IssuBankClsfSchCondiVO = IssuBankClsfSchCondiVO;
            retrieveIssuBankClsfDetailsResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).retrieveIssuBankClsfDetails(inValue);
            return retVal.IssuBankClsfSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIssuBankClsfDetailsResponse STRPIssuBankClsfInfoWSPortType.saveIssuBankClsfDetails(saveIssuBankClsfDetailsRequest request) {
            return base.Channel.saveIssuBankClsfDetails(request);
        }
        
        public DefaultVO saveIssuBankClsfDetails(IssuBankClsfSchResultVO[] IssuBankClsfSchResultVO) {
            saveIssuBankClsfDetailsRequest inValue = new saveIssuBankClsfDetailsRequest();
            inValue.IssuBankClsfSchResultVO = IssuBankClsfSchResultVO;
            saveIssuBankClsfDetailsResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).saveIssuBankClsfDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveKsicCdResponse STRPIssuBankClsfInfoWSPortType.retrieveKsicCd(retrieveKsicCdRequest request) {
            return base.Channel.retrieveKsicCd(request);
        }
        
        public IssuBankClsfSchResultVO retrieveKsicCd(IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO) {
            retrieveKsicCdRequest inValue = new retrieveKsicCdRequest();
            inValue.IssuBankClsfSchCondiVO = IssuBankClsfSchCondiVO;
            retrieveKsicCdResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).retrieveKsicCd(inValue);
            return retVal.IssuBankClsfSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveInvstrIndtpDetailsResponse STRPIssuBankClsfInfoWSPortType.retrieveInvstrIndtpDetails(retrieveInvstrIndtpDetailsRequest request) {
            return base.Channel.retrieveInvstrIndtpDetails(request);
        }
        
        public InvstrIndtpSchResultVO[] retrieveInvstrIndtpDetails(InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO) {
            retrieveInvstrIndtpDetailsRequest inValue = new retrieveInvstrIndtpDetailsRequest();
            inValue.InvstrIndtpSchCondiVO = InvstrIndtpSchCondiVO;
            retrieveInvstrIndtpDetailsResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).retrieveInvstrIndtpDetails(inValue);
            return retVal.InvstrIndtpSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveInvstrIndtpDetailsResponse STRPIssuBankClsfInfoWSPortType.saveInvstrIndtpDetails(saveInvstrIndtpDetailsRequest request) {
            return base.Channel.saveInvstrIndtpDetails(request);
        }
        
        public DefaultVO saveInvstrIndtpDetails(InvstrIndtpSchResultVO[] InvstrIndtpSchResultVO) {
            saveInvstrIndtpDetailsRequest inValue = new saveInvstrIndtpDetailsRequest();
            inValue.InvstrIndtpSchResultVO = InvstrIndtpSchResultVO;
            saveInvstrIndtpDetailsResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).saveInvstrIndtpDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveInvstrKsicCdResponse STRPIssuBankClsfInfoWSPortType.retrieveInvstrKsicCd(retrieveInvstrKsicCdRequest request) {
            return base.Channel.retrieveInvstrKsicCd(request);
        }
        
        public InvstrIndtpSchResultVO retrieveInvstrKsicCd(InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO) {
            retrieveInvstrKsicCdRequest inValue = new retrieveInvstrKsicCdRequest();
            inValue.InvstrIndtpSchCondiVO = InvstrIndtpSchCondiVO;
            retrieveInvstrKsicCdResponse retVal = ((STRPIssuBankClsfInfoWSPortType)(this)).retrieveInvstrKsicCd(inValue);
            return retVal.InvstrIndtpSchResultVO;
        }
    }
}
