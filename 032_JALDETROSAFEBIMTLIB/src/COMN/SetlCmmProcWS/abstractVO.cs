namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSchVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcgroupNoNmCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcgroupNoNmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCdAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvstRegnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgTrsacSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgTrsacSchListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostagtAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnAndSecKindLinkSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxaSecSchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxaSecSchSchResultVO))]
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
