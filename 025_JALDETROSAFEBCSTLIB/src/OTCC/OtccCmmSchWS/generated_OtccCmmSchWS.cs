namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriSecInfoListResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriSecInfoListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsinSecnNmVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostagtAcVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtcdclNoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PpldgOtcdclNoVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtcdclSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtcdclSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepoRemqVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PpldgrChkVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcAcByAcListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcAcByAcListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlipProcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AskOvsETFDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompETFInfoListResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompETFInfoListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtcdclMngtAskColatFileUploadVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvsETFSecnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrinerAcVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarginEtcAbcInfoResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarginEtcAbcInfoCondiVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.otcdclMngt.vo")]
    public partial class DeriSecInfoListResultVO : abstractVO {
        
        private string engSecnNmField;
        
        private string isinField;
        
        private string korSecnNmField;
        
        private string navField;
        
        private string sumTitTrCostField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string engSecnNm {
            get {
                return this.engSecnNmField;
            }
            set {
                this.engSecnNmField = value;
                this.RaisePropertyChanged("engSecnNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string korSecnNm {
            get {
                return this.korSecnNmField;
            }
            set {
                this.korSecnNmField = value;
                this.RaisePropertyChanged("korSecnNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string nav {
            get {
                return this.navField;
            }
            set {
                this.navField = value;
                this.RaisePropertyChanged("nav");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string sumTitTrCost {
            get {
                return this.sumTitTrCostField;
            }
            set {
                this.sumTitTrCostField = value;
                this.RaisePropertyChanged("sumTitTrCost");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.otcdclMngt.vo")]
    public partial class DeriSecInfoListSchCondiVO : abstractVO {
        
        private string isinField;
        
        private string secTpcdField;
        
        private string secnNmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string secTpcd {
            get {
                return this.secTpcdField;
            }
            set {
                this.secTpcdField = value;
                this.RaisePropertyChanged("secTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string secnNm {
            get {
                return this.secnNmField;
            }
            set {
                this.secnNmField = value;
                this.RaisePropertyChanged("secnNm");
            }
        }
    }
}
