namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarginSecCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarginSecObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoFundCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoFundCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoPartrStatChkCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoPartrStatChkDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoSecSecnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoSecVerfResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoSecnCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepoSecnCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrDetailPrintSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrDetailPrintTargetCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrDetailPrintTargetResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrProcDetailPrintVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UniTrDetailPrintMainVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XrateInfoVO))]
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
