namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// VO의 Base가 되는 구조체 입니다.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvPayBizfnCdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeOutputInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeOutputInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcgroupPaycoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcvPayBizfnCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnPayWayVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccsubjSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeCdRegiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizfnFeeOutputInfoVO))]
    public abstract class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resultField;
        
        private int pageField;
        
        private int pageSizeField;
        
        private int totalRowsField;
        
        private int recordStateField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedEvent;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do {
                    h2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do {
                    h2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
