namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasketNoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasketNoSchVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcurColatCustdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcurColatCustdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSecnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSecnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbAssiTrOtherSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbAssiTrOtherSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbBizByFundSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbBizByFundSchDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbExtPartrInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbExtPartrInfoSchDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbFundAbcDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbFundAbcDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbGroupSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbGroupSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbRedFeeCalcCondiVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbRedFeeCalcResultVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbTrPartrSecnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbTrPartrSecnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbXpirdayResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbXpirdaySchResultVO))]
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
