namespace JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDEltscBondChkWSPortTypeClient : System.ServiceModel.ClientBase<FLEDEltscBondChkWSPortType>, FLEDEltscBondChkWSPortType {
        
        public FLEDEltscBondChkWSPortTypeClient() {
        }
        
        public FLEDEltscBondChkWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDEltscBondChkWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDEltscBondChkWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDEltscBondChkWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveChkEltscPplcmtBondInputByRegiInfoResponse FLEDEltscBondChkWSPortType.retrieveChkEltscPplcmtBondInputByRegiInfo(retrieveChkEltscPplcmtBondInputByRegiInfoRequest request) {
            return base.Channel.retrieveChkEltscPplcmtBondInputByRegiInfo(request);
        }
        
        public EltscPplcmtBondInputChkSchResultVO retrieveChkEltscPplcmtBondInputByRegiInfo(EltscPplcmtBondInputChkSchCondiVO EltscPplcmtBondInputChkSchCondiVO) {
            retrieveChkEltscPplcmtBondInputByRegiInfoRequest inValue = new retrieveChkEltscPplcmtBondInputByRegiInfoRequest();
            inValue.EltscPplcmtBondInputChkSchCondiVO = EltscPplcmtBondInputChkSchCondiVO;
            retrieveChkEltscPplcmtBondInputByRegiInfoResponse retVal = ((FLEDEltscBondChkWSPortType)(this)).retrieveChkEltscPplcmtBondInputByRegiInfo(inValue);
            return retVal.EltscPplcmtBondInputChkSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse FLEDEltscBondChkWSPortType.retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(retrieveChkEltscPplcmtBondAcnttrLimitByAcbookRequest request) {
            return base.Channel.retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(request);
        }
        
        public EltscPplcmtBondAcnttrLimitChkSchResultVO retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(EltscPplcmtBondAcnttrLimitChkSchCondiVO EltscPplcmtBondAcnttrLimitChkSchCondiVO) {
            retrieveChkEltscPplcmtBondAcnttrLimitByAcbookRequest inValue = new retrieveChkEltscPplcmtBondAcnttrLimitByAcbookRequest();
            inValue.EltscPplcmtBondAcnttrLimitChkSchCondiVO = EltscPplcmtBondAcnttrLimitChkSchCondiVO;
            retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse retVal = ((FLEDEltscBondChkWSPortType)(this)).retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(inValue);
            return retVal.EltscPplcmtBondAcnttrLimitChkSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveEltscBondSecnInfoResponse FLEDEltscBondChkWSPortType.retrieveEltscBondSecnInfo(retrieveEltscBondSecnInfoRequest request) {
            return base.Channel.retrieveEltscBondSecnInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundInfoByFundCdResponse FLEDEltscBondChkWSPortType.retrieveFundInfoByFundCd(retrieveFundInfoByFundCdRequest request) {
            return base.Channel.retrieveFundInfoByFundCd(request);
        }
        
        public EltscFundInfoSchResultVO retrieveFundInfoByFundCd(EltscFundInfoSchCondiVO EltscFundInfoSchCondiVO) {
            retrieveFundInfoByFundCdRequest inValue = new retrieveFundInfoByFundCdRequest();
            inValue.EltscFundInfoSchCondiVO = EltscFundInfoSchCondiVO;
            retrieveFundInfoByFundCdResponse retVal = ((FLEDEltscBondChkWSPortType)(this)).retrieveFundInfoByFundCd(inValue);
            return retVal.EltscFundInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondResponse FLEDEltscBondChkWSPortType.retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondRequest request) {
            return base.Channel.retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(request);
        }
        
        public EltscPplcmtBondInputChkSchResultVO retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(EltscPplcmtBondInputChkSchCondiVO EltscPplcmtBondInputChkSchCondiVO) {
            retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondRequest inValue = new retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondRequest();
            inValue.EltscPplcmtBondInputChkSchCondiVO = EltscPplcmtBondInputChkSchCondiVO;
            retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondResponse retVal = ((FLEDEltscBondChkWSPortType)(this)).retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(inValue);
            return retVal.EltscPplcmtBondInputChkSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondResponse FLEDEltscBondChkWSPortType.retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondRequest request) {
            return base.Channel.retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(request);
        }
        
        public EltscPplcmtBondAcnttrLimitChkSchResultVO retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(EltscPplcmtBondAcnttrLimitChkSchCondiVO EltscPplcmtBondAcnttrLimitChkSchCondiVO) {
            retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondRequest inValue = new retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondRequest();
            inValue.EltscPplcmtBondAcnttrLimitChkSchCondiVO = EltscPplcmtBondAcnttrLimitChkSchCondiVO;
            retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondResponse retVal = ((FLEDEltscBondChkWSPortType)(this)).retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(inValue);
            return retVal.EltscPplcmtBondAcnttrLimitChkSchResultVO;
        }
    }
}
