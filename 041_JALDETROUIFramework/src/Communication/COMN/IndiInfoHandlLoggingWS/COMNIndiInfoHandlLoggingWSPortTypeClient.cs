namespace JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNIndiInfoHandlLoggingWSPortTypeClient : System.ServiceModel.ClientBase<COMNIndiInfoHandlLoggingWSPortType>, COMNIndiInfoHandlLoggingWSPortType {
        
        public COMNIndiInfoHandlLoggingWSPortTypeClient() {
        }
        
        public COMNIndiInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIndiInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIndiInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIndiInfoHandlLoggingWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDataDownLogResponse COMNIndiInfoHandlLoggingWSPortType.processDataDownLog(processDataDownLogRequest request) {
            return base.Channel.processDataDownLog(request);
        }
        
        public void processDataDownLog(IndiInfoHandlLoggingReqVO IndiInfoHandlLoggingReqVO) {
            processDataDownLogRequest inValue = new processDataDownLogRequest();
            inValue.IndiInfoHandlLoggingReqVO = IndiInfoHandlLoggingReqVO;
            ((COMNIndiInfoHandlLoggingWSPortType)(this)).processDataDownLog(inValue);
        }
    }
}
