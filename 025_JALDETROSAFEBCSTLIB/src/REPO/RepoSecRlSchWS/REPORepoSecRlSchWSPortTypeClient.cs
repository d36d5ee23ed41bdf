namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class REPORepoSecRlSchWSPortTypeClient : System.ServiceModel.ClientBase<REPORepoSecRlSchWSPortType>, REPORepoSecRlSchWSPortType {
        
        public REPORepoSecRlSchWSPortTypeClient() {
        }
        
        public REPORepoSecRlSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public REPORepoSecRlSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoSecRlSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REPORepoSecRlSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoSecnCdResponse REPORepoSecRlSchWSPortType.retrieveRepoSecnCd(retrieveRepoSecnCdRequest request) {
            return base.Channel.retrieveRepoSecnCd(request);
        }
        
        public RepoSecnCdSchResultVO[] retrieveRepoSecnCd(RepoSecnCdSchCondiVO RepoSecnCdSchCondiVO) {
            retrieveRepoSecnCdRequest inValue = new retrieveRepoSecnCdRequest();
            inValue.RepoSecnCdSchCondiVO = RepoSecnCdSchCondiVO;
            retrieveRepoSecnCdResponse retVal = ((REPORepoSecRlSchWSPortType)(this)).retrieveRepoSecnCd(inValue);
            return retVal.RepoSecnCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchFundCdbyRepoTrResponse REPORepoSecRlSchWSPortType.searchFundCdbyRepoTr(searchFundCdbyRepoTrRequest request) {
            return base.Channel.searchFundCdbyRepoTr(request);
        }
        
        public RepoFundCdSchResultVO[] searchFundCdbyRepoTr(RepoFundCdSchCondiVO RepoFundCdSchCondiVO) {
            searchFundCdbyRepoTrRequest inValue = new searchFundCdbyRepoTrRequest();
            inValue.RepoFundCdSchCondiVO = RepoFundCdSchCondiVO;
            searchFundCdbyRepoTrResponse retVal = ((REPORepoSecRlSchWSPortType)(this)).searchFundCdbyRepoTr(inValue);
            return retVal.RepoFundCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoMarginSystemUseYnResponse REPORepoSecRlSchWSPortType.retrieveRepoMarginSystemUseYn(retrieveRepoMarginSystemUseYnRequest request) {
            return base.Channel.retrieveRepoMarginSystemUseYn(request);
        }
        
        public RepoPartrStatChkDetailsVO retrieveRepoMarginSystemUseYn(RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO) {
            retrieveRepoMarginSystemUseYnRequest inValue = new retrieveRepoMarginSystemUseYnRequest();
            inValue.RepoPartrStatChkCondiVO = RepoPartrStatChkCondiVO;
            retrieveRepoMarginSystemUseYnResponse retVal = ((REPORepoSecRlSchWSPortType)(this)).retrieveRepoMarginSystemUseYn(inValue);
            return retVal.RepoPartrStatChkDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRepoPartrStatChkResponse REPORepoSecRlSchWSPortType.retrieveRepoPartrStatChk(retrieveRepoPartrStatChkRequest request) {
            return base.Channel.retrieveRepoPartrStatChk(request);
        }
        
        public RepoPartrStatChkDetailsVO retrieveRepoPartrStatChk(RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO) {
            retrieveRepoPartrStatChkRequest inValue = new retrieveRepoPartrStatChkRequest();
            inValue.RepoPartrStatChkCondiVO = RepoPartrStatChkCondiVO;
            retrieveRepoPartrStatChkResponse retVal = ((REPORepoSecRlSchWSPortType)(this)).retrieveRepoPartrStatChk(inValue);
            return retVal.RepoPartrStatChkDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrProcDetailsPrintResponse REPORepoSecRlSchWSPortType.retrieveTrProcDetailsPrint(retrieveTrProcDetailsPrintRequest request) {
            return base.Channel.retrieveTrProcDetailsPrint(request);
        }
        
        public TrProcDetailPrintVO retrieveTrProcDetailsPrint(TrDetailPrintSchCondiVO TrProcDetailPrintVO) {
            retrieveTrProcDetailsPrintRequest inValue = new retrieveTrProcDetailsPrintRequest();
            inValue.TrProcDetailPrintVO = TrProcDetailPrintVO;
            retrieveTrProcDetailsPrintResponse retVal = ((REPORepoSecRlSchWSPortType)(this)).retrieveTrProcDetailsPrint(inValue);
            return retVal.TrProcDetailPrintVO;
        }
    }
}
