namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrcoSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrcoSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClcallBokerAcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClcallBokerAcSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClcallTrusteeAcSchUbCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClcallTrusteeAcSchUbResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LenderAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LenderAcSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrOtherAcSchUbCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrOtherAcSchUbResultVO))]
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
}
