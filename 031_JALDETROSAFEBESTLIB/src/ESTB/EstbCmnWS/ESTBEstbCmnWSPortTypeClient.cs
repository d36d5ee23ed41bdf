namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ESTBEstbCmnWSPortTypeClient : System.ServiceModel.ClientBase<ESTBEstbCmnWSPortType>, ESTBEstbCmnWSPortType {
        
        public ESTBEstbCmnWSPortTypeClient() {
        }
        
        public ESTBEstbCmnWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ESTBEstbCmnWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ESTBEstbCmnWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ESTBEstbCmnWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcListResponse ESTBEstbCmnWSPortType.retrieveAcList(retrieveAcListRequest request) {
            return base.Channel.retrieveAcList(request);
        }
        
        public AcSchVO[] retrieveAcList(AcSchCondiVO AcSchCondiVO) {
            retrieveAcListRequest inValue = new retrieveAcListRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            retrieveAcListResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveAcList(inValue);
            return retVal.AcSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAfundSetlcorpOfIssucoResponse ESTBEstbCmnWSPortType.retrieveAfundSetlcorpOfIssuco(retrieveAfundSetlcorpOfIssucoRequest request) {
            return base.Channel.retrieveAfundSetlcorpOfIssuco(request);
        }
        
        public AcSchVO[] retrieveAfundSetlcorpOfIssuco(AcSchCondiVO AcSchCondiVO) {
            retrieveAfundSetlcorpOfIssucoRequest inValue = new retrieveAfundSetlcorpOfIssucoRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            retrieveAfundSetlcorpOfIssucoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveAfundSetlcorpOfIssuco(inValue);
            return retVal.AcSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoAccountDetailsResponse ESTBEstbCmnWSPortType.retrieveIssucoAccountDetails(retrieveIssucoAccountDetailsRequest request) {
            return base.Channel.retrieveIssucoAccountDetails(request);
        }
        
        public IssucoAccountDetailsVO retrieveIssucoAccountDetails(string String) {
            retrieveIssucoAccountDetailsRequest inValue = new retrieveIssucoAccountDetailsRequest();
            inValue.String = String;
            retrieveIssucoAccountDetailsResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveIssucoAccountDetails(inValue);
            return retVal.IssucoAccountDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAccountCustNoResponse ESTBEstbCmnWSPortType.retrieveAccountCustNo(retrieveAccountCustNoRequest request) {
            return base.Channel.retrieveAccountCustNo(request);
        }
        
        public string retrieveAccountCustNo(AccountCustNoSchCondiVO AccountCustNoSchCondiVO) {
            retrieveAccountCustNoRequest inValue = new retrieveAccountCustNoRequest();
            inValue.AccountCustNoSchCondiVO = AccountCustNoSchCondiVO;
            retrieveAccountCustNoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveAccountCustNo(inValue);
            return retVal.IssucoAccountDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAccountCustInfoResponse ESTBEstbCmnWSPortType.retrieveAccountCustInfo(retrieveAccountCustInfoRequest request) {
            return base.Channel.retrieveAccountCustInfo(request);
        }
        
        public AccountCustInfoDetailsVO retrieveAccountCustInfo(string String) {
            retrieveAccountCustInfoRequest inValue = new retrieveAccountCustInfoRequest();
            inValue.String = String;
            retrieveAccountCustInfoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveAccountCustInfo(inValue);
            return retVal.AccountCustInfoDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoAccountDetailsByIsinResponse ESTBEstbCmnWSPortType.retrieveIssucoAccountDetailsByIsin(retrieveIssucoAccountDetailsByIsinRequest request) {
            return base.Channel.retrieveIssucoAccountDetailsByIsin(request);
        }
        
        public IssucoAccountDetailsVO retrieveIssucoAccountDetailsByIsin(string String) {
            retrieveIssucoAccountDetailsByIsinRequest inValue = new retrieveIssucoAccountDetailsByIsinRequest();
            inValue.String = String;
            retrieveIssucoAccountDetailsByIsinResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveIssucoAccountDetailsByIsin(inValue);
            return retVal.IssucoAccountDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAccountTallavikNoResponse ESTBEstbCmnWSPortType.retrieveAccountTallavikNo(retrieveAccountTallavikNoRequest request) {
            return base.Channel.retrieveAccountTallavikNo(request);
        }
        
        public string retrieveAccountTallavikNo(AccountCustNoSchCondiVO AccountCustNoSchCondiVO) {
            retrieveAccountTallavikNoRequest inValue = new retrieveAccountTallavikNoRequest();
            inValue.AccountCustNoSchCondiVO = AccountCustNoSchCondiVO;
            retrieveAccountTallavikNoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveAccountTallavikNo(inValue);
            return retVal.IssucoAccountDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRegissuInfoResponse ESTBEstbCmnWSPortType.retrieveRegissuInfo(retrieveRegissuInfoRequest request) {
            return base.Channel.retrieveRegissuInfo(request);
        }
        
        public RegissuInfoDetailsVO retrieveRegissuInfo(string String) {
            retrieveRegissuInfoRequest inValue = new retrieveRegissuInfoRequest();
            inValue.String = String;
            retrieveRegissuInfoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveRegissuInfo(inValue);
            return retVal.RegissuInfoDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFncecoInfoResponse ESTBEstbCmnWSPortType.retrieveFncecoInfo(retrieveFncecoInfoRequest request) {
            return base.Channel.retrieveFncecoInfo(request);
        }
        
        public ESTBFncecoMoffiBroInfoVO[] retrieveFncecoInfo(ESTBFncecoSchCondiVO ESTBFncecoSchCondiVO) {
            retrieveFncecoInfoRequest inValue = new retrieveFncecoInfoRequest();
            inValue.ESTBFncecoSchCondiVO = ESTBFncecoSchCondiVO;
            retrieveFncecoInfoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveFncecoInfo(inValue);
            return retVal.ESTBFncecoMoffiBroInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundInfoResponse ESTBEstbCmnWSPortType.retrieveFundInfo(retrieveFundInfoRequest request) {
            return base.Channel.retrieveFundInfo(request);
        }
        
        public RegissuInfoDetailsVO retrieveFundInfo(EstbFundReqVO EstbFundReqVO) {
            retrieveFundInfoRequest inValue = new retrieveFundInfoRequest();
            inValue.EstbFundReqVO = EstbFundReqVO;
            retrieveFundInfoResponse retVal = ((ESTBEstbCmnWSPortType)(this)).retrieveFundInfo(inValue);
            return retVal.RegissuInfoDetailsVO;
        }
    }
}
