namespace JALDETRO.SAFE.BES.TLIB.COMN.DeporBroSchWS {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// COMNDeporBroSchWS
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.DeporBroSchWSPortType", Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName="COMN.DeporBroSchWS.COMNDeporBroSchWSPortType")]
    public interface COMNDeporBroSchWSPortType {
        
        /// <summary>
        /// 지점조회
        /// </summary>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoBroSchResultVO")]
        retrieveDeporBroResponse retrieveDeporBro(retrieveDeporBroRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeporBro", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeporBroRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FncecoBroSchCondiVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncecoBroSchCondiVO")]
        public COMNFncecoBroSchCondiVO FncecoBroSchCondiVO;
        
        public retrieveDeporBroRequest() {
        }
        
        public retrieveDeporBroRequest(COMNFncecoBroSchCondiVO FncecoBroSchCondiVO) {
            this.FncecoBroSchCondiVO = FncecoBroSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveDeporBroResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FncecoBroSchResultVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FncecoBroSchResultVO", IsNullable=true)]
        public COMNFncecoBroSchResultVO[] FncecoBroSchResultVO;
        
        public retrieveDeporBroResponse() {
        }
        
        public retrieveDeporBroResponse(COMNFncecoBroSchResultVO[] FncecoBroSchResultVO) {
            this.FncecoBroSchResultVO = FncecoBroSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface COMNDeporBroSchWSPortTypeChannel : COMNDeporBroSchWSPortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNDeporBroSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNDeporBroSchWSPortType>, COMNDeporBroSchWSPortType {
        
        public COMNDeporBroSchWSPortTypeClient() {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDeporBroSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeporBroResponse COMNDeporBroSchWSPortType.retrieveDeporBro(retrieveDeporBroRequest request) {
            return base.Channel.retrieveDeporBro(request);
        }
        
        public COMNFncecoBroSchResultVO[] retrieveDeporBro(COMNFncecoBroSchCondiVO FncecoBroSchCondiVO) {
            retrieveDeporBroRequest inValue = new retrieveDeporBroRequest();
            inValue.FncecoBroSchCondiVO = FncecoBroSchCondiVO;
            retrieveDeporBroResponse retVal = ((COMNDeporBroSchWSPortType)(this)).retrieveDeporBro(inValue);
            return retVal.FncecoBroSchResultVO;
        }
    }
}
