namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncrDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncrMngtSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncrSchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkMngtTrsacVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmCorecObjDetailsSavedDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmCorecObjDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmProcCancelSavedDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmProcCnclPrnmntDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmProcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkTaxxmProcXtaxtlDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FncstkVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartMakerXmptLmtDetailsResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartMakerXmptLmtDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartMakerXmptLmtRecvYnResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartMakerXmptLmtRecvYnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotxTrsacDetailVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotxTrsacSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotxTrsacSchResultJVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RiskAvoidTradeDeclarationResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RiskAvoidTradeDeclarationSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiAndCorecSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiCorecInputDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiDetailsCorecSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmObjRegiInputVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxxmProcAndCorecDetailsVO))]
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
