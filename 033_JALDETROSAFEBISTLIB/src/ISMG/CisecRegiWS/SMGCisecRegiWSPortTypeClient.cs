namespace JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SMGCisecRegiWSPortTypeClient : System.ServiceModel.ClientBase<ISMGCisecRegiWSPortType>, ISMGCisecRegiWSPortType {
        
        public SMGCisecRegiWSPortTypeClient() {
        }
        
        public SMGCisecRegiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGCisecRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGCisecRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGCisecRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcopnoByCustnoResponse ISMGCisecRegiWSPortType.retrieveAcopnoByCustno(retrieveAcopnoByCustnoRequest request) {
            return base.Channel.retrieveAcopnoByCustno(request);
        }
        
        public AcopnoInfoVO[] retrieveAcopnoByCustno(FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO) {
            retrieveAcopnoByCustnoRequest inValue = new retrieveAcopnoByCustnoRequest();
            inValue.FundParticulInfoSchCondiVO = FundParticulInfoSchCondiVO;
            retrieveAcopnoByCustnoResponse retVal = ((ISMGCisecRegiWSPortType)(this)).retrieveAcopnoByCustno(inValue);
            return retVal.AcopnoInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundParticulInfoResponse ISMGCisecRegiWSPortType.retrieveFundParticulInfo(retrieveFundParticulInfoRequest request) {
            return base.Channel.retrieveFundParticulInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFundParticulInfoResponse ISMGCisecRegiWSPortType.saveFundParticulInfo(saveFundParticulInfoRequest request) {
            return base.Channel.saveFundParticulInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecSecnAltAskListResponse ISMGCisecRegiWSPortType.retrieveCisecSecnAltAskList(retrieveCisecSecnAltAskListRequest request) {
            return base.Channel.retrieveCisecSecnAltAskList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCisecSecnAltAskResponse ISMGCisecRegiWSPortType.saveCisecSecnAltAsk(saveCisecSecnAltAskRequest request) {
            return base.Channel.saveCisecSecnAltAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCisecSecnAltAskFileListResponse ISMGCisecRegiWSPortType.saveCisecSecnAltAskFileList(saveCisecSecnAltAskFileListRequest request) {
            return base.Channel.saveCisecSecnAltAskFileList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadFundParticulInfoObjFundResponse ISMGCisecRegiWSPortType.uploadFundParticulInfoObjFund(uploadFundParticulInfoObjFundRequest request) {
            return base.Channel.uploadFundParticulInfoObjFund(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFundParticulInfoObjFundResponse ISMGCisecRegiWSPortType.retrieveFundParticulInfoObjFund(retrieveFundParticulInfoObjFundRequest request) {
            return base.Channel.retrieveFundParticulInfoObjFund(request);
        }
        
        public FundParticulInfoObjFundVO[] retrieveFundParticulInfoObjFund(FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO) {
            retrieveFundParticulInfoObjFundRequest inValue = new retrieveFundParticulInfoObjFundRequest();
            inValue.FundParticulInfoSchCondiVO = FundParticulInfoSchCondiVO;
            retrieveFundParticulInfoObjFundResponse retVal = ((ISMGCisecRegiWSPortType)(this)).retrieveFundParticulInfoObjFund(inValue);
            return retVal.FundParticulInfoObjFundVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCisecSecnAltAskFileListResponse ISMGCisecRegiWSPortType.retrieveCisecSecnAltAskFileList(retrieveCisecSecnAltAskFileListRequest request) {
            return base.Channel.retrieveCisecSecnAltAskFileList(request);
        }
        
        public CisecSecnAltAskFileSchResultVO[] retrieveCisecSecnAltAskFileList(CisecSecnAltAskFileSchCondiVO CisecSecnAltAskFileSchCondiVO) {
            retrieveCisecSecnAltAskFileListRequest inValue = new retrieveCisecSecnAltAskFileListRequest();
            inValue.CisecSecnAltAskFileSchCondiVO = CisecSecnAltAskFileSchCondiVO;
            retrieveCisecSecnAltAskFileListResponse retVal = ((ISMGCisecRegiWSPortType)(this)).retrieveCisecSecnAltAskFileList(inValue);
            return retVal.CisecSecnAltAskFileSchResultVO;
        }
    }
}
