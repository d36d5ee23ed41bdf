namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrcoAccsAuthInputInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrcoAccsAuthSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrcoAccsAuthSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CfiFundSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CfiFundSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecAlertAbcInputInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecBrcoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecBrcoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecFundInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecFundInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecFundOmgeoRegiYnModfCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecMngBrokerInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecMngcoInputInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartiOrgSrchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartiOrgSrchSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartrCfiRegiInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartrCfiSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartrCtmRegiInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartrCtmSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecPartrCtmSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSecnSrchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSecnSrchSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSecucoSrchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSecucoSrchSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSetlodInfoFundSrchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSetlodInfoRegiYnModfCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSetlodInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSetlodInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecSetlodInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecTrObjBrokerOmgeoRegiYnModfVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecTrObjBrokerSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecTrObjBrokerSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvsMngTrustFundEynSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvsMngTrustFundEynSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvsTrSecucoInfoEynSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvsTrSecucoInfoEynSchResultVO))]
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
