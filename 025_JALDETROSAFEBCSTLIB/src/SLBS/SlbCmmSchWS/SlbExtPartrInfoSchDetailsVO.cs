namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.cmm.vo")]
    public partial class SlbExtPartrInfoSchDetailsVO : abstractVO {
        
        private string invstadCustAccacdField;
        
        private string invstadCustAcopnoField;
        
        private string invstadCustAcopseqField;
        
        private string postagtAccacdField;
        
        private string postagtAcNmField;
        
        private string postagtAcopnoField;
        
        private string postagtAcopseqField;
        
        private string slbSvcRoleCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadCustAccacd {
            get {
                return this.invstadCustAccacdField;
            }
            set {
                this.invstadCustAccacdField = value;
                this.RaisePropertyChanged("invstadCustAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadCustAcopno {
            get {
                return this.invstadCustAcopnoField;
            }
            set {
                this.invstadCustAcopnoField = value;
                this.RaisePropertyChanged("invstadCustAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadCustAcopseq {
            get {
                return this.invstadCustAcopseqField;
            }
            set {
                this.invstadCustAcopseqField = value;
                this.RaisePropertyChanged("invstadCustAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postagtAccacd {
            get {
                return this.postagtAccacdField;
            }
            set {
                this.postagtAccacdField = value;
                this.RaisePropertyChanged("postagtAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postagtAcNm {
            get {
                return this.postagtAcNmField;
            }
            set {
                this.postagtAcNmField = value;
                this.RaisePropertyChanged("postagtAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postagtAcopno {
            get {
                return this.postagtAcopnoField;
            }
            set {
                this.postagtAcopnoField = value;
                this.RaisePropertyChanged("postagtAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postagtAcopseq {
            get {
                return this.postagtAcopseqField;
            }
            set {
                this.postagtAcopseqField = value;
                this.RaisePropertyChanged("postagtAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string slbSvcRoleCd {
            get {
                return this.slbSvcRoleCdField;
            }
            set {
                this.slbSvcRoleCdField = value;
                this.RaisePropertyChanged("slbSvcRoleCd");
            }
        }
    }
}
