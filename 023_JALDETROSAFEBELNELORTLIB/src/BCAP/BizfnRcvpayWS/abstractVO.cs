namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfundbRemSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfundbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfundbSlipListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllFeeRcvpayDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAcNoregiDepoAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAcNoregiDepoAcSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdFstsheetVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CostKindByRcvpayDetailSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CostKindByRcvpayDetailSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CostKindByRcvpayVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeporByRcvpayDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcurStdXrateListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrcurStdXrateListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FstsheetOutputSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FstsheetOutputSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartSetlCostInmInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartSetlCostListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MartSetlCostSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCfmDetailListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCfmDetailListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCfmDetailsListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCfmDetailsListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCfmProcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCurrentCfmInmDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpCurrentCfmInmDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpGoldVatListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpGoldVatListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayDetailsOutputSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayModfInputSavedCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayModfInputSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayModfInputSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayReqDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayReqInputSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpaySchdDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpaySchdDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpayStatUbAfundbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReqDetailSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReqDetailSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReqDetailsListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReqDetailsListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReqFixProcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecsheetOutputIdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecsheetOutputIdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecsheetOutputReqDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetlCostInmDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetlCostInmInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetlCostMonitorListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetlCostMonitorListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetlCostRcvpCfmInqiCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbFrcurColatListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlbFrcurColatListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StdXrateCheckListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StdXrateCheckListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsCostDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsCostDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsCostRcvpDetailSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsCostRcvpDetailSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsAfundByListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsAfundByListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsBankBySchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsDetailListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsDetailListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsDetailSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrmonyDatsDetailSchResultVO))]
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
