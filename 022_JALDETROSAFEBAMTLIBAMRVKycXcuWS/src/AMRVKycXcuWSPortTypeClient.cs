namespace JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AMRVKycXcuWSPortTypeClient : System.ServiceModel.ClientBase<AMRVKycXcuWSPortType>, AMRVKycXcuWSPortType {
        
        public AMRVKycXcuWSPortTypeClient() {
        }
        
        public AMRVKycXcuWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AMRVKycXcuWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AMRVKycXcuWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AMRVKycXcuWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputKycReqResponse AMRVKycXcuWSPortType.inputKycReq(inputKycReqRequest request) {
            return base.Channel.inputKycReq(request);
        }
        
        public KycXcuResultVO inputKycReq(KycXcuVO KycXcuVO) {
            inputKycReqRequest inValue = new inputKycReqRequest();
            inValue.KycXcuVO = KycXcuVO;
            inputKycReqResponse retVal = ((AMRVKycXcuWSPortType)(this)).inputKycReq(inValue);
            return retVal.KycXcuResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveKycXcuResponse AMRVKycXcuWSPortType.retrieveKycXcu(retrieveKycXcuRequest request) {
            return base.Channel.retrieveKycXcu(request);
        }
        
        public KycXcuVO retrieveKycXcu(KycXcuVO KycXcuVO) {
            retrieveKycXcuRequest inValue = new retrieveKycXcuRequest();
            inValue.KycXcuVO = KycXcuVO;
            retrieveKycXcuResponse retVal = ((AMRVKycXcuWSPortType)(this)).retrieveKycXcu(inValue);
            return retVal.KycXcuVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputKycXcuResponse AMRVKycXcuWSPortType.inputKycXcu(inputKycXcuRequest request) {
            return base.Channel.inputKycXcu(request);
        }
        
        public KycXcuResultVO inputKycXcu(KycXcuVO KycXcuVO) {
            inputKycXcuRequest inValue = new inputKycXcuRequest();
            inValue.KycXcuVO = KycXcuVO;
            inputKycXcuResponse retVal = ((AMRVKycXcuWSPortType)(this)).inputKycXcu(inValue);
            return retVal.KycXcuResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        valuateCustRiskResponse AMRVKycXcuWSPortType.valuateCustRisk(valuateCustRiskRequest request) {
            return base.Channel.valuateCustRisk(request);
        }
        
        public KycWlCompareVO valuateCustRisk(KycWlCompareVO KycWlCompareVO) {
            valuateCustRiskRequest inValue = new valuateCustRiskRequest();
            inValue.KycWlCompareVO = KycWlCompareVO;
            valuateCustRiskResponse retVal = ((AMRVKycXcuWSPortType)(this)).valuateCustRisk(inValue);
            return retVal.KycWlCompareVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIndentirYnResponse AMRVKycXcuWSPortType.saveIndentirYn(saveIndentirYnRequest request) {
            return base.Channel.saveIndentirYn(request);
        }
        
        public KycXcuResultVO saveIndentirYn(KycWlCompareListVO[] KycWlCompareListVO) {
            saveIndentirYnRequest inValue = new saveIndentirYnRequest();
            inValue.KycWlCompareListVO = KycWlCompareListVO;
            saveIndentirYnResponse retVal = ((AMRVKycXcuWSPortType)(this)).saveIndentirYn(inValue);
            return retVal.KycXcuResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddInfoResponse AMRVKycXcuWSPortType.saveAddInfo(saveAddInfoRequest request) {
            return base.Channel.saveAddInfo(request);
        }
        
        public KycXcuResultVO saveAddInfo(kycDetailcAddInfoVO kycDetailcAddInfoVO) {
            saveAddInfoRequest inValue = new saveAddInfoRequest();
            inValue.kycDetailcAddInfoVO = kycDetailcAddInfoVO;
            saveAddInfoResponse retVal = ((AMRVKycXcuWSPortType)(this)).saveAddInfo(inValue);
            return retVal.KycXcuResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveKycObjDetailsCalloutResponse AMRVKycXcuWSPortType.retrieveKycObjDetailsCallout(retrieveKycObjDetailsCalloutRequest request) {
            return base.Channel.retrieveKycObjDetailsCallout(request);
        }
        
        public kycObjDetailsCalloutVO[] retrieveKycObjDetailsCallout(kycObjDetailsCalloutVO kycObjDetailsCalloutVO) {
            retrieveKycObjDetailsCalloutRequest inValue = new retrieveKycObjDetailsCalloutRequest();
            inValue.kycObjDetailsCalloutVO = kycObjDetailsCalloutVO;
            retrieveKycObjDetailsCalloutResponse retVal = ((AMRVKycXcuWSPortType)(this)).retrieveKycObjDetailsCallout(inValue);
            return retVal.kycObjDetailsCalloutVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveKycIndtpXcuResponse AMRVKycXcuWSPortType.retrieveKycIndtpXcu(retrieveKycIndtpXcuRequest request) {
            return base.Channel.retrieveKycIndtpXcu(request);
        }
        
        public KycIndtpDetailsVO[] retrieveKycIndtpXcu(KycIndtpDetailsVO KycIndtpDetailsVO) {
            retrieveKycIndtpXcuRequest inValue = new retrieveKycIndtpXcuRequest();
            inValue.KycIndtpDetailsVO = KycIndtpDetailsVO;
            retrieveKycIndtpXcuResponse retVal = ((AMRVKycXcuWSPortType)(this)).retrieveKycIndtpXcu(inValue);
            return retVal.KycIndtpDetailsVO;
        }
    }
}
