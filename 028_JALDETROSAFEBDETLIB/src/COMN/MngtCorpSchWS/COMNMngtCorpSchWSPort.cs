namespace JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/")]
    public partial class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class MngtCorpSchResultVO : abstractVO {
        
        private string agtBizTpcdField;
        
        private string custNmField;
        
        private long issucoCustnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string agtBizTpcd {
            get {
                return this.agtBizTpcdField;
            }
            set {
                this.agtBizTpcdField = value;
                this.RaisePropertyChanged("agtBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MngtCorpSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MngtCorpSchCondiVO))]
    public abstract partial class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resultField;
        
        private int pageField;
        
        private int pageSizeField;
        
        private int totalRowsField;
        
        private int recordStateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                this.RaisePropertyChanged("page");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                this.RaisePropertyChanged("pageSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                this.RaisePropertyChanged("totalRows");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int recordState {
            get {
                return this.recordStateField;
            }
            set {
                this.recordStateField = value;
                this.RaisePropertyChanged("recordState");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class MngtCorpSchCondiVO : abstractVO {
        
        private string custNmField;
        
        private long issucoCustnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveMngtCorp", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/")]
    public partial class retrieveMngtCorpRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchCondiVO MngtCorpSchCondiVO;
        
        /// <remarks/>
        public retrieveMngtCorpRequest() {
        }
        
        /// <remarks/>
        public retrieveMngtCorpRequest(JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchCondiVO MngtCorpSchCondiVO) {
            this.MngtCorpSchCondiVO = MngtCorpSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveMngtCorpResponse", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/")]
    public partial class retrieveMngtCorpResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MngtCorpSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchResultVO[] MngtCorpSchResultVO;
        
        /// <remarks/>
        public retrieveMngtCorpResponse() {
        }
        
        /// <remarks/>
        public retrieveMngtCorpResponse(JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchResultVO[] MngtCorpSchResultVO) {
            this.MngtCorpSchResultVO = MngtCorpSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNMngtCorpSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNMngtCorpSchWSPortType>, COMNMngtCorpSchWSPortType {
        
        /// <remarks/>
        public COMNMngtCorpSchWSPortTypeClient() {
        }
        
        /// <remarks/>
        public COMNMngtCorpSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public COMNMngtCorpSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNMngtCorpSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNMngtCorpSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMngtCorpResponse COMNMngtCorpSchWSPortType.retrieveMngtCorp(retrieveMngtCorpRequest request) {
            return base.Channel.retrieveMngtCorp(request);
        }
        
        public JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchResultVO[] retrieveMngtCorp(JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS.MngtCorpSchCondiVO MngtCorpSchCondiVO) {
            retrieveMngtCorpRequest inValue = new retrieveMngtCorpRequest();
            inValue.MngtCorpSchCondiVO = MngtCorpSchCondiVO;
            retrieveMngtCorpResponse retVal = ((COMNMngtCorpSchWSPortType)(this)).retrieveMngtCorp(inValue);
            return retVal.MngtCorpSchResultVO;
        }
    }
}
