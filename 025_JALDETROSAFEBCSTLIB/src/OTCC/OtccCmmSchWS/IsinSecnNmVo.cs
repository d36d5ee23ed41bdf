namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.otcdclMngt.vo")]
    public partial class IsinSecnNmVo : abstractVO {
        
        private string colaterAccacdField;
        
        private string colaterAcopnoField;
        
        private string colaterAcopseqField;
        
        private string moggrAccacdField;
        
        private string moggrAcopnoField;
        
        private string moggrAcopseqField;
        
        private string otcdclNoField;
        
        private string otcdclVarreqRacdField;
        
        private string secnTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string colaterAccacd {
            get {
                return this.colaterAccacdField;
            }
            set {
                this.colaterAccacdField = value;
                this.RaisePropertyChanged("colaterAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string colaterAcopno {
            get {
                return this.colaterAcopnoField;
            }
            set {
                this.colaterAcopnoField = value;
                this.RaisePropertyChanged("colaterAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string colaterAcopseq {
            get {
                return this.colaterAcopseqField;
            }
            set {
                this.colaterAcopseqField = value;
                this.RaisePropertyChanged("colaterAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string moggrAccacd {
            get {
                return this.moggrAccacdField;
            }
            set {
                this.moggrAccacdField = value;
                this.RaisePropertyChanged("moggrAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string moggrAcopno {
            get {
                return this.moggrAcopnoField;
            }
            set {
                this.moggrAcopnoField = value;
                this.RaisePropertyChanged("moggrAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string moggrAcopseq {
            get {
                return this.moggrAcopseqField;
            }
            set {
                this.moggrAcopseqField = value;
                this.RaisePropertyChanged("moggrAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string otcdclNo {
            get {
                return this.otcdclNoField;
            }
            set {
                this.otcdclNoField = value;
                this.RaisePropertyChanged("otcdclNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string otcdclVarreqRacd {
            get {
                return this.otcdclVarreqRacdField;
            }
            set {
                this.otcdclVarreqRacdField = value;
                this.RaisePropertyChanged("otcdclVarreqRacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string secnTpcd {
            get {
                return this.secnTpcdField;
            }
            set {
                this.secnTpcdField = value;
                this.RaisePropertyChanged("secnTpcd");
            }
        }
    }
}
