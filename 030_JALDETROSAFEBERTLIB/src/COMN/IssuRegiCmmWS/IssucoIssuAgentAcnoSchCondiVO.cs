namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.comn.cmm.vo")]
    public partial class IssucoIssuAgentAcnoSchCondiVO : abstractVO {
        
        private string issucoAccacdField;
        
        private string issucoAcopnoField;
        
        private string issucoAcopseqField;
        
        private string issucoCustnoField;
        
        private string issuRegiSecTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoAccacd {
            get {
                return this.issucoAccacdField;
            }
            set {
                this.issucoAccacdField = value;
                this.RaisePropertyChanged("issucoAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoAcopno {
            get {
                return this.issucoAcopnoField;
            }
            set {
                this.issucoAcopnoField = value;
                this.RaisePropertyChanged("issucoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoAcopseq {
            get {
                return this.issucoAcopseqField;
            }
            set {
                this.issucoAcopseqField = value;
                this.RaisePropertyChanged("issucoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiSecTpcd {
            get {
                return this.issuRegiSecTpcdField;
            }
            set {
                this.issuRegiSecTpcdField = value;
                this.RaisePropertyChanged("issuRegiSecTpcd");
            }
        }
    }
}
