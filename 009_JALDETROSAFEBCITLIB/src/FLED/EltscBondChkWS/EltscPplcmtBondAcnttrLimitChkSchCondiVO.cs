namespace JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class EltscPplcmtBondAcnttrLimitChkSchCondiVO : abstractVO {
        
        private string accacdField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string procTpcdField;
        
        private long qtaQtyField;
        
        private string secnCdField;
        
        private string stdDtField;
        
        private string tdepAccacdField;
        
        private string tdepAcopnoField;
        
        private string tdepAcopseqField;
        
        private long trUnitAmtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string procTpcd {
            get {
                return this.procTpcdField;
            }
            set {
                this.procTpcdField = value;
                this.RaisePropertyChanged("procTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long qtaQty {
            get {
                return this.qtaQtyField;
            }
            set {
                this.qtaQtyField = value;
                this.RaisePropertyChanged("qtaQty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnCd {
            get {
                return this.secnCdField;
            }
            set {
                this.secnCdField = value;
                this.RaisePropertyChanged("secnCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDt {
            get {
                return this.stdDtField;
            }
            set {
                this.stdDtField = value;
                this.RaisePropertyChanged("stdDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdepAccacd {
            get {
                return this.tdepAccacdField;
            }
            set {
                this.tdepAccacdField = value;
                this.RaisePropertyChanged("tdepAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdepAcopno {
            get {
                return this.tdepAcopnoField;
            }
            set {
                this.tdepAcopnoField = value;
                this.RaisePropertyChanged("tdepAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdepAcopseq {
            get {
                return this.tdepAcopseqField;
            }
            set {
                this.tdepAcopseqField = value;
                this.RaisePropertyChanged("tdepAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long trUnitAmt {
            get {
                return this.trUnitAmtField;
            }
            set {
                this.trUnitAmtField = value;
                this.RaisePropertyChanged("trUnitAmt");
            }
        }
    }
}
