namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaddebtAlwncSetupObjStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaddebtAlwncSetupObjStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmsDataStatusResVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmsOutmTrmonyObjListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmsOutmTrmonyObjListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmsProcDtInputInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColmnySetaStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColmnySetaStatVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColmnyStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColmnyStatVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurCdListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EachRcvpProcDetailStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EachRcvpProcDetailStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FstsheetSecsheetOutputPrgmSchVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeAmtBySchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeAmtBySchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeBatRcvpDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeBatRcvpProcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeEachRcvpProcObjDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeEachRcvpProcObjSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeElvtReqVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeFstsheetScmntVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpDetailStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpDetailStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpReqDetailStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpReqDetailStatVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpReqDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpReqDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpReqStatVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncfeeRcvpStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvrdueRcvpStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvrdueRcvpStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvpProcDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlipByDetailDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlipDetailDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnpayViceDetailsSchResultVO))]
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
