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
    public partial class EltscPplcmtBondInputChkSchCondiVO : abstractVO {
        
        private string doutAccacdField;
        
        private string doutAcopnoField;
        
        private string doutAcopseqField;
        
        private string procTpcdField;
        
        private string secnCdField;
        
        private string stdDtField;
        
        private string tdepAccacdField;
        
        private string tdepAcopnoField;
        
        private string tdepAcopseqField;
        
        private long trUnitAmtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doutAccacd {
            get {
                return this.doutAccacdField;
            }
            set {
                this.doutAccacdField = value;
                this.RaisePropertyChanged("doutAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doutAcopno {
            get {
                return this.doutAcopnoField;
            }
            set {
                this.doutAcopnoField = value;
                this.RaisePropertyChanged("doutAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doutAcopseq {
            get {
                return this.doutAcopseqField;
            }
            set {
                this.doutAcopseqField = value;
                this.RaisePropertyChanged("doutAcopseq");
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
