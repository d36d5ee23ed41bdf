namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.ber.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcIssuRegiSecTpcdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcIssuRegiSecTpcdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcnoCustnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcnoCustnoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustNmSchVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustnoIssurMngtAcnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustnoIssurMngtAcnoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptIssuRegiBizSortCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptIssuRegiBizSortCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptSvcCdListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptSvcCdListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsideUserIssuRegiSecTpcdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsideUserIssuRegiSecTpcdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoAcnoListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoAcnoListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoIssuAgentAcnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoIssuAgentAcnoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiAcbookQtySchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiAcbookQtySchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnIssuInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnIssuInfoSchResultVO))]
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
