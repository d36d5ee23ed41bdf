namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiModfRqResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboAccepVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboAtypicalIntPayCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAbcInfoMngtDetailDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAbcInfoMngtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAbcInfoRiMngtInputDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAprvReqFinishProcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAttcDocuModfObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondAttmtDocuAttcfileVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondChgDocuDelObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondFacevValVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondFrateStdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondIssuReciVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondOptionXrcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondPstatAltCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondPstatAltResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondRegiModfRqObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondRegissuDetailsReptgRegiResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondRegissuDetailsReptgSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondSecnAndIssucoInfoDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondSecnInfoAltObjCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondSecnInfoAltRqResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondSecnInfoAltRqVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondSecnInfoModfFixPossYnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboBondVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboCallOptionXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboChgIssucoByEachRegiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboForcErlyRedVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboIntPayddInfoDetailVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboIssuDnomInfoDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboPrinDiviredSkedulVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboPutOptionXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboStkRlCbondXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcboXpiredRateCalcPreSchResultVO))]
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
