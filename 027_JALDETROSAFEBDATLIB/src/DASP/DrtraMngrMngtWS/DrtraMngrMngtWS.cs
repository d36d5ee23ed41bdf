namespace JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/")]
	public class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="com.dalveren.ext.jaldetro.webservice.vo")]
    public class DefaultVO : abstractVO {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="checkDrtraBizMngrYnResponse", WrapperNamespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/")]
    public class checkDrtraBizMngrYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public checkDrtraBizMngrYnResponse() {
        }
        
        public checkDrtraBizMngrYnResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DASPDrtraMngrMngtWSPortTypeClient : System.ServiceModel.ClientBase<DASPDrtraMngrMngtWSPortType>, DASPDrtraMngrMngtWSPortType {

        public DASPDrtraMngrMngtWSPortTypeClient() {
        }

        public DASPDrtraMngrMngtWSPortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public DASPDrtraMngrMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public DASPDrtraMngrMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public DASPDrtraMngrMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkDrtraBizMngrYnResponse DASPDrtraMngrMngtWSPortType.checkDrtraBizMngrYn(checkDrtraBizMngrYnRequest request) {
            return base.Channel.checkDrtraBizMngrYn(request);
        }
        
        public DefaultVO checkDrtraBizMngrYn() {
            checkDrtraBizMngrYnRequest inValue = new checkDrtraBizMngrYnRequest();
            checkDrtraBizMngrYnResponse retVal = ((DASPDrtraMngrMngtWSPortType)(this)).checkDrtraBizMngrYn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkDrtraBizMngrResponse DASPDrtraMngrMngtWSPortType.checkDrtraBizMngr(checkDrtraBizMngrRequest request) {
            return base.Channel.checkDrtraBizMngr(request);
        }
        
        public DefaultVO checkDrtraBizMngr() {
            checkDrtraBizMngrRequest inValue = new checkDrtraBizMngrRequest();
            checkDrtraBizMngrResponse retVal = ((DASPDrtraMngrMngtWSPortType)(this)).checkDrtraBizMngr(inValue);
            return retVal.DefaultVO;
        }
    }
}
