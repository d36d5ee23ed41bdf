namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNSwiftMsgOutboundWSPortTypeClient : System.ServiceModel.ClientBase<COMNSwiftMsgOutboundWSPortType>, COMNSwiftMsgOutboundWSPortType {
        public COMNSwiftMsgOutboundWSPortTypeClient() {
        }
        
        public COMNSwiftMsgOutboundWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNSwiftMsgOutboundWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNSwiftMsgOutboundWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNSwiftMsgOutboundWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMt599MsgEtrnsResponse COMNSwiftMsgOutboundWSPortType.retrieveMt599MsgEtrns(retrieveMt599MsgEtrnsRequest request) {
            return base.Channel.retrieveMt599MsgEtrns(request);
        }
        
        public Mt599OutboundMsgVO[] retrieveMt599MsgEtrns(Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            retrieveMt599MsgEtrnsRequest inValue = new retrieveMt599MsgEtrnsRequest();
            inValue.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
            retrieveMt599MsgEtrnsResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).retrieveMt599MsgEtrns(inValue);
            return retVal.Mt599OutboundMsgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecbicInfoResponse COMNSwiftMsgOutboundWSPortType.retrieveSecbicInfo(retrieveSecbicInfoRequest request) {
            return base.Channel.retrieveSecbicInfo(request);
        }
        
        public Mt599OutboundMsgVO retrieveSecbicInfo(Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            retrieveSecbicInfoRequest inValue = new retrieveSecbicInfoRequest();
            inValue.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
            retrieveSecbicInfoResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).retrieveSecbicInfo(inValue);
            return retVal.Mt599OutboundMsgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputMt599MsgEtrnsResponse COMNSwiftMsgOutboundWSPortType.inputMt599MsgEtrns(inputMt599MsgEtrnsRequest request) {
            return base.Channel.inputMt599MsgEtrns(request);
        }
        
        public DefaultVO inputMt599MsgEtrns(Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            inputMt599MsgEtrnsRequest inValue = new inputMt599MsgEtrnsRequest();
            inValue.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
            inputMt599MsgEtrnsResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).inputMt599MsgEtrns(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateMt599MsgEtrnsResponse COMNSwiftMsgOutboundWSPortType.updateMt599MsgEtrns(updateMt599MsgEtrnsRequest request) {
            return base.Channel.updateMt599MsgEtrns(request);
        }
        
        public DefaultVO updateMt599MsgEtrns(SwiftInboundMSGVO SwiftInboundMSGVO) {
            updateMt599MsgEtrnsRequest inValue = new updateMt599MsgEtrnsRequest();
            inValue.SwiftInboundMSGVO = SwiftInboundMSGVO;
            updateMt599MsgEtrnsResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).updateMt599MsgEtrns(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMt599MsgEtrnsResponse COMNSwiftMsgOutboundWSPortType.deleteMt599MsgEtrns(deleteMt599MsgEtrnsRequest request) {
            return base.Channel.deleteMt599MsgEtrns(request);
        }
        
        public DefaultVO deleteMt599MsgEtrns(Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            deleteMt599MsgEtrnsRequest inValue = new deleteMt599MsgEtrnsRequest();
            inValue.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
            deleteMt599MsgEtrnsResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).deleteMt599MsgEtrns(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveMt599MsgTempltResponse COMNSwiftMsgOutboundWSPortType.saveMt599MsgTemplt(saveMt599MsgTempltRequest request) {
            return base.Channel.saveMt599MsgTemplt(request);
        }
        
        public DefaultVO saveMt599MsgTemplt(Mt599MsgTempltVO Mt599MsgTempltVO) {
            saveMt599MsgTempltRequest inValue = new saveMt599MsgTempltRequest();
            inValue.Mt599MsgTempltVO = Mt599MsgTempltVO;
            saveMt599MsgTempltResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).saveMt599MsgTemplt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateMt599MsgTempltResponse COMNSwiftMsgOutboundWSPortType.updateMt599MsgTemplt(updateMt599MsgTempltRequest request) {
            return base.Channel.updateMt599MsgTemplt(request);
        }
        
        public DefaultVO updateMt599MsgTemplt(Mt599MsgTempltVO Mt599MsgTempltVO) {
            updateMt599MsgTempltRequest inValue = new updateMt599MsgTempltRequest();
            inValue.Mt599MsgTempltVO = Mt599MsgTempltVO;
            updateMt599MsgTempltResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).updateMt599MsgTemplt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mt599MsgEtrnsTempltBringResponse COMNSwiftMsgOutboundWSPortType.mt599MsgEtrnsTempltBring(mt599MsgEtrnsTempltBringRequest request) {
            return base.Channel.mt599MsgEtrnsTempltBring(request);
        }
        
        public Mt599MsgTempltVO[] mt599MsgEtrnsTempltBring(string String) {
            mt599MsgEtrnsTempltBringRequest inValue = new mt599MsgEtrnsTempltBringRequest();
            inValue.String = String;
            mt599MsgEtrnsTempltBringResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).mt599MsgEtrnsTempltBring(inValue);
            return retVal.Mt599MsgTempltVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestMt599MsgEtrnsAprvResponse COMNSwiftMsgOutboundWSPortType.requestMt599MsgEtrnsAprv(requestMt599MsgEtrnsAprvRequest request) {
            return base.Channel.requestMt599MsgEtrnsAprv(request);
        }
        
        public SwiftOutboundMSGCreateResultVO[] requestMt599MsgEtrnsAprv(Mt599OutboundMsgVO[] Mt599OutboundMsgVO) {
            requestMt599MsgEtrnsAprvRequest inValue = new requestMt599MsgEtrnsAprvRequest();
            inValue.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
            requestMt599MsgEtrnsAprvResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).requestMt599MsgEtrnsAprv(inValue);
            return retVal.SwiftOutboundMSGCreateResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTempltMsgContentResponse COMNSwiftMsgOutboundWSPortType.deleteTempltMsgContent(deleteTempltMsgContentRequest request) {
            return base.Channel.deleteTempltMsgContent(request);
        }
        
        public DefaultVO deleteTempltMsgContent(Mt599MsgTempltVO[] Mt599MsgTempltVO) {
            deleteTempltMsgContentRequest inValue = new deleteTempltMsgContentRequest();
            inValue.Mt599MsgTempltVO = Mt599MsgTempltVO;
            deleteTempltMsgContentResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).deleteTempltMsgContent(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procMt599MsgEtrnsAprvAfResponse COMNSwiftMsgOutboundWSPortType.procMt599MsgEtrnsAprvAf(procMt599MsgEtrnsAprvAfRequest request) {
            return base.Channel.procMt599MsgEtrnsAprvAf(request);
        }
        
        public DefaultVO procMt599MsgEtrnsAprvAf(OvssecCostPayTestVO OvssecCostPayTestVO) {
            procMt599MsgEtrnsAprvAfRequest inValue = new procMt599MsgEtrnsAprvAfRequest();
            inValue.OvssecCostPayTestVO = OvssecCostPayTestVO;
            procMt599MsgEtrnsAprvAfResponse retVal = ((COMNSwiftMsgOutboundWSPortType)(this)).procMt599MsgEtrnsAprvAf(inValue);
            return retVal.DefaultVO;
        }
    }
}
