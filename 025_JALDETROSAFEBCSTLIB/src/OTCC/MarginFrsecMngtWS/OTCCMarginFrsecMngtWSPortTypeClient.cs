namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OTCCMarginFrsecMngtWSPortTypeClient : System.ServiceModel.ClientBase<OTCCMarginFrsecMngtWSPortType>, OTCCMarginFrsecMngtWSPortType {
        
        public OTCCMarginFrsecMngtWSPortTypeClient() {
        }
        
        public OTCCMarginFrsecMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OTCCMarginFrsecMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OTCCMarginFrsecMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OTCCMarginFrsecMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecIntPayDtDetailsResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecIntPayDtDetails(retrieveFrsecIntPayDtDetailsRequest request) {
            return base.Channel.retrieveFrsecIntPayDtDetails(request);
        }
        
        public FrsecIntPayDtMngtDetailsVO[] retrieveFrsecIntPayDtDetails(FrsecIntPayDtMngtSchCondiVO FrsecIntPayDtMngtSchCondiVO) {
            retrieveFrsecIntPayDtDetailsRequest inValue = new retrieveFrsecIntPayDtDetailsRequest();
            inValue.FrsecIntPayDtMngtSchCondiVO = FrsecIntPayDtMngtSchCondiVO;
            retrieveFrsecIntPayDtDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecIntPayDtDetails(inValue);
            return retVal.FrsecIntPayDtMngtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrsecIntPayDtDetailsResponse OTCCMarginFrsecMngtWSPortType.saveFrsecIntPayDtDetails(saveFrsecIntPayDtDetailsRequest request) {
            return base.Channel.saveFrsecIntPayDtDetails(request);
        }
        
        public DefaultVO saveFrsecIntPayDtDetails(FrsecIntPayDtMngtDetailsVO[] FrsecIntPayDtMngtDetailsVO) {
            saveFrsecIntPayDtDetailsRequest inValue = new saveFrsecIntPayDtDetailsRequest();
            inValue.FrsecIntPayDtMngtDetailsVO = FrsecIntPayDtMngtDetailsVO;
            saveFrsecIntPayDtDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).saveFrsecIntPayDtDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrsecColatMartpDetailsResponse OTCCMarginFrsecMngtWSPortType.saveFrsecColatMartpDetails(saveFrsecColatMartpDetailsRequest request) {
            return base.Channel.saveFrsecColatMartpDetails(request);
        }
        
        public DefaultVO saveFrsecColatMartpDetails(FrsecColatMartpMngtDetailsVO[] FrsecColatMartpMngtDetailsVO) {
            saveFrsecColatMartpDetailsRequest inValue = new saveFrsecColatMartpDetailsRequest();
            inValue.FrsecColatMartpMngtDetailsVO = FrsecColatMartpMngtDetailsVO;
            saveFrsecColatMartpDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).saveFrsecColatMartpDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrsecOtcderiAcRegiDetailsResponse OTCCMarginFrsecMngtWSPortType.saveFrsecOtcderiAcRegiDetails(saveFrsecOtcderiAcRegiDetailsRequest request) {
            return base.Channel.saveFrsecOtcderiAcRegiDetails(request);
        }
        
        public DefaultVO saveFrsecOtcderiAcRegiDetails(FrsecOtcderiAcRegiDetailsSchResultVO[] FrsecOtcderiAcRegiDetailsSchResultVO) {
            saveFrsecOtcderiAcRegiDetailsRequest inValue = new saveFrsecOtcderiAcRegiDetailsRequest();
            inValue.FrsecOtcderiAcRegiDetailsSchResultVO = FrsecOtcderiAcRegiDetailsSchResultVO;
            saveFrsecOtcderiAcRegiDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).saveFrsecOtcderiAcRegiDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecOtcderiAcResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecOtcderiAc(retrieveFrsecOtcderiAcRequest request) {
            return base.Channel.retrieveFrsecOtcderiAc(request);
        }
        
        public FrsecOtccAccepDelvAcListDetailsVO[] retrieveFrsecOtcderiAc(FrsecOtccAccepDelvAcSchCondiVO FrsecOtccAccepDelvAcSchCondiVO) {
            retrieveFrsecOtcderiAcRequest inValue = new retrieveFrsecOtcderiAcRequest();
            inValue.FrsecOtccAccepDelvAcSchCondiVO = FrsecOtccAccepDelvAcSchCondiVO;
            retrieveFrsecOtcderiAcResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecOtcderiAc(inValue);
            return retVal.FrsecOtccAccepDelvAcListDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrsecProcMonitorDetailsResponse OTCCMarginFrsecMngtWSPortType.saveFrsecProcMonitorDetails(saveFrsecProcMonitorDetailsRequest request) {
            return base.Channel.saveFrsecProcMonitorDetails(request);
        }
        
        public DefaultSetVO saveFrsecProcMonitorDetails(FrsecColatProcMonitorDetailsVO[] FrsecColatProcMonitorDetailsVO) {
            saveFrsecProcMonitorDetailsRequest inValue = new saveFrsecProcMonitorDetailsRequest();
            inValue.FrsecColatProcMonitorDetailsVO = FrsecColatProcMonitorDetailsVO;
            saveFrsecProcMonitorDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).saveFrsecProcMonitorDetails(inValue);
            return retVal.DefaultSetVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecColatMartpDetailsResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecColatMartpDetails(retrieveFrsecColatMartpDetailsRequest request) {
            return base.Channel.retrieveFrsecColatMartpDetails(request);
        }
        
        public FrsecColatMartpMngtDetailsVO[] retrieveFrsecColatMartpDetails(FrsecColatMartpMngtSchCondiVO FrsecColatMartpMngtSchCondiVO) {
            retrieveFrsecColatMartpDetailsRequest inValue = new retrieveFrsecColatMartpDetailsRequest();
            inValue.FrsecColatMartpMngtSchCondiVO = FrsecColatMartpMngtSchCondiVO;
            retrieveFrsecColatMartpDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecColatMartpDetails(inValue);
            return retVal.FrsecColatMartpMngtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecAccepDelvAcListDetailsResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecAccepDelvAcListDetails(retrieveFrsecAccepDelvAcListDetailsRequest request) {
            return base.Channel.retrieveFrsecAccepDelvAcListDetails(request);
        }
        
        public FrsecOtccAccepDelvAcListDetailsVO[] retrieveFrsecAccepDelvAcListDetails(FrsecOtccAccepDelvAcSchCondiVO FrsecOtccAccepDelvAcSchCondiVO) {
            retrieveFrsecAccepDelvAcListDetailsRequest inValue = new retrieveFrsecAccepDelvAcListDetailsRequest();
            inValue.FrsecOtccAccepDelvAcSchCondiVO = FrsecOtccAccepDelvAcSchCondiVO;
            retrieveFrsecAccepDelvAcListDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecAccepDelvAcListDetails(inValue);
            return retVal.FrsecOtccAccepDelvAcListDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecOtcderiAcRegiDetailsResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecOtcderiAcRegiDetails(retrieveFrsecOtcderiAcRegiDetailsRequest request) {
            return base.Channel.retrieveFrsecOtcderiAcRegiDetails(request);
        }
        
        public FrsecOtcderiAcRegiDetailsSchResultVO[] retrieveFrsecOtcderiAcRegiDetails(FrsecOtccAccepDelvAcSchCondiVO FrsecOtccAccepDelvAcSchCondiVO) {
            retrieveFrsecOtcderiAcRegiDetailsRequest inValue = new retrieveFrsecOtcderiAcRegiDetailsRequest();
            inValue.FrsecOtccAccepDelvAcSchCondiVO = FrsecOtccAccepDelvAcSchCondiVO;
            retrieveFrsecOtcderiAcRegiDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecOtcderiAcRegiDetails(inValue);
            return retVal.FrsecOtcderiAcRegiDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecProcMonitorDetailsResponse OTCCMarginFrsecMngtWSPortType.retrieveFrsecProcMonitorDetails(retrieveFrsecProcMonitorDetailsRequest request) {
            return base.Channel.retrieveFrsecProcMonitorDetails(request);
        }
        
        public FrsecColatProcMonitorResultVO retrieveFrsecProcMonitorDetails(FrsecColatProcMonitorCondiVO FrsecColatProcMonitorCondiVO) {
            retrieveFrsecProcMonitorDetailsRequest inValue = new retrieveFrsecProcMonitorDetailsRequest();
            inValue.FrsecColatProcMonitorCondiVO = FrsecColatProcMonitorCondiVO;
            retrieveFrsecProcMonitorDetailsResponse retVal = ((OTCCMarginFrsecMngtWSPortType)(this)).retrieveFrsecProcMonitorDetails(inValue);
            return retVal.FrsecColatProcMonitorResultVO;
        }
    }
}
