namespace OzReporter.COMN.OzBCQreWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.common.comn.cmn.safe.jaldetro/")]
    public class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="com.inswave.ext.jaldetro.webservice.vo")]
    public class DefaultVO : abstractVO {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBCQreLog", WrapperNamespace="http://ws.common.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateBCQreLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.common.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arg0;
        
        public updateBCQreLogRequest() {
        }
        
        public updateBCQreLogRequest(string arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBCQreLogResponse", WrapperNamespace="http://ws.common.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateBCQreLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.common.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public updateBCQreLogResponse() {
        }
        
        public updateBCQreLogResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBCQreDocSerial", WrapperNamespace="http://ws.common.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getBCQreDocSerialRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.common.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        public getBCQreDocSerialRequest() {
        }
        
        public getBCQreDocSerialRequest(string String) {
            this.String = String;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBCQreDocSerialResponse", WrapperNamespace="http://ws.common.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getBCQreDocSerialResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.common.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        public getBCQreDocSerialResponse() {
        }
        
        public getBCQreDocSerialResponse(string String) {
            this.String = String;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNOzBCQreWSPortTypeClient : System.ServiceModel.ClientBase<COMNOzBCQreWSPortType>, COMNOzBCQreWSPortType {
        
        public COMNOzBCQreWSPortTypeClient() {
        }
        
        public COMNOzBCQreWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNOzBCQreWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNOzBCQreWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNOzBCQreWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OzReporter.COMN.OzBCQreWS.updateBCQreLogResponse OzReporter.COMN.OzBCQreWS.COMNOzBCQreWSPortType.updateBCQreLog(OzReporter.COMN.OzBCQreWS.updateBCQreLogRequest request) {
            return base.Channel.updateBCQreLog(request);
        }
        
        public DefaultVO updateBCQreLog(string arg0) {
            OzReporter.COMN.OzBCQreWS.updateBCQreLogRequest inValue = new OzReporter.COMN.OzBCQreWS.updateBCQreLogRequest();
            inValue.arg0 = arg0;
            OzReporter.COMN.OzBCQreWS.updateBCQreLogResponse retVal = ((OzReporter.COMN.OzBCQreWS.COMNOzBCQreWSPortType)(this)).updateBCQreLog(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OzReporter.COMN.OzBCQreWS.getBCQreDocSerialResponse OzReporter.COMN.OzBCQreWS.COMNOzBCQreWSPortType.getBCQreDocSerial(OzReporter.COMN.OzBCQreWS.getBCQreDocSerialRequest request) {
            return base.Channel.getBCQreDocSerial(request);
        }
        
        public void getBCQreDocSerial(ref string String) {
            OzReporter.COMN.OzBCQreWS.getBCQreDocSerialRequest inValue = new OzReporter.COMN.OzBCQreWS.getBCQreDocSerialRequest();
            inValue.String = String;
            OzReporter.COMN.OzBCQreWS.getBCQreDocSerialResponse retVal = ((OzReporter.COMN.OzBCQreWS.COMNOzBCQreWSPortType)(this)).getBCQreDocSerial(inValue);
            String = retVal.String;
        }
    }
}
