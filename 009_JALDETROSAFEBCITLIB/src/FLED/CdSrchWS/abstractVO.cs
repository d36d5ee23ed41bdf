namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcInfoSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcInfoSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSortInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetMngtAcControlSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetMngtAcControlSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankBroSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankBroSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizdivBySecTpcdSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizdivBySecTpcdSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecSecnSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecSecnSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmCdSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmCdSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngNameInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EtcSecnSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EtcSecnSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeePaymInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecAlertAbcInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecAlertAbcInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecAlertCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecAlertCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecMngcoAbcInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecMngcoAbcInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrxchWrtrptSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrxchWrtrptSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrxrptOrgAcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrxrptOrgAcSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundConvObjSecnSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundConvObjSecnSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSellcoSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundbySecnListInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtwatchAcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtwatchAcSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleAcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleAcSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnDtailKacdBySecnListInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnSellcoSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnSellcoSrchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtuAcNoInfoVO))]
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
