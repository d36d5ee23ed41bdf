namespace JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNImptInfoHandlLoggingWSPortTypeClient : System.ServiceModel.ClientBase<COMNImptInfoHandlLoggingWSPortType>, COMNImptInfoHandlLoggingWSPortType {
        
        public COMNImptInfoHandlLoggingWSPortTypeClient() {
        }
        
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNImptInfoHandlLoggingWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processFileLogResponse COMNImptInfoHandlLoggingWSPortType.processFileLog(processFileLogRequest request) {
            return base.Channel.processFileLog(request);
        }
        
        public void processFileLog(ImptInfoHandlLoggingReqVO ImptInfoHandlLoggingReqVO) {
            processFileLogRequest inValue = new processFileLogRequest();
            inValue.ImptInfoHandlLoggingReqVO = ImptInfoHandlLoggingReqVO;
            ((COMNImptInfoHandlLoggingWSPortType)(this)).processFileLog(inValue);
        }
    }
}
