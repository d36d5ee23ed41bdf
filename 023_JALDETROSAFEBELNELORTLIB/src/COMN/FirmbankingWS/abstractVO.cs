namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChargDeptByBizTypeVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentRemSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentRemSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentSaveInmCfmProcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentSaveInmCfmSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentSaveInmCfmSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncecoMoffiInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncecoRepNoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManualTrmonyDatsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplCdEntityVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaverNameSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaverNameSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikExpryExtnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikRemSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikSetlRemSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikSetlRemSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikTrDetailsTelgEtrnsRqCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TelgHistSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TelgHistSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TelgKindSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrDetailsMisnoDemandVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrInfoMisnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrInfoMisnoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyStartExprySchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyStartExpryVO))]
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
