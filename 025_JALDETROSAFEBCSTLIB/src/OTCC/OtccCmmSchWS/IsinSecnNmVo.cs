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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
